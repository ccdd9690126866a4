/*
 * Connect modes DIRECT 1 and NETWORK 2. UNSPECIFIED is 0 and MAX 3 ends the range.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTCP_CONNECT_MODE : int
	{
		TCP_CONNECT_MODE_UNSPECIFIED = 0,
		TCP_CONNECT_MODE_DIRECT = 1,
		TCP_CONNECT_MODE_NETWORK = 2,
		TCP_CONNECT_MODE_MAX = 3,
	}
}
