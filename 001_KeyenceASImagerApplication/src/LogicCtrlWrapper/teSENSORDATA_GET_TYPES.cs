/*
 * Three get types, DIFF 0, NEED 1 and INIT 2, with MAX 3 ending them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSENSORDATA_GET_TYPES : int
	{
		SENSORDATA_GET_TYPE_DIFF = 0,
		SENSORDATA_GET_TYPE_NEED = 1,
		SENSORDATA_GET_TYPE_INIT = 2,
		SENSORDATA_GET_TYPE_MAX = 3,
	}
}
