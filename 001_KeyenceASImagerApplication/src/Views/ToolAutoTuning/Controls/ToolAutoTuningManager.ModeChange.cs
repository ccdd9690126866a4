/*
 * Drives the tool auto-tuning workflow as a state machine over State, with two entry paths: one
 * through the Ivm states when an IVM file is loaded, and one through tool selection, auto-tuning
 * and image adding. OnModeChanging clears _stateResult and runs a "Before" check for some target
 * states; a false result blocks the change. OnModeChanged runs the target state's handler and then
 * calls ModeChange. ModeChange reads the result the handler left and picks the next Mode, so each
 * handler that reports a result moves the machine on again. The fields _stateResult,
 * _addImageType, _firstBoot and _nowVsaNo carry data between these steps, together with the form
 * fields that are created and disposed per state.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    public partial class ToolAutoTuningManager : StateList<ToolAutoTuningManager.State>
    {
        #region メソッド

        /// <summary>
        /// Picks the next state from the current Mode and the _stateResult the handler left. It is
        /// called at the end of OnModeChanged, so a transition made here nests inside the previous
        /// one. End has no case in the switch, so reaching End stops the chain.
        /// </summary>
        private void ModeChange()
        {
            // OnModeChanging resets _stateResult to Init before every change. Init here therefore
            // means the current handler has not reported yet, and the machine stays put. Only the
            // Init state may advance without a result.
            if (Mode != State.Init && _stateResult == StateResult.Init)
            {
                return;
            }
            switch (Mode)
            {
                case State.Init:
                    // At startup, a loaded IVM file sends the flow through the Ivm states;
                    // otherwise it goes straight to tool selection.
                    Mode = _isLoadIvmFile ? State.IvmApp : State.ToolSelecting;
                    break;
                case State.IvmApp:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            Mode = State.IvmLoading;
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.IvmLoading:
                    switch (_stateResult)
                    {
                        // NextTool leaves Mode unchanged, so no transition and no handler run
                        // happen here.
                        case StateResult.NextTool:
                            break;
                        case StateResult.Continue:
                            Mode = State.IvmLoadFinished;
                            break;
                        case StateResult.Cancel:
                            // Cancel during loading goes back to IvmApp through RollbackMode, not
                            // through a forward assignment.
                            RollbackMode(State.IvmApp);
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.IvmLoadFinished:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            Mode = State.IvmAutoTuningExecuting;
                            break;
                        default:
                            Mode = State.End;
                            break;

                    }
                    break;
                case State.IvmAutoTuningExecuting:
                    switch (_stateResult)
                    {
                        case StateResult.NextTool:
                            break;
                        case StateResult.Continue:
                            // A finished Ivm auto-tuning run continues into the normal
                            // tool-selection path.
                            Mode = State.ToolSelecting;
                            break;
                        case StateResult.ExecCancel:
                            Mode = State.IvmAutoTuningCancel;
                            break;
                        case StateResult.Cancel:
                            RollbackMode(State.IvmApp);
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.IvmAutoTuningCancel:
                    switch (_stateResult)
                    {
                        case StateResult.NextTool:
                            break;
                        // Cancel, Continue and ExecCancel all lead back to IvmApp from the cancel
                        // state.
                        case StateResult.Cancel:
                        case StateResult.Continue:
                        case StateResult.ExecCancel:
                            RollbackMode(State.IvmApp);
                            break;
                        default:
                            Mode = State.End;
                            break;

                    }
                    break;
                case State.ToolSelecting:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            Mode = State.StartAutoTuning;
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.StartAutoTuning:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            Mode = State.AutoTuningOperation;
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.AutoTuningOperation:
                    // _firstBoot is cleared for any result. After this, a cancelled tool-selection
                    // dialog continues with the saved VSA instead of ending the workflow.
                    _firstBoot = false;
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            // AutoTuningOperation maps the dialog's NextTool exit to Continue, and
                            // that returns here to ToolSelecting.
                            RollbackMode(State.ToolSelecting);
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.ImageSelecting:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            // The target depends on _addImageType, which ImageSelecting set from
                            // the user's choice in FrmSelectAdd.
                            switch (_addImageType)
                            {
                                case AddImageType.Live:
                                    Mode = State.LiveImageApp;
                                    break;
                                case AddImageType.Logs:
                                    Mode = State.LogImageThumbnail;
                                    // If ChangeSecceeded reports that the switch to
                                    // LogImageThumbnail did not succeed, RollbackMode is called.
                                    if (!this.ChangeSecceeded)
                                    {
                                        this.RollbackMode();
                                        break;
                                    }
                                    break;
                                case AddImageType.FromLogView:
                                // FromLogView and every other type go to FileImageApp. This
                                // includes the IvaMaster value that ImageSelecting assigns when
                                // the user picks File.
                                default:
                                    Mode = State.FileImageApp;
                                    break;
                            }
                            break;
                        case StateResult.Cancel:
                            RollbackMode();
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.LiveImageApp:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            this.Mode = State.AutoTuningApp;
                            break;
                        case StateResult.Cancel:
                            // Cancel in the live-image step returns to AutoTuningOperation.
                            this.RollbackMode(State.AutoTuningOperation);
                            break;
                        default:
                            this.Mode = State.End;
                            break;
                    }
                    break;
                case State.LogImageThumbnail:
                case State.FileImageApp:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            // Continue does not move the machine from these two states; ModeChange
                            // advances them only on Cancel or a failure result.
                            break;
                        case StateResult.Cancel:
                            this.RollbackMode(State.AutoTuningOperation);
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.ImageConfirm:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            Mode = State.AutoTuningApp;
                            break;
                        case StateResult.Cancel:
                            // On Cancel, the target depends on the image source: Logs goes back to
                            // the thumbnail view, and the Iva and Ivp file types go back to
                            // FileImageApp.
                            switch (_addImageType)
                            {
                                case AddImageType.Logs:
                                    this.RollbackMode(State.LogImageThumbnail);
                                    break;
                                case AddImageType.IvaLogs:
                                case AddImageType.IvaMaster:
                                case AddImageType.Ivp:
                                    this.RollbackMode(State.FileImageApp);
                                    break;
                                case AddImageType.FromLogView:
                                    //項目登録され一旦ATのステートに戻る
                                    var rollbackModes = new List<State> { State.ImageSelecting, State.LogImageThumbnail, };
                                    // FromLogView passes AutoTuningOperation plus the two listed
                                    // states to RollbackAddModes instead of calling RollbackMode.
                                    this.RollbackAddModes(State.AutoTuningOperation, rollbackModes);
                                    break;
                                default:
                                    this.RollbackMode(State.AutoTuningOperation);
                                    break;
                            }
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.AutoTuningApp:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            Mode = State.AutoTuningExecuting;
                            break;
                        case StateResult.Cancel:
                            // Cancel uses the same source-based rollback as in ImageConfirm.
                            switch (_addImageType)
                            {
                                case AddImageType.Logs:
                                    this.RollbackMode(State.LogImageThumbnail);
                                    break;
                                case AddImageType.IvaLogs:
                                case AddImageType.IvaMaster:
                                case AddImageType.Ivp:
                                    this.RollbackMode(State.FileImageApp);
                                    break;
                                case AddImageType.FromLogView:
                                    //項目登録され一旦ATのステートに戻る
                                    var rollbackModes = new List<State> { State.ImageSelecting, State.LogImageThumbnail, };
                                    this.RollbackAddModes(State.AutoTuningOperation, rollbackModes);
                                    break;
                                default:
                                    this.RollbackMode(State.AutoTuningOperation);
                                    break;
                            }
                            break;
                        case StateResult.ExecCancel:
                            // ExecCancel calls RollbackMode with no target state.
                            this.RollbackMode();
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
                case State.AutoTuningExecuting:
                    switch (_stateResult)
                    {
                        case StateResult.Continue:
                            // After an execution, Continue goes back to the state matching the
                            // image source. For example, Live goes to LiveImageApp and Ivp goes to
                            // FileImageApp.
                            switch (_addImageType)
                            {
                                case AddImageType.Live:
                                    RollbackMode(State.LiveImageApp);
                                    break;
                                case AddImageType.Logs:
                                    RollbackMode(State.LogImageThumbnail);
                                    break;
                                case AddImageType.IvaLogs:
                                case AddImageType.IvaMaster:
                                case AddImageType.Ivp:
                                    RollbackMode(State.FileImageApp);
                                    break;
                                case AddImageType.FromLogView:
                                    //項目登録され一旦ATのステートに戻る
                                    var rollbackModes = new List<State> { State.ImageSelecting, State.LogImageThumbnail, };
                                    this.RollbackAddModes(State.AutoTuningOperation, rollbackModes);
                                    break;
                                default:
                                    this.RollbackMode(State.AutoTuningOperation);
                                    break;
                            }
                            break;
                        case StateResult.Cancel:
                            this.RollbackMode(State.AutoTuningOperation);
                            break;
                        case StateResult.ExecCancel:
                            // ExecCancel during execution returns one step to AutoTuningApp.
                            this.RollbackMode(State.AutoTuningApp);
                            break;
                        default:
                            Mode = State.End;
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// ステート更新直前処理
        /// </summary>
        /// <returns>戻り値=false:次へ遷移しない、true:次へ遷移する</returns>
        protected override bool OnModeChanging(State beforeMode, State afterMode)
        {
            // Clearing the result here is what lets ModeChange tell "no result yet" apart from a
            // reported result for the new state.
            _stateResult = StateResult.Init;
            bool result = true;
            // Only these six targets have a check; every other target is always allowed.
            switch (afterMode)
            {
                case State.ToolSelecting:
                    result = ToolSelectingBefore();
                    break;
                case State.StartAutoTuning:
                    result = StartAutoTuningBefore();
                    break;
                case State.AutoTuningOperation:
                    result = AutoTuningOparationBefore();
                    break;
                case State.ImageSelecting:
                    result = ImageSelectingBefore();
                    break;
                case State.LiveImageApp:
                    result = LiveImageAppBefore();
                    break;
                case State.LogImageThumbnail:
                    result = LogImageThumbnailBefore();
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// ステート更新直後処理
        /// </summary>
        /// <param name="beforeMode">遷移前ステート</param>
        /// <param name="afterMode">遷移後ステート</param>
        protected override void OnModeChanged(State beforeMode, State afterMode)
        {
            // Runs the handler for the state just entered. Handlers that show a modal dialog set
            // _stateResult once the dialog closes.
            switch (afterMode)
            {
                case State.IvmApp:
                    IvmApp();
                    break;
                case State.IvmLoading:
                    IvmLoading();
                    break;
                case State.IvmLoadFinished:
                    IvmLoadFinished();
                    break;
                case State.IvmAutoTuningExecuting:
                    IvmAutoTuningExecuting();
                    break;
                case State.IvmAutoTuningCancel:
                    IvmAutoTuningCancel();
                    break;
                case State.ToolSelecting:
                    ToolSelecting();
                    break;
                case State.StartAutoTuning:
                    StartAutoTuning();
                    break;
                case State.AutoTuningOperation:
                    AutoTuningOperation();
                    break;
                case State.ImageSelecting:
                    ImageSelecting();
                    break;
                case State.LiveImageApp:
                    // Entering LiveImageApp always marks the image source as Live, so later
                    // rollbacks from AutoTuningExecuting return to LiveImageApp.
                    _addImageType = AddImageType.Live;
                    LiveImageApp();
                    break;
                case State.AutoTuningApp:
                    // Coming from LiveImageApp, the AutoTuningApp handler is skipped; only the
                    // state changes.
                    if (State.LiveImageApp != beforeMode)
                    {
                        AutoTuningApp();
                    }
                    break;
                case State.LogImageThumbnail:
                    // Only an entry from ImageSelecting marks the source as Logs. Entering from
                    // any other state keeps _addImageType and passes false to LogImageThumbnail.
                    var isFromImageSelecting = State.ImageSelecting == beforeMode;
                    if (isFromImageSelecting)
                    {
                        _addImageType = AddImageType.Logs;
                    }
                    LogImageThumbnail(isFromImageSelecting);
                    break;
                case State.FileImageApp:
                    // FileImageApp is told whether it was entered from ImageSelecting, the same
                    // way as LogImageThumbnail.
                    var isFileFromImageSelecting = State.ImageSelecting == beforeMode;
                    FileImageApp(isFileFromImageSelecting);
                    break;
                case State.ImageConfirm:
                    ImageConfirm();
                    break;
                case State.End:
                    End();
                    break;
            }
            // Called after the handler, so a result it set leads straight to the next transition.
            // A handler that leaves _stateResult at Init ends the chain here.
            ModeChange();
        }

        /// <summary>
        /// ツール選択開始直前：VSA追加・削除有無チェック
        /// </summary>
        /// <returns>true：初期カメラVSAに切換え成功　false：初期カメラVSAに切換え失敗</returns>
        private bool ToolSelectingBefore()
        {
            // Stays false when the lambda returns early, that is, when there is no active tool or
            // its VSA number is at or above MAX_VSA_NUM.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // The camera is put into the setting-stopped state and the draw mode into sensor
                // selecting before any tool check.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                if (ActiveToolData == null)
                {
                    return;
                }
                // The VSA number saved here is the one ToolSelecting restores when the selection
                // dialog is cancelled after the first boot.
                _nowVsaNo = ActiveToolData.VsaNo;
                if (MAX_VSA_NUM <= _nowVsaNo)
                {
                    return;
                }
                succeeded = true;
            });

            // レジストを登録していないオンラインカメラがあるか？
            succeeded = VsaUtility.UpdateRegistStatus() && succeeded;
            // UpdateRegistStatus is evaluated before the && operator, so it runs even when the
            // lambda failed. Both must be true for the change to go ahead.
            return succeeded;
        }

        /// <summary>
        /// ツール選択
        /// </summary>
        private void ToolSelecting()
        {
            // オンラインカメラが一台ならツール選択画面を表示しない
            if (_isVsaOnlyOne)
            {
                // With a single camera, registration warnings are shown first. If the warning
                // dialog returns false, the workflow ends.
                using (var accessor = new RegistStatusAccessor())
                {
                    accessor.Load();
                    if (accessor.GetExistWarning()
                     && !VsaUtility.ShowVsaRegistStatusWarningsForToolAutoTuning(accessor, ActiveToolData.VsaNo))
                    {
                        _stateResult = StateResult.End;
                        return;
                    }
                }

                // Declared outside the try so its value can be used after the progress bar is
                // closed in finally.
                LogicCtrlWrapper.teTUNING_CHECK_RESULTS checkMemoryResults;
                try
                {
                    // MEMORYチェックの進捗表示
                    _frmProgressBar = new FrmProgressBar();
                    _frmProgressBar.Message = StringResources.SID_MSG_PROCESS_CHECK_TUNING_MEMORY;
                    AppCtrl.Show(_frmProgressBar, OwnerForm);
                    checkMemoryResults = CheckTuningMemory(new List<short>() { ActiveToolData.VsaNo });
                }
                finally
                {
                    // The progress form is closed, disposed and cleared in finally, even if the
                    // memory check throws.
                    _frmProgressBar.Close();
                    _frmProgressBar.Dispose();
                    _frmProgressBar = null;
                }

                // メモリー不足の警告
                if (LogicCtrlWrapper.teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_MEMORY_SHORT == checkMemoryResults)
                {
                    // The memory-short warning is only informational here. The result below
                    // becomes Warning, and ModeChange sends every non-Continue result from
                    // ToolSelecting to End.
                    AppCtrl.ShowMessageBox(
                        OwnerForm,
                        StringResources.SID_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }

                // Only TUNING_CHECK_RESULT_OK continues to StartAutoTuning; every other check
                // result is reported as Warning.
                _stateResult = checkMemoryResults == LogicCtrlWrapper.teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_OK
                    ? StateResult.Continue
                    : StateResult.Warning;
                return;
            }

            // If the selection dialog already exists, this entry is a re-entry. It returns without
            // a result, so the machine does not advance.
            if (_frmToolSelection != null)
            {
                return;
            }

            // The dialog handlers are wired before the modal dialog is shown, so they can act
            // while it is open.
            _frmToolSelection = FormFactory.CreateFrmToolSelectionInstance(Factories.CameraVersion.CameraVersion1, ToolDatas, _tatImagePanel);
            _frmToolSelection.ActiveVsaChanged = frmToolSelection_ActiveVsaChanged;
            _frmToolSelection.OkHandler = frmToolSlection_OkHandler;
            _frmToolSelection.CancelHandler = frmToolSlection_CancelHandler;

            OwnerImagePanel.ImageDrawClear = true;

            LoadFormInfo(_frmToolSelection);
            // Blocks until the dialog closes; the dialog result decides _stateResult below.
            DialogResult result = AppCtrl.ShowDialog(_frmToolSelection, OwnerForm);

            if (result == DialogResult.OK)
            {
                _stateResult = StateResult.Continue;
            }
            else
            {
                //初期カメラのVSA番号の退避
                if (this._firstBoot)
                {
                    // On the first boot, cancelling tool selection ends the whole workflow.
                    _stateResult = StateResult.End;
                }
                else
                {
                    // Once a tuning pass has run, cancelling still continues, with the active VSA
                    // restored to the one saved in ToolSelectingBefore.
                    _stateResult = StateResult.Continue;
                    short saveActiveVsaNo = ActiveToolData.VsaNo;
                    if (_nowVsaNo != saveActiveVsaNo)
                    {
                        // If the switch back fails, the result becomes Error, which ModeChange
                        // turns into End.
                        if (!SetActiveVsaNumber(_nowVsaNo))
                        {
                            _stateResult = StateResult.Error;
                        }
                        // ActiveToolData is replaced only when the tool list has an entry for the
                        // saved VSA number.
                        if (null != ToolDatas[_nowVsaNo])
                        {
                            ActiveToolData = ToolDatas[_nowVsaNo];
                        }
                    }
                }
            }
            // Form info is saved and cleared before the dialog is disposed, because the next
            // instance is created new.
            SaveFormInfo(_frmToolSelection);
            ClearFormInfo();

            if (!_frmToolSelection.IsDisposed)
            {
                _frmToolSelection.Dispose();
            }
            _frmToolSelection = null;
        }

        /// <summary>
        /// Check for entering StartAutoTuning: tuning is started for the active tool's VSA, and the
        /// transition goes ahead only if that start returns true.
        /// </summary>
        private bool StartAutoTuningBefore()
        {
            bool needSetCurrentHsvThreshold = NeedSetCurrentHsvThreshold();
            return StartAutoTuning(ActiveToolData.VsaNo, false, needSetCurrentHsvThreshold);
        }

        /// <summary>
        /// Sets the draw mode and always reports Continue, so the machine moves straight on to
        /// AutoTuningOperation.
        /// </summary>
        private void StartAutoTuning()
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
            });
            _stateResult = StateResult.Continue;
        }

        /// <summary>
        /// AutoTuning処理直前
        /// </summary>
        private bool AutoTuningOparationBefore()
        {
            //対象カメラ一覧を更新する
            return VsaUtility.UpdateRegistStatus();
        }

        /// <summary>
        /// AutoTuning処理
        /// </summary>
        private void AutoTuningOperation()
        {
            // If the auto-tuning dialog is still open, this is a re-entry, for example a rollback
            // from an image-adding state. Only the picture-selection forms are disposed. No result
            // is set, so the open dialog keeps control.
            if (_frmToolAutoTuning != null)
            {
                //リソース開放のみ
                if (_frmSelectLogPicture != null && !_frmSelectLogPicture.IsDisposed)
                {
                    _frmSelectLogPicture.Dispose();
                    _frmSelectLogPicture = null;
                }
                if (_frmSelectIvaLogPicture != null && !_frmSelectIvaLogPicture.IsDisposed)
                {
                    _frmSelectIvaLogPicture.Dispose();
                    _frmSelectIvaLogPicture = null;
                }
                if (_frmSelectIvaMasterPicture != null && !_frmSelectIvaMasterPicture.IsDisposed)
                {
                    _frmSelectIvaMasterPicture.Dispose();
                    _frmSelectIvaMasterPicture = null;
                }
                return;
            }
            this._firstBoot = false;
            // The IVM setting-file name is used only when an IVM file is loaded and the target
            // file exists; otherwise a new file name is generated.
            string ivmPassName
                = this.IsLoadIvmFile && IsTatFileTargetExsit
                    ? GetIvmFileName(FileNameType.SettingFileName)
                    : GetIvmFileName(FileNameType.NewFileName);
            if (_pnlToolAutoTuning == null)
            {
                // The panel is created only when absent and is disposed at the end of this method,
                // so each dialog session gets a fresh panel.
                _pnlToolAutoTuning = new ToolAutoTuningPanel(ActiveToolData);
            }
            _frmToolAutoTuning
                = FormFactory.CreateFrmToolAutoTuningInstance(
                    CameraVersion
                    , ActiveToolData
                    , _pnlToolAutoTuning
                    , ivmPassName
                    , this.IsAutoTuningFromLocPicture);
            // The next-tool button is disabled when there is only one camera, because
            // ToolSelecting skips the selection dialog in that case.
            _frmToolAutoTuning.BtnNextToolEnable = !_isVsaOnlyOne;
            _frmToolAutoTuning.AddImageHandler = frmToolAutoTuning_AddImageHandler;
            _frmToolAutoTuning.AutoTunedHandler = frmToolAutoTuning_AutoTunedHandler;
            _frmToolAutoTuning.DisplayImageHandler = frmToolAutoTuning_DisplayImageHandler;
            _frmToolAutoTuning.DisplayMasterHandler = frmToolAutoTuning_DisplayMasterHandler;
            _frmToolAutoTuning.TestRunHandler = frmToolAutoTuning_TestRunHandler;
            _frmToolAutoTuning.DeleteImageHandler = frmToolAutoTuning_DeleteImageHandler;
            _frmToolAutoTuning.NextToolHandler = frmToolAutoTuning_NextToolHandler;
            _frmToolAutoTuning.ExitHandler = frmToolAutoTuning_ExitHandler;
            _frmToolAutoTuning.AddSelectLogImageHandler = this.AddSelectLogImage;

            OwnerImagePanel.ImageDrawClear = true;

            AppCtrl.AddChildFormEvent(_frmToolAutoTuning);
            // Modal call. The handlers wired above run while it is open and can drive the
            // image-adding states nested inside this call.
            AppCtrl.ShowDialog(_frmToolAutoTuning, OwnerForm);
            // After the dialog closes, the image source is reset to Logs if tuning started from a
            // log picture (clearing that flag), and to Live otherwise.
            if (this.IsAutoTuningFromLocPicture)
            {
                this.IsAutoTuningFromLocPicture = false;
                _addImageType = AddImageType.Logs;
            }
            else
            {
                _addImageType = AddImageType.Live;
            }

            short index = ActiveToolData.VsaNo;
            // Writes the tool data back into ToolDatas at its VSA index, so the list holds the
            // tuned settings.
            ToolDatas[index] = ActiveToolData;	//現在の情報を更新
            // NextTool maps to Continue, which leads back to ToolSelecting, and EndTat maps to
            // End. Any other exit kind leaves _stateResult unchanged.
            switch (_frmToolAutoTuning.ExsistFlag)
            {
                case FrmToolAutoTuning.ExsistKind.NextTool:
                    _stateResult = StateResult.Continue;
                    break;
                case FrmToolAutoTuning.ExsistKind.EndTat:
                    _stateResult = StateResult.End;
                    break;
            }
            // Both the dialog and the panel are disposed and nulled, so the re-entry guard at the
            // top of this method does not fire on the next pass.
            if (!_frmToolAutoTuning.IsDisposed)
            {
                _frmToolAutoTuning.Dispose();
            }
            _frmToolAutoTuning = null;
            if (!_pnlToolAutoTuning.IsDisposed)
            {
                _pnlToolAutoTuning.Dispose();
            }
            _pnlToolAutoTuning = null;
        }

        private bool ImageSelectingBefore()
        {
            // When the maximum image count is reached, a warning is shown and the transition into
            // ImageSelecting is blocked.
            if (CameraUtility.IsMaxImage)
            {
                AppCtrl.ShowMessageBox(
                    StringResources.SID_MSG_INFO_TAT_MAXREGISTERED_IMAGE,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 画像選択要求処理画面
        /// </summary>
        private void ImageSelecting()
        {
            // If the add dialog already exists, this is a re-entry and no new dialog is shown.
            if (_frmSelectAdd != null)
            {
                return;
            }

            // The selected file name is cleared for each new add request.
            _selectFileName = string.Empty;
            FrmSelectAdd.ImageKind imageKind;
            // The dialog opens on the previous image source. FromLogView is shown as Logs, and
            // every file type is shown as File.
            switch (_addImageType)
            {
                case AddImageType.Live:
                    imageKind = FrmSelectAdd.ImageKind.Live;
                    break;
                case AddImageType.FromLogView:
                case AddImageType.Logs:
                    imageKind = FrmSelectAdd.ImageKind.Logs;
                    break;
                default:
                    imageKind = FrmSelectAdd.ImageKind.File;
                    break;
            }
            _frmSelectAdd = new FrmSelectAdd(imageKind);
            // The auto-tuning dialog is the owner, because this step runs while that dialog is
            // open.
            if (DialogResult.OK == AppCtrl.ShowDialog(_frmSelectAdd, _frmToolAutoTuning))
            {
                switch (_frmSelectAdd.SelectedImageKind)
                {
                    case FrmSelectAdd.ImageKind.Live:
                        _addImageType = AddImageType.Live;
                        break;
                    case FrmSelectAdd.ImageKind.Logs:
                        _addImageType = AddImageType.Logs;
                        break;
                    case FrmSelectAdd.ImageKind.File:
                        // とりあえずMaster画であることにする。先頭画選択時の処理でLogまたはPicの場合上書き
                        _addImageType = AddImageType.IvaMaster;
                        break;
                    default:
                        _stateResult = StateResult.Error;
                        break;
                }
                _stateResult = StateResult.Continue;
            }
            else
            {
                // A cancelled dialog makes ModeChange call RollbackMode with no target state.
                _stateResult = StateResult.Cancel;
            }
            // The dialog is disposed and nulled so that the next ImageSelecting entry passes the
            // re-entry guard.
            if (!_frmSelectAdd.IsDisposed)
            {
                _frmSelectAdd.Dispose();
            }
            _frmSelectAdd = null;
        }

        /// <summary>
        /// Blocks entry into LiveImageApp when the image limit is reached, without showing a
        /// message, unlike ImageSelectingBefore.
        /// </summary>
        private bool LiveImageAppBefore()
        {
            if (CameraUtility.IsMaxImage)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
