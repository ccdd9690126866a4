/*
 * The option bits run from 1 to 64, each a distinct power of two, so options combine by OR.
 * TRIG_NUM with STATS gives 5, and NOTHING is 0.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSTATE_OPTION : int
	{
		STATE_OPTION_NOTHING = 0,
		STATE_OPTION_TRIG_NUM = 1,
		STATE_OPTION_FOCUS_EVAL = 2,
		STATE_OPTION_STATS = 4,
		STATE_OPTION_HISTOGRAM = 8,
		STATE_OPTION_DUMMY_BANK = 16,
		STATE_OPTION_TRIG_FREE = 32,
		STATE_OPTION_KEEP_IMG = 64,
	}
}
