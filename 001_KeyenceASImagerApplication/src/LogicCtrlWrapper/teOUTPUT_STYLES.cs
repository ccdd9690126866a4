/*
 * Two output styles, NO 0 and NC 1, with INVALID_LAST 2 marking the end.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teOUTPUT_STYLES : int
	{
		OUTPUT_STYLE_NO = 0,
		OUTPUT_STYLE_NC = 1,
		OUTPUT_STYLE_INVALID_LAST = 2,
	}
}
