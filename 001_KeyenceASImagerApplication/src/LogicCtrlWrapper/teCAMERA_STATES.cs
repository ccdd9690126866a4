namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// カメラの状態（通信データで使用するため提供終了機種でも設定窓からの切り替えはIV3IV4）
    /// </summary>
    public enum teCAMERA_STATES
    {
        /// <summary>
        /// 通常
        /// </summary>
        CAMERA_STATE_RUNNING = 0,
        /// <summary>
        /// 通信待受け中
        /// </summary>
        CAMERA_STATE_RUNNING_CONFIG,
        /// <summary>
        /// USB主検出
        /// </summary>
        CAMERA_STATE_RUNNING_USB,
        /// <summary>
        /// 停止
        /// </summary>
        CAMERA_STATE_SETTING_STOPPED,
        /// <summary>
        /// 撮像
        /// </summary>
        CAMERA_STATE_SETTING_SHOOTING,
        /// <summary>
        /// オートフォーカス
        /// </summary>
        CAMERA_STATE_SETTING_FOCUSING,
        /// <summary>
        /// 各種調整
        /// </summary>
        CAMERA_STATE_SETTING_ADJUST,
        /// <summary>
        /// 試運転
        /// </summary>
        CAMERA_STATE_SETTING_TESTRUN,
        /// <summary>
        /// 閾値設定
        /// </summary>
        CAMERA_STATE_SETTING_THRESHOLD,
        /// <summary>
        /// チューニング
        /// </summary>
        CAMERA_STATE_SETTING_TUNING,
        /// <summary>
        /// IO試験
        /// </summary>
        CAMERA_STATE_SETTING_IOTEST,
        /// <summary>
        /// ファームウェア更新
        /// </summary>
        CAMERA_STATE_SETTING_UPDATE,
        /// <summary>
        /// 取り付け調整開始
        /// </summary>
        CAMERA_STATE_INSTALL_START,
        /// <summary>
        /// 取り付け調整（ｾﾞｯﾀ軸ﾌｫｰｶｽ）
        /// </summary>
        CAMERA_STATE_INSTALL_FOCUSING,
        /// <summary>
        /// 取り付け調整（視野角）
        /// </summary>
        CAMERA_STATE_INSTALL_ADJUST,
        /// <summary>
        /// 設定中のライブ（モノクロ）
        /// </summary>
        CAMERA_STATE_SETTING_MONO_LIVE,
        /// <summary>
        /// 設定中のライブ（カラー）
        /// </summary>
        CAMERA_STATE_SETTING_COLOR_LIVE,
        /// <summary>
        /// for check
        /// </summary>
        CAMERA_STATE_MAX,
    }
}
