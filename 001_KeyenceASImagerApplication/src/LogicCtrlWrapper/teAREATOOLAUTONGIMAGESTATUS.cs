namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア色検索対象エリア操作結果通知パラメータ用
    /// </summary>
    public enum teAREATOOLAUTONGIMAGESTATUS
    {
        /// <summary>
        /// プロセスなし
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_DEFALUT = 0,
        /// <summary>
        /// 面積が大きい
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_LARGE = 1,
        /// <summary>
        /// 面積が小さい
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_SMALL = 2,
        /// <summary>
        /// for Check
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_MAX = 3
    }
}
