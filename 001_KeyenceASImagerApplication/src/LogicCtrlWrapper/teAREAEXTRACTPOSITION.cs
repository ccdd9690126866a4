namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 切り出し位置を変更するとき、X、Y
    /// </summary>
    public enum teAREAEXTRACTPOSITION
    {
        /// <summary>
        /// 切り出し位置を変更するとき、X
        /// </summary>
        AREAEXTRACTPOSITION_X = 0,
        /// <summary>
        /// 切り出し位置を変更するとき、Y
        /// </summary>
        AREAEXTRACTPOSITION_Y = 1,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREAEXTRACTPOSITION_MAX = 2,
    }
}
