namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 旧モデル接続確認
    /// </summary>
    public enum teAUTO_CONNECT_CONFIRM_TYPES
    {
        /// <summary>
        /// 0:通常
        /// </summary>
        AUTO_CONNECT_CONFIRM_TYPE_STANDARD = 0,
        /// <summary>
        /// 1:Profinet-IO
        /// </summary>
        AUTO_CONNECT_CONFIRM_TYPE_PROFINET,
        /// <summary>
        /// 2:maxナンバー
        /// </summary>
        AUTO_CONNECT_CONFIRM_TYPE_MAX,
    }
}
