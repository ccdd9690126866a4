/*
 * Assignment OFF 0, ON 1 or INVERT 2; LOGIC_ASSIGN_MAX (3) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teLOGIC_ASSIGNS
    {
        LOGIC_ASSIGN_OFF = 0,
        LOGIC_ASSIGN_ON = 1,
        LOGIC_ASSIGN_INVERT = 2,
        LOGIC_ASSIGN_MAX = 3,
    }
}
