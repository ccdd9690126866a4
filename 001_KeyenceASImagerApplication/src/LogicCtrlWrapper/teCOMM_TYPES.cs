namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 通信タイプ
    /// </summary>
    public enum teCOMM_TYPES
    {
        /// <summary>
        /// 0:同期通信
        /// </summary>
        COMM_TYPE_SYNCHRONIZED = 0,
        /// <summary>
        /// 1:非同期通信
        /// </summary>
        COMM_TYPE_ASYNCHRONOUS,
        /// <summary>
        /// 2:maxナンバー
        /// </summary>
        COMM_TYPE_MAX,
    }
}
