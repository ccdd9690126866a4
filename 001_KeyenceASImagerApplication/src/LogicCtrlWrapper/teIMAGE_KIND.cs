/*
 * Image kinds COLOR 0, MONO 1 and OUTLINE_BINARY 2; MAX (3) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teIMAGE_KIND
    {
        IMAGE_KIND_COLOR = 0,
        IMAGE_KIND_MONO = 1,
        IMAGE_KIND_OUTLINE_BINARY = 2,
        IMAGE_KIND_MAX = 3,
    }
}
