namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア計測の最大に設定の切替操作タイプENUM
    /// </summary>
    public enum teAREA_ADJUST_TYPES
    {
        /// <summary>
        /// 最大限に。
        /// </summary>
        AREA_ADJUST_TYPE_MAXIMUM_ON = 0,
        /// <summary>
        /// 必要最小限に。
        /// </summary>
        AREA_ADJUST_TYPE_MAXIMUM_OFF = 1,
        /// <summary>
        /// フィットさせる
        /// </summary>
        AREA_ADJUST_TYPE_FIT = 2,
        /// <summary>
        /// Marks the end of the valid values and is used for range checks.
        /// </summary>
        AREA_ADJUST_TYPE_INVALID_LAST,
    }
}
