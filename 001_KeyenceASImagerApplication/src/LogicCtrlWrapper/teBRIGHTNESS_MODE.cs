namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 明るさ設定のモード
    /// </summary>
    public enum teBRIGHTNESS_MODE
    {
        /// <summary>
        /// BrightnessModeNormal
        /// </summary>
        BRIGHTNESS_MODE_NORMAL = 0,
        /// <summary>
        /// BrightnessModeHDR
        /// </summary>
        BRIGHTNESS_MODE_HDR,
        /// <summary>
        /// BrightnessModeHiGain
        /// </summary>
        BRIGHTNESS_MODE_HIGAIN,
        /// <summary>
        /// for check
        /// </summary>
        BRIGHTNESS_MODE_MAX
    }
}
