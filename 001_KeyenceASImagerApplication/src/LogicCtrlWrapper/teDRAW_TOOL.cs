/*
 * Drawing tools numbered 0 to 3; INVALID_LAST, at 4, equals their count.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teDRAW_TOOL
    {
        DRAW_TOOL_NONE,
        DRAW_TOOL_ERASER,
        DRAW_TOOL_MASK,
        DRAW_TOOL_MASK_EDITING,
        DRAW_TOOL_INVALID_LAST,
    }
}
