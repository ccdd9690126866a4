namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// TCP切り分け用
    /// </summary>
    public enum teCONNECT_PROGRESS_TYPE
    {
        /// <summary>
        /// 切り分けが完了したステートを指定、再接続が必要なケース時にも用いる
        /// </summary>
        CONNECT_PROGRESS_TYPE_NONE = 0,
        /// <summary>
        /// TCPポートを開く工程中と中と指定する
        /// </summary>
        CONNECT_PROGRESS_TYPE_TCP,
        /// <summary>
        /// データ通信中と指定する
        /// </summary>
        CONNECT_PROGRESS_TYPE_DATA,
        /// <summary>
        /// 最大値
        /// </summary>
        CONNECT_PROGRESS_TYPE_MAX
    }
}
