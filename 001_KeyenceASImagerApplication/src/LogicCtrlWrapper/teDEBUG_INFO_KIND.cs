namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// TCP・Dataキューオーバーフロー情報用
    /// </summary>
    public enum teDEBUG_INFO_KIND
    {
        /// <summary>
        /// IV3IV4専用。ワークメモリー制限
        /// </summary>
        DEBUG_INFO_WORK_MEMORY_REMAIN = 0,
        /// <summary>
        /// 32bit機種専用。
        /// </summary>
        DEBUG_INFO_INIT_DONE_ALL = 1,
        /// <summary>
        /// IV3IV4専用。
        /// </summary>
        DEBUG_INFO_INIT_DONE_WITHOUT_NET = 2,
        /// <summary>
        /// メモリ情報取得最大値
        /// </summary>
        DEBUG_INFO_MAX
    }
}
