namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// テキストエリア角度算出方法
    /// </summary>
    public enum teANGLE_TYPE
    {
        /// <summary>
        /// テキストエリア角度算出方法
        /// </summary>
        ANGLE_TYPE_NOMAL = 0,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        ANGLE_TYPE_MAX = 1
    }
}
