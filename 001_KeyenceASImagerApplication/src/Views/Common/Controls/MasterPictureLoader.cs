/*
 * Builds one thumbnail per bank from the sensor's bank settings. Execute empties ImageList, sets
 * ImgCount through GetCount, then opens the bank and shooting-condition accessors once for all
 * banks. Each bank gets a ThumbnailFilePicture captioned like the bank list. It is filled with the
 * bank's stored thumbnail, in colour or mono as the camera type decides, or with a no-master text
 * when the bank has no thumbnail. GetCount opens its own SelectBankAccessor, separate from the one
 * used in the loop.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// Loads one thumbnail per program (bank) of the connected sensor, showing the bank's master
    /// image. The thumbnail of bank n is the n-th entry and its Index is n.
    /// </summary>
    public class MasterPictureLoader : PictureLoader
    {
        /// <summary>
        /// サムネイルを作成する
        /// </summary>
        /// <returns>常に真</returns>
        public override bool Execute()
        {
            // Emptied first so that calling Execute again rebuilds the list instead of appending
            // to it.
            ImageList.Clear();
            // Must come before the loop, whose bound is the ImgCount set here.
            GetCount();

            using (var bankAccessor = new SelectBankAccessor())
            using (var shootingAccessor = new ShootingConditionAccessor())
            {
                bankAccessor.Load();
                shootingAccessor.Load();
                // The camera type is read once and applies to every bank's thumbnail.
                var color = shootingAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR;

                for (short index = 0; index < ImgCount; index++)
                {
                    var master = new ThumbnailFilePicture
                    {
                        Valid = true,
                        MultiSelect = MultiSelect,
                        Index = index,
                    };
                    // The same caption as the bank list gives each bank: number, name and the
                    // unset marker.
                    using (var bank = new BankListData
                    {
                        Index = index,
                        BankName = bankAccessor.GetBankName(index),
                        Configured = bankAccessor.GetConfigured(index),
                    })
                    {
                        master.Id = bank.DisplayName;
                    }

                    if (bankAccessor.GetThumbnailState(index))
                    {
                        // The raw native address of the bank's thumbnail buffer, taken from the
                        // SWIG wrapper, is handed to the picture.
                        var image = SWIGTYPE_p_unsigned_char.getCPtr(bankAccessor.GetThumbnailImage(index)).Handle;
                        if (color)
                        {
                            // The same buffer address is passed as both image arguments, together
                            // with the colour and mono bytes per pixel.
                            master.SetImageColor(bankAccessor.GetThumbnailWidth(), bankAccessor.GetThumbnailHeight(),
                                bankAccessor.GetBytesOfPixel(), bankAccessor.GetBytesOfPixelMono(), image, image);
                        }
                        else
                        {
                            master.SetImageMono(bankAccessor.GetThumbnailWidth(), bankAccessor.GetThumbnailHeight(),
                                bankAccessor.GetBytesOfPixelMono(), image);
                        }
                    }
                    else
                    {
                        // A bank without a stored thumbnail is still added, showing this text in
                        // place of an image.
                        master.ImageString = StringResources.SID_STRING_IMAGE_TEXT_NO_MASTER;
                    }
                    ImageList.Add(master);
                }
            }
            return true;
        }

        /// <summary>
        /// バンク数を取得
        /// </summary>
        protected override void GetCount()
        {
            using (var accessor = new SelectBankAccessor())
            {
                accessor.Load();
                // The bank count is narrowed to ushort for ImgCount.
                ImgCount = (ushort)accessor.GetMaxBankCount();
            }
        }
    }
}
