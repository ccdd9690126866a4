/*
 * FTP transfer trigger choice, NG at 0 and ALL at 1; MAX (2) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFTP_TRANSFER_TRIG
    {
        FTP_TRANSFER_TRIG_NG = 0,
        FTP_TRANSFER_TRIG_ALL = 1,
        FTP_TRANSFER_TRIG_MAX = 2,
    }
}
