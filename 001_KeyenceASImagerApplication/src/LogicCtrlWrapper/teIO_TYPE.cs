/*
 * IO type where 0 is UNDEFINED and the default, NPN is 1, PNP is 2 and MAX is 3.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIO_TYPE
    {
        IO_TYPE_UNDEFINED,
        IO_TYPE_NPN,
        IO_TYPE_PNP,
        IO_TYPE_MAX,
    }
}
