/*
 * Two states, NORMAL at 0 and IGNORE_PEEK at 1; INVALID_LAST is 2.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teERROR_LEVEL_STATES
    {
        ERROR_LEVEL_STATE_NORMAL,
        ERROR_LEVEL_STATE_IGNORE_PEEK,
        ERROR_LEVEL_STATE_INVALID_LAST,
    }
}
