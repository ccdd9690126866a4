/*
 * Two timer modes, LEVEL 0 and ONESHOT 1, with MAX 2 ending the range.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teOUT_TIMER_FUNC : int
	{
		OUT_TIMER_FUNC_LEVEL = 0,
		OUT_TIMER_FUNC_ONESHOT = 1,
		OUT_TIMER_FUNC_MAX = 2,
	}
}
