/*
 * The detail bits REGRESSION 1 and SELECT_VSA 2 can be ORed together to give 3.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teSIMULATOR_LOG_CHANGE_DETAILS : int
	{
		SIMULATOR_LOG_CHANGE_DETAIL_REGRESSION = 1,
		SIMULATOR_LOG_CHANGE_DETAIL_SELECT_VSA = 2,
	}
}
