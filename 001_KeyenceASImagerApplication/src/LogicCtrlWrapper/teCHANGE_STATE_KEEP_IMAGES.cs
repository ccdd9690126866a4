namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// モード変更時の撮像画像保存モード
    /// </summary>
    public enum teCHANGE_STATE_KEEP_IMAGES
    {
        /// <summary>
        /// 通常時の保存モード
        /// </summary>
        CHANGE_STATE_KEEP_IMAGE_NORMAL = 0,
        /// <summary>
        /// 強制的に現在の画像の保存指定するモード
        /// </summary>
        CHANGE_STATE_KEEP_IMAGE_FORCE,
        /// <summary>
        /// for check
        /// </summary>
        CHANGE_STATE_KEEP_IMAGE_MAX
    }
}
