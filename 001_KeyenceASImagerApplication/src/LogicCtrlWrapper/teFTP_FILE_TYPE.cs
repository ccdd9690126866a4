/*
 * FTP file formats, BMP at 0 and IVP at 1; MAX (2) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFTP_FILE_TYPE
    {
        FTP_FILE_TYPE_BMP = 0,
        FTP_FILE_TYPE_IVP = 1,
        FTP_FILE_TYPE_MAX = 2,
    }
}
