namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア色検索対象エリア登録操作のリザルト用ENUM
    /// </summary>
    public enum teAREATATRESULT
    {
        /// <summary>
        /// エリア色検索の操作正常終了
        /// </summary>
        AREATATRESULT_SUCCESS = 0,
        /// <summary>
        /// テイーチング画像のマージンエリア不足
        /// </summary>
        AREATATRESULT_WARNING_MARGIN_DIFF = 1,
        /// <summary>
        /// 異なるテイーチング画像でのマージンエリア不足
        /// </summary>
        AREATATRESULT_WARNING_MARGIN_LOWER = 2,
        /// <summary>
        /// マスターとその他画像でのマージンエリア不足
        /// </summary>
        AREATATRESULT_WARNING_MARGIN_MASTER = 3,
        /// <summary>
        /// 閾値設定エラー
        /// </summary>
        AREATATRESULT_ERR_THRE = 4,
        /// <summary>
        /// マスター画像が合致しない
        /// </summary>
        AREATATRESULT_ERR_MASTER_AREA_NG = 5,
        /// <summary>
        /// 正常画像が合致しない
        /// </summary>
        AREATATRESULT_ERR_OK_AREA_NG = 6,
        /// <summary>
        /// NGor OK画像の閾値不足
        /// </summary>
        AREATATRESULT_ERR_NG_OR_OK_ONLY_THRE = 7,
        /// <summary>
        /// for Check
        /// </summary>
        AREATATRESULT_MAX = 8
    }
}
