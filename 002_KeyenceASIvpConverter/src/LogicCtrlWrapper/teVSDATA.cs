/*
 * Defines enumerations of data-kind bit values, zoom kinds and zoom rates for the logic control
 * wrapper layer.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    //---------------------------------------------------------------------------
    //  teVSDATA
    //---------------------------------------------------------------------------
    public enum teVSDATA
    {
        /// <summary>
        /// Every nonzero value here is a distinct power of two, so values can be OR-ed without
        /// clashing, e.g. 1 | 4 = 5. Zero means no bit is set.
        /// </summary>
        VSDATA_NORMAL                 = 0  ,
        VSDATA_LIVE_IMAGE             = 1  ,
        VSDATA_RUNNING_INFO           = 2  ,
        VSDATA_SUMMARY_HISTOGRAM     = 4  ,
        VSDATA_COLORFILTER_IMAGE     = 8
    };
    //---------------------------------------------------------------------------
    //  teZOOM_KIND
    //---------------------------------------------------------------------------
        public enum teZOOM_KIND
    {
        ZOOM_KIND_STANDARD            = 0,
        ZOOM_KIND_DOUBLE            = 1,
        /// <summary>
        /// Equals the number of zoom kinds before it, so it can serve as an exclusive upper bound.
        /// </summary>
        ZOOM_KIND_MAX                = 2
    };
    //---------------------------------------------------------------------------
    //  teZOOM_RATE
    //---------------------------------------------------------------------------
        public enum teZOOM_RATE
    {
        ZOOM_RATE_100                = 0,
        ZOOM_RATE_150                = 1,
        ZOOM_RATE_200                = 2,
        ZOOM_RATE_300                = 3,
        /// <summary>
        /// Equals the count of the four rates above (0 to 3), so valid rates are below it.
        /// </summary>
        ZOOM_RATE_INVALID_LAST        = 4
    }
}
