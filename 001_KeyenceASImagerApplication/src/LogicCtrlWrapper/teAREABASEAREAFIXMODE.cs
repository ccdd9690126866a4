namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア 基準エリア自動設定時の固定基準エリアの大小
    /// </summary>
    public enum teAREABASEAREAFIXMODE
    {
        /// <summary>
        /// 指定無し
        /// </summary>
        AREABASEAREAFIXMODE_NONE = 0,
        /// <summary>
        /// 大
        /// </summary>
        AREABASEAREAFIXMODE_LARGE = 1,
        /// <summary>
        /// 小
        /// </summary>
        AREABASEAREAFIXMODE_SMALL = 2,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREABASEAREAFIXMODE_MAX = 3,
    }
}
