/*
 * Commit kinds numbered 0 to 2, with NONE first and the default; HSV_COMMIT_TYPE_MAX (3) counts
 * them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teHSV_COMMIT_TYPES
    {
        HSV_COMMIT_TYPE_NONE,   // 機能なし
        HSV_COMMIT_TYPE_ALGORITHM,  // アルゴリズム設定を反映
        HSV_COMMIT_TYPE_CLEAR_UNDOINFO, // アンドゥ情報をクリア
        HSV_COMMIT_TYPE_MAX,
    }
}
