namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア 色検索カラー抽出の閾値
    /// </summary>
    public enum teAREAHSVTHRE
    {
        /// <summary>
        /// 下限
        /// </summary>
        AREAHSVTHRE_LOWER = 0,
        /// <summary>
        /// 上限
        /// </summary>
        AREAHSVTHRE_UPPER = 1,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREAHSVTHRE_MAX = 2,
    }
}
