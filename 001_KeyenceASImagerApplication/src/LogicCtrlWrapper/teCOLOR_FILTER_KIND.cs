namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 指定するカラーフィルターの種類
    /// </summary>
    public enum teCOLOR_FILTER_KIND
    {
        /// <summary>
        /// カラーフィルターOFF
        /// </summary>
        COLORFILTER_OFF = 0,
        /// <summary>
        /// カラーフィルターで見る、Red
        /// </summary>
        COLORFILTER_RED,
        /// <summary>
        /// カラーフィルターで見る、Green
        /// </summary>
        COLORFILTER_GREEN,
        /// <summary>
        /// カラーフィルターで見る、Blue
        /// </summary>
        COLORFILTER_BLUE,
        /// <summary>
        /// カラーフィルターで見る、Cyan
        /// </summary>
        COLORFILTER_CYAN,
        /// <summary>
        /// カラーフィルターで見る、Magenta
        /// </summary>
        COLORFILTER_MAGENTA,
        /// <summary>
        /// カラーフィルターで見る、Yellow
        /// </summary>
        COLORFILTER_YELLOW,
        /// <summary>
        /// max番号
        /// </summary>
        COLORFILTER_MAX
    }
}
