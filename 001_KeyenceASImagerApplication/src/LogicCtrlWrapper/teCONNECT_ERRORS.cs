namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 自動接続時のエラー(データ送受関数エラー)の状態
    /// </summary>
    public enum teCONNECT_ERRORS
    {
        /// <summary>
        /// 0:未定義（STEP１継続中）
        /// </summary>
        CONNECT_ERROR_OTHER = 0,
        /// <summary>
        /// 1:新形式との通信（旧形式アプリと通信）
        /// </summary>
        CONNECT_ERROR_NEW_VERSION,
        /// <summary>
        /// 2:占有状態（他のPCに通信）
        /// </summary>
        CONNECT_ERROR_OCCUPATION,
        /// <summary>
        /// 3:カメラ内部でUPD再開中(システム未初期化)
        /// </summary>
        CONNECT_ERROR_BOOTING,
        /// <summary>
        /// 4:他のPCのデータ検出
        /// </summary>
        CONNECT_ERROR_DETECT_ANOTHER,
        /// <summary>
        /// 5:直接接続時に通信異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_DIRECT,
        /// <summary>
        /// 6:IP設定異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_CHANGE,
        /// <summary>
        /// 7:想定外IPアドレス通信可能性異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_UNDEFINE,
        /// <summary>
        /// 8:直接設定異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_SPECIFY,
        /// <summary>
        /// 9:リトライオーバー
        /// </summary>
        CONNECT_ERROR_RETRY_OVER,
        /// <summary>
        /// 10:固定IPリブート異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_REBOOT_WAIT,
        /// <summary>
        /// 0x8000:ネットワークビットアップ
        /// </summary>
        CONNECT_ERROR_NEED_DISCONNECT = 0x8000
    }
}
