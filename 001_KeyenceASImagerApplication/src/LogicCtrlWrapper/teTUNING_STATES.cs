/*
 * Tuning states run from 0 to 5 with MAX 6. UNKNOWN is -1, so a test of 0 <= value < MAX rejects
 * it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTUNING_STATES : int
	{
		TUNING_STATE_NONE = 0,
		TUNING_STATE_OK = 1,
		TUNING_STATE_NG = 2,
		TUNING_STATE_NG_LARGE = 3,
		TUNING_STATE_NG_SMALL = 4,
		TUNING_STATE_EXCESS = 5,
		TUNING_STATE_MAX = 6,
		TUNING_STATE_UNKNOWN = -1,
	}
}
