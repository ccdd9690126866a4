namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 表示結果フラグ
    /// </summary>
    public enum teDISPLAY_PATTERNS
    {
        /// <summary>
        /// 表示無し
        /// </summary>
        DISPLAY_PATTERN_NONE = 0,
        /// <summary>
        /// 計測統計
        /// </summary>
        DISPLAY_PATTERN_STATISTICS,
        /// <summary>
        /// ヒストグラム
        /// </summary>
        DISPLAY_PATTERN_HISTOGRAM = 2,
        /// <summary>
        /// トレンド
        /// </summary>
        DISPLAY_PATTERN_TREND = 4,
        /// <summary>
        /// リスト
        /// </summary>
        DISPLAY_PATTERN_LIST = 8 
    }
}
