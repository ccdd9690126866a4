/*
 * Loads a caller-supplied list of image files through the native LogicCtrl layer and turns each
 * readable file into a thumbnail element in ImageList. Execute first clears ImageList and reads
 * the camera's color type once. It then takes the count from the file name list via GetCount and
 * loads the files in order. A failed file is removed from the list in place, which shifts later
 * names down one index. Each loaded file becomes a RegressionPicture captioned with its bare file
 * name and filled from a logged-image accessor in color or mono form.
 */
using System.Collections.Generic;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls
{
    // 回帰用のIVP画像のデータを読み込むための機能を持ったPictureLoaderのサブクラスです。
    public class RegressionIvpPictureLoader : Common.Controls.PictureLoader
    {
        //--------
        // 宣言
        //--------
        // IVP画像ファイル名リストを保持します。
        private List<string> _fileNameList;

        //------------
        //  プロパティ
        //------------
        // IVP画像ファイル名リストを取得または設定します。
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public List<string> FileNameList { get { return _fileNameList;  } set { _fileNameList = value;  } }

        //----------
        //  メソッド
        //----------
        // コンストラクタです。
        public RegressionIvpPictureLoader(List<string> fileNameList)
        {
            // Keeps the caller's list reference itself, so names removed in Execute disappear from
            // that same list.
            _fileNameList = fileNameList;
        }

        // ファイルを開き画像データを取得する処理
        public override bool Execute()
        {
            // サムネイル一覧にあるすべての画像を消去します。
            this.ImageList.Clear();

            // 引数にファイルが指定されていなければ、ここで処理を終えます。
            if (this._fileNameList == null || this._fileNameList.Count <= 0)
            {
                // ImageList has already been cleared, so a null or empty list ends with no
                // thumbnails and a false result.
                return false;
            }

            // 画像情報を取得します
            // カラーモノクロの判定
            var accessor = new LogicCtrlWrapper.ShootingConditionAccessor();
            // The color type is read once here and applied to every file in the loop below.
            accessor.Load();
            LogicCtrlWrapper.teCMOS_TYPE colorType = accessor.GetColorType();

            // 選択中のサムネイル数を更新しておきます。
            GetCount();

            //---------------
            // 画像要素の作成
            //---------------
            for (int i = 0; i < ImgCount; i++)
            {
                // Model name buffer of MAX_MODEL_STR_LENGTH + 1 null characters, passed with that
                // same length to the load call; its null characters are stripped before it is
                // shown in a message.
                string modelName = new string(new char[LogicCtrlWrapper.LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
                LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS err = LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
                bool succeeded = false;
                int imgIndex = i;
                // succeeded becomes true only if the delegate reaches its end, that is, when
                // VerifyAvlc returns without throwing.
                Exceptions.ErrorHandler.WithErrorHandler(delegate
                {
                    // 画像データの読み出し指示を行います。
                    Exceptions.ErrorHandler.VerifyAvlc(
                        LogicCtrlWrapper.LogicCtrl.avlcLoadImageFile(
                            this._fileNameList[imgIndex],
                            0,
                            modelName,
                            (short) (LogicCtrlWrapper.LogicCtrl.MAX_MODEL_STR_LENGTH + 1),
                            ref err
                            ));
                    // 例外が発生しなければ読み込み成功とみなす
                    succeeded = true;
                    return;
                });
                // A failed call and a reported load error are handled alike: the file is skipped.
                if (!succeeded || err != LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
                {
                    // バージョン非互換なら通知する
                    if (LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == err)
                    {
                        // The model name, with its padding null characters removed, is inserted
                        // into the warning text.
                        string msg = string.Format(MainForm.Error.ErriError.GetErriString(LogicCtrlWrapper.teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                        if (System.Windows.Forms.DialogResult.OK != Controllers.AppCtrl.ShowMessageBox(
                            msg, Properties.StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning))
                        {
                            // Any answer other than OK stops the whole load with false, and
                            // thumbnails added earlier stay in ImageList.
                            return false;
                        }
                    }

                    // Removing the name, lowering ImgCount and stepping i back lets the next file,
                    // now at the same index, be processed next. For example, with 3 files where
                    // file 1 fails, the list drops to 2 names, ImgCount becomes 2, and i returns
                    // to 1 for the former third file.
                    _fileNameList.RemoveAt(i);
                    ImgCount--;
                    i--;
                    continue;
                }

                // ファイルパスを除くファイル名のみをサムネイルのキャプションに表示する
                string filenameOnly = _fileNameList[i];
                // Keeps only the text after the last backslash, so "C:\img\a.ivp" becomes "a.ivp".
                // A name with no backslash is used whole.
                int pos = filenameOnly.LastIndexOf('\\');
                if (-1 != pos)
                {
                    filenameOnly = filenameOnly.Substring(pos + 1);
                }

                // サムネイル用の画像要素を用意します。
                RegressionPicture temporaryPicture = new RegressionPicture
                    {
                        Valid = true,
                        Index = (short) i,
                        MultiSelect = this.MultiSelect,
                        Id = filenameOnly
                    };
                // Index is i in the shortened list, so thumbnail indexes stay contiguous with no
                // gaps for skipped files.
                temporaryPicture.SetTextLocationMaster();

                ImageList.Add(temporaryPicture);

                // 読み込んだ画像をカラー/モノクロに応じて設定する
                using (var dataAccessor = new LogicCtrlWrapper.LoggedImageAccessor())
                {
                    // Index 0 is read for every file, after each file's load call.
                    dataAccessor.SetIndex(0);
                    dataAccessor.Load();
                    // Color cameras pass both the color and the mono buffers, while mono cameras
                    // pass only the mono buffers.
                    if (LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR == colorType)
                    {
                        temporaryPicture.SetImageColor(
                            dataAccessor.GetAdjustWidth(),
                            dataAccessor.GetAdjustHeight(),
                            dataAccessor.GetBytesOfPixel(),
                            dataAccessor.GetBytesOfPixelMono(),
                            dataAccessor.GetAdjustImage(),
                            LogicCtrlWrapper.SWIGTYPE_p_unsigned_char.getCPtr(dataAccessor.GetAdjustImageMono()).Handle,
                            dataAccessor.GetLoggedWidth(),
                            dataAccessor.GetLoggedHeight(),
                            dataAccessor.GetLoggedArea(),
                            dataAccessor.GetLoggedImage(),
                            LogicCtrlWrapper.SWIGTYPE_p_unsigned_char.getCPtr(dataAccessor.GetLoggedImageMono()).Handle);
                    }
                    else
                    {
                        temporaryPicture.SetImageMono(
                            dataAccessor.GetAdjustWidth(),
                            dataAccessor.GetAdjustHeight(),
                            dataAccessor.GetBytesOfPixelMono(),
                            LogicCtrlWrapper.SWIGTYPE_p_unsigned_char.getCPtr(dataAccessor.GetAdjustImageMono()).Handle,
                            dataAccessor.GetLoggedWidth(),
                            dataAccessor.GetLoggedHeight(),
                            dataAccessor.GetLoggedArea(),
                            LogicCtrlWrapper.SWIGTYPE_p_unsigned_char.getCPtr(dataAccessor.GetLoggedImageMono()).Handle);
                    }
                }
            }
            // Returns true even when every file was dropped and ImageList ends empty.
            return true;
        }

        // 選択中のファイル数を設定します。
        protected override void GetCount()
        {
            // Must run again whenever the list changes; Execute keeps the two in step by lowering
            // ImgCount itself on each removal.
            ImgCount = (ushort)_fileNameList.Count;
        }
    }
}
