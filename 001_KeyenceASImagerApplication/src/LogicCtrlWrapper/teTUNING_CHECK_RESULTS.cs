/*
 * Tuning check outcomes OK 0 and MEMORY_SHORT 1, with MAX 2 ending them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTUNING_CHECK_RESULTS : int
	{
		TUNING_CHECK_RESULT_OK = 0,
		TUNING_CHECK_RESULT_MEMORY_SHORT = 1,
		TUNING_CHECK_RESULT_MAX = 2,
	}
}
