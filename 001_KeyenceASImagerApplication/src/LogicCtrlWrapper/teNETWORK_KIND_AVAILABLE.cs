/*
 * Its only member has the value 1, so no member is 0.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teNETWORK_KIND_AVAILABLE : int
	{
		RESERVED_0 = 1,
	}
}
