namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// SystemManageState::IfKNLSTA_CMD_DATA_REQで使用
    /// 送信要求するデータの種類
    /// </summary>
    public enum teCOMMDATA_KIND
    {
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾓﾆﾀｰﾊﾞｰｼﾞｮﾝ要求」の返答
        /// </summary>
        COMMDATA_MONITOR_VERSION = 0,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻﾊﾞｰｼﾞｮﾝ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_VERSION,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻ状態要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_STATE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「現在表示されている画像の要求」の返答
        /// </summary>
        COMMDATA_LIVE_IMAGE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻ実行時情報要求」の返答
        /// </summary>
        COMMDATA_VSA_RUNNING_INFO,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別全検査検出値要求」の返答
        /// </summary>
        COMMDATA_SUMMARY,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別色特徴後データ表示確率要求」の返答
        /// </summary>
        COMMDATA_HISTOGRAM,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別輪郭特徴重心及び領域情報要求」の返答
        /// </summary>
        COMMDATA_OUTLINE_INFO,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別輪郭色別抽出データ要求」の返答
        /// </summary>
        COMMDATA_OUTLINE_INFO_BINARY,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「IVAバンク検査要求」の返答
        /// </summary>
        COMMDATA_BANK_LIST,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「IVAバンク設定要求」の返答
        /// </summary>
        COMMDATA_BANK_SETTING,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「IVAバンク設定要求」と「ﾋﾞｼﾞｮﾝｾﾝｻ実行時設定要求」の返答(IVA-150MJ分バックアップ対応)
        /// </summary>
        COMMDATA_BANK_SETTING_VSA,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻｼｽﾃﾑ設定要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_SYSTEM_SETTING,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾈｯﾄﾜｰｸ設定要求」の返答
        /// </summary>
        COMMDATA_NETWORK_SETTING,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻｼｽﾃﾑﾛｸﾞ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_SYSTEM_LOG,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別ﾛｷﾞﾝｸﾞ設定要求」の返答
        /// </summary>
        COMMDATA_LOGGED_IMAGE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別回帰画像保存要求」の返答
        /// </summary>
        COMMDATA_REGRESSION_IMAGE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「回帰結果画像読み込み状態要求」の返答
        /// </summary>
        COMMDATA_REG_STATUS,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「回帰結果比較要求」の返答
        /// </summary>
        COMMDATA_REGRESSION_RESULT,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾎﾜｲﾄﾊﾞﾗﾝｽ要求」の返答
        /// </summary>
        COMMDATA_WHITE_BALANCE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別ｴﾘｱ自動設定要求」の返答
        /// </summary>
        COMMDATA_AUTO_FOCUS_RESULT,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別総合判定結果及び面積データ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_PACKET_LOG,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻ計算機ﾒｯｾｰｼﾞﾛｸﾞ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_SYSTEM_LOG_NEW,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「形状チューニング結果要求」の返答
        /// </summary>
        COMMDATA_SHAPE_AUTOTUNING_TABLE,
        /// <summary>
        /// for check
        /// </summary>
        COMMDATA_MAX
    }
}
