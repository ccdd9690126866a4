/*
 * Runs the individual steps of the tool auto-tuning state machine. Most steps show a dialog or do
 * one piece of work, then write the outcome to `_stateResult` as Continue, Cancel, NextTool or
 * Error. The live and non-live registration dialogs share the `_frmAutoTuneRegist` field, which is
 * set while a dialog is open and cleared when it closes. For an IVM file, `IvmApp` picks and
 * checks the file, `IvmLoading` loads it, `IvmLoadFinished` collects the target tools and sizes
 * the progress bar, and `IvmAutoTuningExecuting` starts the tuning. The enums for states, results,
 * image sources and file-name kinds are declared here, along with `FormInfo` for saved window
 * geometry.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    public partial class ToolAutoTuningManager : StateList<ToolAutoTuningManager.State>
    {
        #region action

        /// <summary>
        /// Opens the registration dialog in live mode with reshoot allowed, then maps its result.
        /// Retry and OK register `SelectLivePicture`. Ignore, No and Cancel dispose it. Retry and
        /// Ignore continue, OK, No and Cancel end the flow, and any other result is an Error.
        /// </summary>
        private void LiveImageApp()
        {
            //在异步执行完成后会调用新的状态，如果当前画面再次打开会导致多个画面叠加重新初始化
            if (_frmAutoTuneRegist != null)
            {
                // A dialog is already open, so this call leaves `_stateResult` as it was.
                return;
            }

            // The last argument is true here and false in `AutoTuningApp`.
            _frmAutoTuneRegist = FormFactory.CreateFrmAutoTuneRegistInstance(this.CameraVersion, this.ActiveToolData, _tatImagePanel, true);
            _frmAutoTuneRegist.PreCheckedHandler = this.frmAutoTuneRegist_PreCheckedHandler;
            _frmAutoTuneRegist.AutoTuningExecutingHandler = this.frmAutoTuneRegist_AutoTuningExecutingHandler;
            _frmAutoTuneRegist.AutoTuningSucceededHandler = this.frmAutoTuneRegist_AutoTuningSucceededHandler;
            _frmAutoTuneRegist.AutoTuningCancelHandler = this.frmAutoTuneRegist_AutoTuningCancelHandler;
            _frmAutoTuneRegist.AutoTuningFailedHandler = this.frmAutoTuneRegist_AutoTuningFailedHandler;
            _frmAutoTuneRegist.AutoTuneFinishedHandler = this.frmAutoTuneRegist_AutoTuneFinishedHandler;
            _frmAutoTuneRegist.LiveReShootHandler = this.frmAutoTuneRegist_LiveReShootHandler;
            _frmAutoTuneRegist.Mode = RegressionType.Live;
            _frmAutoTuneRegist.ValidReShoot = true;
            LoadFormInfo(_frmAutoTuneRegist);
            AppCtrl.AddChildFormEvent(_frmAutoTuneRegist);
            // Modal call, so the handlers assigned above fire before it returns.
            DialogResult state = AppCtrl.ShowDialog(_frmAutoTuneRegist);
            _frmToolAutoTuning.Update();
            // Saved after the dialog closes so the next `LoadFormInfo` can restore the window
            // geometry.
            SaveFormInfo(_frmAutoTuneRegist);
            // ImageDisplayPanel.ImageDrawModeを元に戻す (ImageDisplayPanel.ImagerDrawMode = DrawMode_SensorSelecting)
            ErrorHandler.WithErrorHandler(delegate ()
            {
                // The draw mode is restored after every dialog result, before the result is looked
                // at.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
            });

            switch (state)
            {
                case DialogResult.Retry: // ReShoot
                    // モデル転記の設定
                    this.RegistPicture(_frmAutoTuneRegist.SelectLivePicture);
                    this._stateResult = StateResult.Continue;
                    break;
                case DialogResult.Ignore: // 撮像画像なし
                    if (_frmAutoTuneRegist.SelectLivePicture != null)
                    {
                        _frmAutoTuneRegist.SelectLivePicture.Dispose();
                    }
                    this._stateResult = StateResult.Continue;
                    break;
                case DialogResult.OK:
                    // `IsImageChanged` is set only when registration reports success; the flow
                    // ends either way.
                    if (this.RegistPicture(_frmAutoTuneRegist.SelectLivePicture))
                    {
                        this.IsImageChanged = true;
                    }
                    this._stateResult = StateResult.Cancel;
                    break;
                case DialogResult.No:
                case DialogResult.Cancel:
                    if (_frmAutoTuneRegist.SelectLivePicture != null)
                    {
                        _frmAutoTuneRegist.SelectLivePicture.Dispose();
                    }
                    this._stateResult = StateResult.Cancel;
                    break;
                default:
                    this._stateResult = StateResult.Error;
                    break;
            }
            // The field is nulled after disposal so the guard at the top lets the next call create
            // a new dialog.
            if (!_frmAutoTuneRegist.IsDisposed)
            {
                _frmAutoTuneRegist.Dispose();
            }

            _frmAutoTuneRegist = null;
        }

        /// <summary>
        /// Same flow as `LiveImageApp`, but it works on `SelectPicture`: the dialog mode comes from
        /// that picture's regression type and reshoot is off. OK and No also clear the saved form
        /// info. Ignore and No dispose and null the picture, while Cancel keeps it and the form
        /// info.
        /// </summary>
        private void AutoTuningApp()
        {
            //在异步执行完成后会调用新的状态，如果当前画面再次打开会导致多个画面叠加重新初始化
            if (_frmAutoTuneRegist != null)
            {
                return;
            }

            _frmAutoTuneRegist = FormFactory.CreateFrmAutoTuneRegistInstance(this.CameraVersion, this.ActiveToolData, _tatImagePanel, false);
            _frmAutoTuneRegist.PreCheckedHandler = this.frmAutoTuneRegist_PreCheckedHandler;
            _frmAutoTuneRegist.AutoTuningExecutingHandler = this.frmAutoTuneRegist_AutoTuningExecutingHandler;
            _frmAutoTuneRegist.AutoTuningSucceededHandler = this.frmAutoTuneRegist_AutoTuningSucceededHandler;
            _frmAutoTuneRegist.AutoTuningCancelHandler = this.frmAutoTuneRegist_AutoTuningCancelHandler;
            _frmAutoTuneRegist.AutoTuningFailedHandler = this.frmAutoTuneRegist_AutoTuningFailedHandler;
            _frmAutoTuneRegist.AutoTuneFinishedHandler = this.frmAutoTuneRegist_AutoTuneFinishedHandler;
            _frmAutoTuneRegist.LiveReShootHandler = this.frmAutoTuneRegist_LiveReShootHandler;
            _frmAutoTuneRegist.RegressionPictureNotLive = this.SelectPicture;
            // `SelectPicture` must be non-null here, because its `RegressionType` is read
            // directly.
            _frmAutoTuneRegist.Mode = this.SelectPicture.RegressionType;
            _frmAutoTuneRegist.ValidReShoot = false;
            LoadFormInfo(_frmAutoTuneRegist);
            AppCtrl.AddChildFormEvent(_frmAutoTuneRegist);
            DialogResult state = AppCtrl.ShowDialog(_frmAutoTuneRegist);
            _frmToolAutoTuning.Update();
            SaveFormInfo(_frmAutoTuneRegist);
            // ImageDisplayPanel.ImageDrawModeを元に戻す (ImageDisplayPanel.ImagerDrawMode = DrawMode_SensorSelecting)
            ErrorHandler.WithErrorHandler(delegate ()
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
            });

            switch (state)
            {
                case DialogResult.Retry: // ReShoot
                    // モデル転記の設定
                    this.RegistPicture(_frmAutoTuneRegist.RegressionPictureNotLive);
                    this._stateResult = StateResult.Continue;
                    break;
                case DialogResult.Ignore: // 撮像画像なし
                    if (_frmAutoTuneRegist.RegressionPictureNotLive != null)
                    {
                        _frmAutoTuneRegist.RegressionPictureNotLive.Dispose();
                        _frmAutoTuneRegist.RegressionPictureNotLive = null;
                    }
                    this._stateResult = StateResult.Continue;
                    break;
                case DialogResult.OK:
                    // モデル転記の設定
                    this.RegistPicture(_frmAutoTuneRegist.RegressionPictureNotLive);
                    // 画面情報クリア
                    ClearFormInfo();
                    this._stateResult = StateResult.Cancel;
                    break;
                case DialogResult.No:
                    if (_frmAutoTuneRegist.RegressionPictureNotLive != null)
                    {
                        _frmAutoTuneRegist.RegressionPictureNotLive.Dispose();
                        _frmAutoTuneRegist.RegressionPictureNotLive = null;
                    }
                    // 画面情報クリア
                    ClearFormInfo();
                    this._stateResult = StateResult.Cancel;
                    break;
                // Unlike No, Cancel leaves the picture and the saved form info untouched.
                case DialogResult.Cancel:
                    this._stateResult = StateResult.Cancel;
                    break;
                default:
                    this._stateResult = StateResult.Error;
                    break;
            }
            if (!_frmAutoTuneRegist.IsDisposed)
            {
                _frmAutoTuneRegist.Dispose();
            }

            _frmAutoTuneRegist = null;
        }

        /// <summary>
        /// Asks the camera for the picture-log count. If it is zero, it shows the empty-log
        /// message, clears the saved form info and returns false, so the caller can skip the
        /// thumbnail step.
        /// </summary>
        private bool LogImageThumbnailBefore()
        {
            ushort log_num = 0;
            ErrorHandler.WithErrorHandler(delegate ()
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCount(ref log_num));
            });
            if (log_num < 1)
            { // log image empty
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_PICTURE_LOG_EMPTY, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClearFormInfo();
                return false;
            }
            return true;
        }

        private void LogImageThumbnail(bool isReload)
        {
            // `MenuAddLogImage`'s bool becomes Continue on true and Cancel on false.
            this._stateResult = this.MenuAddLogImage(isReload) ? StateResult.Continue : StateResult.Cancel;
        }
        
        private void ImageConfirm()
        {
            // Only OK from the confirmation dialog continues; every other result ends the flow.
            this._stateResult = DialogResult.OK == this.ShowConfirmRegressionImage(this.SelectPicture) ? StateResult.Continue : StateResult.Cancel;
        }

        private void End()
        {
            // Unlike the other steps, `End` does not write `_stateResult`.
            this.ChangeValidVsa();
        }

        private void FileImageApp(bool isReload)
        {
            this._stateResult = this.MenuAddFileImage(isReload) ? StateResult.Continue : StateResult.Cancel;
        }

        /// <summary>
        /// Keeps showing the IVM open dialog until the chosen file passes the camera check or the
        /// user cancels. Only cancelling sets Cancel; a good file sets Continue after the loop.
        /// </summary>
        private void IvmApp()
        {
            ChangeValidVsa();
            // `IvmLoading` sets this back to true.
            this.OwnerImagePanel.ImageDrawClear = false;
            // Warnings and messages from an earlier load are cleared before a new file is chosen.
            this._ivmWarningDic.Clear();
            this._ivmMessageDic.Clear();
            string filePath = string.Empty;
            bool isCanceled = false;
            do
            {
                // ファイルダイアログ（ivmファイル）を開く。
                using (AsOpenFileDialog dlg = new AsOpenFileDialog()
                {
                    InitialDirectory = RegistryOperation.FileFileDlgDir_Ivm.StringValue,
                    Filter = StringResources.SID_FILE_DESCRIPTION_IVM,
                    FileName = string.IsNullOrEmpty(this._ivmFileName) ?
                        GetIvmFileName(FileNameType.DefaultFileName) : GetIvmFileName(FileNameType.SettingFileName)
                })
                {

                    if (DialogResult.Cancel == dlg.ShowDialog(this.OwnerForm))
                    {
                        this._stateResult = StateResult.Cancel;
                        isCanceled = true;
                        // This exits the do loop, not just the using block, and the dialog is
                        // disposed on the way out.
                        break;
                    }
                    filePath = dlg.FileName;
                }

                // 選択したIVMファイルが現在のカメラタイプで使用可能かチェックする。
                string modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
                teIV_FILE_LOAD_ERRORS iv_file_err = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;

                bool isAvlcExecSucceed = false;
                short[] tempOk = new short[MAX_VSA_NUM];
                short[] tempNg = new short[MAX_VSA_NUM];
                var ivmFilePath = filePath;
                ErrorHandler.WithErrorHandler(delegate ()
                {
                    // Only the first element of each temporary array is passed by reference.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetIvmRegisteredImageFileInfo(ivmFilePath, ref tempOk[0], ref tempNg[0], modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref iv_file_err));

                    if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE == iv_file_err)
                    {
                        isAvlcExecSucceed = true;
                    }
                });
                // Both conditions must hold: the native call succeeded and reported no load error.
                // Otherwise the dialog opens again.
                if (isAvlcExecSucceed
                    && teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE == iv_file_err)
                {
                    break;
                }

                // Only a compatibility error shows a message, naming the model with its padding
                // nulls removed. Other load errors silently loop back to the dialog.
                if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == iv_file_err)
                {
                    string errMsg = string.Format(MainForm.Error.ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE),
                        modelName.Replace("\0", string.Empty));
                    AppCtrl.ShowMessageBox(errMsg, StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            } while (true);

            if (!isCanceled)
            {
                this._stateResult = StateResult.Continue;
            }
            // Both exit paths reach this line. After a cancel it stores whatever `filePath` last
            // held.
            this._ivmFileName = filePath;
            this._isTuningFileCancled = false;
        }

        /// <summary>
        /// Loads the chosen IVM file with image drawing cleared. On success it continues, unless
        /// `Mode` is `IvmAutoTuningCancel`, in which case it cancels. A failed load is an Error.
        /// </summary>
        private void IvmLoading()
        {
            this.OwnerImagePanel.ImageDrawClear = true;
            if (this.LoadIvmFile())
            {
                this._stateResult = ToolAutoTuningManager.State.IvmAutoTuningCancel != this.Mode ? StateResult.Continue : StateResult.Cancel;
            }
            else
            {
                this._stateResult = StateResult.Error;
            }
        }

        // 正常読み込み完了時にこちらに来る。
        private void IvmLoadFinished()
        {
            // Each step below stops the chain at the first failure and sets Error.
            if (!this.GetVsaInfoFromCamera())
            {
                this._stateResult = StateResult.Error;
                return;
            }
            if (!this.GetSettingAccessorTable())
            {
                this._stateResult = StateResult.Error;
                return;
            }
            this._tatFileExsitBankToolList = this.GetTatFileExsitBankToolList();
            this._tatFileTargetToolList = this.GetTatFileTargetToolList();
            if (this._tatFileTargetToolList == null)
            {
                this._stateResult = StateResult.Error;
                return;
            }
            // The index is reset before stepping through the target tools.
            this._tatFileTargetToolIndex = TAT_FILE_TARGET_INDEX_INIT;
            // The bar gets a fixed share per target tool: for example, 3 tools give a maximum of 3
            // × `ONE_TOOL_MAX_TAT_PROGRESS`.
            this._frmProgressBar.MaxValue = this._tatFileTargetToolList.Count * ONE_TOOL_MAX_TAT_PROGRESS;
            this.InitActiveToolData();
            // Bank settings are backed up only after all the lookups above have succeeded.
            this.BackupBankSetting();
            this._stateResult = StateResult.Continue;
        }

        private void IvmAutoTuningExecuting()
        {
            // Starts file-based tuning without setting `_stateResult`.
            this.ToolAutoFileStart(EventArgs.Empty);
        }

        private void IvmAutoTuningCancel()
        {
            // A cancel during IVM tuning moves on to the next tool rather than ending the flow.
            this._stateResult = StateResult.NextTool;
        }

        /// <summary>
        /// The states the manager steps through. Each value names the action method of the same
        /// name where one exists.
        /// </summary>
        public enum State
        {
            Init = 0,
            IvmApp,
            IvmLoading,
            IvmLoadFinished,
            IvmAutoTuningExecuting,
            IvmAutoTuningCancel,
            ToolSelecting,
            StartAutoTuning,
            AutoTuningOperation,
            ImageSelecting,
            LiveImageApp,
            LogImageThumbnail,
            FileImageApp,
            ImageConfirm,
            AutoTuningApp,
            AutoTuningExecuting,
            End
        }

        /// <summary>
        /// The outcome each action writes to `_stateResult`. The state machine uses it to choose
        /// the next state.
        /// </summary>
        public enum StateResult
        {
            Init = 0,
            Cancel,
            Continue,
            NextTool,
            ExecCancel,
            End,
            Error,
            Warning
        }

        public enum AddImageType
        {
            Live = 0,
            FromLogView,
            Logs,
            IvaLogs,
            IvaMaster,
            Ivp
        }

        /// <summary>
        /// Chooses which name `GetIvmFileName` proposes; `IvmApp` uses the default name until an
        /// IVM file name has been stored.
        /// </summary>
        public enum FileNameType
        {
            None = 0,
            DefaultFileName,
            SettingFileName,
            NewFileName
        }

        #endregion

        /// <summary>
        /// Window size, location and state, saved after a dialog closes and restored when it
        /// reopens.
        /// </summary>
        public class FormInfo
        {
            public Size Size;

            public Point Location;

            public FormWindowState WindowState;
        }
    }
}
