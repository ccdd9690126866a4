namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア情報格納リストのクリアビットマスク
    /// </summary>
    public enum teAREA_LIST_CLEAR_BIT
    {
        /// <summary>
        /// 非指定
        /// </summary>
        AREA_LIST_CLEAR_BIT_NONE = 0x00,
        /// <summary>
        /// Undo情報
        /// </summary>
        AREA_LIST_CLEAR_BIT_UNDO_INFO = 0x01,
        /// <summary>
        /// 明部/黒色部情報
        /// </summary>
        AREA_LIST_CLEAR_BIT_P_M_INFO = 0x02,
        /// <summary>
        /// 色抽出情報
        /// </summary>
        AREA_LIST_CLEAR_BIT_EXTRACT_COLOR_INFO = 0x04,
        /// <summary>
        /// 全て
        /// </summary>
        AREA_LIST_CLEAR_BIT_ALL = 0x80
    }
}
