/*
 * Whether an entry is a file (1) or folder (2); NONE, 0, is the default.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFILE_ATTRIBUTES
    {
        FILE_ATTRIBUTE_NONE,
        FILE_ATTRIBUTE_FILE,
        FILE_ATTRIBUTE_FOLDER,
    }
}
