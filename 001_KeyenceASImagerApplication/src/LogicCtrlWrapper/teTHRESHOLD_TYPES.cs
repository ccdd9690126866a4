/*
 * Threshold sides LOWER 0 and UPPER 1, with INVALID_LAST 2 marking the end.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTHRESHOLD_TYPES : int
	{
		THRESHOLD_TYPE_LOWER = 0,
		THRESHOLD_TYPE_UPPER = 1,
		THRESHOLD_TYPE_INVALID_LAST = 2,
	}
}
