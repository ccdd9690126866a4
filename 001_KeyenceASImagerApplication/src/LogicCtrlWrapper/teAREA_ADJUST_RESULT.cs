namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア計測調整エリア生成時に発生したワーニングのEnum
    /// </summary>
    public enum teAREA_ADJUST_RESULT
    {
        /// <summary>
        /// なし
        /// </summary>
        AREA_ADJUST_RESULT_NONE = 0,
        /// <summary>
        /// 調整不可(最大化を透明にできず大きすぎる)
        /// </summary>
        AREA_ADJUST_RESULT_CANNOT_MAXIMUM_OFF
    }
}
