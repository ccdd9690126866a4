namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 接続チェック時のワーニング情報取得用
    /// </summary>
    public enum teCONNECT_WARNINGS
    {
        /// <summary>
        /// ワーニングF無し
        /// </summary>
        CONNECT_WARNING_NONE = 0,
        /// <summary>
        /// FTPサーバが有効
        /// </summary>
        CONNECT_WARNING_FNW_FTP_ON,
        /// <summary>
        /// Profinet-IOに接続中
        /// </summary>
        CONNECT_WARNING_FNW_PROFINET,
        /// <summary>
        /// 最大値
        /// </summary>
        CONNECT_WARNING_MAX
    }
}
