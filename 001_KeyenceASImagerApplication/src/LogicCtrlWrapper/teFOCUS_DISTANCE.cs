namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// Value order is not distance order: long range is 1 and short range is 2.
    /// </summary>
    public enum teFOCUS_DISTANCE
    {
        FOCUS_DISTANCE_NORMAL_RANGE = 0,	// 通常範囲		：31mm ～ 180mm
        FOCUS_DISTANCE_LONG_RANGE = 1,	// 長距離：600mm
        FOCUS_DISTANCE_SHORT_RANGE = 2,	// 近接	：6mm ～ 30mm
        FOCUS_DISTANCE_MAX,
    }
}
