namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 送信先FTPアドレスチェック結果
    /// </summary>
    public enum teCHECK_FTP_ADDR_RESULTS
    {
        /// <summary>
        /// IPアドレス正常&ポート正常
        /// </summary>
        CHECK_FTP_ADDR_RESULT_VALID = 0,
        /// <summary>
        /// IPアドレス異常＆ポート異常
        /// </summary>
        CHECK_FTP_ADDR_RESULT_INVALID = 1,
        /// <summary>
        /// 送信アドレスの重複
        /// </summary>
        CHECK_FTP_ADDR_RESULT_CONFLICT = 2,
        /// <summary>
        /// 判定処理中
        /// </summary>
        CHECK_FTP_ADDR_RESULT_MAX = 3
    }
}
