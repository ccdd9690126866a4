/*
 * Two outline info kinds, SETTING 0 and RUNNING 1, with MAX 2 bounding them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teOUTLINE_INFO_TYPES : int
	{
		OUTLINE_INFO_TYPE_SETTING = 0,
		OUTLINE_INFO_TYPE_RUNNING = 1,
		OUTLINE_INFO_TYPE_MAX = 2,
	}
}
