/*
 * Indices 0 to 4 for flip requests; FLIP_MAX_SIZE is 5, one past HISTOGRAM, so it equals their
 * count.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teFLIP_REQ_INDEX
    {
        FLIP_LIVE_IMAGE = 0,	// ライブ画像
        FLIP_VISIONSENSOR_STATE, // VisionSensorの状態
        FLIP_VSA_RUNNING_INFO,	// VSAの実行情報
        FLIP_SUMMARY,			// サマリ
        FLIP_HISTOGRAM,			// ヒストグラム
        FLIP_MAX_SIZE,
    }
}
