/*
 * Handle display styles numbered 0 to 5 in declared order; two members drop the TYPE_ part of the
 * prefix but sit in the same sequence, and INVALID_LAST (6) counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teHANDLE_DISP_TYPES
    {
        HANDLE_DISP_TYPE_NONE,  // ハンドル表示無し
        HANDLE_DISP_TYPE_VSA,   // VSAハンドル+矢印表示
        HANDLE_DISP_SEARCH_AREA,    // 検出エリアのハンドル表示（バウンダリからVSA用の矢印表示無し）
        HANDLE_DISP_PICTURE_SIZE_AREA,// 撮像エリアのハンドル表示のみ
        HANDLE_DISP_LIGHT_ADJUST,// 照明調整のカーソル表示
        HANDLE_DISP_TYPE_MASK,  // マスク制御用のハンドル表示
        HANDLE_DISP_TYPE_INVALID_LAST,
    }
}
