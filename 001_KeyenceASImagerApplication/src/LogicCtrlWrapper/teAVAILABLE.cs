namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// PNG保存可能状況
    /// </summary>
    public enum teAVAILABLE
    {
        /// <summary>
        /// 不明
        /// </summary>
        AVAILABLE_UNKNOWN = 0,
        /// <summary>
        /// 保存可能
        /// </summary>
        AVAILABLE_OK,
        /// <summary>
        /// 保存不可能
        /// </summary>
        AVAILABLE_NG,
        /// <summary>
        /// エラーチェック用
        /// </summary>
        AVAILABLE_MAX,
    }
}
