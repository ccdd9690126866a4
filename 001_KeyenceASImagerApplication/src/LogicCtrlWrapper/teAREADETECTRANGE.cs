namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 明部広げるor狭める。デフォルトは明部広げる
    /// </summary>
    public enum teAREADETECTRANGE
    {
        /// <summary>
        /// 明部を広げる
        /// </summary>
        AREADETECTRANGE_EXPAND = 0,
        /// <summary>
        /// 明部を狭める
        /// </summary>
        AREADETECTRANGE_NARROW = 1,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREADETECTRANGE_MAX = 2,
    }
}
