namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// バックアップの状態取得用
    /// </summary>
    public enum teBACKUP_STEPS
    {
        /// <summary>
        /// IVAの現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_BANK = 0,
        /// <summary>
        /// IVA全バンクの現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_BANK_ALL,
        /// <summary>
        /// 共通設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_COMMON,
        /// <summary>
        /// 画像ロギング設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_PICTURE_LOG,
        /// <summary>
        /// 画像ロギング全設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_PICTURE_LOG_ALL,
        /// <summary>
        /// 全設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_DATA_ALL,
        /// <summary>
        /// backup.cdaベリファイ
        /// </summary>
        BACKUP_STEP_VERIFY,
        /// <summary>
        /// max番号
        /// </summary>
        BACKUP_STEP_MAX
    }
}
