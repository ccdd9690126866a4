/*
 * Three check outcomes numbered 0 to 2, with MAX 3 closing the range.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teNETWORK_CHECK_RESULTS : int
	{
		NETWORK_CHECK_RESULT_OK = 0,
		NETWORK_CHECK_RESULT_WARNING = 1,
		NETWORK_CHECK_RESULT_NG = 2,
		NETWORK_CHECK_RESULT_MAX = 3,
	}
}
