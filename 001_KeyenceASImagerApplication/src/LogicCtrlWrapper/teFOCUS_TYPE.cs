/*
 * Two focus types, AF at 0 and MF at 1; FOCUS_TYPE_MAX (2) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFOCUS_TYPE
    {
        FOCUS_TYPE_AF = 0,
        FOCUS_TYPE_MF = 1,
        FOCUS_TYPE_MAX = 2,
    }
}
