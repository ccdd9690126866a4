/*
 * Only IN_TYPE_LEVEL (0) is named; value 1 is RESERVED_0, and IN_TYPE_MAX is 2.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIN_TYPE
    {
        IN_TYPE_LEVEL = 0,
        RESERVED_0 = 1,
        IN_TYPE_MAX = 2,
    }
}
