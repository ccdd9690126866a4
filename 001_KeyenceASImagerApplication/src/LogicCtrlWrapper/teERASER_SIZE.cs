/*
 * Eraser sizes numbered 0 to 9, where the named side is (value + 1) × 3, e.g. ERASER_SIZE_12x12 is
 * 3; ERASER_SIZE_MAX, at 10, counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teERASER_SIZE
    {
        ERASER_SIZE_3x3 = 0,
        ERASER_SIZE_6x6,
        ERASER_SIZE_9x9,
        ERASER_SIZE_12x12,
        ERASER_SIZE_15x15,
        ERASER_SIZE_18x18,
        ERASER_SIZE_21x21,
        ERASER_SIZE_24x24,
        ERASER_SIZE_27x27,
        ERASER_SIZE_30x30,
        ERASER_SIZE_MAX
    }
}
