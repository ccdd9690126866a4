namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// カメラの接続方法（制御アプリで設定）
    /// </summary>
    public enum teCONNECTION_TYPES
    {
        /// <summary>
        /// 直接接続
        /// </summary>
        CONNECTION_TYPE_DIRECT = 0,
        /// <summary>
        /// ネットワーク接続
        /// </summary>
        CONNECTION_TYPE_NETWORK,
        /// <summary>
        /// No sensor: the simulator runs on a saved setting.
        /// </summary>
        CONNECTION_TYPE_OFFLINE,
        /// <summary>
        /// 無効最終ナンバー
        /// </summary>
        CONNECTION_TYPE_INVALID_LAST
    }
}
