/*
 * Handle kinds numbered in declared order: NONE 0, the four edges 1 to 4, the four corners 5 to 8,
 * then RESIZE 9, MOVE 10 and ROTATION 11; INVALID_LAST is 12.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teHANDLE_TYPES
    {
        HANDLE_TYPE_NONE,   // ハンドル無し
        HANDLE_TYPE_TOP,
        HANDLE_TYPE_BOTTOM,
        HANDLE_TYPE_LEFT,
        HANDLE_TYPE_RIGHT,
        HANDLE_TYPE_LEFT_TOP,
        HANDLE_TYPE_LEFT_BOTTOM,
        HANDLE_TYPE_RIGHT_TOP,
        HANDLE_TYPE_RIGHT_BOTTOM,
        HANDLE_TYPE_RESIZE, // 大きさと回転を変える
        HANDLE_TYPE_MOVE,   // 移動のハンドル
        HANDLE_TYPE_ROTATION,// 回転だけ
        HANDLE_TYPE_INVALID_LAST,
    }
}
