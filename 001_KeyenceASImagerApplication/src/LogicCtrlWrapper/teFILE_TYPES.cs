/*
 * NONE, BACKUP and TEACH are numbered 0, 1, 2 implicitly, IVP and FOLDER are the single bits 4 and
 * 16, and ALL (0xFF) has every listed bit set.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFILE_TYPES
    {
        FILE_TYPE_NONE,
        FILE_TYPE_BACKUP,
        FILE_TYPE_TEACH,
        FILE_TYPE_IVP				= 1 << 2,
        FILE_TYPE_FOLDER			= 1 << 4,
        FILE_TYPE_ALL				= 0xFF,
    }
}
