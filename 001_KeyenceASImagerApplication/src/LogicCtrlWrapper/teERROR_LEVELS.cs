/*
 * ERROR_LEVEL_N has value N (1 to 7); value 0, the default, is invalid.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teERROR_LEVELS
    {
        ERROR_LEVEL_INVALID = 0,
        ERROR_LEVEL_1,
        ERROR_LEVEL_2,
        ERROR_LEVEL_3,
        ERROR_LEVEL_4,
        ERROR_LEVEL_5,
        ERROR_LEVEL_6,
        ERROR_LEVEL_7,
    }
}
