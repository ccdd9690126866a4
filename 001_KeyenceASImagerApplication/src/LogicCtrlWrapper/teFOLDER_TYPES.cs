/*
 * Folder kinds numbered 0 to 4, with ROOT first and so the default; FOLDER_TYPE_MAX, at 5, counts
 * them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFOLDER_TYPES
    {
        FOLDER_TYPE_ROOT,
        FOLDER_TYPE_CAMERA,
        FOLDER_TYPE_IMAGE,
        FOLDER_TYPE_SCREEN,
        FOLDER_TYPE_MONITOR,
        FOLDER_TYPE_MAX,
    }
}
