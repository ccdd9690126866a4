/*
 * Four recover steps numbered 0 to 3 in order, with MAX 4 closing the range.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teRECOVER_STEPS : int
	{
		RECOVER_STEP_CHECK = 0,
		RECOVER_STEP_TRANSFER = 1,
		RECOVER_STEP_CONFIRM = 2,
		RECOVER_STEP_CONFIRM_ALL = 3,
		RECOVER_STEP_MAX = 4,
	}
}
