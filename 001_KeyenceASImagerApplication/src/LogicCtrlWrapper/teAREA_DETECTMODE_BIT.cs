namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// エリア計測全体調整で変化させるエリアの種別
    /// </summary>
    public enum teAREA_DETECTMODE_BIT
    {
        /// <summary>
        /// 変化させない
        /// </summary>
        AREA_DETECTMODE_BIT_NONE = 0,
        /// <summary>
        /// 白つぶれ対象範囲
        /// </summary>
        AREA_DETECTMODE_BIT_WHITE_OVER = 1,
        /// <summary>
        /// 無彩色範囲
        /// </summary>
        AREA_DETECTMODE_BIT_ACHROMATIC = 2,
        /// <summary>
        /// 黒復活有彩色範囲
        /// </summary>
        AREA_DETECTMODE_BIT_DARK_L_CHROMATIC = 3,
        /// <summary>
        /// 黒つぶれ有彩色範囲
        /// </summary>
        AREA_DETECTMODE_BIT_DARKCHROMATIC = 4,
        /// <summary>
        /// 黒つぶれ対象範囲
        /// </summary>
        AREA_DETECTMODE_BIT_DARK = 5,
        /// <summary>
        /// for Check
        /// </summary>
        AREA_DETECTMODE_BIT_MAX = 6,
    }
}
