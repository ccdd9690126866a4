/*
 * Three stop results, FINISHED 0, NEED_WAIT 1 and CANNOT_RESTART 2, with no MAX member.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSTOP_LOGIC_CTRL_RESULTS : int
	{
		STOP_LOGIC_CTRL_RESULT_FINISHED = 0,
		STOP_LOGIC_CTRL_RESULT_NEED_WAIT = 1,
		STOP_LOGIC_CTRL_RESULT_CANNOT_RESTART = 2,
	}
}
