/*
 * Lighting mode PULSE at 0 or DC at 1; MAX (2) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teLIGHTING_MODE
    {
        LIGHTING_MODE_PULSE = 0,
        LIGHTING_MODE_DC = 1,
        LIGHTING_MODE_MAX = 2,
    }
}
