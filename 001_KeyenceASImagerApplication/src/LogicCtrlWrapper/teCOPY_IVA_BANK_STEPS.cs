namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// IVAデータのコピー用
    /// </summary>
    public enum teCOPY_IVA_BANK_STEPS
    {
        /// <summary>
        /// さきにファイルの存在を取り出しておく
        /// </summary>
        COPY_IVA_BANK_STEP_FILE = 0,
        /// <summary>
        /// 通信中
        /// </summary>
        COPY_IVA_BANK_STEP_TRANSFER,
        /// <summary>
        /// 上書きの判定中
        /// </summary>
        COPY_IVA_BANK_STEP_CONFIRM,
        /// <summary>
        /// ステップ限界値
        /// </summary>
        COPY_IVA_BANK_STEP_MAX
    }
}
