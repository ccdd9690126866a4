/*
 * Loads a list of image files through LogicCtrl one index at a time and records each index that
 * loaded. Execute empties the base ImageList, rejects a missing, empty or oversized list, loads
 * shooting conditions, sets ImgCount through GetCount and loops over that count. The first failed
 * file ends the loop, clears the recorded indices and returns false.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 載入ivp圖片用 PictureLoader
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class IvpPictureLoader<T> : PictureLoader where T : ThumbnailPicture, new()
    {
        /// <summary>
        /// ファイルのリスト
        /// </summary>
        private List<string> _fileNameList;

        /// <summary>
        /// 正常に処理されたインデックスのリスト
        /// </summary>
        private List<short> _imageIndexList;

        /// <summary>
        /// ファイルリスト
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public List<string> FileNameList
        {
            // The attributes hide this from the designer's property grid; Execute reads the list
            // when it runs.
            get { return _fileNameList; }
            set { _fileNameList = value; }
        }

        /// <summary>
        /// ImageIndex
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public List<short> ImageIndexList
        {
            get { return _imageIndexList; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileNameList">読み込むファイルのリスト</param>
        public IvpPictureLoader(List<string> fileNameList)
        {
            _fileNameList = fileNameList;
            _imageIndexList = new List<short>();
        }

        /// <summary>
        /// サムネイル用画像一括読込み
        /// </summary>
        public override bool Execute()
        {
            // Cleared before validation, so even a rejected call leaves ImageList empty.
            ImageList.Clear();

            // ファイルリストの確認
            if (null == _fileNameList ||
                0 >= _fileNameList.Count ||
                LogicCtrlWrapper.LogicCtrl.LOG_IMAGE_MAX_NUM < _fileNameList.Count)
            {
                return false;
            }

            // 撮像条件を取得する
            var shootingConditionAccessor = new LogicCtrlWrapper.ShootingConditionAccessor();
            shootingConditionAccessor.Load();

            // ImgCount must be set before the loop, because the loop bound and the
            // single-versus-multiple message choice both read it.
            this.GetCount();

            // 画像読み込み
            for (short index = 0; index < ImgCount; ++index)
            {
                // Buffer of MAX_MODEL_STR_LENGTH + 1 characters, passed together with that same
                // length; characters the call leaves unwritten stay NUL.
                var name = new string(new char[LogicCtrlWrapper.LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
                var errors = LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;

                bool success = false;
                // The lambda captures this per-iteration copy of the loop index.
                var imgIndex = index;

                Exceptions.ErrorHandler.WithErrorHandler(
                    () =>
                    {
                        Exceptions.ErrorHandler.VerifyAvlc(
                            LogicCtrlWrapper.LogicCtrl.avlcLoadImageFile(
                                _fileNameList[imgIndex],
                                imgIndex,
                                name,
                                (short)(LogicCtrlWrapper.LogicCtrl.MAX_MODEL_STR_LENGTH + 1),
                                ref errors));
                        // Reached only when VerifyAvlc returns normally; otherwise success stays
                        // false.
                        success = true;
                    });

                // A call can finish yet still report a load error through errors, so both
                // conditions are checked.
                if (!success || LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE != errors)
                {
                    if (LogicCtrlWrapper.teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == errors)
                    {
                        // With several files a generic message is shown; with one file the
                        // returned name, stripped of NUL padding, is put into the message. Other
                        // error codes show nothing here.
                        Controllers.AppCtrl.ShowMessageBox(
                            (1 < ImgCount) ?
                                Properties.StringResources.SID_MSG_SIM_COMPATIBLE_NG_IVP_FILE :
                                string.Format(Properties.StringResources.SID_MSG_SIM_COMPATIBLE_NG_IVP_FILE_SINGLE,
                                    name.Replace("\0", string.Empty)),
                            Properties.StringResources.SID_APPLICATION_NAME,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }

                    // エラーになったので読込み済みのインデックスをクリアする
                    _imageIndexList.Clear();

                    // 読込失敗
                    return false;
                }

                // 正常に取得出来たインデックスを取得しておく
                _imageIndexList.Add(imgIndex);
            }

            // Reached only when every file loaded, after this call appended indices 0 through
            // ImgCount - 1 in order.
            return true;
        }

        /// <summary>
        /// LogicCtrlから処理数を取得する
        /// </summary>
        protected override void GetCount()
        {
            // Execute calls this only after the list passed the null and count checks.
            base.ImgCount = (ushort)(_fileNameList.Count);
        }
    }
}
