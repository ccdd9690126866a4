/*
 * Start (0) and end (1) positions; INNER_POSITION_COUNT, at 2, counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teINNER_POSITION
    {
        INNER_START_POSITION,
        INNER_END_POSITION,
        INNER_POSITION_COUNT,
    }
}
