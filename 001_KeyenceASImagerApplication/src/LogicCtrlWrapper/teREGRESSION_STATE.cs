/*
 * Two states, END 0 and START 1, with MAX 2 as the range end.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teREGRESSION_STATE : int
	{
		REGRESSION_STATE_END = 0,
		REGRESSION_STATE_START = 1,
		REGRESSION_STATE_MAX = 2,
	}
}
