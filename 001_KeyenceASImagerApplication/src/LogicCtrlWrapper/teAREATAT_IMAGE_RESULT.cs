namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア色検索対象エリア登録操作の画像別判定結果用ENUM
    /// </summary>
    public enum teAREATAT_IMAGE_RESULT
    {
        /// <summary>
        /// エリア色検索の操作正常終了
        /// </summary>
        AREATATIMAGERESULT_SUCCESS = 0,
        /// <summary>
        /// テイーチング画像のマスター画像エリア不足
        /// </summary>
        AREATATIMAGERESULT_ERR_POSI = 1,
        /// <summary>
        /// テイーチング画像の統一面積の小ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_AREA_SHORT = 2,
        /// <summary>
        /// テイーチング画像の統一面積の大ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_AREA_LARGE = 3,
        /// <summary>
        /// テイーチング画像の色の違いによる小ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_HSV_SHORT = 4,
        /// <summary>
        /// テイーチング画像の色の違いによる大ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_HSV_LARGE = 5,
        /// <summary>
        /// for Check
        /// </summary>
        AREATATIMAGERESULT_MAX = 6
    }
}
