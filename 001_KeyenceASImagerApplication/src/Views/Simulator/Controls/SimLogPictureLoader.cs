/*
 * Fills the image list with thumbnails of the simulator's logged pictures. Execute empties the
 * list, reads the log count through GetCount, then asks GetThumbnailPicture for each index from
 * zero upward and keeps only the non-null results. GetThumbnailPicture reads the sensor type of
 * the shooting condition, the log entry and its adjusted image, and fills a thumbnail in color or
 * mono form to match.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Controls
{
	/// <summary>
	/// LogImageLoaderを継承したものです。
	/// </summary>
    internal class SimLogPictureLoader : PictureLoader
	{
		#region IImageLoaderIF メンバ

		/// <summary>
		/// リスト取得処理を行います。
		/// </summary>
		/// <returns>実行の成否。</returns>
        public override bool Execute()
        {
            // Cleared first, so a repeated call never keeps thumbnails from an earlier run.
            ImageList.Clear();

            GetCount();
            // An empty or out-of-range log gives zero and an empty list, which still counts as
            // success; Execute returns true on every path.
            if (ImgCount == 0)
                return true;

            for (short i = 0; i < ImgCount; ++i)
            {
                // Null comes back for an entry that is not valid, and such indexes are skipped.
                // The list can therefore be shorter than ImgCount, and list positions need not
                // match log indexes, which each thumbnail keeps in its Index.
                ThumbnailPictureSim picture = GetThumbnailPicture(i);
                if (picture != null)
                    ImageList.Add(picture);
            }
            return true;
        }

        /// <summary>
        /// 個数取得１
        /// </summary>
        protected override void GetCount()
        {
            using (SimulatorLogInfoAccessor infoAccessor = new SimulatorLogInfoAccessor())
            {
                infoAccessor.Load();

                short logCount = infoAccessor.GetLogCount();
                short logCountuMax = infoAccessor.GetMaxLogCount();
                // A count outside zero to the maximum is treated as no logs. For example, count 5
                // with maximum 100 gives 5, while -1 gives 0 instead of being cast to a ushort of
                // 65535.
                if (0 <= logCount && logCount <= logCountuMax)
                {
                    ImgCount = (ushort)infoAccessor.GetLogCount();
                }
                else
                {
                    ImgCount = 0;
                }
            }
        }

        /// <summary>
        /// シミュレータ用サムネイルをとる
        /// </summary>
        /// <param name="index">取得対象インデックス</param>
        /// <returns></returns>
        public static ThumbnailPictureSim GetThumbnailPicture(short index)
        {
            using (SimulatorLogAccessor logAccessor = new SimulatorLogAccessor())
            using (SimulatorLogImageAccessor logImageAccessor = new SimulatorLogImageAccessor())
            using (ShootingConditionAccessor scAccessor = new ShootingConditionAccessor())
            {
                // The sensor type comes from the current shooting condition, not from the log
                // entry, and decides below which image form the thumbnail gets.
                scAccessor.Load();

                // カラーだけど、グレースケールの画像かもしれないので、グレースケールかどうか確認する必要あり
                teCMOS_TYPE ct = scAccessor.GetColorType();

                logAccessor.SetIndex(index);
                logAccessor.Load();
                if (logAccessor.GetValid())
                {
                    ThumbnailPictureSim tnPicture = new ThumbnailPictureSim();
                    tnPicture.Valid = true;
                    tnPicture.Index = index;
                    // The label is the resource format filled with the trigger number that
                    // CameraUtility derives from the entry's stored trigger number.
                    tnPicture.Id = string.Format(StringResources.SID_LOG_PICTURE_LOADER_NO, CameraUtility.GetTriggerNumber(logAccessor.GetTriggerNumber()));
                    tnPicture.IdTextColor = System.Drawing.Color.Black;
                    tnPicture.Result = logAccessor.GetTotalResult();

                    logImageAccessor.SetIndex(index);
                    logImageAccessor.Load();
                    short adjWid = logImageAccessor.GetAdjustWidth();
                    short adjHei = logImageAccessor.GetAdjustHeight();
                    short bytOfPix = logImageAccessor.GetBytesOfPixel();
                    short bytOfPixMon = logImageAccessor.GetBytesOfPixelMono();
                    System.IntPtr pAdjCol = logImageAccessor.GetAdjustImage();
                    // The mono image comes back as a wrapper type, so its raw address is taken
                    // from the wrapper's handle to match the IntPtr form of the color pointer.
                    System.IntPtr pAdjMon = SWIGTYPE_p_unsigned_char.getCPtr(logImageAccessor.GetAdjustImageMono()).Handle;

                    switch (ct)
                    {
                        case teCMOS_TYPE.CMOS_COLOR:
                            // Color thumbnails get both the color and the mono buffer with their
                            // bytes-per-pixel values; the mono case passes only the mono buffer.
                            tnPicture.SetImageColor(adjWid, adjHei, bytOfPix, bytOfPixMon, pAdjCol, pAdjMon);
                            break;
                        case teCMOS_TYPE.CMOS_MONO:
                            tnPicture.SetImageMono(adjWid, adjHei, bytOfPixMon, pAdjMon);
                            break;
                        // Any other sensor type leaves the image unset, but the thumbnail is still
                        // returned with its index, label and result.
                        default:
                            break;
                    }
                    return tnPicture;
                }
            }

            // Reached only when the entry at this index is not valid.
            return null;
        }

        #endregion
    }
}
