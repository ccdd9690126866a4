/*
 * Output pattern codes run from 0 to 30, and MAX 31 is one past the last. VSA_n has the value n +
 * 5, so VSA_1 is 6 and VSA_16 is 21.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teOUT_PATTERN : int
	{
		OUT_PTN_OFF = 0,
		OUT_PTN_TOTAL_OK = 1,
		OUT_PTN_BUSY = 2,
		OUT_PTN_ERROR = 3,
		OUT_PTN_POSITION = 4,
		OUT_PTN_EXT_LIGHT_TRIG = 5,
		OUT_PTN_VSA_1 = 6,
		OUT_PTN_VSA_2 = 7,
		OUT_PTN_VSA_3 = 8,
		OUT_PTN_VSA_4 = 9,
		OUT_PTN_VSA_5 = 10,
		OUT_PTN_VSA_6 = 11,
		OUT_PTN_VSA_7 = 12,
		OUT_PTN_VSA_8 = 13,
		OUT_PTN_VSA_9 = 14,
		OUT_PTN_VSA_10 = 15,
		OUT_PTN_VSA_11 = 16,
		OUT_PTN_VSA_12 = 17,
		OUT_PTN_VSA_13 = 18,
		OUT_PTN_VSA_14 = 19,
		OUT_PTN_VSA_15 = 20,
		OUT_PTN_VSA_16 = 21,
		OUT_PTN_RUN = 22,
		OUT_PTN_TOTAL_NG = 23,
		/// <summary>
		/// ALL_OK through LOGIC_4 equal the teTOTAL_TYPE values plus 24. For example, ANY_NG 2
		/// becomes 26.
		/// </summary>
		OUT_PTN_ALL_OK = 24,
		OUT_PTN_ANY_OK = 25,
		OUT_PTN_ANY_NG = 26,
		OUT_PTN_LOGIC_1 = 27,
		OUT_PTN_LOGIC_2 = 28,
		OUT_PTN_LOGIC_3 = 29,
		OUT_PTN_LOGIC_4 = 30,
		OUT_PTN_MAX = 31,
	}
}
