/*
 * RUN is 0, so an unset value reads as RUN; STOP is 1 and MAX is 2.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIMAGE_LOGGING_STATE
    {
        IMAGE_LOGGING_STATE_RUN,
        IMAGE_LOGGING_STATE_STOP,
        IMAGE_LOGGING_STATE_MAX,
    }
}
