/*
 * Edits camera shooting conditions in a navigation step. Four selectable panels map to a
 * StepConditionMode, and SetMode assigns the base Mode: OnModeChanging prepares camera state and
 * drawing mode, then OnModeChanged snapshots settings into _settingMemento for the undo buttons
 * and fills the controls. Control edits go through the Change methods, which store into the
 * condition data objects, push values to LogicCtrl and refresh the image. Auto brightness and auto
 * focus enter a wait mode behind a modal progress dialog that MainWindow_UserMessage closes on the
 * finished or failed message. Construct and Destruct bracket each visit, and UpdateView-wrapped
 * writes keep guarded handlers from looping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Views.Common.Commands;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using Keyence.AS.ImagerApplication.Properties;

using ErrorHandler = Keyence.AS.ImagerApplication.Exceptions.ErrorHandler;
using ImageDisplayMode = Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDisplayPanel.ImageDisplayMode;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    /// <summary>
    /// CreateInstance chooses between this class and StepConditionSim. The protected virtual
    /// ChangeMode, SetDisplayMode, UpdateViewZoom, UpdateViewLight and MessageConfirmAutoFocus
    /// methods are the points a derived class can override. OnModeChanging calls the ChangeMode and
    /// SetDisplayMode hooks for its drawing and display mode changes.
    /// </summary>
    public class StepCondition : StepConditionBase
    {
        /// <summary>
        /// Once set, this flag suppresses the manual-focus recommendation in
        /// MessageManualFocusResetMaster and the manual-focus branch of MessageResetMaster. Outside
        /// code can clear it to let that message appear again.
        /// </summary>
        public bool ShowManualFocusResetMasterMsg { get => _showManualFocusResetMasterMsg; set => _showManualFocusResetMasterMsg = value; }

        #region メンバ変数
        /// <summary>
        /// Pixel margin left at each end of tbFocus when SetAutoFocusPositions maps a focus value
        /// to an x coordinate on the marker overlay. The usable width is the track bar width minus
        /// twice this value, so a 226 pixel bar leaves 200 pixels.
        /// </summary>
        private const int FOCUS_TRACK_BAR_OFFSET = 13;
        /// <summary>
        /// Point sizes for the bold fonts that SetCustomFont creates for the title and the two auto
        /// buttons.
        /// </summary>
        private const float TITLE_FONT_SIZE = 11.25f;
        private const float AUTO_BRIGHTNESS_FONT_SIZE = 11.25f;
        private const float AUTO_FOCUS_FONT_SIZE = 11.25f;

        /// <summary>
        /// Capture area read when a press starts on the image during picture-size editing.
        /// ImageManager_MouseUp compares it with the area after the release to decide whether the
        /// undo button becomes enabled, then clears both fields.
        /// </summary>
        private tsPOINT _captureCenter;
        private tsSIZE _captureSize;
        /// <summary>
        /// Working copies of the settings shown by this step. Get methods fill them from an
        /// accessor, Change methods overwrite them from control input, and Update methods send them
        /// to LogicCtrl.
        /// </summary>
        private readonly NaviConditionData _conditionData;
        private readonly NaviConditionTriggerData _conditionTriggerData;
        private readonly NaviConditionBrightnessData _conditionBrightnessData;
        private readonly NaviConditionFocusData _conditionFocusData;
        /// <summary>
        /// True while _viewUpdateState is running an UpdateView block. Control event handlers check
        /// it and return early, so values written by code are not treated as user edits.
        /// </summary>
        private bool UpdatingView { get { return _viewUpdateState.UpdatingView; } }
        /// <summary>
        /// Radio-button groups each bound to one value. The getter lambda supplies the value to
        /// show, and the callback is the Change method run when the user picks another button.
        /// InitializeDataBindings creates all six and adds them to _viewUpdateState.
        /// </summary>
        private RadioButtonListDataBinding<teTRIGGER_TYPES> _triggerTypeBinding;
        private RadioButtonListDataBinding<teBRIGHTNESS_MODE> _brightnessModeBinding;
        private RadioButtonListDataBinding<bool> _lightBinding;
        private RadioButtonListDataBinding<teLIGHTING_MODE> _lightingModeBinding;
        private RadioButtonListDataBinding<bool> _pictureSizeMaxBinding;
        private RadioButtonListDataBinding<teCOLOR_FILTER_KIND> _colorFilterBinding;
        /// <summary>
        /// Shared guard for programmatic control updates. UpdateView blocks run through it together
        /// with the registered radio bindings, and UpdatingView reads its state.
        /// </summary>
        private readonly ViewUpdateStateList _viewUpdateState = new ViewUpdateStateList();
        /// <summary>
        /// Settings loaded in Construct when the step opens. MessageResetMaster compares the live
        /// camera settings against it to decide whether to show its recommendation message.
        /// </summary>
        private readonly ShootingConditionAccessor _settingBeginning = new ShootingConditionAccessor();
        /// <summary>
        /// Snapshot taken when a mode is entered in OnModeChanged, and disposed and replaced on the
        /// next fresh entry. The brightness, focus and picture-size undo buttons restore from it,
        /// and ShowRegistStatusWarnings compares against it. It stays unchanged across an auto
        /// brightness or auto focus run, so undo returns to the values from before the run.
        /// </summary>
        private ShootingConditionAccessor _settingMemento = null;
        /// <summary>
        /// Helpers built by CreateVsaHelper.Create on entry to PictureSize, keyed by VSA number and
        /// holding only numbers that GetValid accepted. btnUndoPicSize_Click writes the data of
        /// each one back through avlcSetVsaSetting.
        /// </summary>
        private Dictionary<Int16, VsaSettingHelperBase> _vsaSettingMementos = null;
        /// <summary>
        /// Set the first time MessageResetMaster finds a difference. Afterwards both
        /// MessageResetMaster and MessageManualFocusResetMaster return without showing anything.
        /// </summary>
        private bool _showResetMasterMsg = false;
        /// <summary>
        /// Set from the argument of ShowRegistStatusWarnings. Once it is true, later calls return
        /// at once.
        /// </summary>
        private bool _showNaivFinish = false;
        private bool _showManualFocusResetMasterMsg = false;
        /// <summary>
        /// Set after the auto-focus confirmation has been shown. Only the constructor clears it, so
        /// the confirmation appears at most once per instance.
        /// </summary>
        private bool _showAutoFocusCofirmMsg = false;
        /// <summary>
        /// Progress dialog shown modally during auto brightness or auto focus.
        /// MainWindow_UserMessage closes it while it is visible, and the using block in the click
        /// handler disposes it after ShowDialog returns.
        /// </summary>
        private FrmProgressBar _frmProgressBar;
        /// <summary>
        /// Last mode SetMode reached other than InActive. SetMode does not store InActive, so
        /// SetNaviExecuting and Destruct leave this value intact and Construct can return to that
        /// mode on the next visit. MessageResetMaster and MessageManualFocusResetMaster also test
        /// it for FocusAdjust.
        /// </summary>
        private StepConditionMode _savedMode = StepConditionMode.InActive;
        /// <summary>
        /// Clickable markers for auto-focus candidate positions, built by SetAutoFocusPositions.
        /// Every place that clears this list disposes the markers first.
        /// </summary>
        private readonly List<MarkerCircle> _autoFocusPositionList = new List<MarkerCircle>();
        /// <summary>
        /// Fonts created by SetCustomFont, kept so that Dispose can release them.
        /// </summary>
        private Font[] _customFonts;
        #endregion

        #region event処理
        /// <summary>
        /// Pressing the focus panel runs the one-time auto-focus confirmation check in
        /// MessageConfirmAutoFocus.
        /// </summary>
        private void pnlFocus_MouseDown(object sender, MouseEventArgs e)
        {
            MessageConfirmAutoFocus();
        }

        /// <summary>
        /// ﾅﾋﾞゲ実行中処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        public override void SetNaviExecuting(object sender, EventArgs e)
        {
            // SetMode does not store InActive in _savedMode, so the step still knows its last mode
            // when navigation resumes.
            SetMode(StepConditionMode.InActive);
        }


        /// <summary>
        /// Assigns Mode inside the error handler and treats the change as done only when no error
        /// escaped and Mode reads back as the requested value. Otherwise it returns false, and
        /// _savedMode keeps its previous value.
        /// </summary>
        private bool SetMode(StepConditionMode mode)
        {
            bool succeeded = false;

            ErrorHandler.WithErrorHandler(() =>
            {
                Mode = mode;
                succeeded = (Mode == mode);
            });

            if (succeeded && mode != StepConditionMode.InActive)
            {
                _savedMode = Mode;
            }
            return succeeded;
        }

        /// <summary>
        /// Runs before Mode changes and returns false to reject the change. The first switch puts
        /// the camera in shooting state for the modes that need it. The second switch prepares
        /// camera state, picture size and drawing mode for the target mode. For example, going from
        /// BrightnessAdjust to PictureSize first makes sure the camera is in SETTING_SHOOTING, then
        /// maximizes the picture temporarily and switches to picture-size drawing.
        /// </summary>
        protected override bool OnModeChanging(StepConditionMode beforeMode, StepConditionMode afterMode)
        {
            switch (afterMode)
            {
                case StepConditionMode.InActive:
                case StepConditionMode.WaitAutoBrightnessAdjust:
                case StepConditionMode.FocusAdjust:
                case StepConditionMode.WaitAutoFocus:
                    break;
                default:
                    // When coming back from a wait mode, the per-mode branch below sets the camera
                    // state itself, so the shooting-state check is skipped. The wait and focus
                    // targets set their own states too.
                    if ((beforeMode != StepConditionMode.WaitAutoBrightnessAdjust) && (beforeMode != StepConditionMode.WaitAutoFocus))
                    {
                        bool stateChanged = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            bool freeRun = false;
                            teCAMERA_STATES state = teCAMERA_STATES.CAMERA_STATE_MAX;
                            // The state is read first so that avlcChangeState is called only when
                            // the camera is not already in SETTING_SHOOTING. CAMERA_STATE_MAX is
                            // only an initial value, overwritten by the call.
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref freeRun, ref state));
                            if (state != teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING)
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING));
                            }
                            stateChanged = true;
                        });
                        if (!stateChanged) { return false; }
                    }
                    break;
            }

            switch (afterMode)
            {
                case StepConditionMode.InActive:
                    #region InActive
                    break;
                #endregion
                case StepConditionMode.TriggerSetting:
                    #region TriggerSetting
                    // Trigger setting turns free run off through SetFreeRunCommand and returns the
                    // picture size to the fixed default. It then picks the internal or external
                    // trigger display.
                    if (!ChangeModeShooting()) { return false; }
                    bool succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        AsCommandExecutor.RequestExecution(SetFreeRunCommand.Instance, false, false);
                        succeeded = true;
                    });
                    if (!succeeded) { return false; }

                    RestorePictureSize();
                    SetDisplayModeTriggerSetting();
                    break;
                #endregion
                case StepConditionMode.BrightnessAdjust:
                    #region BrightnessAdjust
                    // When returning from auto brightness, BeginImageUpdate pairs with the
                    // EndImageUpdate made when the wait mode started. Only the camera state is
                    // restored; drawing and display modes stay as they were before the run.
                    if (beforeMode == StepConditionMode.WaitAutoBrightnessAdjust)
                    {
                        NaviSettingOnImageManager.BeginImageUpdate();

                        succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING));
                            succeeded = true;
                        });
                        if (succeeded) { break; }
                        return false;
                    }
                    if (!ChangeModeShooting()) { return false; }
                    RestorePictureSize();
                    SetDisplayModeBrightnessAdjust();
                    break;
                #endregion
                case StepConditionMode.WaitAutoBrightnessAdjust:
                    #region WaitAutoBrightnessAdjust
                    // Entering the auto brightness wait switches the camera to SETTING_ADJUST and
                    // starts the adjustment, whose completion arrives later as a user message.
                    // EndImageUpdate runs only after both calls succeed.
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_ADJUST));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoBrightnessAdjust());
                        succeeded = true;
                    });
                    if (!succeeded) { return false; }

                    NaviSettingOnImageManager.EndImageUpdate();
                    break;
                #endregion
                case StepConditionMode.FocusAdjust:
                    #region FocusAdjust
                    // When returning from auto focus, only the focusing state is restored. The
                    // temporary maximized picture size set on the first entry is left in place.
                    if (beforeMode == StepConditionMode.WaitAutoFocus)
                    {
                        succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_FOCUSING));
                            succeeded = true;
                        });
                        if (succeeded) { break; }
                        return false;
                    }
                    if (!ChangeModeShooting()) { return false; }
                    // A normal entry to focus adjustment uses the focusing state with the picture
                    // temporarily maximized.
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_FOCUSING));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTemporaryPictureSizeMaximized());
                        succeeded = true;
                    });
                    if (!succeeded) { return false; }

                    SetDisplayModeFocusAdjust();
                    break;
                #endregion
                case StepConditionMode.WaitAutoFocus:
                    #region WaitAutoFocus
                    // Auto focus works like auto brightness: it switches to the adjust state,
                    // starts the run, then waits for UM_AUTO_FOCUS_FINISHED or
                    // UM_AUTO_FOCUS_FAILED. No display mode is set here.
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_ADJUST));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoFocus());
                        succeeded = true;
                    });
                    if (succeeded) { break; }
                    return false;
                #endregion
                case StepConditionMode.PictureSize:
                    #region PictureSize
                    // Picture-size editing needs the maximized temporary size before the drawing
                    // mode switches. A false result from ChangeModePicSizeSetting also rejects the
                    // mode.
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTemporaryPictureSizeMaximized());
                        succeeded = ChangeModePicSizeSetting();
                    });
                    if (!succeeded) { return false; }
                    SetDisplayModePictureSize();
                    break;
                #endregion
                case StepConditionMode.ColorFilter:
                    #region ColorFilter
                    // Color filter and built-in light both restore the default picture size first,
                    // so leaving picture-size editing for these pages undoes its temporary
                    // maximize.
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        RestorePictureSize();
                        succeeded = ChangeModeColorFilter();
                    });
                    if (!succeeded) { return false; }

                    SetDisplayModeColorFilter();
                    break;
                #endregion
                case StepConditionMode.BuiltInLight:
                    #region BuiltInLight
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        RestorePictureSize();
                        succeeded = ChangeModeShooting();
                    });
                    if (!succeeded) { return false; }
                    SetDisplayModeBuiltInLight();
                    break;
                #endregion
                // Any mode not listed above is rejected.
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Drawing-mode switches go through these virtual methods so a derived class can replace
        /// how the image manager is told. Each one returns the image manager's own success result.
        /// </summary>
        protected virtual bool ChangeModeShooting()
        {
            return NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SHOOTING);
        }

        protected virtual bool ChangeModePicSizeSetting()
        {
            return NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_PIC_SIZE_SETTING);
        }

        protected virtual bool ChangeModeColorFilter()
        {
            return NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_COLOR_FILTER);
        }

        /// <summary>
        /// Chooses the internal or external trigger display from the trigger data as it stands when
        /// this method runs.
        /// </summary>
        protected virtual void SetDisplayModeTriggerSetting()
        {
            NaviSettingOnImageManager.SetImageDisplayMode((_conditionTriggerData.TriggerTypeInternal) ? ImageDisplayMode.NaviStep1TriggerInternalSetting : ImageDisplayMode.NaviStep1TriggerExternalSetting);
        }

        protected virtual void SetDisplayModeBrightnessAdjust()
        {
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayMode.NaviStep1BrightAdjust);
        }

        protected virtual void SetDisplayModeFocusAdjust()
        {
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayMode.NaviStep1FocusAdjust);
        }

        protected virtual void SetDisplayModePictureSize()
        {
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayMode.NaviStep1ImageSize);
        }

        protected virtual void SetDisplayModeColorFilter()
        {
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayMode.NaviStep1ColorFilter);
        }

        protected virtual void SetDisplayModeBuiltInLight()
        {
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayMode.NaviStep1InternalLight);
        }

        /// <summary>
        /// Runs after Mode has changed. On a fresh entry it disposes the previous _settingMemento,
        /// loads a new snapshot, fills the data and controls for that mode and shows its tab, with
        /// undo disabled. When returning from a wait mode it keeps the old snapshot so undo still
        /// reaches the pre-run values, and it enables undo instead. TriggerSetting and BuiltInLight
        /// do not touch any undo button.
        /// </summary>
        protected override void OnModeChanged(StepConditionMode beforeMode, StepConditionMode afterMode)
        {
            switch (afterMode)
            {
                case StepConditionMode.TriggerSetting:
                    #region TriggerSetting
                    if (_settingMemento != null) { _settingMemento.Dispose(); }
                    _settingMemento = new ShootingConditionAccessor();
                    _settingMemento.Load();
                    GetTriggerSetting(_settingMemento);
                    tabTrigger.Visible = true;
                    break;
                #endregion
                case StepConditionMode.BrightnessAdjust:
                    #region BrightnessAdjust
                    // After auto brightness, the new values are read through a temporary accessor,
                    // which leaves _settingMemento as the undo target.
                    if (beforeMode == StepConditionMode.WaitAutoBrightnessAdjust)
                    {
                        using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
                        {
                            ac.Load();
                            GetBrightSetting(ac);
                            btnUndoBrightness.Enabled = true;
                        }
                        break;
                    }
                    if (_settingMemento != null) { _settingMemento.Dispose(); }
                    _settingMemento = new ShootingConditionAccessor();
                    _settingMemento.Load();
                    GetBrightSetting(_settingMemento);
                    btnUndoBrightness.Enabled = false;
                    tabBrightness.Visible = true;
                    break;
                #endregion
                case StepConditionMode.FocusAdjust:
                    #region FocusAdjust
                    if (beforeMode == StepConditionMode.WaitAutoFocus)
                    {
                        // Manual-focus models have no undo state to update after auto focus.
                        if (!_conditionData.AutoFocusModel) { break; }
                        btnUndoFocus.Enabled = true;
                        break;
                    }
                    if (_settingMemento != null) { _settingMemento.Dispose(); }
                    _settingMemento = new ShootingConditionAccessor();
                    _settingMemento.Load();
                    // Auto-focus models get the track bar range, the auto-focus tab and the stored
                    // position. Manual-focus models get the indicator tab with the current focus
                    // value.
                    if (_conditionData.AutoFocusModel)
                    {
                        btnUndoFocus.Enabled = false;
                        SetFocusTrackBarMinMax(_settingMemento);
                        tabAutoFocus.Visible = true;
                        GetFocusSetting(_settingMemento);
                    }
                    else
                    {
                        tabManualFocus.Visible = true;
                        UpdateFocusIndicator();
                    }
                    break;
                #endregion
                case StepConditionMode.PictureSize:
                    #region PictureSize
                    if (_settingMemento != null) { _settingMemento.Dispose(); }
                    _settingMemento = new ShootingConditionAccessor();
                    _settingMemento.Load();
                    // The VSA snapshot is rebuilt on each entry. Numbers from 0 up to
                    // GetMaxVsaCount are tried and those GetValid rejects are skipped; with a
                    // count of 4 and only 0 and 2 valid, the dictionary holds keys 0 and 2.
                    _vsaSettingMementos = new Dictionary<Int16, VsaSettingHelperBase>();
                    using (VsaSettingAccessor ac = new VsaSettingAccessor())
                    {
                        ac.Load();
                        for (Int16 vsaNo = 0; vsaNo < ac.GetMaxVsaCount(); vsaNo++)
                        {
                            if (!ac.GetValid(vsaNo)) { continue; }
                            _vsaSettingMementos.Add(vsaNo, CreateVsaHelper.Create(vsaNo));
                        }
                        GetPictureSizeSetting(_settingMemento);
                        GetZoomSetting(_settingMemento);
                        tabExtension.Visible = true;
                        btnUndoPicSize.Enabled = false;
                    }
                    break;
                #endregion
                case StepConditionMode.ColorFilter:
                    #region ColorFilter
                    // For non-color cameras nothing is loaded, and tabExtension keeps its current
                    // visibility.
                    if (!_conditionData.Color) { break; }
                    if (_settingMemento != null) { _settingMemento.Dispose(); }
                    _settingMemento = new ShootingConditionAccessor();
                    _settingMemento.Load();
                    GetColorFilterSetting(_settingMemento);
                    tabExtension.Visible = true;
                    break;
                #endregion
                case StepConditionMode.BuiltInLight:
                    #region BuiltInLight
                    // The built-in light page needs both the lighting mode and the brightness
                    // data, because the light on or off switch is stored in the brightness data.
                    if (_settingMemento != null) { _settingMemento.Dispose(); }
                    _settingMemento = new ShootingConditionAccessor();
                    _settingMemento.Load();
                    GetLightingMode(_settingMemento);
                    GetBrightSetting(_settingMemento);
                    tabExtension.Visible = true;
                    break;
                    #endregion
            }
        }
        #endregion

        #region 明るさ
        /// <summary>
        /// Starts auto brightness. If the wait mode is refused, nothing else happens. Otherwise a
        /// new image is requested, and the modal progress dialog blocks until
        /// MainWindow_UserMessage closes it on the finished or failed message.
        /// </summary>
        private void btnAutoBrightness_Click(object sender, EventArgs e)
        {
            if (!SetMode(StepConditionMode.WaitAutoBrightnessAdjust)) { return; }
            Program.MainWindow.NewImage();
            using (_frmProgressBar = new FrmProgressBar
            {
                Message = StringResources.SID_STEP_CONDITION_MSG_PROGRESS
            })
            {
                AppCtrl.ShowDialog(_frmProgressBar, this);
            }
        }

        /// <summary>
        /// Reloads the brightness values from _settingMemento into the data and controls. It then
        /// replays bright, brightness mode and light through the Change methods so they reach the
        /// camera. Those calls enable the undo button, so it is disabled again at the end.
        /// </summary>
        private void btnUndoBrightness_Click(object sender, EventArgs e)
        {
            GetBrightSetting(_settingMemento);
            ChangeBright(_conditionBrightnessData.Bright);
            ChangeBrightnessMode(_conditionBrightnessData.BrightnessMode);
            ChangeLight(_conditionBrightnessData.Light);
            btnUndoBrightness.Enabled = false;
            NaviSettingOnImageManager.Refresh();
        }
        #endregion

        #region フォーカス
        /// <summary>
        /// Refreshes the track bar range from the camera and disposes old candidate markers before
        /// the wait mode starts. The modal dialog runs inside an UpdateView block, like other
        /// programmatic control writes. Writes made by the finished message while the dialog is
        /// open therefore happen inside that block.
        /// </summary>
        private void btnAutoFocus_Click(object sender, EventArgs e)
        {
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                SetFocusTrackBarMinMax(ac);
            }
            foreach (MarkerCircle mc in _autoFocusPositionList)
            {
                mc.Dispose();
            }
            _autoFocusPositionList.Clear();
            if (!SetMode(StepConditionMode.WaitAutoFocus)) { return; }
            _viewUpdateState.UpdateView(() =>
            {
                using (_frmProgressBar = new FrmProgressBar
                {
                    Message = StringResources.SID_STEP_CONDITION_AUTO_FOCUS_PROGRESS
                })
                {
                    AppCtrl.ShowDialog(_frmProgressBar, this);
                }
            });
        }

        /// <summary>
        /// Undo for focus. Manual-focus models only restore the indicator value from the snapshot.
        /// Auto-focus models move focus back: the track bar value is max minus position, and
        /// ChangeAutoFocusPosition turns it back into a position. With max 200 and a stored
        /// position of 50, the value 150 is passed and the move goes to 50. ChangeAutoFocusPosition
        /// enables undo, so undo is disabled last.
        /// </summary>
        private void btnUndoFocus_Click(object sender, EventArgs e)
        {
            foreach (MarkerCircle mc in this._autoFocusPositionList)
            {
                mc.Dispose();
            }
            _autoFocusPositionList.Clear();
            transParentPanelAutoFocus.Invalidate();

            if (!_conditionData.AutoFocusModel)
            {
                focusIndicator.Value = _settingMemento.GetFocusValue();
            }
            else
            {
                SetFocusTrackBarMinMax(_settingMemento);
                UInt32 maxFocusPosition = _settingMemento.GetMaxFocusPosition();
                ChangeAutoFocusPosition(maxFocusPosition - _settingMemento.GetFocusPosition());
            }
            UpdateConditionSelectPanelSetting();
            NaviSettingOnImageManager.Refresh();
            btnUndoFocus.Enabled = false;
        }

        /// <summary>
        /// The track bar range equals the camera's focus range, with ticks at a tenth of the span
        /// by integer division; a range of 0..205 gives a tick frequency of 20.
        /// </summary>
        private void SetFocusTrackBarMinMax(ShootingConditionAccessor ac)
        {
            tbFocus.Minimum = (int)ac.GetMinFocusPosition();
            tbFocus.Maximum = (int)ac.GetMaxFocusPosition();
            tbFocus.TickFrequency = (int)((ac.GetMaxFocusPosition() - ac.GetMinFocusPosition()) / 10);
        }

        /// <summary>
        /// Draws the candidate markers on the overlay above tbFocus. An empty list draws nothing.
        /// </summary>
        private void transParentPanelAutoFocus_Paint(object sender, PaintEventArgs e)
        {
            if (_autoFocusPositionList.Count == 0) { return; }
            foreach (MarkerCircle mc in _autoFocusPositionList)
            {
                mc.Draw(e.Graphics);
            }
        }

        /// <summary>
        /// Shows the hand cursor over any marker and the default cursor elsewhere.
        /// </summary>
        private void transParentPanelAutoFocus_MouseMove(object sender, MouseEventArgs e)
        {
            foreach (MarkerCircle mc in _autoFocusPositionList)
            {
                if (mc.IsContains(e.Location))
                {
                    this.Cursor = Cursors.Hand;
                    return;
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void transParentPanelAutoFocus_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Acts only on the first marker under the pointer. A left click marks it and moves focus
        /// to its stored position, passed as max minus position so that ChangeAutoFocusPosition
        /// converts it back. Other buttons stop the search without changes. The overlay is
        /// repainted in every case.
        /// </summary>
        private void transParentPanelAutoFocus_MouseUp(object sender, MouseEventArgs e)
        {
            foreach (MarkerCircle mc in _autoFocusPositionList)
            {
                if (mc.IsContains(e.Location))
                {
                    switch (e.Button)
                    {
                        case MouseButtons.Left:
                            mc.ClickLeft();
                            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
                            {
                                ac.Load();
                                UInt32 maxFocusPosition = ac.GetMaxFocusPosition();
                                ChangeAutoFocusPosition(maxFocusPosition - mc.FocusPosition);
                            }
                            break;
                    }
                    break;
                }
            }
            transParentPanelAutoFocus.Invalidate();
        }
        #endregion

        #region カメラ設定
        /// <summary>
        /// Tab pages change during SetControlByCameraType and other view updates, and those changes
        /// are ignored. Only user switches set the mode of the newly selected page.
        /// </summary>
        private void tabExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdatingView) { return; }
            SetMode(GetCurrentViewMode());
        }
        #endregion

        #region ズーム
        /// <summary>
        /// Restores the picture-size step to the snapshot inside one UpdateView block, so the radio
        /// and zoom writes do not call the Change methods. The maximize flag goes to data and
        /// controls, and the capture area is forced back. Each saved VSA setting is written with
        /// commit type none, and zoom is reapplied, which UpdateZoomSetting skips on color cameras.
        /// Finally the temporary maximized size is set again. An error at any step stops the rest
        /// and leaves undo enabled.
        /// </summary>
        private void btnUndoPicSize_Click(object sender, EventArgs e)
        {
            _viewUpdateState.UpdateView(() =>
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    GetPictureSizeSetting(_settingMemento);
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSizeForce(_settingMemento.GetMaximizeCaptureSize(),
                                                                              _settingMemento.GetCaptureCenter(),
                                                                              _settingMemento.GetCaptureSize(),
                                                                              true));
                    foreach (KeyValuePair<Int16, VsaSettingHelperBase> pair in _vsaSettingMementos)
                    {
                        bool dummy = false;
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaSetting(pair.Key, pair.Value.GetData(),
                                                                            teVSA_SETTING_MODE.VSA_SETTING_ALL,
                                                                            teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE, ref dummy));
                    }
                    GetZoomSetting(_settingMemento);
                    UpdateZoomSetting();
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTemporaryPictureSizeMaximized());
                    NaviSettingOnImageManager.Refresh();
                    btnUndoPicSize.Enabled = false;
                });
            });
        }

        /// <summary>
        /// Acts only during picture-size editing with area editing selected and no pending undo. It
        /// records the capture area at the start of a press so the release can tell whether the
        /// user changed it.
        /// </summary>
        private void ImageManager_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Mode != StepConditionMode.PictureSize)
                || (_conditionData.PictureSizeMax == teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON)
                || btnUndoPicSize.Enabled) { return; }
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                _captureCenter = ac.GetCaptureCenter();
                _captureSize = ac.GetCaptureSize();
            }
        }

        /// <summary>
        /// Enables undo when any of center x, center y, width or height differs from the values
        /// recorded at the press. For example, a drag that moves the center from (100, 80) to (120,
        /// 80) enables it. Without a recorded press nothing happens, and the record is cleared
        /// after each comparison.
        /// </summary>
        private void ImageManager_MouseUp(object sender, MouseEventArgs e)
        {
            if ((Mode != StepConditionMode.PictureSize)
                || (_conditionData.PictureSizeMax == teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON)
                || btnUndoPicSize.Enabled) { return; }
            if (_captureCenter == null || _captureSize == null) { return; }
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                tsPOINT nowCenter = ac.GetCaptureCenter();
                tsSIZE nowSize = ac.GetCaptureSize();
                if ((_captureCenter.lX != nowCenter.lX)
                    || (_captureCenter.lY != nowCenter.lY)
                    || (_captureSize.lCx != nowSize.lCx)
                    || (_captureSize.lCy != nowSize.lCy))
                {
                    btnUndoPicSize.Enabled = true;
                }
                _captureCenter = null;
                _captureSize = null;
            }
        }
        #endregion

        /// <summary>
        /// A trigger type change uses the synchronized LogicCtrl call (sync true). It then updates
        /// the summary, the display mode and which fields are enabled, and requests a new image.
        /// </summary>
        private void ChangeTriggerType(teTRIGGER_TYPES triggerType)
        {
            _conditionTriggerData.TriggerType = triggerType;
            UpdateTriggerSetting(true);
            UpdateConditionSelectPanelSetting();
            NaviSettingOnImageManager.SetImageDisplayMode((_conditionTriggerData.TriggerType == teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL)
                                                              ? ImageDisplayMode.NaviStep1TriggerInternalSetting
                                                              : ImageDisplayMode.NaviStep1TriggerExternalSetting);
            UpdateViewTriggerType();
            NaviSettingOnImageManager.Refresh();
            NaviSettingOnImageManager.NewImage();
        }

        /// <summary>
        /// The up-down box is refreshed before the value is stored. Interval and delay changes
        /// share OnTriggerSettingChanged, which sends the timer settings without synchronization.
        /// </summary>
        private void ChangeInterval(UInt16 interval)
        {
            nUpDwnCycleTime.Refresh();
            _conditionTriggerData.Interval = interval;
            OnTriggerSettingChanged();
        }

        private void ChangeDelay(UInt16 delay)
        {
            nUpDwnDelay.Refresh();
            _conditionTriggerData.Delay = delay;
            OnTriggerSettingChanged();
        }

        private void OnTriggerSettingChanged()
        {
            UpdateTriggerSetting(false);
            UpdateConditionSelectPanelSetting();
            UpdateViewTriggerSetting();
            NaviSettingOnImageManager.Refresh();
            NaviSettingOnImageManager.NewImage();
        }

        private void UpdateView()
        {
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Both tbBrightness and nUpDwnBrightness route here. UpdateViewBrightness then writes both
        /// controls inside an UpdateView block, so the other control does not call back. The
        /// LogicCtrl result is verified outside WithErrorHandler, so its error handling is left to
        /// the caller.
        /// </summary>
        private void ChangeBright(UInt16 bright)
        {
            _conditionBrightnessData.Bright = bright;
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetBrightLevel(_conditionBrightnessData.Bright));
            UpdateShutterSpeed();
            btnUndoBrightness.Enabled = true;
            UpdateConditionSelectPanelSetting();
            UpdateViewBrightness();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// The mode change is sent through avlcSetShootingCondition together with bright and light.
        /// The shutter speed label is then recomputed from the camera.
        /// </summary>
        private void ChangeBrightnessMode(teBRIGHTNESS_MODE brightnessMode)
        {
            _conditionBrightnessData.BrightnessMode = brightnessMode;
            UpdateBrightnessSetting();
            UpdateShutterSpeed();
            btnUndoBrightness.Enabled = true;
            UpdateConditionSelectPanelSetting();
            UpdateViewBrightness();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// The argument is a track bar value, stored as Focus, and the camera receives max minus
        /// that value: with max 200, a value of 150 moves to position 50. Everything runs in one
        /// UpdateView block, so writing tbFocus back does not re-enter this method. Undo is enabled
        /// only when the move call succeeds, and the wait cursor is reset either way.
        /// </summary>
        private void ChangeAutoFocusPosition(UInt32 focus)
        {
            _viewUpdateState.UpdateView(() =>
            {
                _conditionFocusData.Focus = focus;
                UInt32 maxFocusPosition;
                using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
                {
                    ac.Load();
                    SetFocusTrackBarMinMax(ac);
                    maxFocusPosition = ac.GetMaxFocusPosition();
                    UInt32 focusPosition = _conditionFocusData.Focus;
                    UInt32 movePosition = maxFocusPosition - focusPosition;
                    Cursor = Cursors.WaitCursor;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcMoveFocus(movePosition, false));
                        btnUndoFocus.Enabled = true;
                    });
                    Cursor = Cursors.Default;
                    UpdateViewFocusSetting();
                }
            });
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Light on or off is sent together with bright and mode. UpdateViewLight enables the
        /// lighting-mode group only while the light is on. Unlike ChangeBright, this method does
        /// not enable undo.
        /// </summary>
        private void ChangeLight(bool light)
        {
            _conditionBrightnessData.Light = light;
            UpdateBrightnessSetting();
            UpdateShutterSpeed();
            UpdateViewLight();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Switching between DC and pulse can change which exposure time UpdateShutterSpeed reads,
        /// so the shutter label is recomputed.
        /// </summary>
        private void ChangeLightingMode(teLIGHTING_MODE lightingMode)
        {
            _conditionData.LightingMode = lightingMode;
            UpdateLightingModeSetting();
            UpdateShutterSpeed();
            UpdateViewLightingMode();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Undo becomes enabled only when UpdatePictureSizeSetting reports success.
        /// </summary>
        private void ChangePictureSizeMax(teAREA_ADJUST_TYPES value)
        {
            _conditionData.PictureSizeMax = value;
            if (UpdatePictureSizeSetting())
            {
                btnUndoPicSize.Enabled = true;
            }
            UpdateViewPictureSizeSetting();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Zoom changes always enable the picture-size undo, even on color cameras, where
        /// UpdateZoomSetting returns at once.
        /// </summary>
        private void ChangeZoom(bool zoom)
        {
            _conditionData.Zoom = zoom;
            UpdateZoomSetting();
            btnUndoPicSize.Enabled = true;
            UpdateViewZoom();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Color filter changes are sent to the camera and shown, but they do not affect any undo
        /// button.
        /// </summary>
        private void ChangeColorFilter(teCOLOR_FILTER_KIND colorFilter)
        {
            _conditionData.ColorFilter = colorFilter;
            UpdateColorFilterSetting();
            UpdateViewColorFilter();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// Clears the peak by setting FocusValueMax to 0, then reloads the current focus value into
        /// the indicator.
        /// </summary>
        private void buttonManualFocusPeakClear_Click(object sender, EventArgs e)
        {
            focusIndicator.FocusValueMax = 0;
            UpdateFocusIndicator();
        }

        /// <summary>
        /// Only the activation of a visible step counts. The pending messages run before SetMode,
        /// while Mode and _savedMode still describe the step being left, so the picture-size
        /// warning and the reset recommendations refer to that step. All five tab controls are
        /// hidden here, and OnModeChanged shows the one for the new mode.
        /// </summary>
        private void SelectTab(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            if (!e.IsActivate || !Visible) { return; }

            ShowRegistStatusWarnings(false);
            MessageResetMaster(false);
            MessageManualFocusResetMaster();

            tabTrigger.Visible = false;
            tabBrightness.Visible = false;
            tabAutoFocus.Visible = false;
            tabManualFocus.Visible = false;
            tabExtension.Visible = false;

            _conditionData.SelectPanel = sender as ConditionSelectPanel;
            SetMode(GetCurrentViewMode());
        }

        /// <summary>
        /// Maps the selected panel to a mode; for the extension panel, the selected tab page
        /// decides. No selection, or a page that matches none of the three, gives InActive.
        /// </summary>
        private StepConditionMode GetCurrentViewMode()
        {
            ConditionSelectPanel panel = _conditionData.SelectPanel;
            if (panel == pnlTrigger)
            {
                return StepConditionMode.TriggerSetting;
            }
            if (panel == pnlBrightness)
            {
                return StepConditionMode.BrightnessAdjust;
            }
            if (panel == pnlFocus)
            {
                return StepConditionMode.FocusAdjust;
            }
            if (panel == pnlExtension)
            {
                TabPage tab = tabExtension.SelectedTab;
                if (tab == tabpPictureSize)
                {
                    return StepConditionMode.PictureSize;
                }
                if (tab == tabpColorFilter)
                {
                    return StepConditionMode.ColorFilter;
                }
                if (tab == tabpBuiltInLight)
                {
                    return StepConditionMode.BuiltInLight;
                }
                return StepConditionMode.InActive;
            }
            return StepConditionMode.InActive;
        }

        /// <summary>
        /// Handles the finished and failed messages only while the matching wait mode is active,
        /// and marks them handled with e.Done. Other messages and states are left to other
        /// handlers.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_AUTO_BRIGHTNESS_ADJUST_FAILED:
                case teUSER_MESSAGES.UM_AUTO_BRIGHTNESS_ADJUST_FINISHED:
                    #region UM_AUTO_BRIGHTNESS_ADJUST_FAILED, UM_AUTO_BRIGHTNESS_ADJUST_FINISHED
                    if (Mode == StepConditionMode.WaitAutoBrightnessAdjust)
                    {
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            if ((_frmProgressBar != null) && _frmProgressBar.Visible) { _frmProgressBar.Close(); }
                            if (!SetMode(StepConditionMode.BrightnessAdjust)) { return; }
                            Program.MainWindow.NewImage();
                        });
                        e.Done = true;
                    }
                    break;
                #endregion
                case teUSER_MESSAGES.UM_AUTO_FOCUS_FAILED:
                case teUSER_MESSAGES.UM_AUTO_FOCUS_FINISHED:
                    #region UM_AUTO_FOCUS_FAILED, UM_AUTO_FOCUS_FINISHED
                    if (Mode == StepConditionMode.WaitAutoFocus)
                    {
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            // Only a successful run carries a position. It is taken from LhsParam
                            // through int to ushort, so values wrap at 65536. A failed run leaves
                            // focusPosition null, and SetAutoFocusPositions then only builds
                            // markers.
                            bool isAutoFocusFinished = (e.Message == teUSER_MESSAGES.UM_AUTO_FOCUS_FINISHED);
                            ushort? focusPosition = null;
                            if (isAutoFocusFinished)
                            {
                                focusPosition = (ushort)(int)e.LhsParam;
                            }
                            if ((_frmProgressBar != null) && _frmProgressBar.Visible)
                            {
                                _frmProgressBar.Close();
                            }
                            // Leaving the wait mode before building markers lets OnModeChanged
                            // enable undo before SetAutoFocusPositions moves to the found
                            // position.
                            if (!SetMode(StepConditionMode.FocusAdjust))
                            {
                                return;
                            }
                            NaviSettingOnImageManager.Refresh();
                            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
                            {
                                ac.Load();
                                SetAutoFocusPositions(ac, focusPosition);
                            }
                        });
                        e.Done = true;
                    }
                    break;
                #endregion
                case teUSER_MESSAGES.UM_CHANGED_SEARCH_AREA:
                    #region UM_CHANGED_SEARCH_AREA
                    //ナビゲーション設定時は何もしない
                    e.Done = true;
                    break;
                #endregion
                // New images refresh the focus indicator only while the manual-focus tab is shown.
                // Otherwise the message stays unhandled here.
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    #region UM_NEW_IMAGE
                    if (tabManualFocus.Visible)
                    {
                        UpdateFocusIndicator();
                        e.Done = true;
                    }
                    break;
                    #endregion
            }
        }

        #region マニュアルフォーカス
        /// <summary>
        /// Reads the live focus value through a fresh accessor.
        /// </summary>
        private void UpdateFocusIndicator()
        {
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                focusIndicator.Value = ac.GetFocusValue();
            }
        }
        #endregion

        /// <summary>
        /// An empty text or a lone minus sign is replaced by the control's current Value, so the
        /// box shows a number again after the user leaves it.
        /// </summary>
        private void nUpDwn_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(((NumericUpDown)sender).Text) || ((NumericUpDown)sender).Text.CompareTo("-") == 0)
            {
                ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
            }
        }

        /// <summary>
        /// Repaints the marker overlay when tbFocus gains or loses focus.
        /// </summary>
        private void tbFocus_FocusChanged(object sender, EventArgs e)
        {
            transParentPanelAutoFocus.Invalidate();
        }

        #region 初期化
        /// <summary>
        /// Returns the simulator variant while OperationState reports simulation; otherwise returns
        /// a real instance for the given camera version.
        /// </summary>
        public static StepCondition CreateInstance(CameraVersion cameraVersion)
        {
            if (Program.OperationState.IsSimurating)
            {
                return StepConditionSim.CreateInstance(cameraVersion);
            }
            return new StepCondition(cameraVersion);
        }
        #endregion

        /// <summary>
        /// The parameterless form chains to the protected constructor with CameraVersion1.
        /// </summary>
        private StepCondition()
            : this(CameraVersion.CameraVersion1)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls must exist before InitializeDataBindings attaches to them and before the panel
        /// images are set. The binding lambdas read the condition data fields only when they run,
        /// not when they are created. Mode starts as InActive.
        /// </summary>
        protected StepCondition(CameraVersion cameraVersion) : base(cameraVersion)
        {
            InitializeComponent();

            FontManager.SetCultureFont(this);

            InitializeDataBindings();

            tbFocus.GotFocus += tbFocus_FocusChanged;
            tbFocus.LostFocus += tbFocus_FocusChanged;

            SetConditionPanelImage();

            _conditionData = new NaviConditionData();
            _conditionTriggerData = new NaviConditionTriggerData();
            _conditionBrightnessData = new NaviConditionBrightnessData();
            _conditionFocusData = new NaviConditionFocusData();
            _showResetMasterMsg = false;
            _showAutoFocusCofirmMsg = false;
            Mode = StepConditionMode.InActive;
        }

        /// <summary>
        /// Numeric and track bar handlers convert the control value to ushort or uint, and they
        /// return early while UpdatingView is true. Only the six radio bindings are added to
        /// _viewUpdateState; the plain handlers rely on the UpdatingView check instead.
        /// </summary>
        private void InitializeDataBindings()
        {
            _triggerTypeBinding = new RadioButtonListDataBinding<teTRIGGER_TYPES>(() => _conditionTriggerData.TriggerType, ChangeTriggerType);
            _triggerTypeBinding.AddItem(rdbExternalTrigger, teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL);
            _triggerTypeBinding.AddItem(rdbInternalTrigger, teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL);

            nUpDwnDelay.ValueChanged += (sender, e) => { if (_viewUpdateState.UpdatingView) { return; } ChangeDelay((ushort)nUpDwnDelay.Value); };
            nUpDwnCycleTime.ValueChanged += (sender, e) => { if (_viewUpdateState.UpdatingView) { return; } ChangeInterval((ushort)nUpDwnCycleTime.Value); };
            tbBrightness.ValueChanged += (sender, e) => { if (_viewUpdateState.UpdatingView) { return; } ChangeBright((ushort)tbBrightness.Value); };
            nUpDwnBrightness.ValueChanged += (sender, e) => { if (_viewUpdateState.UpdatingView) { return; } ChangeBright((ushort)nUpDwnBrightness.Value); };

            _brightnessModeBinding = new RadioButtonListDataBinding<teBRIGHTNESS_MODE>(() => _conditionBrightnessData.BrightnessMode, ChangeBrightnessMode);
            _brightnessModeBinding.AddItem(rdbBrightnessModeHiGain, teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN);
            _brightnessModeBinding.AddItem(rdbBrightnessModeHdr, teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR);
            _brightnessModeBinding.AddItem(rdbBrightnessModeNormal, teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL);

            tbFocus.ValueChanged += (sender, e) => { if (_viewUpdateState.UpdatingView) { return; } ChangeAutoFocusPosition((uint)tbFocus.Value); };

            _lightBinding = new RadioButtonListDataBinding<bool>(() => _conditionBrightnessData.Light, ChangeLight);
            _lightBinding.AddItem(rdbOFFLight, false);
            _lightBinding.AddItem(rdbOnLight, true);

            _lightingModeBinding = new RadioButtonListDataBinding<teLIGHTING_MODE>(() => _conditionData.LightingMode, ChangeLightingMode);
            _lightingModeBinding.AddItem(rdbDC, teLIGHTING_MODE.LIGHTING_MODE_DC);
            _lightingModeBinding.AddItem(rdbPulse, teLIGHTING_MODE.LIGHTING_MODE_PULSE);

            _pictureSizeMaxBinding = new RadioButtonListDataBinding<bool>(() => _conditionData.PictureSizeMax == teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON, 
                                                                          (value) => ChangePictureSizeMax(value ? teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON : teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF));
            _pictureSizeMaxBinding.AddItem(rdbMaximize, true);
            _pictureSizeMaxBinding.AddItem(rdbEdit, false);

            chkZoom.CheckedChanged += (sender, e) => { if (_viewUpdateState.UpdatingView) { return; } ChangeZoom(chkZoom.Checked); };

            _colorFilterBinding = new RadioButtonListDataBinding<teCOLOR_FILTER_KIND>(() => _conditionData.ColorFilter, ChangeColorFilter);
            _colorFilterBinding.AddItem(rdbYellow, teCOLOR_FILTER_KIND.COLORFILTER_YELLOW);
            _colorFilterBinding.AddItem(rdbBlue, teCOLOR_FILTER_KIND.COLORFILTER_BLUE);
            _colorFilterBinding.AddItem(rdbMagenta, teCOLOR_FILTER_KIND.COLORFILTER_MAGENTA);
            _colorFilterBinding.AddItem(rdbGreen, teCOLOR_FILTER_KIND.COLORFILTER_GREEN);
            _colorFilterBinding.AddItem(rdbCyan, teCOLOR_FILTER_KIND.COLORFILTER_CYAN);
            _colorFilterBinding.AddItem(rdbRed, teCOLOR_FILTER_KIND.COLORFILTER_RED);
            _colorFilterBinding.AddItem(rdbNone, teCOLOR_FILTER_KIND.COLORFILTER_OFF);

            _viewUpdateState.Add(_triggerTypeBinding);
            _viewUpdateState.Add(_pictureSizeMaxBinding);
            _viewUpdateState.Add(_brightnessModeBinding);
            _viewUpdateState.Add(_lightBinding);
            _viewUpdateState.Add(_lightingModeBinding);
            _viewUpdateState.Add(_colorFilterBinding);
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="param">コンストラクタの引数</param>
        /// <returns>成否</returns>
        public override bool Construct(object param)
        {
            // Opens the step. If the last visit ended in trigger setting, free run is switched off
            // first. The camera is then taken through SETTING_STOPPED to SETTING_SHOOTING, and the
            // image manager mouse handlers are attached for Destruct to remove. _settingBeginning
            // is loaded as the reference for MessageResetMaster. AutoFocusModel and Color are read
            // before SetControlByCameraType uses Color to choose tab pages.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                if (_savedMode == StepConditionMode.TriggerSetting)
                {
                    bool freeRunState = false;
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetFreeRun(ref freeRunState));
                    if (freeRunState)
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFreeRun(false));
                    }
                }
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING));
                NaviSettingOnImageManager.Instance.MouseDown += ImageManager_MouseDown;
                NaviSettingOnImageManager.Instance.MouseUp += ImageManager_MouseUp;

                _settingBeginning.Load();

                _viewUpdateState.UpdateView(() =>
                {
                    using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
                    {
                        ac.Load();
                        _conditionData.AutoFocusModel = ac.GetAutoFocus();
                        _conditionData.Color = (ac.GetColorType() == teCMOS_TYPE.CMOS_COLOR);
                        GetTriggerSetting(ac);
                        GetBrightSetting(ac);
                        UpdateConditionSelectPanelSetting();
                        SetControlByCameraType();
                    }
                });

                // A visit that ended on the extension panel reopens on picture size, whichever
                // page was shown. With no panel selected yet, trigger is the default.
                if (_conditionData.SelectPanel == pnlExtension)
                {
                    _savedMode = StepConditionMode.PictureSize;
                }
                if (_conditionData.SelectPanel == null)
                {
                    _conditionData.SelectPanel = pnlTrigger;
                }
                autoFocusScale.InitializeScale();

                succeeded = true;
            });
            if (!succeeded) { return false; }
            if (!base.Construct(param)) { return false; }

            // With no saved mode, the panel is activated so that its ActiveChanged handler,
            // SelectTab, sets the mode. A saved wait mode makes Construct fail. Any other saved
            // mode is set directly.
            if (_savedMode == StepConditionMode.InActive)
            {
                _conditionData.SelectPanel.Activate = true;
            }
            else if ((_savedMode == StepConditionMode.WaitAutoBrightnessAdjust) || (_savedMode == StepConditionMode.WaitAutoFocus))
            {
                return false;
            }
            else
            {
                if (!SetMode(_savedMode))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Detaches the mouse handlers added in Construct and returns the camera to shooting state
        /// and the default picture size. It shows pending messages while Mode still names the
        /// current step. Switching to InActive afterwards leaves _savedMode for the next Construct.
        /// </summary>
        public override void Destruct()
        {
            NaviSettingOnImageManager.Instance.MouseDown -= ImageManager_MouseDown;
            NaviSettingOnImageManager.Instance.MouseUp -= ImageManager_MouseUp;

            ErrorHandler.WithErrorHandler(() =>
            {
                bool freeRun = false;
                teCAMERA_STATES state = teCAMERA_STATES.CAMERA_STATE_MAX;
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref freeRun, ref state));
                if (state != teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING)
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING));
                }

                RestorePictureSize();
            });

            ShowRegistStatusWarnings(false);
            MessageResetMaster(false);
            MessageManualFocusResetMaster();

            SetMode(StepConditionMode.InActive);
            foreach (MarkerCircle mc in _autoFocusPositionList)
            {
                mc.Dispose();
            }
            _autoFocusPositionList.Clear();
            base.Destruct();
        }

        /// <summary>
        /// Applies the fixed center and size below through the non-forced avlcSetPictureSize.
        /// Errors are handled inside, so callers go on either way.
        /// </summary>
        private static void RestorePictureSize()
        {
            var sCenter = new tsPOINT() { lX = 1595, lY = 1195 };
            var sSize = new tsSIZE() { lCx = 6400 / 2, lCy = 4800 / 2 };
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSize(false, false, sCenter, sSize));
            });
        }

        #region トリガ設定
        /// <summary>
        /// Copies type, delay and interval from the camera into the trigger data. It then refreshes
        /// the radio buttons, the enabled states and the numeric boxes.
        /// </summary>
        private void GetTriggerSetting(ShootingConditionAccessor ac)
        {
            NaviConditionTriggerData data = _conditionTriggerData;
            tsTRIGGER_SETTINGS dat = ac.GetTriggerSetting();
            data.TriggerType = dat.eTypes;
            data.Delay = dat.wDelay;
            data.Interval = dat.wInterval;
            UpdateViewTriggerType();
            UpdateViewTriggerSetting();
        }

        /// <summary>
        /// An external trigger enables the delay box and an internal trigger enables the cycle time
        /// box; for either type exactly one of them is enabled.
        /// </summary>
        private void UpdateViewTriggerType()
        {
            _triggerTypeBinding.UpdateView();
            teTRIGGER_TYPES trigType = _conditionTriggerData.TriggerType;
            nUpDwnDelay.Enabled = (trigType == teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL);
            nUpDwnCycleTime.Enabled = (trigType == teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL);
        }

        /// <summary>
        /// Both boxes are written inside UpdateView, so their ValueChanged handlers do not send the
        /// values back.
        /// </summary>
        private void UpdateViewTriggerSetting()
        {
            _viewUpdateState.UpdateView(() =>
            {
                nUpDwnDelay.Value = _conditionTriggerData.Delay;
                nUpDwnCycleTime.Value = _conditionTriggerData.Interval;
            });
        }
        #endregion

        #region フォーカス
        /// <summary>
        /// Stores Focus as max minus position, so with max 200 and position 30 the track bar shows
        /// 170. It then clears the markers, refreshes the range or the indicator depending on the
        /// model, resets undo and writes the track bar.
        /// </summary>
        private void GetFocusSetting(ShootingConditionAccessor ac)
        {
            UInt32 maxFocusPosition = ac.GetMaxFocusPosition();
            UInt32 focusPosition = ac.GetFocusPosition();

            _conditionFocusData.Focus = maxFocusPosition - focusPosition;

            foreach (MarkerCircle mc in this._autoFocusPositionList)
            {
                mc.Dispose();
            }
            _autoFocusPositionList.Clear();
            transParentPanelAutoFocus.Invalidate();

            if (!_conditionData.AutoFocusModel)
            {
                focusIndicator.Value = ac.GetFocusValue();
            }
            else
            {
                SetFocusTrackBarMinMax(ac);
            }
            UpdateConditionSelectPanelSetting();
            NaviSettingOnImageManager.Refresh();
            btnUndoFocus.Enabled = false;
            UpdateViewFocusSetting();
        }

        /// <summary>
        /// The track bar applies only to auto-focus models; manual models skip the write.
        /// </summary>
        private void UpdateViewFocusSetting()
        {
            _viewUpdateState.UpdateView(() =>
            {
                if (_conditionData.AutoFocusModel)
                {
                    tbFocus.Value = (int)_conditionFocusData.Focus;
                }
            });
        }

        /// <summary>
        /// Lays out one marker per auto-focus result on the overlay. With a bar 226 pixels wide,
        /// offset 13, range 0..100 and max 100, the unit is (226 - 26) / 100 = 2 pixels. A result
        /// at position 30 then becomes value 70 and x = 70 * 2 + 13 = 153, at half the overlay
        /// height. Each marker keeps the raw position. A reported position is then moved to, and
        /// more than one result asks the user to pick one.
        /// </summary>
        private void SetAutoFocusPositions(ShootingConditionAccessor ac, UInt16? focusPosition)
        {
            SetFocusTrackBarMinMax(ac);
            UInt32 maxFocusPosition = ac.GetMaxFocusPosition();
            using (AutoFocusResultAccessor afAc = new AutoFocusResultAccessor())
            {
                afAc.Load();

                Int16 count = afAc.GetCount();
                UInt32[] data = new UInt32[count];
                UInt32[] afPositions = new UInt32[count];

                for (Int16 i = 0; i < count; i++)
                {
                    afPositions[i] = afAc.GetPosition(i);
                    data[i] = maxFocusPosition - afPositions[i];
                    if (0 < count)
                    {
                        float unit = (tbFocus.Size.Width - FOCUS_TRACK_BAR_OFFSET * 2.0F) / (tbFocus.Maximum - tbFocus.Minimum);
                        float x = (data[i] - tbFocus.Minimum) * unit + FOCUS_TRACK_BAR_OFFSET;
                        PointF point = new PointF(x, (transParentPanelAutoFocus.Height / 2.0f));
                        _autoFocusPositionList.Add(new MarkerCircle(point, afPositions[i]));
                    }
                }
                if (focusPosition != null)
                {
                    ChangeAutoFocusPosition(maxFocusPosition - (UInt32)focusPosition);
                }
                transParentPanelAutoFocus.Invalidate();
                if (1 < count)
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_STEP_CONDITION_AUTO_FOCUS_SELECT, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK);
                }
            }
        }
        #endregion

        #region ピクチャサイズ
        /// <summary>
        /// The maximize flag from the camera becomes ON or OFF, and the radio buttons follow it.
        /// </summary>
        private void GetPictureSizeSetting(ShootingConditionAccessor ac)
        {
            NaviConditionData data = _conditionData;
            data.PictureSizeMax = ac.GetMaximizeCaptureSize() ? teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON : teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF;
            UpdateViewPictureSizeSetting();
        }

        private void UpdateViewPictureSizeSetting()
        {
            _pictureSizeMaxBinding.UpdateView();
        }
        #endregion

        #region ズーム
        /// <summary>
        /// Copies the zoom state from the camera into the data and the checkbox.
        /// </summary>
        private void GetZoomSetting(ShootingConditionAccessor ac)
        {
            NaviConditionData data = _conditionData;
            data.Zoom = ac.GetZoomState();
            UpdateViewZoom();
        }

        /// <summary>
        /// Virtual so a derived view can change how zoom is shown. The checkbox write happens
        /// inside UpdateView, so ChangeZoom is not triggered.
        /// </summary>
        protected virtual void UpdateViewZoom()
        {
            _viewUpdateState.UpdateView(() =>
            {
                chkZoom.Checked = _conditionData.Zoom;
            });
        }
        #endregion

        #region 明るさ
        /// <summary>
        /// Reads level, range, mode and light from the given accessor. The shutter label is then
        /// computed by UpdateShutterSpeed from a fresh read of the camera, not from ac.
        /// </summary>
        private void GetBrightSetting(ShootingConditionAccessor ac)
        {
            _conditionBrightnessData.Bright = ac.GetBrightLevel();
            _conditionBrightnessData.BrightnessMin = ac.GetMinBrightLevel();
            _conditionBrightnessData.BrightnessMax = ac.GetMaxBrightLevel();
            _conditionBrightnessData.BrightnessMode = ac.GetBrightnessMode();
            _conditionBrightnessData.Light = ac.GetLightState();
            UpdateShutterSpeed();
            UpdateViewBrightness();
            UpdateViewLight();
            UpdateConditionSelectPanelSetting();
        }

        /// <summary>
        /// The range labels, both controls and the mode radios are all set in one UpdateView block,
        /// so none of their handlers reach ChangeBright or ChangeBrightnessMode.
        /// </summary>
        private void UpdateViewBrightness()
        {
            _viewUpdateState.UpdateView(() =>
            {
                UInt16 bright = _conditionBrightnessData.Bright;
                UInt16 min = _conditionBrightnessData.BrightnessMin;
                UInt16 max = _conditionBrightnessData.BrightnessMax;

                lblMinBrightness.Text = min.ToString();
                lblMaxBrightness.Text = max.ToString();

                // Minimum and Maximum are set before Value, so a value outside the old range is
                // neither clamped nor refused by the track bar and up-down control.
                tbBrightness.Minimum = (int)min;
                tbBrightness.Maximum = (int)max;
                tbBrightness.Value = (int)bright;

                nUpDwnBrightness.Minimum = min;
                nUpDwnBrightness.Maximum = max;
                nUpDwnBrightness.Value = bright;

                _brightnessModeBinding.UpdateView();
            });
        }

        /// <summary>
        /// The light radios follow the data, and the lighting-mode group is usable only while the
        /// light is on.
        /// </summary>
        protected virtual void UpdateViewLight()
        {
            _lightBinding.UpdateView();
            grpLightMode.Enabled = _conditionBrightnessData.Light;
        }
        #endregion

        #region 照明モード
        /// <summary>
        /// The lighting mode is held in the general condition data rather than in the brightness
        /// data.
        /// </summary>
        private void GetLightingMode(ShootingConditionAccessor ac)
        {
            _conditionData.LightingMode = ac.GetLightingMode();
            UpdateViewLightingMode();
        }

        private void UpdateViewLightingMode()
        {
            _lightingModeBinding.UpdateView();
        }
        #endregion

        #region カラーフィルタ
        private void GetColorFilterSetting(ShootingConditionAccessor ac)
        {
            _conditionData.ColorFilter = ac.GetColorFilter();
            UpdateViewColorFilter();
        }

        private void UpdateViewColorFilter()
        {
            _colorFilterBinding.UpdateView();
        }
        #endregion

        #region サービス

        /// <summary>
        /// Builds the trigger struct from the data. The sync flag selects
        /// avlcSetTriggerSettingsSynchronized for type changes and avlcSetTriggerTimerSettings for
        /// delay or interval changes.
        /// </summary>
        private void UpdateTriggerSetting(bool sync)
        {
            tsTRIGGER_SETTINGS ts = new tsTRIGGER_SETTINGS() { eTypes = _conditionTriggerData.TriggerType, wInterval = _conditionTriggerData.Interval, wDelay = _conditionTriggerData.Delay };
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(sync
                    ? LogicCtrl.avlcSetTriggerSettingsSynchronized(ts)
                    : LogicCtrl.avlcSetTriggerTimerSettings(ts));
            });
        }

        /// <summary>
        /// Asks LogicCtrl to adjust the area for the chosen maximize setting. A RET_CODE_FAILED
        /// result returns true directly. Any other code is passed to VerifyAvlc, and true comes
        /// back only when that check completes without error.
        /// </summary>
        private bool UpdatePictureSizeSetting()
        {
            var result = teAREA_ADJUST_RESULT.AREA_ADJUST_RESULT_NONE;
            teRET_CODE retCode = LogicCtrl.avlcAdjustPictureSizeArea(_conditionData.PictureSizeMax, ref result);

            if (retCode != teRET_CODE.RET_CODE_FAILED)
            {
                bool ret = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(retCode);
                    ret = true;
                });
                return ret;
            }
            return true;
        }

        /// <summary>
        /// Does nothing on color cameras. Otherwise the picture is restored to the default, zoom is
        /// applied and the temporary maximized size is set again.
        /// </summary>
        private void UpdateZoomSetting()
        {
            if (_conditionData.Color) { return; }

            RestorePictureSize();

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureZoom(_conditionData.Zoom));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTemporaryPictureSizeMaximized());
            });
        }

        /// <summary>
        /// Sends bright, light and brightness mode in one call, so each of the three Change methods
        /// that use it sends the full set.
        /// </summary>
        private void UpdateBrightnessSetting()
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetShootingCondition(_conditionBrightnessData.Bright, _conditionBrightnessData.Light, _conditionBrightnessData.BrightnessMode));
            });
        }

        private void UpdateLightingModeSetting()
        {
            ErrorHandler.WithErrorHandler(() => ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLightingMode(_conditionData.LightingMode)));
        }

        private void UpdateColorFilterSetting()
        {
            ErrorHandler.WithErrorHandler(() => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetColorFilter(_conditionData.ColorFilter)); });
        }

        /// <summary>
        /// Rebuilds the extension tab pages for the camera type. Picture size and built-in light
        /// are always added, with color filter between them only for color cameras. The zoom
        /// checkbox is shown only for non-color cameras.
        /// </summary>
        private void SetControlByCameraType()
        {
            chkZoom.Visible = !_conditionData.Color;

            tabExtension.Controls.Clear();
            tabExtension.Controls.Add(tabpPictureSize);
            if (_conditionData.Color)
            {
                tabExtension.Controls.Add(tabpColorFilter);
            }
            tabExtension.Controls.Add(tabpBuiltInLight);
        }

        /// <summary>
        /// Updates the summary text on the trigger and brightness panels. The trigger panel shows
        /// the cycle time for an internal trigger and the delay otherwise; the brightness panel
        /// shows the level with the mode name. A mode outside the three cases formats with an empty
        /// name.
        /// </summary>
        private void UpdateConditionSelectPanelSetting()
        {
            // トリガ条件
            NaviConditionTriggerData data = _conditionTriggerData;
            if (data.TriggerType == teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL)
            {
                pnlTrigger.Setting = string.Format(StringResources.SID_STEP_CONDITION_INTERNAL_TRIGGER_CYCLE, data.Interval);
            }
            else
            {
                pnlTrigger.Setting = string.Format(StringResources.SID_STEP_CONDITION_EXTERNAL_TRIGGER_DELAY, data.Delay);
            }

            // 明るさ調整
            NaviConditionBrightnessData cond = _conditionBrightnessData;
            string dispBrightnessMode = "";
            switch (cond.BrightnessMode)
            {
                case teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL:
                    dispBrightnessMode = StringResources.SID_STEP_CONDTION_MODE_NORMAL;
                    break;
                case teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR:
                    dispBrightnessMode = StringResources.SID_STEP_CONDTION_MODE_HDR;
                    break;
                case teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN:
                    dispBrightnessMode = StringResources.SID_STEP_CONDTION_MODE_HI_GAIN;
                    break;
            }
            pnlBrightness.Setting = string.Format(StringResources.SID_STEP_CONDITION_PNL_BRIGHTNESS_SETTING, cond.Bright, dispBrightnessMode);
        }

        /// <summary>
        /// Reads light state and lighting mode from a fresh accessor. Light on with DC lighting
        /// uses the DC exposure time, and every other combination uses the normal exposure time;
        /// VsaUtility formats the result for the label.
        /// </summary>
        private void UpdateShutterSpeed()
        {
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                if (ac.GetLightState() && ac.GetLightingMode() == teLIGHTING_MODE.LIGHTING_MODE_DC)
                {
                    _conditionBrightnessData.ShutterSpeed = VsaUtility.GetShutterSpeed(ac.GetExposureTimeDC());
                }
                else
                {
                    _conditionBrightnessData.ShutterSpeed = VsaUtility.GetShutterSpeed(ac.GetExposureTime());
                }
                lblShutterSpeed.Text = _conditionBrightnessData.ShutterSpeed;
            }
        }

        /// <summary>
        /// Returns true only when changeToStepShoot is set, a difference is found and the user
        /// answers Yes. Nothing is shown when no master image exists or the message was already
        /// shown once. Brightness level and mode, color filter, light, lighting mode and zoom are
        /// compared with _settingBeginning, plus focus position on auto-focus models. For example,
        /// a changed brightness level with changeToStepShoot false shows the OK message and returns
        /// false.
        /// </summary>
        public bool MessageResetMaster(bool changeToStepShoot)
        {
            using (ShootingMasterImageAccessor msAc = new ShootingMasterImageAccessor())
            {
                msAc.Load();
                if (!msAc.GetMasterImageExist()) { return false; }
            }

            if (_showResetMasterMsg) { return false; }

            bool isDifference = false;
            bool isMessageFocus = false;
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                if (_settingBeginning.GetBrightLevel() != ac.GetBrightLevel()) { isDifference = true; }
                if (_settingBeginning.GetBrightnessMode() != ac.GetBrightnessMode()) { isDifference = true; }
                if (ac.GetAutoFocus())
                {
                    if (_settingBeginning.GetFocusPosition() != ac.GetFocusPosition()) { isDifference = true; }
                }
                else
                {
                    // Manual-focus models have no position to compare. If the last mode was
                    // FocusAdjust and no manual-focus message was shown, the difference equals
                    // changeToStepShoot and the manual-focus wording is chosen. A later mismatch
                    // in the other settings can still set the difference.
                    if (!_showManualFocusResetMasterMsg && !_showResetMasterMsg && _savedMode == StepConditionMode.FocusAdjust)
                    {
                        isDifference = changeToStepShoot;
                        isMessageFocus = true;
                    }
                }
                if (_settingBeginning.GetColorFilter() != ac.GetColorFilter()) { isDifference = true; }
                if (_settingBeginning.GetLightState() != ac.GetLightState()) { isDifference = true; }
                if (_settingBeginning.GetLightingMode() != ac.GetLightingMode()) { isDifference = true; }
                if (_settingBeginning.GetZoomState() != ac.GetZoomState()) { isDifference = true; }
            }

            if (isDifference)
            {
                _showResetMasterMsg = true;
                if (changeToStepShoot)
                {
                    var ret = AppCtrl.ShowMessageBox((isMessageFocus ? StringResources.SID_STEP_CONDITION_MSG_RECOMMEND_TO_STEP_SHOOT_MF : StringResources.SID_STEP_CONDITION_MSG_RECOMMEND_TO_STEP_SHOOT),
                                                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    return ret == DialogResult.Yes;
                }
                AppCtrl.ShowMessageBox(StringResources.SID_STEP_CONDITION_MSG_RECOMMEND,
                                                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Acts only in picture-size mode, and only until a call passes true. When the capture area
        /// or maximize flag differs from _settingMemento, the memento's center and size are applied
        /// non-forced, the registration status is fetched and VsaUtility shows its warnings. On an
        /// error, no warning is shown.
        /// </summary>
        public void ShowRegistStatusWarnings(bool isShowNaviFinish)
        {
            if (Mode != StepConditionMode.PictureSize || _showNaivFinish) { return; }
            _showNaivFinish = isShowNaviFinish;
            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                if (_settingMemento.GetMaximizeCaptureSize() != ac.GetMaximizeCaptureSize()
                    || _settingMemento.GetCaptureCenter().lX != ac.GetCaptureCenter().lX
                    || _settingMemento.GetCaptureCenter().lY != ac.GetCaptureCenter().lY
                    || _settingMemento.GetCaptureSize().lCx != ac.GetCaptureSize().lCx
                    || _settingMemento.GetCaptureSize().lCy != ac.GetCaptureSize().lCy)
                {
                    bool succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSize(false, false,
                                                                             _settingMemento.GetCaptureCenter(), _settingMemento.GetCaptureSize()));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRegistStatus());
                        succeeded = true;
                    });

                    if (succeeded)
                    {
                        using (RegistStatusAccessor rsAc = new RegistStatusAccessor())
                        {
                            rsAc.Load();
                            VsaUtility.ShowAreaRegistStatusWarningsForPictureSize(rsAc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the notice when GetAutoFocusSameAll is true, at most once per instance.
        /// </summary>
        protected virtual void MessageConfirmAutoFocus()
        {
            if (_showAutoFocusCofirmMsg) { return; }

            using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
            {
                ac.Load();
                if (ac.GetAutoFocusSameAll())
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_AF_CONFIRM_SAME_ALL,
                        StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _showAutoFocusCofirmMsg = true;
                }
            }
        }

        /// <summary>
        /// Runs only after FocusAdjust and when a master image exists. Auto-focus models set the
        /// flag without a message, so the manual-focus recommendation appears at most once and does
        /// not appear on those models.
        /// </summary>
        private void MessageManualFocusResetMaster()
        {
            if (_savedMode != StepConditionMode.FocusAdjust) { return; }
            using (ShootingMasterImageAccessor msAc = new ShootingMasterImageAccessor())
            {
                msAc.Load();
                if (!msAc.GetMasterImageExist())
                {
                    return;
                }
                using (ShootingConditionAccessor ac = new ShootingConditionAccessor())
                {
                    ac.Load();
                    if (ac.GetAutoFocus()) { _showManualFocusResetMasterMsg = true; }
                    if (_showManualFocusResetMasterMsg || _showResetMasterMsg) { return; }
                    AppCtrl.ShowMessageBox(StringResources.SID_STEP_CONDITION_MSG_RECOMMEND_MF,
                                            StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _showManualFocusResetMasterMsg = true;
                }
            }
        }
        /// <summary>
        /// Gives all four panels the same normal, hover and selected images, replacing those that
        /// InitializeComponent loaded.
        /// </summary>
        private void SetConditionPanelImage()
        {
            pnlTrigger.BackgroundImage = Resources.ConditionPanel_n;
            pnlTrigger.BackgroundImageHover = Resources.ConditionPanel_o;
            pnlTrigger.BackgroundImageSelected = Resources.ConditionPanel_s;
            pnlBrightness.BackgroundImage = Resources.ConditionPanel_n;
            pnlBrightness.BackgroundImageHover = Resources.ConditionPanel_o;
            pnlBrightness.BackgroundImageSelected = Resources.ConditionPanel_s;
            pnlFocus.BackgroundImage = Resources.ConditionPanel_n;
            pnlFocus.BackgroundImageHover = Resources.ConditionPanel_o;
            pnlFocus.BackgroundImageSelected = Resources.ConditionPanel_s;
            pnlExtension.BackgroundImage = Resources.ConditionPanel_n;
            pnlExtension.BackgroundImageHover = Resources.ConditionPanel_o;
            pnlExtension.BackgroundImageSelected = Resources.ConditionPanel_s;
        }
        #endregion サービス

        #region 言語対応

        /// <summary>
        /// 文字列テーブルをセットする
        /// </summary>
        public override void SetStringTable()
        {
            lblTitle.Text = StringResources.SID_STEP_CONDITION_TITLE;
            lblInfo.Text = StringResources.SID_STEP_CONDITION_INFO;

            tabpPictureSize.Text = StringResources.SID_STEP_CONDITION_PICTURE_SIZE;
            btnUndoPicSize.Text = StringResources.SID_STEP_CONDITION_UNDO;
            grpPictureSize.Text = StringResources.SID_STEP_CONDITION_PICTURE_SIZE;
            rdbEdit.Text = StringResources.SID_STEP_CONDITION_EDIT;
            rdbMaximize.Text = StringResources.SID_STEP_CONDITION_MAXIMIZE;

            tabpColorFilter.Text = StringResources.SID_STEP_CONDITION_COLOR_FILTER;
            grpColorFilter.Text = StringResources.SID_STEP_CONDITION_COLOR_FILTER;
            rdbYellow.Text = StringResources.SID_STEP_CONDITION_YELLOW;
            rdbBlue.Text = StringResources.SID_STEP_CONDITION_BLUE;
            rdbMagenta.Text = StringResources.SID_STEP_CONDITION_MAGENTA;
            rdbGreen.Text = StringResources.SID_STEP_CONDITION_GREEN;
            rdbCyan.Text = StringResources.SID_STEP_CONDITION_CYAN;
            rdbRed.Text = StringResources.SID_STEP_CONDITION_RED;
            rdbNone.Text = StringResources.SID_STEP_CONDITION_DESC_NONE;
            lblColorFilter.Text = StringResources.SID_STEP_CONDITION_MSG_COLOR_FILTER;

            tabpBuiltInLight.Text = StringResources.SID_STEP_CONDITION_BUILT_IN_LIGHT;
            grpBuiltInLight.Text = StringResources.SID_STEP_CONDITION_BUILT_IN_LIGHT;
            lblBuiltInLight.Text = StringResources.SID_STEP_CONDITION_MSG_BUILT_IN_LIGHT;

            tabpTrigger.Text = StringResources.SID_STEP_CONDITION_TRIGGER_CONDITION;
            grpTrigger.Text = StringResources.SID_STEP_CONDITION_TRIGGER_TYPE;
            lblUnitExternalTrigger.Text = StringResources.SID_UNIT_MS;
            rdbExternalTrigger.Text = StringResources.SID_STEP_CONDITION_EXTERNAL_TRIGGER;
            lblUnitInternalTrigger.Text = StringResources.SID_UNIT_MS;
            lblCycleTime.Text = StringResources.SID_STEP_CONDITION_CYCLE_TIME;
            rdbInternalTrigger.Text = StringResources.SID_STEP_CONDITION_INTERNAL_TRIGGER;
            lblTrigger.Text = StringResources.SID_STEP_CONDITION_MSG_TRIGGER;

            lblNear.Text = StringResources.SID_STEP_CONDITION_NEAR;
            lblFar.Text = StringResources.SID_STEP_CONDITION_FAR;

            lblUnitShutterSpeed.Text = StringResources.SID_UNIT_MS;
            lblTitleShutterSpeed.Text = StringResources.SID_STEP_CONDITION_SHUTTER_SPEED;
            grpBrightnessMode.Text = StringResources.SID_STEP_CONDITION_MODE;
            rdbBrightnessModeHiGain.Text = StringResources.SID_STEP_CONDTION_MODE_HI_GAIN;
            rdbBrightnessModeHdr.Text = StringResources.SID_STEP_CONDTION_MODE_HDR;
            rdbBrightnessModeNormal.Text = StringResources.SID_STEP_CONDTION_MODE_NORMAL;
            btnUndoBrightness.Text = StringResources.SID_STEP_CONDITION_UNDO;
            btnAutoBrightness.Text = StringResources.SID_STEP_CONDITION_AUTO_BRIGHTNESS;
            lblDark.Text = StringResources.SID_STEP_CONDITION_DARK;
            lblLight.Text = StringResources.SID_STEP_CONDITION_LIGHT;
            lblBrightnessAdjust.Text = StringResources.SID_STEP_CONDITION_MSG_BRIGHTNESS_ADJUST;
            rdbOFFLight.Text = StringResources.SID_STEP_CONDITION_OFF_LIGHT;
            rdbOnLight.Text = StringResources.SID_STEP_CONDITION_ON_LIGHT;
            chkZoom.Text = StringResources.SID_STEP_CONDITION_ZOOM;
            lblPictureSize.Text = StringResources.SID_SETP_CONDITION_MSG_PICTURE_SIZE;
            grpLightMode.Text = StringResources.SID_STEP_CONDITION_LIGHT_MODE;
            rdbDC.Text = StringResources.SID_STEP_CONDITION_DC;
            rdbPulse.Text = StringResources.SID_STEP_CONDITION_PULSE;

            // The range labels match the limits set on the controls: delay up to 1000, cycle time
            // from 1 to 10000.
            lblDelayRange.Text = string.Format(StringResources.SID_SIGN_RANGE, 0, 1000);
            lblCycleTimeRange.Text = string.Format(StringResources.SID_SIGN_RANGE, 1, 10000);

            lblDelay.Text = StringResources.SID_STEP_CONDITION_DELAY;

            lblManualFocus.Text = StringResources.SID_STEP_CONDITION_MANUAL_FOCUS;

            tabpBrightnessAdjust.Text = StringResources.SID_STEP_CONDITION_BRIGHTNESS_ADJUST;

            // 条件選択パネル
            pnlTrigger.Tilte = StringResources.SID_STEP_CONDITION_TRIGGER_CONDITION;
            pnlBrightness.Tilte = StringResources.SID_STEP_CONDITION_BRIGHTNESS_ADJUST;
            pnlExtension.Tilte = StringResources.SID_STEP_CONDITION_EXTENSION;
            pnlFocus.Tilte = StringResources.SID_STEP_CONDITION_FOCUS;

            // The auto-focus button caption is inserted into the message text.
            lblAutoFocus.Text = string.Format(StringResources.SID_STEP_CONDITION_MSG_AUTO_FOCUS, StringResources.SID_STEP_CONDITION_AUTO_FOCUS);
            tabpManualFocus.Text = StringResources.SID_STEP_CONDITION_FOCUS;
            tabpFocus.Text = StringResources.SID_STEP_CONDITION_FOCUS;
            btnUndoFocus.Text = StringResources.SID_STEP_CONDITION_UNDO;
            btnAutoFocus.Text = StringResources.SID_STEP_CONDITION_AUTO_FOCUS;
            btnManualFocusPeakClear.Text = StringResources.SID_STEP_CONDITION_MANUAL_FOCUS_PEAKCLEARBUTTON;
            lblPintIndicator.Text = StringResources.SID_STEP_CONDITION_PINT_INDICATOR;

            lblFocusDistanceUnit.Text = StringResources.SID_UNIT_MILLIMETER;
            lblBrightness.Text = StringResources.SID_STEP_CONDITION_BRIGHTNESS;
            lblFocus.Text = StringResources.SID_STEP_CONDITION_FOCUS_POSITION;
        }

        /// <summary>
        /// フォントを変更する
        /// </summary>
        public override void SetCustomFont()
        {
            // The new bold fonts are recorded in _customFonts so that Dispose releases them.
            lblTitle.Font = new Font(Font.FontFamily, TITLE_FONT_SIZE, FontStyle.Bold);
            btnAutoBrightness.Font = new Font(Font.FontFamily, AUTO_BRIGHTNESS_FONT_SIZE, FontStyle.Bold);
            btnAutoFocus.Font = new Font(Font.FontFamily, AUTO_FOCUS_FONT_SIZE, FontStyle.Bold);

            _customFonts = new Font[] {
                this.lblTitle.Font,
                this.btnAutoBrightness.Font,
                this.btnAutoFocus.Font,
            };
        }

        /// <summary>
        /// リソースを解放する
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the custom fonts, both setting snapshots and the markers before the
            // designer components and the base class.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }
            if (disposing && _settingBeginning != null)
            {
                _settingBeginning.Dispose();
            }
            if (disposing && _settingMemento != null)
            {
                _settingMemento.Dispose();
            }
            if (disposing && _autoFocusPositionList != null)
            {
                foreach (MarkerCircle mc in this._autoFocusPositionList)
                {
                    mc.Dispose();
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 言語対応

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the control tree, with sizes and positions taken from the resource file through
        /// ApplyResources. The ActiveChanged events of all four panels go to SelectTab. The initial
        /// ranges and values of tbBrightness, nUpDwnBrightness and tbFocus are overwritten at
        /// runtime from the camera.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepCondition));
            this.splitHorz = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.pnlSelect = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.pnlExtension = new Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel();
            this.pnlFocus = new Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel();
            this.pnlBrightness = new Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel();
            this.pnlTrigger = new Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel();
            this.pnlHeader = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tabTrigger = new System.Windows.Forms.TabControl();
            this.tabpTrigger = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.grpTrigger = new System.Windows.Forms.GroupBox();
            this.lblDelayRange = new System.Windows.Forms.Label();
            this.lblCycleTimeRange = new System.Windows.Forms.Label();
            this.lblUnitExternalTrigger = new System.Windows.Forms.Label();
            this.nUpDwnDelay = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblDelay = new System.Windows.Forms.Label();
            this.rdbExternalTrigger = new System.Windows.Forms.RadioButton();
            this.lblUnitInternalTrigger = new System.Windows.Forms.Label();
            this.nUpDwnCycleTime = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.rdbInternalTrigger = new System.Windows.Forms.RadioButton();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.tabExtension = new System.Windows.Forms.TabControl();
            this.tabpPictureSize = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.grpPictureSize = new System.Windows.Forms.GroupBox();
            this.rdbEdit = new System.Windows.Forms.RadioButton();
            this.rdbMaximize = new System.Windows.Forms.RadioButton();
            this.btnUndoPicSize = new System.Windows.Forms.Button();
            this.chkZoom = new System.Windows.Forms.CheckBox();
            this.lblPictureSize = new System.Windows.Forms.Label();
            this.tabpColorFilter = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.grpColorFilter = new System.Windows.Forms.GroupBox();
            this.rdbYellow = new System.Windows.Forms.RadioButton();
            this.rdbBlue = new System.Windows.Forms.RadioButton();
            this.rdbMagenta = new System.Windows.Forms.RadioButton();
            this.rdbGreen = new System.Windows.Forms.RadioButton();
            this.rdbCyan = new System.Windows.Forms.RadioButton();
            this.rdbRed = new System.Windows.Forms.RadioButton();
            this.rdbNone = new System.Windows.Forms.RadioButton();
            this.lblColorFilter = new System.Windows.Forms.Label();
            this.tabpBuiltInLight = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.grpLightMode = new System.Windows.Forms.GroupBox();
            this.rdbDC = new System.Windows.Forms.RadioButton();
            this.rdbPulse = new System.Windows.Forms.RadioButton();
            this.grpBuiltInLight = new System.Windows.Forms.GroupBox();
            this.rdbOFFLight = new System.Windows.Forms.RadioButton();
            this.rdbOnLight = new System.Windows.Forms.RadioButton();
            this.lblBuiltInLight = new System.Windows.Forms.Label();
            this.tabManualFocus = new System.Windows.Forms.TabControl();
            this.tabpManualFocus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.lblPintIndicator = new System.Windows.Forms.Label();
            this.pbReferenceImage = new System.Windows.Forms.PictureBox();
            this.btnManualFocusPeakClear = new System.Windows.Forms.Button();
            this.focusIndicator = new Keyence.AS.ImagerApplication.Views.Navi.Controls.FocusIndicator();
            this.lblManualFocus = new System.Windows.Forms.Label();
            this.tabBrightness = new System.Windows.Forms.TabControl();
            this.tabpBrightnessAdjust = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.lblUnitShutterSpeed = new System.Windows.Forms.Label();
            this.lblShutterSpeed = new System.Windows.Forms.Label();
            this.lblTitleShutterSpeed = new System.Windows.Forms.Label();
            this.grpBrightnessMode = new System.Windows.Forms.GroupBox();
            this.rdbBrightnessModeHiGain = new System.Windows.Forms.RadioButton();
            this.rdbBrightnessModeHdr = new System.Windows.Forms.RadioButton();
            this.rdbBrightnessModeNormal = new System.Windows.Forms.RadioButton();
            this.btnUndoBrightness = new System.Windows.Forms.Button();
            this.lblMinBrightness = new System.Windows.Forms.Label();
            this.btnAutoBrightness = new System.Windows.Forms.Button();
            this.lblDark = new System.Windows.Forms.Label();
            this.lblLight = new System.Windows.Forms.Label();
            this.lblMaxBrightness = new System.Windows.Forms.Label();
            this.tbBrightness = new Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar(this.components);
            this.nUpDwnBrightness = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblBrightnessAdjust = new System.Windows.Forms.Label();
            this.tabAutoFocus = new System.Windows.Forms.TabControl();
            this.tabpFocus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.lblFocusDistanceUnit = new System.Windows.Forms.Label();
            this.autoFocusScale = new Keyence.AS.ImagerApplication.Views.Navi.Controls.AutoFocusScale();
            this.lblFocus = new System.Windows.Forms.Label();
            this.transParentPanelAutoFocus = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.tbFocus = new Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar(this.components);
            this.btnUndoFocus = new System.Windows.Forms.Button();
            this.btnAutoFocus = new System.Windows.Forms.Button();
            this.lblAutoFocus = new System.Windows.Forms.Label();
            this.lblNear = new System.Windows.Forms.Label();
            this.lblFar = new System.Windows.Forms.Label();
            this.splitHorz.Panel1.SuspendLayout();
            this.splitHorz.Panel2.SuspendLayout();
            this.splitHorz.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.tabTrigger.SuspendLayout();
            this.tabpTrigger.SuspendLayout();
            this.grpTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnCycleTime)).BeginInit();
            this.tabExtension.SuspendLayout();
            this.tabpPictureSize.SuspendLayout();
            this.grpPictureSize.SuspendLayout();
            this.tabpColorFilter.SuspendLayout();
            this.grpColorFilter.SuspendLayout();
            this.tabpBuiltInLight.SuspendLayout();
            this.grpLightMode.SuspendLayout();
            this.grpBuiltInLight.SuspendLayout();
            this.tabManualFocus.SuspendLayout();
            this.tabpManualFocus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReferenceImage)).BeginInit();
            this.tabBrightness.SuspendLayout();
            this.tabpBrightnessAdjust.SuspendLayout();
            this.grpBrightnessMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnBrightness)).BeginInit();
            this.tabAutoFocus.SuspendLayout();
            this.tabpFocus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFocus)).BeginInit();
            this.SuspendLayout();
            // 
            // splitHorz
            // 
            this.splitHorz.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.splitHorz, "splitHorz");
            this.splitHorz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHorz.Name = "splitHorz";
            // 
            // splitHorz.Panel1
            // 
            this.splitHorz.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.splitHorz.Panel1.Controls.Add(this.pnlSelect);
            this.splitHorz.Panel1.Controls.Add(this.pnlHeader);
            this.splitHorz.Panel1.Controls.Add(this.lblInfo);
            // 
            // splitHorz.Panel2
            // 
            this.splitHorz.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.splitHorz.Panel2.Controls.Add(this.tabExtension);
            this.splitHorz.Panel2.Controls.Add(this.tabManualFocus);
            this.splitHorz.Panel2.Controls.Add(this.tabBrightness);
            this.splitHorz.Panel2.Controls.Add(this.tabAutoFocus);
            this.splitHorz.Panel2.Controls.Add(this.tabTrigger);
            this.splitHorz.ThumbImage = null;
            // 
            // pnlSelect
            // 
            resources.ApplyResources(this.pnlSelect, "pnlSelect");
            this.pnlSelect.BackColor = System.Drawing.Color.White;
            this.pnlSelect.Controls.Add(this.pnlExtension);
            this.pnlSelect.Controls.Add(this.pnlFocus);
            this.pnlSelect.Controls.Add(this.pnlBrightness);
            this.pnlSelect.Controls.Add(this.pnlTrigger);
            this.pnlSelect.Name = "pnlSelect";
            // 
            // pnlExtension
            // 
            this.pnlExtension.Activate = false;
            this.pnlExtension.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlExtension, "pnlExtension");
            this.pnlExtension.BackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("pnlExtension.BackgroundImageHover")));
            this.pnlExtension.BackgroundImageSelected = ((System.Drawing.Image)(resources.GetObject("pnlExtension.BackgroundImageSelected")));
            this.pnlExtension.Name = "pnlExtension";
            this.pnlExtension.Setting = null;
            this.pnlExtension.TabStop = false;
            this.pnlExtension.Tilte = "拡張機能";
            this.pnlExtension.ValidActiveToggle = false;
            this.pnlExtension.ActiveChanged += new System.EventHandler<Keyence.AS.ImagerApplication.Views.Common.Controls.AsSelectablePanel.AsSelectablePanelEventArgs>(this.SelectTab);
            // 
            // pnlFocus
            // 
            this.pnlFocus.Activate = false;
            this.pnlFocus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlFocus, "pnlFocus");
            this.pnlFocus.BackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("pnlFocus.BackgroundImageHover")));
            this.pnlFocus.BackgroundImageSelected = ((System.Drawing.Image)(resources.GetObject("pnlFocus.BackgroundImageSelected")));
            this.pnlFocus.Name = "pnlFocus";
            this.pnlFocus.Setting = null;
            this.pnlFocus.TabStop = false;
            this.pnlFocus.Tilte = "フォーカス調整";
            this.pnlFocus.ValidActiveToggle = false;
            this.pnlFocus.ActiveChanged += new System.EventHandler<Keyence.AS.ImagerApplication.Views.Common.Controls.AsSelectablePanel.AsSelectablePanelEventArgs>(this.SelectTab);
            this.pnlFocus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlFocus_MouseDown);
            // 
            // pnlBrightness
            // 
            this.pnlBrightness.Activate = false;
            this.pnlBrightness.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlBrightness, "pnlBrightness");
            this.pnlBrightness.BackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("pnlBrightness.BackgroundImageHover")));
            this.pnlBrightness.BackgroundImageSelected = ((System.Drawing.Image)(resources.GetObject("pnlBrightness.BackgroundImageSelected")));
            this.pnlBrightness.Name = "pnlBrightness";
            this.pnlBrightness.Setting = null;
            this.pnlBrightness.TabStop = false;
            this.pnlBrightness.Tilte = "明るさ調整";
            this.pnlBrightness.ValidActiveToggle = false;
            this.pnlBrightness.ActiveChanged += new System.EventHandler<Keyence.AS.ImagerApplication.Views.Common.Controls.AsSelectablePanel.AsSelectablePanelEventArgs>(this.SelectTab);
            // 
            // pnlTrigger
            // 
            this.pnlTrigger.Activate = false;
            this.pnlTrigger.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlTrigger, "pnlTrigger");
            this.pnlTrigger.BackgroundImageHover = ((System.Drawing.Image)(resources.GetObject("pnlTrigger.BackgroundImageHover")));
            this.pnlTrigger.BackgroundImageSelected = ((System.Drawing.Image)(resources.GetObject("pnlTrigger.BackgroundImageSelected")));
            this.pnlTrigger.Name = "pnlTrigger";
            this.pnlTrigger.Setting = null;
            this.pnlTrigger.TabStop = false;
            this.pnlTrigger.Tilte = "トリガ条件";
            this.pnlTrigger.ValidActiveToggle = false;
            this.pnlTrigger.ActiveChanged += new System.EventHandler<Keyence.AS.ImagerApplication.Views.Common.Controls.AsSelectablePanel.AsSelectablePanelEventArgs>(this.SelectTab);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.StepTitlePanel;
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.TabStop = true;
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // tabTrigger
            // 
            resources.ApplyResources(this.tabTrigger, "tabTrigger");
            this.tabTrigger.Controls.Add(this.tabpTrigger);
            this.tabTrigger.Name = "tabTrigger";
            this.tabTrigger.SelectedIndex = 0;
            // 
            // tabpTrigger
            // 
            this.tabpTrigger.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpTrigger.Controls.Add(this.grpTrigger);
            this.tabpTrigger.Controls.Add(this.lblTrigger);
            resources.ApplyResources(this.tabpTrigger, "tabpTrigger");
            this.tabpTrigger.Name = "tabpTrigger";
            // 
            // grpTrigger
            // 
            this.grpTrigger.Controls.Add(this.lblDelayRange);
            this.grpTrigger.Controls.Add(this.lblCycleTimeRange);
            this.grpTrigger.Controls.Add(this.lblUnitExternalTrigger);
            this.grpTrigger.Controls.Add(this.nUpDwnDelay);
            this.grpTrigger.Controls.Add(this.lblDelay);
            this.grpTrigger.Controls.Add(this.rdbExternalTrigger);
            this.grpTrigger.Controls.Add(this.lblUnitInternalTrigger);
            this.grpTrigger.Controls.Add(this.nUpDwnCycleTime);
            this.grpTrigger.Controls.Add(this.lblCycleTime);
            this.grpTrigger.Controls.Add(this.rdbInternalTrigger);
            resources.ApplyResources(this.grpTrigger, "grpTrigger");
            this.grpTrigger.Name = "grpTrigger";
            this.grpTrigger.TabStop = false;
            // 
            // lblDelayRange
            // 
            resources.ApplyResources(this.lblDelayRange, "lblDelayRange");
            this.lblDelayRange.Name = "lblDelayRange";
            // 
            // lblCycleTimeRange
            // 
            resources.ApplyResources(this.lblCycleTimeRange, "lblCycleTimeRange");
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            // 
            // lblUnitExternalTrigger
            // 
            resources.ApplyResources(this.lblUnitExternalTrigger, "lblUnitExternalTrigger");
            this.lblUnitExternalTrigger.Name = "lblUnitExternalTrigger";
            // 
            // nUpDwnDelay
            // 
            resources.ApplyResources(this.nUpDwnDelay, "nUpDwnDelay");
            this.nUpDwnDelay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nUpDwnDelay.Name = "nUpDwnDelay";
            this.nUpDwnDelay.Validated += new System.EventHandler(this.nUpDwn_Validated);
            // 
            // lblDelay
            // 
            resources.ApplyResources(this.lblDelay, "lblDelay");
            this.lblDelay.Name = "lblDelay";
            // 
            // rdbExternalTrigger
            // 
            resources.ApplyResources(this.rdbExternalTrigger, "rdbExternalTrigger");
            this.rdbExternalTrigger.Name = "rdbExternalTrigger";
            this.rdbExternalTrigger.UseVisualStyleBackColor = true;
            // 
            // lblUnitInternalTrigger
            // 
            resources.ApplyResources(this.lblUnitInternalTrigger, "lblUnitInternalTrigger");
            this.lblUnitInternalTrigger.Name = "lblUnitInternalTrigger";
            // 
            // nUpDwnCycleTime
            // 
            resources.ApplyResources(this.nUpDwnCycleTime, "nUpDwnCycleTime");
            this.nUpDwnCycleTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nUpDwnCycleTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpDwnCycleTime.Name = "nUpDwnCycleTime";
            this.nUpDwnCycleTime.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nUpDwnCycleTime.Validated += new System.EventHandler(this.nUpDwn_Validated);
            // 
            // lblCycleTime
            // 
            resources.ApplyResources(this.lblCycleTime, "lblCycleTime");
            this.lblCycleTime.Name = "lblCycleTime";
            // 
            // rdbInternalTrigger
            // 
            resources.ApplyResources(this.rdbInternalTrigger, "rdbInternalTrigger");
            this.rdbInternalTrigger.Name = "rdbInternalTrigger";
            this.rdbInternalTrigger.UseVisualStyleBackColor = true;
            // 
            // lblTrigger
            // 
            resources.ApplyResources(this.lblTrigger, "lblTrigger");
            this.lblTrigger.Name = "lblTrigger";
            // 
            // tabExtension
            // 
            resources.ApplyResources(this.tabExtension, "tabExtension");
            this.tabExtension.Controls.Add(this.tabpPictureSize);
            this.tabExtension.Controls.Add(this.tabpColorFilter);
            this.tabExtension.Controls.Add(this.tabpBuiltInLight);
            this.tabExtension.Name = "tabExtension";
            this.tabExtension.SelectedIndex = 0;
            this.tabExtension.SelectedIndexChanged += new System.EventHandler(this.tabExtension_SelectedIndexChanged);
            // 
            // tabpPictureSize
            // 
            this.tabpPictureSize.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpPictureSize.Controls.Add(this.grpPictureSize);
            this.tabpPictureSize.Controls.Add(this.btnUndoPicSize);
            this.tabpPictureSize.Controls.Add(this.chkZoom);
            this.tabpPictureSize.Controls.Add(this.lblPictureSize);
            resources.ApplyResources(this.tabpPictureSize, "tabpPictureSize");
            this.tabpPictureSize.Name = "tabpPictureSize";
            // 
            // grpPictureSize
            // 
            this.grpPictureSize.Controls.Add(this.rdbEdit);
            this.grpPictureSize.Controls.Add(this.rdbMaximize);
            resources.ApplyResources(this.grpPictureSize, "grpPictureSize");
            this.grpPictureSize.Name = "grpPictureSize";
            this.grpPictureSize.TabStop = false;
            // 
            // rdbEdit
            // 
            resources.ApplyResources(this.rdbEdit, "rdbEdit");
            this.rdbEdit.Name = "rdbEdit";
            this.rdbEdit.TabStop = true;
            this.rdbEdit.UseVisualStyleBackColor = true;
            // 
            // rdbMaximize
            // 
            resources.ApplyResources(this.rdbMaximize, "rdbMaximize");
            this.rdbMaximize.Name = "rdbMaximize";
            this.rdbMaximize.TabStop = true;
            this.rdbMaximize.UseVisualStyleBackColor = true;
            // 
            // btnUndoPicSize
            // 
            resources.ApplyResources(this.btnUndoPicSize, "btnUndoPicSize");
            this.btnUndoPicSize.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.UndoSetting;
            this.btnUndoPicSize.Name = "btnUndoPicSize";
            this.btnUndoPicSize.UseVisualStyleBackColor = true;
            this.btnUndoPicSize.Click += new System.EventHandler(this.btnUndoPicSize_Click);
            // 
            // chkZoom
            // 
            resources.ApplyResources(this.chkZoom, "chkZoom");
            this.chkZoom.Name = "chkZoom";
            this.chkZoom.UseVisualStyleBackColor = true;
            // 
            // lblPictureSize
            // 
            resources.ApplyResources(this.lblPictureSize, "lblPictureSize");
            this.lblPictureSize.Name = "lblPictureSize";
            // 
            // tabpColorFilter
            // 
            this.tabpColorFilter.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpColorFilter.Controls.Add(this.grpColorFilter);
            this.tabpColorFilter.Controls.Add(this.lblColorFilter);
            resources.ApplyResources(this.tabpColorFilter, "tabpColorFilter");
            this.tabpColorFilter.Name = "tabpColorFilter";
            // 
            // grpColorFilter
            // 
            this.grpColorFilter.Controls.Add(this.rdbYellow);
            this.grpColorFilter.Controls.Add(this.rdbBlue);
            this.grpColorFilter.Controls.Add(this.rdbMagenta);
            this.grpColorFilter.Controls.Add(this.rdbGreen);
            this.grpColorFilter.Controls.Add(this.rdbCyan);
            this.grpColorFilter.Controls.Add(this.rdbRed);
            this.grpColorFilter.Controls.Add(this.rdbNone);
            resources.ApplyResources(this.grpColorFilter, "grpColorFilter");
            this.grpColorFilter.Name = "grpColorFilter";
            this.grpColorFilter.TabStop = false;
            // 
            // rdbYellow
            // 
            resources.ApplyResources(this.rdbYellow, "rdbYellow");
            this.rdbYellow.ForeColor = System.Drawing.Color.Goldenrod;
            this.rdbYellow.Name = "rdbYellow";
            this.rdbYellow.TabStop = true;
            this.rdbYellow.UseVisualStyleBackColor = true;
            // 
            // rdbBlue
            // 
            resources.ApplyResources(this.rdbBlue, "rdbBlue");
            this.rdbBlue.ForeColor = System.Drawing.Color.Blue;
            this.rdbBlue.Name = "rdbBlue";
            this.rdbBlue.TabStop = true;
            this.rdbBlue.UseVisualStyleBackColor = true;
            // 
            // rdbMagenta
            // 
            resources.ApplyResources(this.rdbMagenta, "rdbMagenta");
            this.rdbMagenta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(0)))), ((int)(((byte)(140)))));
            this.rdbMagenta.Name = "rdbMagenta";
            this.rdbMagenta.TabStop = true;
            this.rdbMagenta.UseVisualStyleBackColor = true;
            // 
            // rdbGreen
            // 
            resources.ApplyResources(this.rdbGreen, "rdbGreen");
            this.rdbGreen.ForeColor = System.Drawing.Color.Green;
            this.rdbGreen.Name = "rdbGreen";
            this.rdbGreen.TabStop = true;
            this.rdbGreen.UseVisualStyleBackColor = true;
            // 
            // rdbCyan
            // 
            resources.ApplyResources(this.rdbCyan, "rdbCyan");
            this.rdbCyan.ForeColor = System.Drawing.Color.Cyan;
            this.rdbCyan.Name = "rdbCyan";
            this.rdbCyan.TabStop = true;
            this.rdbCyan.UseVisualStyleBackColor = true;
            // 
            // rdbRed
            // 
            resources.ApplyResources(this.rdbRed, "rdbRed");
            this.rdbRed.ForeColor = System.Drawing.Color.Red;
            this.rdbRed.Name = "rdbRed";
            this.rdbRed.TabStop = true;
            this.rdbRed.UseVisualStyleBackColor = true;
            // 
            // rdbNone
            // 
            resources.ApplyResources(this.rdbNone, "rdbNone");
            this.rdbNone.Name = "rdbNone";
            this.rdbNone.TabStop = true;
            this.rdbNone.UseVisualStyleBackColor = true;
            // 
            // lblColorFilter
            // 
            resources.ApplyResources(this.lblColorFilter, "lblColorFilter");
            this.lblColorFilter.Name = "lblColorFilter";
            // 
            // tabpBuiltInLight
            // 
            this.tabpBuiltInLight.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpBuiltInLight.Controls.Add(this.grpLightMode);
            this.tabpBuiltInLight.Controls.Add(this.grpBuiltInLight);
            this.tabpBuiltInLight.Controls.Add(this.lblBuiltInLight);
            resources.ApplyResources(this.tabpBuiltInLight, "tabpBuiltInLight");
            this.tabpBuiltInLight.Name = "tabpBuiltInLight";
            // 
            // grpLightMode
            // 
            this.grpLightMode.Controls.Add(this.rdbDC);
            this.grpLightMode.Controls.Add(this.rdbPulse);
            resources.ApplyResources(this.grpLightMode, "grpLightMode");
            this.grpLightMode.Name = "grpLightMode";
            this.grpLightMode.TabStop = false;
            // 
            // rdbDC
            // 
            resources.ApplyResources(this.rdbDC, "rdbDC");
            this.rdbDC.Name = "rdbDC";
            this.rdbDC.TabStop = true;
            this.rdbDC.UseVisualStyleBackColor = true;
            // 
            // rdbPulse
            // 
            resources.ApplyResources(this.rdbPulse, "rdbPulse");
            this.rdbPulse.Name = "rdbPulse";
            this.rdbPulse.TabStop = true;
            this.rdbPulse.UseVisualStyleBackColor = true;
            // 
            // grpBuiltInLight
            // 
            this.grpBuiltInLight.Controls.Add(this.rdbOFFLight);
            this.grpBuiltInLight.Controls.Add(this.rdbOnLight);
            resources.ApplyResources(this.grpBuiltInLight, "grpBuiltInLight");
            this.grpBuiltInLight.Name = "grpBuiltInLight";
            this.grpBuiltInLight.TabStop = false;
            // 
            // rdbOFFLight
            // 
            resources.ApplyResources(this.rdbOFFLight, "rdbOFFLight");
            this.rdbOFFLight.Name = "rdbOFFLight";
            this.rdbOFFLight.TabStop = true;
            this.rdbOFFLight.UseVisualStyleBackColor = true;
            // 
            // rdbOnLight
            // 
            resources.ApplyResources(this.rdbOnLight, "rdbOnLight");
            this.rdbOnLight.Name = "rdbOnLight";
            this.rdbOnLight.TabStop = true;
            this.rdbOnLight.UseVisualStyleBackColor = true;
            // 
            // lblBuiltInLight
            // 
            resources.ApplyResources(this.lblBuiltInLight, "lblBuiltInLight");
            this.lblBuiltInLight.Name = "lblBuiltInLight";
            // 
            // tabManualFocus
            // 
            resources.ApplyResources(this.tabManualFocus, "tabManualFocus");
            this.tabManualFocus.Controls.Add(this.tabpManualFocus);
            this.tabManualFocus.Name = "tabManualFocus";
            this.tabManualFocus.SelectedIndex = 0;
            // 
            // tabpManualFocus
            // 
            this.tabpManualFocus.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpManualFocus.Controls.Add(this.lblPintIndicator);
            this.tabpManualFocus.Controls.Add(this.pbReferenceImage);
            this.tabpManualFocus.Controls.Add(this.btnManualFocusPeakClear);
            this.tabpManualFocus.Controls.Add(this.focusIndicator);
            this.tabpManualFocus.Controls.Add(this.lblManualFocus);
            resources.ApplyResources(this.tabpManualFocus, "tabpManualFocus");
            this.tabpManualFocus.Name = "tabpManualFocus";
            // 
            // lblPintIndicator
            // 
            resources.ApplyResources(this.lblPintIndicator, "lblPintIndicator");
            this.lblPintIndicator.Name = "lblPintIndicator";
            // 
            // pbReferenceImage
            // 
            this.pbReferenceImage.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ManualFocusReferenceImage;
            resources.ApplyResources(this.pbReferenceImage, "pbReferenceImage");
            this.pbReferenceImage.Name = "pbReferenceImage";
            this.pbReferenceImage.TabStop = false;
            // 
            // btnManualFocusPeakClear
            // 
            resources.ApplyResources(this.btnManualFocusPeakClear, "btnManualFocusPeakClear");
            this.btnManualFocusPeakClear.Name = "btnManualFocusPeakClear";
            this.btnManualFocusPeakClear.UseVisualStyleBackColor = true;
            this.btnManualFocusPeakClear.Click += new System.EventHandler(this.buttonManualFocusPeakClear_Click);
            // 
            // focusIndicator
            // 
            resources.ApplyResources(this.focusIndicator, "focusIndicator");
            this.focusIndicator.FocusValueMax = 1;
            this.focusIndicator.Name = "focusIndicator";
            this.focusIndicator.Value = 1;
            // 
            // lblManualFocus
            // 
            resources.ApplyResources(this.lblManualFocus, "lblManualFocus");
            this.lblManualFocus.Name = "lblManualFocus";
            // 
            // tabBrightness
            // 
            resources.ApplyResources(this.tabBrightness, "tabBrightness");
            this.tabBrightness.Controls.Add(this.tabpBrightnessAdjust);
            this.tabBrightness.Name = "tabBrightness";
            this.tabBrightness.SelectedIndex = 0;
            // 
            // tabpBrightnessAdjust
            // 
            this.tabpBrightnessAdjust.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpBrightnessAdjust.Controls.Add(this.lblBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.lblUnitShutterSpeed);
            this.tabpBrightnessAdjust.Controls.Add(this.lblShutterSpeed);
            this.tabpBrightnessAdjust.Controls.Add(this.lblTitleShutterSpeed);
            this.tabpBrightnessAdjust.Controls.Add(this.grpBrightnessMode);
            this.tabpBrightnessAdjust.Controls.Add(this.btnUndoBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.lblMinBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.btnAutoBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.lblDark);
            this.tabpBrightnessAdjust.Controls.Add(this.lblLight);
            this.tabpBrightnessAdjust.Controls.Add(this.lblMaxBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.tbBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.nUpDwnBrightness);
            this.tabpBrightnessAdjust.Controls.Add(this.lblBrightnessAdjust);
            resources.ApplyResources(this.tabpBrightnessAdjust, "tabpBrightnessAdjust");
            this.tabpBrightnessAdjust.Name = "tabpBrightnessAdjust";
            // 
            // lblBrightness
            // 
            resources.ApplyResources(this.lblBrightness, "lblBrightness");
            this.lblBrightness.Name = "lblBrightness";
            // 
            // lblUnitShutterSpeed
            // 
            resources.ApplyResources(this.lblUnitShutterSpeed, "lblUnitShutterSpeed");
            this.lblUnitShutterSpeed.Name = "lblUnitShutterSpeed";
            // 
            // lblShutterSpeed
            // 
            resources.ApplyResources(this.lblShutterSpeed, "lblShutterSpeed");
            this.lblShutterSpeed.Name = "lblShutterSpeed";
            // 
            // lblTitleShutterSpeed
            // 
            resources.ApplyResources(this.lblTitleShutterSpeed, "lblTitleShutterSpeed");
            this.lblTitleShutterSpeed.Name = "lblTitleShutterSpeed";
            // 
            // grpBrightnessMode
            // 
            this.grpBrightnessMode.Controls.Add(this.rdbBrightnessModeHiGain);
            this.grpBrightnessMode.Controls.Add(this.rdbBrightnessModeHdr);
            this.grpBrightnessMode.Controls.Add(this.rdbBrightnessModeNormal);
            resources.ApplyResources(this.grpBrightnessMode, "grpBrightnessMode");
            this.grpBrightnessMode.Name = "grpBrightnessMode";
            this.grpBrightnessMode.TabStop = false;
            // 
            // rdbBrightnessModeHiGain
            // 
            resources.ApplyResources(this.rdbBrightnessModeHiGain, "rdbBrightnessModeHiGain");
            this.rdbBrightnessModeHiGain.Name = "rdbBrightnessModeHiGain";
            this.rdbBrightnessModeHiGain.TabStop = true;
            this.rdbBrightnessModeHiGain.UseVisualStyleBackColor = true;
            // 
            // rdbBrightnessModeHdr
            // 
            resources.ApplyResources(this.rdbBrightnessModeHdr, "rdbBrightnessModeHdr");
            this.rdbBrightnessModeHdr.Name = "rdbBrightnessModeHdr";
            this.rdbBrightnessModeHdr.TabStop = true;
            this.rdbBrightnessModeHdr.UseVisualStyleBackColor = true;
            // 
            // rdbBrightnessModeNormal
            // 
            resources.ApplyResources(this.rdbBrightnessModeNormal, "rdbBrightnessModeNormal");
            this.rdbBrightnessModeNormal.Name = "rdbBrightnessModeNormal";
            this.rdbBrightnessModeNormal.TabStop = true;
            this.rdbBrightnessModeNormal.UseVisualStyleBackColor = true;
            // 
            // btnUndoBrightness
            // 
            resources.ApplyResources(this.btnUndoBrightness, "btnUndoBrightness");
            this.btnUndoBrightness.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.UndoSetting;
            this.btnUndoBrightness.Name = "btnUndoBrightness";
            this.btnUndoBrightness.UseVisualStyleBackColor = true;
            this.btnUndoBrightness.Click += new System.EventHandler(this.btnUndoBrightness_Click);
            // 
            // lblMinBrightness
            // 
            resources.ApplyResources(this.lblMinBrightness, "lblMinBrightness");
            this.lblMinBrightness.Name = "lblMinBrightness";
            // 
            // btnAutoBrightness
            // 
            resources.ApplyResources(this.btnAutoBrightness, "btnAutoBrightness");
            this.btnAutoBrightness.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.AutoBrightness32;
            this.btnAutoBrightness.Name = "btnAutoBrightness";
            this.btnAutoBrightness.UseVisualStyleBackColor = true;
            this.btnAutoBrightness.Click += new System.EventHandler(this.btnAutoBrightness_Click);
            // 
            // lblDark
            // 
            resources.ApplyResources(this.lblDark, "lblDark");
            this.lblDark.Name = "lblDark";
            // 
            // lblLight
            // 
            resources.ApplyResources(this.lblLight, "lblLight");
            this.lblLight.Name = "lblLight";
            // 
            // lblMaxBrightness
            // 
            resources.ApplyResources(this.lblMaxBrightness, "lblMaxBrightness");
            this.lblMaxBrightness.Name = "lblMaxBrightness";
            // 
            // tbBrightness
            // 
            this.tbBrightness.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbBrightness, "tbBrightness");
            this.tbBrightness.Maximum = 120;
            this.tbBrightness.Minimum = 1;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.TickFrequency = 10;
            this.tbBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbBrightness.Value = 100;
            // 
            // nUpDwnBrightness
            // 
            resources.ApplyResources(this.nUpDwnBrightness, "nUpDwnBrightness");
            this.nUpDwnBrightness.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nUpDwnBrightness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpDwnBrightness.Name = "nUpDwnBrightness";
            this.nUpDwnBrightness.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nUpDwnBrightness.Validated += new System.EventHandler(this.nUpDwn_Validated);
            // 
            // lblBrightnessAdjust
            // 
            resources.ApplyResources(this.lblBrightnessAdjust, "lblBrightnessAdjust");
            this.lblBrightnessAdjust.Name = "lblBrightnessAdjust";
            // 
            // tabAutoFocus
            // 
            resources.ApplyResources(this.tabAutoFocus, "tabAutoFocus");
            this.tabAutoFocus.Controls.Add(this.tabpFocus);
            this.tabAutoFocus.Name = "tabAutoFocus";
            this.tabAutoFocus.SelectedIndex = 0;
            // 
            // tabpFocus
            // 
            this.tabpFocus.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpFocus.Controls.Add(this.lblFocusDistanceUnit);
            this.tabpFocus.Controls.Add(this.autoFocusScale);
            this.tabpFocus.Controls.Add(this.lblFocus);
            this.tabpFocus.Controls.Add(this.transParentPanelAutoFocus);
            this.tabpFocus.Controls.Add(this.tbFocus);
            this.tabpFocus.Controls.Add(this.btnUndoFocus);
            this.tabpFocus.Controls.Add(this.btnAutoFocus);
            this.tabpFocus.Controls.Add(this.lblAutoFocus);
            this.tabpFocus.Controls.Add(this.lblNear);
            this.tabpFocus.Controls.Add(this.lblFar);
            resources.ApplyResources(this.tabpFocus, "tabpFocus");
            this.tabpFocus.Name = "tabpFocus";
            // 
            // lblFocusDistanceUnit
            // 
            resources.ApplyResources(this.lblFocusDistanceUnit, "lblFocusDistanceUnit");
            this.lblFocusDistanceUnit.Name = "lblFocusDistanceUnit";
            // 
            // autoFocusScale
            // 
            this.autoFocusScale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(236)))), ((int)(((byte)(216)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.autoFocusScale, "autoFocusScale");
            this.autoFocusScale.Name = "autoFocusScale";
            this.autoFocusScale.Opacity = 0D;
            // 
            // lblFocus
            // 
            resources.ApplyResources(this.lblFocus, "lblFocus");
            this.lblFocus.Name = "lblFocus";
            // 
            // transParentPanelAutoFocus
            // 
            this.transParentPanelAutoFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.transParentPanelAutoFocus, "transParentPanelAutoFocus");
            this.transParentPanelAutoFocus.Name = "transParentPanelAutoFocus";
            this.transParentPanelAutoFocus.Opacity = 0D;
            this.transParentPanelAutoFocus.MouseLeave += new System.EventHandler(this.transParentPanelAutoFocus_MouseLeave);
            this.transParentPanelAutoFocus.Paint += new System.Windows.Forms.PaintEventHandler(this.transParentPanelAutoFocus_Paint);
            this.transParentPanelAutoFocus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.transParentPanelAutoFocus_MouseMove);
            this.transParentPanelAutoFocus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.transParentPanelAutoFocus_MouseUp);
            // 
            // tbFocus
            // 
            this.tbFocus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbFocus, "tbFocus");
            this.tbFocus.Maximum = 200;
            this.tbFocus.Minimum = 1;
            this.tbFocus.Name = "tbFocus";
            this.tbFocus.ShowTuningButton = true;
            this.tbFocus.SkipValueChangedOnSliding = true;
            this.tbFocus.TickFrequency = 20;
            this.tbFocus.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbFocus.Value = 100;
            // 
            // btnUndoFocus
            // 
            resources.ApplyResources(this.btnUndoFocus, "btnUndoFocus");
            this.btnUndoFocus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.UndoSetting;
            this.btnUndoFocus.Name = "btnUndoFocus";
            this.btnUndoFocus.UseVisualStyleBackColor = true;
            this.btnUndoFocus.Click += new System.EventHandler(this.btnUndoFocus_Click);
            // 
            // btnAutoFocus
            // 
            resources.ApplyResources(this.btnAutoFocus, "btnAutoFocus");
            this.btnAutoFocus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.AutoFocus32;
            this.btnAutoFocus.Name = "btnAutoFocus";
            this.btnAutoFocus.UseVisualStyleBackColor = true;
            this.btnAutoFocus.Click += new System.EventHandler(this.btnAutoFocus_Click);
            // 
            // lblAutoFocus
            // 
            resources.ApplyResources(this.lblAutoFocus, "lblAutoFocus");
            this.lblAutoFocus.Name = "lblAutoFocus";
            // 
            // lblNear
            // 
            resources.ApplyResources(this.lblNear, "lblNear");
            this.lblNear.Name = "lblNear";
            // 
            // lblFar
            // 
            resources.ApplyResources(this.lblFar, "lblFar");
            this.lblFar.Name = "lblFar";
            // 
            // StepCondition
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitHorz);
            this.Name = "StepCondition";
            resources.ApplyResources(this, "$this");
            this.splitHorz.Panel1.ResumeLayout(false);
            this.splitHorz.Panel2.ResumeLayout(false);
            this.splitHorz.ResumeLayout(false);
            this.pnlSelect.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.tabTrigger.ResumeLayout(false);
            this.tabpTrigger.ResumeLayout(false);
            this.tabpTrigger.PerformLayout();
            this.grpTrigger.ResumeLayout(false);
            this.grpTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnCycleTime)).EndInit();
            this.tabExtension.ResumeLayout(false);
            this.tabpPictureSize.ResumeLayout(false);
            this.tabpPictureSize.PerformLayout();
            this.grpPictureSize.ResumeLayout(false);
            this.grpPictureSize.PerformLayout();
            this.tabpColorFilter.ResumeLayout(false);
            this.grpColorFilter.ResumeLayout(false);
            this.grpColorFilter.PerformLayout();
            this.tabpBuiltInLight.ResumeLayout(false);
            this.tabpBuiltInLight.PerformLayout();
            this.grpLightMode.ResumeLayout(false);
            this.grpLightMode.PerformLayout();
            this.grpBuiltInLight.ResumeLayout(false);
            this.grpBuiltInLight.PerformLayout();
            this.tabManualFocus.ResumeLayout(false);
            this.tabpManualFocus.ResumeLayout(false);
            this.tabpManualFocus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReferenceImage)).EndInit();
            this.tabBrightness.ResumeLayout(false);
            this.tabpBrightnessAdjust.ResumeLayout(false);
            this.tabpBrightnessAdjust.PerformLayout();
            this.grpBrightnessMode.ResumeLayout(false);
            this.grpBrightnessMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnBrightness)).EndInit();
            this.tabAutoFocus.ResumeLayout(false);
            this.tabpFocus.ResumeLayout(false);
            this.tabpFocus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFocus)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls are protected so that derived views can reach them.
        /// </summary>
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlHeader;
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.Label lblInfo;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlSelect;
        protected System.Windows.Forms.TabControl tabTrigger;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpTrigger;
        protected System.Windows.Forms.Label lblTrigger;
        protected System.Windows.Forms.GroupBox grpTrigger;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown nUpDwnDelay;
        protected System.Windows.Forms.Label lblDelay;
        protected System.Windows.Forms.RadioButton rdbExternalTrigger;
        protected System.Windows.Forms.Label lblUnitInternalTrigger;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown nUpDwnCycleTime;
        protected System.Windows.Forms.Label lblCycleTime;
        protected System.Windows.Forms.RadioButton rdbInternalTrigger;
        protected System.Windows.Forms.Label lblUnitExternalTrigger;
        protected System.Windows.Forms.TabControl tabBrightness;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpBrightnessAdjust;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown nUpDwnBrightness;
        protected System.Windows.Forms.Label lblBrightnessAdjust;
        protected System.Windows.Forms.Button btnAutoBrightness;
        protected System.Windows.Forms.Label lblDark;
        protected System.Windows.Forms.Label lblLight;
        protected System.Windows.Forms.Label lblMaxBrightness;
        /// <summary>
        /// tbBrightness and nUpDwnBrightness show the same level, and ChangeBright accepts input
        /// from either.
        /// </summary>
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar tbBrightness;
        protected System.Windows.Forms.Label lblMinBrightness;
        protected System.Windows.Forms.TabControl tabAutoFocus;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpFocus;
        protected System.Windows.Forms.Button btnAutoFocus;
        protected System.Windows.Forms.Label lblNear;
        protected System.Windows.Forms.Label lblFar;
        /// <summary>
        /// tbFocus shows max minus focus position, not the position itself.
        /// </summary>
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar tbFocus;
        protected System.Windows.Forms.Label lblAutoFocus;
        protected System.Windows.Forms.TabControl tabManualFocus;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpManualFocus;
        protected System.Windows.Forms.Label lblManualFocus;
        protected System.Windows.Forms.TabControl tabExtension;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpPictureSize;
        protected System.Windows.Forms.Label lblPictureSize;
        protected System.Windows.Forms.GroupBox grpPictureSize;
        protected System.Windows.Forms.RadioButton rdbEdit;
        protected System.Windows.Forms.RadioButton rdbMaximize;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpColorFilter;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage tabpBuiltInLight;
        protected System.Windows.Forms.GroupBox grpColorFilter;
        protected System.Windows.Forms.RadioButton rdbCyan;
        protected System.Windows.Forms.RadioButton rdbRed;
        protected System.Windows.Forms.RadioButton rdbNone;
        protected System.Windows.Forms.Label lblColorFilter;
        protected System.Windows.Forms.RadioButton rdbYellow;
        protected System.Windows.Forms.RadioButton rdbBlue;
        protected System.Windows.Forms.RadioButton rdbMagenta;
        protected System.Windows.Forms.RadioButton rdbGreen;
        protected System.Windows.Forms.GroupBox grpBuiltInLight;
        protected System.Windows.Forms.RadioButton rdbOFFLight;
        protected System.Windows.Forms.Label lblBuiltInLight;
        protected System.Windows.Forms.RadioButton rdbOnLight;
        protected System.Windows.Forms.Label lblDelayRange;
        protected System.Windows.Forms.Label lblCycleTimeRange;
        protected System.Windows.Forms.CheckBox chkZoom;
        protected System.Windows.Forms.Button btnUndoPicSize;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitHorz;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel pnlTrigger;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel pnlExtension;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel pnlFocus;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.ConditionSelectPanel pnlBrightness;
        protected System.Windows.Forms.Button btnUndoFocus;
        protected System.Windows.Forms.Button btnUndoBrightness;
        protected System.Windows.Forms.GroupBox grpBrightnessMode;
        protected System.Windows.Forms.RadioButton rdbBrightnessModeHiGain;
        protected System.Windows.Forms.RadioButton rdbBrightnessModeHdr;
        protected System.Windows.Forms.RadioButton rdbBrightnessModeNormal;
        /// <summary>
        /// Indicator for manual-focus models, fed by UpdateFocusIndicator on each new image while
        /// its tab is visible.
        /// </summary>
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.FocusIndicator focusIndicator;
        protected System.Windows.Forms.Label lblTitleShutterSpeed;
        protected System.Windows.Forms.Label lblShutterSpeed;
        protected System.Windows.Forms.Label lblUnitShutterSpeed;
        protected System.Windows.Forms.GroupBox grpLightMode;
        protected System.Windows.Forms.RadioButton rdbDC;
        protected System.Windows.Forms.RadioButton rdbPulse;
        /// <summary>
        /// Overlay above tbFocus that draws and hit-tests the auto-focus markers.
        /// </summary>
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel transParentPanelAutoFocus;
        protected System.Windows.Forms.Button btnManualFocusPeakClear;
        protected System.Windows.Forms.Label lblPintIndicator;
        protected System.Windows.Forms.PictureBox pbReferenceImage;
        protected System.Windows.Forms.Label lblFocus;
        protected System.Windows.Forms.Label lblBrightness;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.AutoFocusScale autoFocusScale;
        protected System.Windows.Forms.Label lblFocusDistanceUnit;

        #endregion
    }
}
