/*
 * Detect results: INVALID is 0, OK is 1, NG is 2, and MAX is 3.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSENSOR_DETECT : int
	{
		SENSOR_DETECT_INVALID = 0,
		SENSOR_DETECT_OK = 1,
		SENSOR_DETECT_NG = 2,
		SENSOR_DETECT_MAX = 3,
	}
}
