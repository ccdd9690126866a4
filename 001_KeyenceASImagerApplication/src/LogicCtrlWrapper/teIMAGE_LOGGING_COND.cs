/*
 * Logging condition NG at 0 (the default) or ALL at 1; MAX is 2.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIMAGE_LOGGING_COND
    {
        IMAGE_LOGGING_COND_NG = 0,
        IMAGE_LOGGING_COND_ALL = 1,
        IMAGE_LOGGING_COND_MAX,
    }
}
