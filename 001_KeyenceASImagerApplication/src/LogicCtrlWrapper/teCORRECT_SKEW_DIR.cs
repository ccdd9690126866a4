namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// ep歪補正方向定義用
    /// </summary>
    public enum teCORRECT_SKEW_DIR
    {
        /// <summary>
        /// 補正なし
        /// </summary>
        CORRECT_SKEW_DIR_OFF = 0,
        /// <summary>
        /// 横方向補正
        /// </summary>
        CORRECT_SKEW_DIR_HORIZONTAL = 1,
        /// <summary>
        /// 縦方向補正
        /// </summary>
        CORRECT_SKEW_DIR_VERTICAL = 2,
        /// <summary>
        /// 制御アプリ側ではﾚﾝｼﾞﾁｪｯｸに使う
        /// </summary>
        CORRECT_SKEW_DIR_MAX = 3,
    }
}
