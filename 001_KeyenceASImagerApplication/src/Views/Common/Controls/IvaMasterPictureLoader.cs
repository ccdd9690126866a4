/*
 * Builds a list of thumbnail controls of type T from a saved file, one for each bank whose master
 * data is present, using native LogicCtrl calls. Execute first checks that the file is compatible.
 * It then refreshes ImgCount through GetCount, reads the bank table and then the bank bit flags.
 * It walks each set bit to create and fill a T, using either logged master images or bank
 * thumbnails depending on UseRealImage. An incompatible file at any of these reads shows a warning
 * that contains the model name read from the file. The accessors are released in a finally block
 * whatever the outcome.
 */
using System;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// マスタ画像ローダ
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class IvaMasterPictureLoader<T> : IvaPictureLoader where T : ThumbnailPicture, new()
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="filePath"></param>
        public IvaMasterPictureLoader(string filePath) : base(filePath) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IvaMasterPictureLoader() { }

        /// <summary>
        /// 実行
        /// </summary>
        /// <returns></returns>
        public override bool Execute()
        {
            // Returns before ImageList is cleared, so a rejected file leaves the previously loaded
            // list and ImgCount as they were.
            if (!CheckIvaCompatible())
            {
                return false;
            }

            // The list is rebuilt from scratch, and GetCount then sets ImgCount from the file's
            // recover data, or leaves it at 0 if that read fails.
            ImageList.Clear();
            GetCount();

            // Pre-sized with NUL characters to MAX_MODEL_STR_LENGTH plus one, with that length
            // passed to the native call, so the name and its terminator fit; the padding is
            // stripped before the name is formatted into a warning.
            var modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
            var err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
            var succeeded = false;

            // ファイルからIV2のバンクテーブルを読み込む
            ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetIvaBankList(FilePath, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                    // succeeded is set only after VerifyAvlc returns, so it stays false whenever
                    // the lambda does not run to its end.
                    succeeded = true;
                }
            );
            // Either an interrupted call or any error code other than NONE aborts with ImgCount
            // forced to 0; only the incompatible-file code also warns the user.
            if (!succeeded || err != teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE)
            {
                if (err == teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE)
                {
                    // IVファイルの非互換チェック
                    var warning = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                    AppCtrl.ShowMessageBox(warning, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                ImgCount = 0;
                return false;
            }

            uint bankFlag = 0;
            IvaBankListAccessor bankAccessor = null;
            ShootingConditionAccessor scAccessor = null;
            LoggedImageAccessor imageAccessor = null;
            try
            {
                bankAccessor = new IvaBankListAccessor();
                scAccessor = new ShootingConditionAccessor();
                // Without UseRealImage no image accessor is created, and that null later selects
                // the thumbnail branch in the loop.
                imageAccessor = UseRealImage ? new LoggedImageAccessor() : null;

                //バンクフラグ、バンクリストを取得
                bankAccessor.Load();
                scAccessor.Load();
                // Read once, this colour type decides for every bank whether SetImageColor or
                // SetImageMono is called.
                var color = scAccessor.GetColorType();

                //取得したバンクフラグからループを回してデータを探す
                bankFlag = 0;

                // The set of banks comes from the file's master data; with real images the master
                // images are loaded as well.
                short count = 0;
                succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetMasterCountFromFile(FilePath, ref count, ref bankFlag));
                    if (imageAccessor != null)
                    {
                        // Master images are loaded only when real images are wanted, using the
                        // same bankFlag that drives the loop below.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcLoadMasterImage(FilePath, 0, bankFlag));
                    }
                    succeeded = true;

                });
                // This return happens inside try, so the finally block still disposes the
                // accessors.
                if (!succeeded)
                {
                    ImgCount = 0;
                    return false;
                }
                short listIndex = 0;
                short roopCount = 0;
                for (; listIndex < bankAccessor.GetMaxBankCount(); listIndex++)
                {
                    // Bit n of bankFlag marks bank n; for example bankFlag 0b1010 produces
                    // controls for banks 1 and 3 only.
                    var bit = (uint)1 << listIndex;
                    if ((bankFlag & bit) == 0)
                    {
                        continue;
                    }

                    // ロガー情報・撮像条件によりコントロールの生成箇所を分ける
                    var master = new T
                    {
                        Valid = true,
                        MultiSelect = MultiSelect,
                        Id = string.Format(StringResources.SID_FILE_PICTURE_LOADR_PROG_NAME, listIndex, bankAccessor.GetBankName(listIndex))
                    };

                    if (imageAccessor != null)
                    {
                        // roopCount counts the banks already added, so with bankFlag 0b1010 banks
                        // 1 and 3 read logged images 0 and 1, and master.Index becomes 0 and 1.
                        imageAccessor.SetIndex(roopCount);
                        imageAccessor.Load();
                        var width = imageAccessor.GetAdjustWidth();
                        var height = imageAccessor.GetAdjustHeight();
                        var bytesOfPixel = imageAccessor.GetBytesOfPixel();
                        var bytesOfPixelMono = imageAccessor.GetBytesOfPixelMono();
                        var adjustImage = imageAccessor.GetAdjustImage();
                        var adjustImageMono = SWIGTYPE_p_unsigned_char.getCPtr(imageAccessor.GetAdjustImageMono()).Handle;
                        master.Index = roopCount;
                        var loggedWidth = imageAccessor.GetLoggedWidth();
                        var loggedHeight = imageAccessor.GetLoggedHeight();
                        var loggedImage = imageAccessor.GetLoggedImage();
                        var loggedImageMono = SWIGTYPE_p_unsigned_char.getCPtr(imageAccessor.GetLoggedImageMono()).Handle;
                        var loggedArea = imageAccessor.GetLoggedArea();
                        if (color == teCMOS_TYPE.CMOS_COLOR)
                        {
                            // カラー画像セット
                            master.SetImageColor(width, height, bytesOfPixel, bytesOfPixelMono, adjustImage, adjustImageMono,
                                                 loggedWidth, loggedHeight, loggedArea, loggedImage, loggedImageMono);
                        }
                        else
                        {
                            // モノクロ画像セット
                            master.SetImageMono(width, height, bytesOfPixelMono, adjustImageMono,
                                                loggedWidth, loggedHeight, loggedArea, loggedImageMono);
                        }
                    }
                    else
                    {
                        var width = bankAccessor.GetThumbnailWidth();
                        var height = bankAccessor.GetThumbnailHeight();
                        var bytesOfPixel = bankAccessor.GetBytesOfPixel();
                        var bytesOfPixelMono = bankAccessor.GetBytesOfPixelMono();
                        IntPtr thumbnailImage = SWIGTYPE_p_unsigned_char.getCPtr(bankAccessor.GetThumbnailImage(listIndex)).Handle;
                        // In the thumbnail branch Index is the bank number itself, so with
                        // bankFlag 0b1010 the indices are 1 and 3, unlike the real-image branch.
                        master.Index = listIndex;
                        if (color == teCMOS_TYPE.CMOS_COLOR)
                        {
                            // The same thumbnail pointer is given as both the colour and the mono
                            // image.
                            master.SetImageColor(width, height, bytesOfPixel, bytesOfPixelMono, thumbnailImage, thumbnailImage);
                        }
                        else
                        {
                            master.SetImageMono(width, height, bytesOfPixelMono, thumbnailImage);
                        }
                    }
                    // Incremented only for banks that are present, which keeps it in step with the
                    // image index used above.
                    roopCount++;

                    // Only RegressionPicture instances get the master text placement; other T
                    // types are added as built.
                    if (master is RegressionPicture regressionPicture)
                    {
                        regressionPicture.SetTextLocationMaster();
                    }
                    ImageList.Add(master);
                }
            }
            finally
            {
                // Released in reverse order of creation; the null checks cover an exception thrown
                // before an accessor was assigned, and imageAccessor stays null when UseRealImage
                // is false.
                imageAccessor?.Dispose();
                scAccessor?.Dispose();
                bankAccessor?.Dispose();
            }
            return true;
        }

        /// <summary>
        /// バンクのカウントを取得
        /// </summary>
        protected override void GetCount()
        {
            uint bankFlags = 0;
            short bankNum = 0;
            var name = new string('\0', 16);
            var modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
            var err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
            // Reset first so that ImgCount stays 0 if the native call is interrupted or reports an
            // error.
            ImgCount = 0;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRecoverDataInfo(FilePath, ref bankFlags, ref bankNum, name, (short)17, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                if (err == teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE)
                {
                    ImgCount = (ushort)bankNum;
                }
            }
            );

            // Only incompatibility is reported to the user; the method returns nothing, so callers
            // learn the result only through ImgCount.
            if (err == teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE)
            {
                // IVファイルの非互換チェック
                var warning = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                AppCtrl.ShowMessageBox(warning, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// IVファイルの非互換チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckIvaCompatible()
        {
            var modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
            var err = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
            var succeeded = false;

            // ファイルからモデル名、IVバージョン、データ互換区分を取得する
            ErrorHandler.WithErrorHandler(() =>
            {
                // This check reports errors from the IV_FILE_LOAD set rather than the recover-file
                // set used in Execute and GetCount.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckIvaFile(FilePath, true, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                if (err == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
                {
                    succeeded = true;
                }
            }
            );

            if (!succeeded || err != teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
            {
                // Only incompatibility is announced; any other load error makes the method return
                // false without a message.
                if (err == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE)
                {
                    // IVファイルの非互換チェック
                    var warning = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                    AppCtrl.ShowMessageBox(warning, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            // A false result makes Execute return before ImageList or ImgCount are touched.
            return succeeded;
        }
    }
}
