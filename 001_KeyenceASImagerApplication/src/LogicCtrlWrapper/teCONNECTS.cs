namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 自動接続の状態
    /// </summary>
    public enum teCONNECTS
    {
        /// <summary>
        /// 0:接続中にNGが返ったとき以外
        /// </summary>
        CONNECT_AUTO = 0,
        /// <summary>
        /// 1:直接設定
        /// </summary>
        CONNECT_SPECIFY,
        /// <summary>
        /// 2:接続中にNGが返った時。IPアドレス変更思案中
        /// </summary>
        CONNECT_CHANGE,
        /// <summary>
        /// 3:固定IP対象外IPアドレスで接続されている可能性がある場合の状態
        /// </summary>
        CONNECT_SET_UNDEFINE,
        /// <summary>
        /// リブート待機中
        /// </summary>
        CONNECT_REBOOT_WAIT,
        /// <summary>
        /// 5:自動接続状態最終ナンバー
        /// </summary>
        CONNECT_MAX
    }
}
