namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 指定フォルダ保存時の add/mask で利用しているマスクサイズ未登録enum
    /// </summary>
    public enum teADD_MASK_RESULT
    {
        /// <summary>
        /// 無し
        /// </summary>
        ADD_MASK_RESULT_NONE = 0,
        /// <summary>
        /// マスクサイズ未登録
        /// </summary>
        ADD_MASK_RESULT_FILL_REGIST = 1
    }
}
