/*
 * Total judgement types run from 0 to 6 with MAX 7. Each equals the matching teOUT_PATTERN value
 * minus 24.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTOTAL_TYPE : int
	{
		TOTAL_TYPE_ALL_OK = 0,
		TOTAL_TYPE_ANY_OK = 1,
		TOTAL_TYPE_ANY_NG = 2,
		TOTAL_TYPE_LOGIC_1 = 3,
		TOTAL_TYPE_LOGIC_2 = 4,
		TOTAL_TYPE_LOGIC_3 = 5,
		TOTAL_TYPE_LOGIC_4 = 6,
		TOTAL_TYPE_MAX = 7,
	}
}
