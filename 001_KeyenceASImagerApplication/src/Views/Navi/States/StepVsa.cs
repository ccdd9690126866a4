/*
 * Drives the tool placement step of the navigation screen: each valid tool gets a panel in
 * flPanelSensor, and while one tool is edited, a single editor control in pnlVsaSettingTabs takes
 * its place. User actions (add dialog, copy, delete, edit button, panel click, image double-click)
 * run through command objects, and each command's Completed callback updates the panel list and
 * sets Mode. A mode change runs in two phases: OnModeChanging switches the image manager's draw
 * mode and returns false when that fails, and OnModeChanged sets visibility, button state and
 * notifications. Construct subscribes the image double-click, builds the panels and picks NoVsa or
 * SelectVsa; Destruct unsubscribes and returns to InActive. Tool data is read fresh each time
 * through accessors that Load before use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;
using ErrHandler = Keyence.AS.ImagerApplication.Exceptions.ErrorHandler;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    public class StepVsa : StepVsaBase
    {
        /// <summary>
        /// Used both as the Name of the hosted editor and as the key MainWindow_UserMessage looks
        /// it up by.
        /// </summary>
        private const string VSA_SETTING_CONTROL = "VsaSettingCotrol";

        /// <summary>
        /// Shared by the designer title font and SetCustomFont, so both give the title the same
        /// size.
        /// </summary>
        private const float TITLE_FONT_SIZE = 11.25f;

        /// <summary>
        /// One add command per tool kind; the area command's kind is chosen in the constructor from
        /// the sensor's color type.
        /// </summary>
        private readonly AddVsaCommand _addPosVsaCommand;
        private readonly AddVsaCommand _addShapeVsaCommand;
        private readonly AddVsaCommand _addCountVsaCommand;
        private readonly AddVsaCommand _addColorAreaVsaCommand;
        /// <summary>
        /// Commands wired to the edit, delete, copy buttons and to panel activation.
        /// </summary>
        private readonly StartEditVsaCommand _startEditVsaCommand;
        private readonly DeleteVsaCommand _deleteVsaCommand;
        private readonly CopyVsaCommand _copyVsaCommand;
        private readonly SetActiveVsaCommand _setActiveVsaCommand;

        /// <summary>
        /// The editor currently hosted in pnlVsaSettingTabs; while non-null it is subscribed to
        /// ImageInvalidated, and it is detached and disposed before being replaced or cleared.
        /// </summary>
        private VsaSetting _activeVsaSetting;
        /// <summary>
        /// Scroll offset saved on entering EditVsa, restored once and cleared on return to
        /// SelectVsa.
        /// </summary>
        private Point? _flPanelSensorScrollPosition;
        /// <summary>
        /// Fonts created by SetCustomFont, kept so Dispose can release them.
        /// </summary>
        private Font[] _customFonts;

        /// <summary>
        /// Raised after each change into NoVsa, SelectVsa or EditVsa.
        /// </summary>
        public event EventHandler EditVsaChanged;

        /// <summary>
        /// Forwards sender and arguments to EditVsaChanged subscribers, if any; OnModeChanged
        /// passes null arguments.
        /// </summary>
        private void NotifyEditVsaChanged(object sender, EventArgs args)
        {
            if (EditVsaChanged != null) {
                EditVsaChanged(sender, args);
            }
        }

        /// <summary>
        /// Runs before the switch and returns false to refuse it when the image manager cannot
        /// enter the needed draw mode; succeeded stays false both when ChangeMode returns false and
        /// when the delegate does not run to its end. NoVsa and SelectVsa use the selecting draw
        /// mode with the top display; EditVsa uses the editing draw mode with the tool-setting
        /// display; Test and InActive change nothing.
        /// </summary>
        protected override bool OnModeChanging(StepVsaMode beforeMode, StepVsaMode afterMode)
        {
            switch (afterMode) {
                case StepVsaMode.NoVsa: {
                    bool succeeded = false;
                    ErrHandler.WithErrorHandler(delegate {
                        succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING);
                        NaviSettingOnImageManager.Refresh();
                    });
                    if (succeeded == false) {
                        return false;
                    }
                    NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSettingTop);
                    break;
                }
                case StepVsaMode.SelectVsa: {
                    bool succeeded = false;
                    ErrHandler.WithErrorHandler(delegate {
                        succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING);
                        NaviSettingOnImageManager.Refresh();
                    });
                    if (succeeded == false) {
                        return false;
                    }
                    NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSettingTop);
                    break;
                }
                case StepVsaMode.EditVsa: {
                    bool succeeded = false;
                    ErrHandler.WithErrorHandler(delegate {
                        succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_EDITING);
                        if (succeeded) {
                            // ツールは未選択状態に戻す(ツール設定に遷移した時はカーソル変更をさせないため)
                            ErrHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_NONE));
                        }
                        // Refresh runs whether or not ChangeMode succeeded, so the image is
                        // redrawn either way.
                        NaviSettingOnImageManager.Refresh();
                    });
                    if (succeeded == false) {
                        return false;
                    }
                    NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);
                    break;
                }
                case StepVsaMode.Test: {
                    break;
                }
                case StepVsaMode.InActive: {
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs after the switch. Leaving EditVsa restores the default cursor first. The target
        /// mode then picks whether the list or the editor is shown, enables the edit/copy/delete
        /// buttons only in SelectVsa, asks each add command to recheck CanExecute (which drives
        /// btnAddVsa.Enabled), raises EditVsaChanged, and passes true to NotifyValidChanged except
        /// while editing.
        /// </summary>
        protected override void OnModeChanged(StepVsaMode beforeMode, StepVsaMode afterMode)
        {
            switch (beforeMode) {
                case StepVsaMode.EditVsa:
                    NaviSettingOnImageManager.DefaultCursor();
                    break;
            }

            switch (afterMode) {
                case StepVsaMode.NoVsa: {
                    pnlVsaSettingTabs.Visible = false;
                    flPanelSensor.Visible = true;
                    pnlCopyDelVsa.Enabled = false;
                    _addPosVsaCommand.NotifyCanExecuteChanged();
                    _addShapeVsaCommand.NotifyCanExecuteChanged();
                    _addCountVsaCommand.NotifyCanExecuteChanged();
                    _addColorAreaVsaCommand.NotifyCanExecuteChanged();
                    NotifyEditVsaChanged(this, null);
                    NotifyValidChanged(true);
                    break;
                }
                case StepVsaMode.SelectVsa: {
                    LogicCtrlWrapper.VsaSettingAccessor settingAccessor = new LogicCtrlWrapper.VsaSettingAccessor();
                    settingAccessor.Load();
                    // If the logic layer reports no active tool, CheckActiveVsaIndex makes the
                    // first listed panel active so that one panel is highlighted.
                    SetActiveVsaPanel(CheckActiveVsaIndex(settingAccessor.GetActiveVsaIndex()));

                    var activePanel = GetActiveVsaPanel();
                    // With no active panel, for example an empty list, the method returns before
                    // the visibility and notification steps, so the earlier layout stays.
                    if (activePanel == null) {
                        return;
                    }
                    // Reloads the active panel's values, which an edit that just ended may have
                    // changed.
                    VsaPanelUpdate(activePanel);

                    pnlVsaSettingTabs.Visible = false;
                    flPanelSensor.Visible = true;
                    // AutoScrollPosition reads back negative offsets but is set with positive
                    // ones, so the saved point is negated: a saved (0, -120) is restored as (0,
                    // 120). The field is then cleared so the restore happens only once.
                    if (_flPanelSensorScrollPosition != null) {
                        var pt = _flPanelSensorScrollPosition.Value;
                        flPanelSensor.AutoScrollPosition = new Point(-pt.X, -pt.Y);
                        _flPanelSensorScrollPosition = null;
                    }
                    pnlCopyDelVsa.Enabled = true;
                    _addPosVsaCommand.NotifyCanExecuteChanged();
                    _addShapeVsaCommand.NotifyCanExecuteChanged();
                    _addCountVsaCommand.NotifyCanExecuteChanged();
                    _addColorAreaVsaCommand.NotifyCanExecuteChanged();
                    NotifyEditVsaChanged(this, null);
                    NotifyValidChanged(true);
                    break;
                }
                case StepVsaMode.EditVsa: {
                    pnlVsaSettingTabs.Visible = true;
                    // Saved before the list is hidden so the same scroll offset comes back on
                    // return to SelectVsa.
                    _flPanelSensorScrollPosition = flPanelSensor.AutoScrollPosition;
                    flPanelSensor.Visible = false;
                    pnlCopyDelVsa.Enabled = false;
                    pnlVsaSettingTabs.Focus();
                    _addPosVsaCommand.NotifyCanExecuteChanged();
                    _addShapeVsaCommand.NotifyCanExecuteChanged();
                    _addCountVsaCommand.NotifyCanExecuteChanged();
                    _addColorAreaVsaCommand.NotifyCanExecuteChanged();
                    NotifyEditVsaChanged(this, null);
                    NotifyValidChanged(false);
                    break;
                }
                case StepVsaMode.Test: {
                    break;
                }
                case StepVsaMode.InActive: {
                    break;
                }
            }
        }

        #region イベントハンドラ

        /// <summary>
        /// ツール追加ボタンクリック処理
        /// </summary>
        private void btnAddSensor_Click(object sender, EventArgs e)
        {
            // Refuses only when neither a non-position tool nor a position tool can be added; if
            // either still fits, the dialog opens.
            if (!VsaUtility.CanAddVsaExceptPosition() && !VsaUtility.CanAddPositionVsa()) {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CANNOT_ADD_VSA_BECAUSE_MAXINUM, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The dialog gets the four add commands in position, shape, count, area order.
            FrmSelectVsa frm = new FrmSelectVsa { AddVsaCommands = new List<AsCommandCompleteEvent> { _addPosVsaCommand, _addShapeVsaCommand, _addCountVsaCommand, _addColorAreaVsaCommand } };
            if (AppCtrl.ShowDialog(frm, this) != DialogResult.OK) {
                return;
            }

            // After OK, the active index is taken as the new tool, since AddVsaCommand_Completed
            // requests that the added index become active.
            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();
            var addedVsaNo = settingAccessor.GetActiveVsaIndex();

            AppCtrl.ShowMessageBox(
                VsaUtility.GetVsaNameForView(addedVsaNo, settingAccessor.GetType(addedVsaNo), settingAccessor.GetName(addedVsaNo))
                + StringResources.SID_STEP_VSA_ADD_NOT_SETTING,
                StringResources.SID_APPLICATION_NAME);

            // 下側まで表示が隠れる件対応
            InvokeExecuteImageWindowFit();

            // Opens the editor straight away for the new tool; the last argument is false here,
            // while btnEdit_Click and EditVsa pass true.
            AsCommandExecutor.RequestExecution(_startEditVsaCommand, null, false);
        }

        private void SetActiveVsa(object sender, EventArgs e)
        {
            // Activation only acts in the list mode, so clicks while editing or inactive are
            // ignored. The panel's Index is the command parameter, and
            // SetActiveVsaCommandCanExecute is false when that index is already active.
            if (Mode != StepVsaMode.SelectVsa) {
                return;
            }
            ErrHandler.WithErrorHandler(delegate
            {
                AsCommandExecutor.RequestExecution(_setActiveVsaCommand, ((VsaPanel)sender).Index, ((VsaPanel)sender).Index);
            });
        }

        private void EditVsa(object sender, MouseEventArgs e)
        {
            // Masks the button flags, so a double-click counts whenever the left button is among
            // them; right or middle double-clicks alone do nothing.
            if ((MouseButtons.Left & e.Button) == 0) {
                return;
            }
            ErrHandler.WithErrorHandler(delegate
            {
                AsCommandExecutor.RequestExecution(_startEditVsaCommand, null, true);
            });
        }

        /// <summary>
        /// 編集ボタンクリック処理
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AsCommandExecutor.RequestExecution(_startEditVsaCommand, null, true);
        }

        /// <summary>
        /// コピーボタンクリック処理
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            //ツール追加の確認
            if (!VsaUtility.CanAddVsaExceptPosition()) {
                // Non-position slots are full here. If a position tool could still be added, only
                // the copyable kinds are full and SID_MSG_CANNOT_ADD_VSA is shown; otherwise every
                // slot is full and the maximum message is shown.
                AppCtrl.ShowMessageBox(
                    VsaUtility.CanAddPositionVsa() ? StringResources.SID_MSG_CANNOT_ADD_VSA : StringResources.SID_MSG_CANNOT_ADD_VSA_BECAUSE_MAXINUM,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();
            var sourceNo = settingAccessor.GetActiveVsaIndex();
            // The position tool cannot be copied, so copying it is refused even when space
            // remains.
            if (sourceNo == LogicCtrl.POS_VSA_INDEX) {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CANNOT_ADD_VSA_POS, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Asks for a free index of the source's kind; destNo starts at 0 and is used only when
            // the query returned without error, since succeeded is set after VerifyAvlc.
            bool succeeded = false;
            short destNo = 0;
            ErrHandler.WithErrorHandler(delegate
            {
                var type = settingAccessor.GetType(sourceNo);
                ErrHandler.VerifyAvlc(LogicCtrl.avlcGetVsaFreeIndex(type, ref destNo));
                succeeded = true;
            });
            if (succeeded == false) {
                return;
            }

            // The confirmation shows the source's display name and the destination index it will
            // receive.
            var msg = string.Format(
                StringResources.SID_STEP_VSA_MSG_COPY_CONFIRM_FORMAT,
                VsaUtility.GetVsaNameForView(sourceNo, settingAccessor.GetType(sourceNo), settingAccessor.GetName(sourceNo)),
                destNo);

            if (AppCtrl.ShowMessageBox(msg, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) {
                return;
            }

            // Source and destination travel in the command's properties, not the parameter, so
            // they must be set before RequestExecution.
            _copyVsaCommand.SourceVsaIndex = sourceNo;
            _copyVsaCommand.DestVsaIndex = destNo;
            AsCommandExecutor.RequestExecution(_copyVsaCommand, null, null);
        }

        /// <summary>
        /// 削除ボタンクリック処理
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Same rule as the command's own CanExecute: at least one tool must exist.
            if (!_deleteVsaCommand.CanExecute(null)) {
                return;
            }

            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();
            var no = settingAccessor.GetActiveVsaIndex();
            var name = VsaUtility.GetVsaNameForView(no, settingAccessor.GetType(no), settingAccessor.GetName(no));

            // Button2 (Cancel) is the default, so pressing Enter does not delete.
            if (AppCtrl.ShowMessageBox(string.Format(StringResources.SID_STEP_VSA_MSG_TOOL_DELETE, name), StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) {
                return;
            }

            ErrHandler.WithErrorHandler(delegate
            {
                // Executes the command directly rather than through AsCommandExecutor;
                // DeleteVsaCommand_Completed then removes the panel.
                _deleteVsaCommand.Execute(null);
            });
        }

        #region コマンドコールバック

        /// <summary>
        /// Shared by all four add commands. e.Result holds the new index boxed as a short; the
        /// panel is added with the stored kind and name, the list is re-sorted by index, and the
        /// new tool is then requested to become active.
        /// </summary>
        private void AddVsaCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            short addNo = (short)e.Result;

            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();
            AddVsaPanel(addNo, settingAccessor.GetType(addNo), settingAccessor.GetName(addNo));
            SortPanel();

            // 追加したものをアクティブにする(タブを遷移したい)
            ErrHandler.WithErrorHandler(delegate
            {
                AsCommandExecutor.RequestExecution(_setActiveVsaCommand, addNo, addNo);
            });
        }

        /// <summary>
        /// 編集開始
        /// </summary>
        private void StartEditVsaCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            // e.Result is the initial setting handed to the editor and e.ResultExt its name; when
            // the result is null, cancel is wired to CancelVsaCommandForAdd_Completed in
            // UpdateVsaSettingPanel.
            UpdateVsaSettingPanel((VsaSettingHelperBase)e.Result, (string)e.ResultExt);

            // Set after the editor is built, so OnModeChanged shows a filled pnlVsaSettingTabs.
            Mode = StepVsaMode.EditVsa;
        }

        private void DeleteVsaCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            var deletedNo = (short)e.Result;
            // Layout is suspended so the removal causes a single relayout; the image is then
            // redrawn without the deleted tool.
            flPanelSensor.SuspendLayout();
            DeleteVsaPanel(deletedNo);
            flPanelSensor.ResumeLayout(true);

            NaviSettingOnImageManager.Refresh();
        }

        private void CopyVsaCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            ErrorHandler.WithErrorHandler(delegate
            {
                // The copy's new index arrives boxed as a short; its panel is added and sorted
                // like an added tool.
                var addNo = (short)e.Result;

                VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
                settingAccessor.Load();
                flPanelSensor.SuspendLayout();
                AddVsaPanel(addNo, settingAccessor.GetType(addNo), settingAccessor.GetName(addNo));
                SortPanel();
                flPanelSensor.ResumeLayout(true);

                // コピーしたものをアクティブにする
                if (AsCommandExecutor.RequestExecution(_setActiveVsaCommand, addNo, addNo) == false) {
                    // If activation could not be requested, the refresh and the two warnings are
                    // skipped.
                    return;
                }

                NaviSettingOnImageManager.Refresh();

                // Fresh registration status is loaded for the copied index, and the short shape
                // and short area warnings are each checked against it.
                LogicCtrlWrapper.RegistStatusAccessor regisstStatusAccessor = new RegistStatusAccessor();
                regisstStatusAccessor.Load();
                VsaUtility.ShowVsaRegistStatusShortShapeWarning(regisstStatusAccessor, addNo);
                VsaUtility.ShowVsaRegistStatusShortAreaWarning(regisstStatusAccessor, addNo);
            });
        }

        /// <summary>
        /// 編集終了
        /// </summary>
        private void EndEditVsaCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            // Only when an editor is hosted; otherwise the method just returns to SelectVsa.
            if (_activeVsaSetting != null) {
                ErrHandler.Action p1 = delegate
                {
                    // Tells the logic layer that editing of this tool number ended; a failure is
                    // handled by WithErrorHandler and the steps below still run.
                    ErrHandler.VerifyAvlc(LogicCtrl.avlcNotifyVsaEditEnd(_activeVsaSetting.VsaNo));
                };
                ErrHandler.WithErrorHandler(p1);

                bool isSetted = false;
                ErrHandler.WithErrorHandler(delegate
                {
                    // isSetted stays false if the query fails, so no warning is shown in that
                    // case.
                    ErrHandler.VerifyAvlc(LogicCtrl.avlcGetVsaPositionTrapezoidBlackArea(ref isSetted));
                });
                if (isSetted) {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_VSA_POSITION_TRAPEZOID_AREA, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The handler is detached before Dispose so the image manager no longer calls into
                // the disposed editor; the field is then cleared for the next
                // UpdateVsaSettingPanel.
                NaviSettingOnImageManager.Instance.ImageInvalidated -= _activeVsaSetting.ImageManager_ImageInvalidated;
                _activeVsaSetting.Dispose();
                _activeVsaSetting = null;
            }

            Mode = StepVsaMode.SelectVsa;
        }

        /// <summary>
        /// Leaves an edit of an existing tool without notifying the logic layer or checking the
        /// trapezoid area; it only releases the editor and returns to the list.
        /// </summary>
        private void CancelEditVsaCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            if (_activeVsaSetting != null)
            {
                NaviSettingOnImageManager.Instance.ImageInvalidated -= _activeVsaSetting.ImageManager_ImageInvalidated;
                _activeVsaSetting.Dispose();
            }
            _activeVsaSetting = null;

            Mode = StepVsaMode.SelectVsa;
        }
        /// <summary>
        /// Cancel handler used when the editor started with no initial setting. e.Result is the
        /// tool index whose panel is removed; Mode then becomes SelectVsa if any tool remains,
        /// otherwise NoVsa.
        /// </summary>
        private void CancelVsaCommandForAdd_Completed(object sender, CommandCompletedEventArgs e)
        {
            // Processes pending window messages before the panel list is changed.
            Application.DoEvents();

            var deletedNo = (short)e.Result;
            flPanelSensor.SuspendLayout();
            DeleteVsaPanel(deletedNo);
            flPanelSensor.ResumeLayout(true);
            Mode = VsaUtility.HaveVsa() ? StepVsaBase.StepVsaMode.SelectVsa : StepVsaBase.StepVsaMode.NoVsa; 

            NaviSettingOnImageManager.Refresh();
        }

        #endregion コマンドコールバック

        #endregion イベントハンドラ

        /// <summary>
        /// Opens the editor when a double-click on the image hits the active tool. Color or
        /// monochrome area tools whose vector type is VECTORAREAITEM_EX_MAXIMUM_ON are not opened;
        /// every other kind is. EditVsa then applies its left-button check to the same mouse
        /// arguments.
        /// </summary>
        private void ImageManager_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ErrorHandler.WithErrorHandler(delegate
            {
                bool hit = false;
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcHitCheckActiveVsa(new LogicCtrlWrapper.tsPOINT { lX = e.X, lY = e.Y }, ref hit));
                if (hit)
                {
                    using (VsaSettingAccessor settingAccessor = new VsaSettingAccessor())
                    {
                        // 両検査面色の場合は編集対象
                        settingAccessor.Load();
                        var activeVsaIndex = settingAccessor.GetActiveVsaIndex();
                        bool openEdit = false;
                        // NO_VSA means no tool is active, so nothing opens.
                        if (activeVsaIndex != LogicCtrl.NO_VSA)
                        {
                            openEdit = true;
                            var type = settingAccessor.GetType(activeVsaIndex);
                            switch (type)
                            {
                                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                                    using (ColorAreaVsaAccessor caa = new ColorAreaVsaAccessor())
                                    {
                                        caa.SetIndex(activeVsaIndex);
                                        caa.Load();
                                        if (caa.GetVectorType() == teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON)
                                        {
                                            openEdit = false;
                                        }
                                    }
                                    break;
                                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                                    using (MonoAreaVsaAccessor caa = new MonoAreaVsaAccessor())
                                    {
                                        caa.SetIndex(activeVsaIndex);
                                        caa.Load();
                                        if (caa.GetVectorType() == teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON)
                                        {
                                            openEdit = false;
                                        }
                                    }
                                    break;
                            }

                            if (openEdit)
                            {
                                EditVsa(sender, e);
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Parameterless constructor that delegates with CameraVersion1.
        /// </summary>
        private StepVsa()
            : this(CameraVersion.CameraVersion1) { }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="cameraVersion">カメラバージョン</param>
        public StepVsa(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // Controls are created before the commands; InitializeCommand must follow the creation
            // of every command it subscribes to, including the area command built below.
            InitializeComponent();
            FontManager.SetCultureFont(this);
            _addPosVsaCommand = new AddVsaCommand(teVSA_KIND.VSA_KIND_POS, AddPosVsaCommandCanExecute);
            _addShapeVsaCommand = new AddVsaCommand(teVSA_KIND.VSA_KIND_SHAPE, AddVsaCommandCanExecute);
            _addCountVsaCommand = new AddVsaCommand(teVSA_KIND.VSA_KIND_COUNT, AddVsaCommandCanExecute);
            _startEditVsaCommand = new StartEditVsaCommand(StartEditVsaCommandCanExecute);
            _copyVsaCommand = new CopyVsaCommand(CopyVsaCommandCanExecute);
            _deleteVsaCommand = new DeleteVsaCommand(DeleteVsaCommandCanExecute);
            _setActiveVsaCommand = new SetActiveVsaCommand(SetActiveVsaCommandCanExecute);

            ShootingConditionAccessor shootingAccessor = new ShootingConditionAccessor();
            shootingAccessor.Load();
            // The area command's kind follows the sensor: a color CMOS gives VSA_KIND_COLOR_AREA,
            // any other type VSA_KIND_MONOCHROME_AREA.
            teVSA_KIND type = (shootingAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR) ? teVSA_KIND.VSA_KIND_COLOR_AREA : teVSA_KIND.VSA_KIND_MONOCHROME_AREA;

            _addColorAreaVsaCommand = new AddVsaCommand(type, AddVsaCommandCanExecute);
            InitializeCommand();
            // Starts inactive; Construct picks the working mode.
            Mode = StepVsaMode.InActive;
        }

        /// <summary>
        /// メイン画面のユーザーメッセージの処理
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Each handled message is marked Done.
            switch (e.Message) {
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED: {
                    // RhsParam is boxed as an int, so it is unboxed to int first and then narrowed
                    // to short; unboxing straight to short would throw.
                    var no = (short)(int)e.RhsParam;
                    // NO_VSA means no tool is active, so the step drops to NoVsa without marking
                    // any panel.
                    if (no == LogicCtrl.NO_VSA) {
                        Mode = StepVsaMode.NoVsa;
                        e.Done = true;
                        break;
                    }
                    SetActiveVsaPanel(no);
                    // 再描画してツール枠を表示
                    NaviSettingOnImageManager.Refresh();
                    e.Done = true;
                    break;
                }

                case teUSER_MESSAGES.UM_NEW_IMAGE: {
                    // 編集中のVsaだけがマターリ色を変えたい
                    if (pnlVsaSettingTabs.Controls.ContainsKey(VSA_SETTING_CONTROL)) {
                        var control = (Interfaces.IVsaSettingUserControl)pnlVsaSettingTabs.Controls[VSA_SETTING_CONTROL];
                        if (control.IsTestRunning && Program.OperationState.IsSimurating == false) {    // シミュレート中はテストの色は付けない
                            control.UpdateForTest();
                        }
                        // Area tools refresh their view on every new image, whether or not a test
                        // is running.
                        if (control.VsaType == teVSA_KIND.VSA_KIND_MONOCHROME_AREA
                            || control.VsaType == teVSA_KIND.VSA_KIND_COLOR_AREA) {
                            control.UpdateView();
                        }
                    }
                    e.Done = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Base construction must succeed first. The delegate then sets the camera state, the
        /// display mode, the double-click handler, the panel list and the starting mode; ret
        /// becomes true only if it runs to the end.
        /// </summary>
        public override bool Construct(object param)
        {
            if (base.Construct(param) == false) {
                return false;
            }

            bool ret = false;

            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSettingTop);
                NaviSettingOnImageManager.Instance.MouseDoubleClick += ImageManager_MouseDoubleClick;

                AddVsaPanels();
                // AddVsaPanels runs first, so a change to SelectVsa finds panels to activate.
                Mode = VsaUtility.HaveVsa() ? StepVsaMode.SelectVsa : StepVsaMode.NoVsa;
                // 下側まで表示が隠れる件対応
                InvokeExecuteImageWindowFit();

                ret = true;
            });

            return ret;
        }

        /// <summary>
        /// Reverses Construct: detaches the double-click handler and returns to InActive before the
        /// base class tears down.
        /// </summary>
        public override void Destruct()
        {
            NaviSettingOnImageManager.Instance.MouseDoubleClick -= ImageManager_MouseDoubleClick;
            Mode = StepVsaMode.InActive;
            base.Destruct();
        }

        private void InitializeCommand()
        {
            // The four add commands share the same two handlers, so any change in availability
            // rechecks btnAddVsa and any completion lands in AddVsaCommand_Completed.
            _addPosVsaCommand.CanExecuteChanged += AddVsaCommand_CanExecuteChanged;
            _addPosVsaCommand.CommandCompleted += AddVsaCommand_Completed;

            _addShapeVsaCommand.CanExecuteChanged += AddVsaCommand_CanExecuteChanged;
            _addShapeVsaCommand.CommandCompleted += AddVsaCommand_Completed;

            _addCountVsaCommand.CanExecuteChanged += AddVsaCommand_CanExecuteChanged;
            _addCountVsaCommand.CommandCompleted += AddVsaCommand_Completed;

            _addColorAreaVsaCommand.CanExecuteChanged += AddVsaCommand_CanExecuteChanged;
            _addColorAreaVsaCommand.CommandCompleted += AddVsaCommand_Completed;

            _startEditVsaCommand.CommandCompleted += StartEditVsaCommand_Completed;
            _deleteVsaCommand.CommandCompleted += DeleteVsaCommand_Completed;
            _copyVsaCommand.CommandCompleted += CopyVsaCommand_Completed;
        }

        /// <summary>
        /// Adding is allowed only from SelectVsa or NoVsa, never while editing, testing or
        /// inactive.
        /// </summary>
        private bool AddVsaCommandCanExecute(object parameter)
        {
            return (Mode == StepVsaMode.SelectVsa || Mode == StepVsaMode.NoVsa) ;
        }

        /// <summary>
        /// 配置VSA追加コマンドの可否判定
        /// </summary>
        /// <returns>コマンドが実行可能か否か</returns>
        private bool AddPosVsaCommandCanExecute(object parameter)
        {
            // 配置VSA作成済みの場合
            LogicCtrlWrapper.PositionVsaAccessor positionVsaAccessor = new LogicCtrlWrapper.PositionVsaAccessor();
            positionVsaAccessor.Load();
            // Only one position tool is allowed, so once it is valid the position add command is
            // unavailable in every mode.
            if (positionVsaAccessor.GetValid()) {
                return false;
            }

            return AddVsaCommandCanExecute(parameter);
        }

        private void AddVsaCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            // The add button stays enabled while any of the four kinds can be added.
            btnAddVsa.Enabled = _addShapeVsaCommand.CanExecute(null) || _addCountVsaCommand.CanExecute(null) || _addPosVsaCommand.CanExecute(null) || _addColorAreaVsaCommand.CanExecute(null);

        }
        private static bool DeleteVsaCommandCanExecute(object parameter)
        {
            return VsaUtility.HaveVsa();
        }

        /// <summary>
        /// Needs an existing non-position tool to copy and room for one more non-position tool.
        /// </summary>
        private static bool CopyVsaCommandCanExecute(object parameter)
        {
            if (VsaUtility.HaveVsaExceptPosition() == false)  // 配置ツールの時はコピー出来ない
            {
                return false;
            }
            return VsaUtility.CanAddVsaExceptPosition();

        }

        /// <summary>
        /// Editing needs at least one tool and is refused while already editing.
        /// </summary>
        private bool StartEditVsaCommandCanExecute(object parameter)
        {
            if (VsaUtility.HaveVsa() == false) {
                return false;
            }

            if (StepVsaMode.EditVsa == Mode) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Offered only when tools exist and the requested index differs from the active one; the
        /// parameter must be a boxed short or the unboxing throws.
        /// </summary>
        private static bool SetActiveVsaCommandCanExecute(object parameter)
        {
            if (VsaUtility.HaveVsa() == false) {
                return false;
            }

            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();
            var no = settingAccessor.GetActiveVsaIndex();
            return ((short)parameter == no) == false;
        }

        /// <summary>
        /// Rebuilds the list from the logic layer. Disposing a control removes it from its parent,
        /// so repeatedly disposing Controls[0] empties the panel. Every valid slot from 0 up to
        /// GetMaxVsaCount gets a panel, the list is sorted, and the active panel is marked after
        /// layout resumes.
        /// </summary>
        private void AddVsaPanels()
        {
            if (VsaUtility.HaveVsa()) {
                flPanelSensor.SuspendLayout();
                while (0 < flPanelSensor.Controls.Count) {
                    flPanelSensor.Controls[0].Dispose();
                }

                VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
                settingAccessor.Load();

                for (short i = 0; i < settingAccessor.GetMaxVsaCount(); ++i) {
                    if (settingAccessor.GetValid(i)) {
                        AddVsaPanel(i, settingAccessor.GetType(i), settingAccessor.GetName(i));
                    }
                }
                var activeIndex = settingAccessor.GetActiveVsaIndex();

                SortPanel();
                flPanelSensor.ResumeLayout(true);

                SetActiveVsaPanel(activeIndex);
            }
            else {
                // With no tools the list is emptied with Clear.
                flPanelSensor.Controls.Clear();
            }
        }

        /// <summary>
        /// The panel's activation and double-click events are hooked to SetActiveVsa and EditVsa,
        /// and its values are filled before it joins the list.
        /// </summary>
        private void AddVsaPanel(short vsaNo, teVSA_KIND type, string name)
        {
            var panel = VsaPanelFactory.Create(type, vsaNo, name);
            panel.ActiveChanged += SetActiveVsa;
            panel.MouseDoubleClick += EditVsa;
            VsaPanelUpdate(panel);
            flPanelSensor.Controls.Add(panel);
        }

        /// <summary>
        /// Rebuilds Controls in ascending tool index order: the panels are copied out, the
        /// collection is cleared, and the copy is sorted and re-added. Every child must be a
        /// VsaPanel, since the foreach casts each control.
        /// </summary>
        private void SortPanel()
        {
            List<VsaPanel> addedList = new List<VsaPanel>();
            foreach (VsaPanel panel in flPanelSensor.Controls) {
                addedList.Add(panel);
            }

            flPanelSensor.Controls.Clear();

            addedList.Sort(CompareVsaPanelIndex);

            foreach (VsaPanel panel in addedList) {
                flPanelSensor.Controls.Add(panel);
            }
        }

        /// <summary>
        /// Dispatches on VsaType and casts to the matching panel subclass; a kind without a case
        /// leaves the panel unchanged.
        /// </summary>
        private void VsaPanelUpdate(VsaPanel panel)
        {
            switch (panel.VsaType) {
                case teVSA_KIND.VSA_KIND_POS:
                    VsaPanelUpdatePosition((VsaPanelPosition)panel);
                    break;

                case teVSA_KIND.VSA_KIND_SHAPE:
                    VsaPanelUpdateShape((VsaPanelShape)panel);
                    break;

                case teVSA_KIND.VSA_KIND_COUNT:
                    VsaPanelUpdateCount((VsaPanelCount)panel);
                    break;

                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    VsaPanelUpdateColorArea((VsaPanelColorArea)panel);
                    break;

                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    VsaPanelUpdateMonoArea((VsaPanelMonoArea)panel);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Loaded without SetIndex, unlike the other kinds, and only the tolerance is updated; the
        /// name stays as created.
        /// </summary>
        private void VsaPanelUpdatePosition(VsaPanelPosition panel)
        {
            PositionVsaAccessor accessor = new PositionVsaAccessor();
            accessor.Load();
            panel.Tolerance = accessor.GetScore();
        }

        private void VsaPanelUpdateShape(VsaPanelShape panel)
        {
            ShapeVsaAccessor accessor = new ShapeVsaAccessor();
            accessor.SetIndex(panel.Index);
            accessor.Load();
            panel.VsaName = accessor.GetName();
            panel.Tolerance = accessor.GetScore();
        }

        private void VsaPanelUpdateCount(VsaPanelCount panel)
        {
            CountVsaAccessor accessor = new CountVsaAccessor();
            accessor.SetIndex(panel.Index);
            accessor.Load();
            panel.VsaName = accessor.GetName();
            panel.LowerWorkCount = accessor.GetLowerWorkCount();
            panel.EnableUpperCountLimit = accessor.GetEnableUpperCountLimit();
            // The upper count is written only when its limit is enabled; otherwise the panel keeps
            // its earlier UpperWorkCount.
            if (accessor.GetEnableUpperCountLimit()) {
                panel.UpperWorkCount = accessor.GetUpperWorkCount();
            }
        }

        private void VsaPanelUpdateColorArea(VsaPanelColorArea panel)
        {
            ColorAreaVsaAccessor accessor = new ColorAreaVsaAccessor();
            accessor.SetIndex(panel.Index);
            accessor.Load();
            panel.VsaName = accessor.GetName();
            panel.LowThreshold = accessor.GetLowThreshold();
            panel.HiThreshold = accessor.GetHiThreshold();
            panel.HiThresholdType = accessor.GetHiThresholdType();
        }

        private void VsaPanelUpdateMonoArea(VsaPanelMonoArea panel)
        {
            MonoAreaVsaAccessor accessor = new MonoAreaVsaAccessor();
            accessor.SetIndex(panel.Index);
            accessor.Load();
            panel.VsaName = accessor.GetName();
            panel.LowThreshold = accessor.GetLowThreshold();
            panel.HiThreshold = accessor.GetHiThreshold();
            panel.HiThresholdType = accessor.GetHiThresholdType();
        }

        /// <summary>
        /// Orders by Index ascending, with null before any panel. Example: X.Index 3, Y.Index 1
        /// tests 1 &gt;= 3, which is false, so 1 is returned and 3 sorts after 1; X 1 with Y 3
        /// returns -1.
        /// </summary>
        private static int CompareVsaPanelIndex(VsaPanel vsaX, VsaPanel vsaY)
        {
            if (vsaX == null && vsaY == null) {
                return 0;
            }

            if (vsaX == null) {
                return -1;
            }

            if (vsaY == null) {
                return 1;
            }

            if (vsaX.Index == vsaY.Index) {
                return 0;
            }

            if (vsaY.Index >= vsaX.Index) {
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// A matching panel that is still alive is disposed, which also detaches it from
        /// flPanelSensor; one already disposed is removed explicitly.
        /// </summary>
        private void DeleteVsaPanel(short vsaNo)
        {
            foreach (VsaPanel panel in flPanelSensor.Controls) {
                if (panel.Index == vsaNo) {
                    if (panel.IsDisposed == false) {
                        panel.Dispose();
                    }
                    else {
                        flPanelSensor.Controls.Remove(panel);
                    }
                }
            }
        }

        /// <summary>
        /// Marks each panel with the given index active and scrolls it into view; other panels are
        /// not changed here, and an index with no panel does nothing.
        /// </summary>
        private void SetActiveVsaPanel(short vsaNo)
        {
            foreach (VsaPanel panel in flPanelSensor.Controls) {
                if (panel.Index == vsaNo) {
                    panel.Active = true;
                    flPanelSensor.ScrollControlIntoView(panel);
                }
            }
        }

        /// <summary>
        /// Re-reads the active index, falls back through CheckActiveVsaIndex, and scrolls that
        /// panel into view.
        /// </summary>
        public void ScrollActiveVsaPanel()
        {
            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();
            SetActiveVsaPanel(CheckActiveVsaIndex(settingAccessor.GetActiveVsaIndex()));
        }

        /// <summary>
        /// Replaces the hosted editor with one for the active tool. The old editor is detached from
        /// ImageInvalidated and disposed first. Color and monochrome area tools share
        /// VsaSettingColorArea. An unknown kind leaves the host empty and _activeVsaSetting null.
        /// </summary>
        private void UpdateVsaSettingPanel(VsaSettingHelperBase settingBeginning, string vsaName)
        {
            pnlVsaSettingTabs.SuspendLayout();
            pnlVsaSettingTabs.Controls.Clear();

            if (_activeVsaSetting != null) {
                NaviSettingOnImageManager.Instance.ImageInvalidated -= _activeVsaSetting.ImageManager_ImageInvalidated;
                _activeVsaSetting.Dispose();
            }
            _activeVsaSetting = null;

            VsaSettingAccessor settingAccessor = new VsaSettingAccessor();
            settingAccessor.Load();

            switch (settingAccessor.GetType(settingAccessor.GetActiveVsaIndex())) {
                case teVSA_KIND.VSA_KIND_POS:
                    _activeVsaSetting = VsaSettingPosition.CreateInstance(settingAccessor.GetActiveVsaIndex(), settingBeginning, vsaName);
                    break;

                case teVSA_KIND.VSA_KIND_SHAPE:
                    _activeVsaSetting = VsaSettingShape.CreateInstance(settingAccessor.GetActiveVsaIndex(), settingBeginning, vsaName);
                    break;

                case teVSA_KIND.VSA_KIND_COUNT:
                    _activeVsaSetting = new VsaSettingCount(settingAccessor.GetActiveVsaIndex(), settingBeginning, vsaName);
                    break;

                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    _activeVsaSetting = VsaSettingColorArea.CreateInstance(settingAccessor.GetActiveVsaIndex(), settingBeginning, vsaName);
                    break;

                default:
                    pnlVsaSettingTabs.ResumeLayout(true);
                    return;
            }

            // The fixed name lets MainWindow_UserMessage find this control in pnlVsaSettingTabs.
            _activeVsaSetting.Name = VSA_SETTING_CONTROL;
            _activeVsaSetting.Dock = DockStyle.Fill;
            NaviSettingOnImageManager.Instance.ImageInvalidated += _activeVsaSetting.ImageManager_ImageInvalidated;
            _activeVsaSetting.EndEditCommand.CommandCompleted += EndEditVsaCommand_Completed;
            // A null initial setting wires cancel to CancelVsaCommandForAdd_Completed, which
            // removes the tool's panel; otherwise cancel only closes the editor. End edit always
            // goes to EndEditVsaCommand_Completed.
            if (settingBeginning == null) {
                _activeVsaSetting.CancelEditCommand.CommandCompleted += CancelVsaCommandForAdd_Completed;
            }
            else {
                _activeVsaSetting.CancelEditCommand.CommandCompleted += CancelEditVsaCommand_Completed;
            }
            pnlVsaSettingTabs.Controls.Add(_activeVsaSetting);
            pnlVsaSettingTabs.ResumeLayout(true);
        }

        /// <summary>
        /// Returns the first panel with Active set, or null when none is.
        /// </summary>
        private VsaPanel GetActiveVsaPanel()
        {
            foreach (VsaPanel panel in flPanelSensor.Controls) {
                if (panel.Active) {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns index unchanged unless it is NO_VSA. In that case the first panel in
        /// flPanelSensor is made active in the logic layer and its index returned; the loop body
        /// always returns, so only the first panel is tried. If the delegate does not finish, index
        /// comes back. With no panels the result is NO_VSA. Example: NO_VSA with panels 2 and 5
        /// gives 2.
        /// </summary>
        private short CheckActiveVsaIndex(short index)
        {
            if (index != LogicCtrl.NO_VSA) {
                return index;
            }

            // VSAが存在しているのに、アクティブなVSAが無い場合、再設定する
            // 起動時すぐは値が中途半端であることもあって、アクティブなものがないと表示されないので対処
            bool succeeded = false;
            foreach (VsaPanel pnl in flPanelSensor.Controls) {
                ErrHandler.WithErrorHandler(delegate
                {
                    LogicCtrl.avlcSetActiveVsaNumber(pnl.Index);
                    succeeded = true;
                });
                return succeeded ? pnl.Index : index;
            }

            return index;
        }

        #region IMultiLanguagebleControlインターフェース実装

        public override void SetStringTable()
        {
            // The info text embeds the add and edit button labels, so it names the buttons as they
            // read.
            lblInfo.Text = string.Format(StringResources.SID_STEP_VSA_MSG_INFO, StringResources.SID_STEP_VSA_ADD_VSA, StringResources.SID_STEP_VSA_EDIT);
            lblTitle.Text = StringResources.SID_STEP_VSA_TITLE;
            btnAddVsa.Text = StringResources.SID_STEP_VSA_ADD_VSA;
            btnDelete.Text = StringResources.SID_STEP_VSA_DELETE;
            btnEdit.Text = StringResources.SID_STEP_VSA_EDIT;
            btnCopy.Text = StringResources.SID_STEP_VSA_COPY;
        }

        #endregion IMultiLanguagebleControlインターフェース実装

        #region CustomFontManageable の実装
        /// <summary>
        /// Rebuilds the title font from this control's font family at TITLE_FONT_SIZE, bold, and
        /// keeps it in _customFonts so Dispose releases it.
        /// </summary>
        public override void SetCustomFont()
        {
            lblTitle.Font = new Font(Font.FontFamily, TITLE_FONT_SIZE, FontStyle.Bold);
            _customFonts = new Font[] { lblTitle.Font };
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        ///  使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Custom fonts are released only when disposing; the array is then cleared so a second
            // call skips them.
            if (disposing) {
                if (_customFonts != null && _customFonts.Length > 0) {
                    foreach(Font customFont in _customFonts) {
                        customFont.Dispose();
                    }
                    _customFonts = null;
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlHeader = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.flPanelSensor = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel();
            this.btnAddVsa = new System.Windows.Forms.Button();
            this.pnlVsaSettingTabs = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlCopyDelVsa = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.splitHolz = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.pnlHeader.SuspendLayout();
            this.pnlCopyDelVsa.SuspendLayout();
            this.splitHolz.Panel1.SuspendLayout();
            this.splitHolz.Panel2.SuspendLayout();
            this.splitHolz.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Location = new System.Drawing.Point(10, 40);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(377, 40);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "判定に使用するツールを追加・設定します。";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.StepTitlePanel;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(390, 28);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", TITLE_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(5, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(97, 15);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "4．センサ配置";
            // 
            // flPanelSensor
            // 
            this.flPanelSensor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flPanelSensor.AutoScroll = true;
            this.flPanelSensor.Location = new System.Drawing.Point(0, 40);
            this.flPanelSensor.Name = "flPanelSensor";
            this.flPanelSensor.Size = new System.Drawing.Size(390, 560);
            this.flPanelSensor.TabIndex = 10;
            // 
            // btnAddVsa
            // 
            this.btnAddVsa.AutoSize = true;
            this.btnAddVsa.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolAdd;
            this.btnAddVsa.Location = new System.Drawing.Point(3, 3);
            this.btnAddVsa.Name = "btnAddVsa";
            this.btnAddVsa.Size = new System.Drawing.Size(99, 28);
            this.btnAddVsa.TabIndex = 2;
            this.btnAddVsa.Text = "ツール追加";
            this.btnAddVsa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddVsa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddVsa.UseVisualStyleBackColor = true;
            this.btnAddVsa.Click += new System.EventHandler(this.btnAddSensor_Click);
            // 
            // pnlVsaSettingTabs
            // 
            this.pnlVsaSettingTabs.BackColor = System.Drawing.Color.Transparent;
            this.pnlVsaSettingTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVsaSettingTabs.Location = new System.Drawing.Point(0, 0);
            this.pnlVsaSettingTabs.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVsaSettingTabs.Name = "pnlVsaSettingTabs";
            this.pnlVsaSettingTabs.Size = new System.Drawing.Size(390, 599);
            this.pnlVsaSettingTabs.TabIndex = 11;
            this.pnlVsaSettingTabs.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolEdit;
            this.btnEdit.Location = new System.Drawing.Point(0, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "編集";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolCopy;
            this.btnCopy.Location = new System.Drawing.Point(86, 0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(80, 28);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.Text = "コピー";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolDelete;
            this.btnDelete.Location = new System.Drawing.Point(172, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "削除";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlCopyDelVsa
            // 
            this.pnlCopyDelVsa.Controls.Add(this.btnEdit);
            this.pnlCopyDelVsa.Controls.Add(this.btnDelete);
            this.pnlCopyDelVsa.Controls.Add(this.btnCopy);
            this.pnlCopyDelVsa.Location = new System.Drawing.Point(135, 3);
            this.pnlCopyDelVsa.Name = "pnlCopyDelVsa";
            this.pnlCopyDelVsa.Size = new System.Drawing.Size(255, 28);
            this.pnlCopyDelVsa.TabIndex = 3;
            // 
            // splitHolz
            // 
            this.splitHolz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHolz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHolz.IsSplitterFixed = true;
            this.splitHolz.Location = new System.Drawing.Point(0, 0);
            this.splitHolz.Name = "splitHolz";
            this.splitHolz.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitHolz.Panel1
            // 
            this.splitHolz.Panel1.Controls.Add(this.pnlHeader);
            this.splitHolz.Panel1.Controls.Add(this.lblInfo);
            // 
            // splitHolz.Panel2
            // 
            this.splitHolz.Panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitHolz.Panel2.Controls.Add(this.pnlVsaSettingTabs);
            this.splitHolz.Panel2.Controls.Add(this.flPanelSensor);
            this.splitHolz.Panel2.Controls.Add(this.pnlCopyDelVsa);
            this.splitHolz.Panel2.Controls.Add(this.btnAddVsa);
            this.splitHolz.Size = new System.Drawing.Size(390, 680);
            this.splitHolz.SplitterDistance = 80;
            this.splitHolz.SplitterWidth = 1;
            this.splitHolz.TabIndex = 12;
            this.splitHolz.ThumbImage = null;
            // 
            // StepVsa
            // 
            this.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitHolz);
            this.Name = "StepVsa";
            this.Size = new System.Drawing.Size(390, 680);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlCopyDelVsa.ResumeLayout(false);
            this.splitHolz.Panel1.ResumeLayout(false);
            this.splitHolz.Panel2.ResumeLayout(false);
            this.splitHolz.Panel2.PerformLayout();
            this.splitHolz.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion コンポーネント デザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo;
        private global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlHeader;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Holds one VsaPanel per tool; several methods cast every child to VsaPanel.
        /// </summary>
        private global::Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel flPanelSensor;
        private System.Windows.Forms.Button btnAddVsa;
        /// <summary>
        /// Hosts at most the single editor control named VSA_SETTING_CONTROL, and is shown only in
        /// EditVsa mode.
        /// </summary>
        private global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlVsaSettingTabs;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitHolz;
        private global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlCopyDelVsa;

        #endregion Windows フォーム デザイナで生成されたコード
    }
}
