namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// CMOSの種類 epのみ意味がある
    /// </summary>
    public enum teCMOS_TYPE
    {
        /// <summary>
        /// モノクロ
        /// </summary>
        CMOS_MONO = 0,
        /// <summary>
        /// カラー
        /// </summary>
        CMOS_COLOR,
        /// <summary>
        /// CMOSMax。配列数を設定するためのMAX値
        /// </summary>
        CMOS_MAX
    }
}
