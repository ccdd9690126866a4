/*
 * Runs the main window's menu, status bar and window messages. Menu choices go out in one of three
 * ways: through static events, through LogicCtrl calls checked by ErrorHandler, or into
 * registry-backed settings. Each time the File menu opens, the menu's enabled and checked states
 * are rebuilt from the current view and its image display panel, so the menu follows that panel's
 * toolbar buttons. Messages in the application range go first to the often-changed handling, then
 * to NotifyUserMessage, then to the logic layer, and every message is then passed to the error
 * manager. Error notifications lead to saving, aborting or reconnecting, and the current bank and
 * tool can be remembered and compared once.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.MainForm.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.Events;


#endregion

namespace Keyence.AS.ImagerApplication.MainForm
{
    /// <summary>
    /// MainWindow画面
    /// </summary>
    public partial class MainWindow : Views.Common.Controls.KeyDownManualForm, IUserMessage
    {
        /// <summary>
        /// The menu events in this file are static, so a subscriber needs no reference to the
        /// window; each handler raises its event only when someone has subscribed.
        /// </summary>
        public static event EventHandler ManualTriggerClicked;

        private void tsMenuItemManualTrigger_Click(object sender, EventArgs e)
        {
            if (ManualTriggerClicked != null)
            {
                ManualTriggerClicked(sender, e);
            }
        }

        public static event EventHandler SaveImageClicked;

        private void tsMenuItemSaveImage_Click(object sender, EventArgs e)
        {
            if (SaveImageClicked != null)
            {
                // The drop-down is closed and Refresh forces a synchronous repaint before the
                // event is raised, so the area under the menu is redrawn before the subscribers
                // run.
                tsMenuItemImage.HideDropDown();
                this.Refresh();
                SaveImageClicked(sender, e);
            }
        }
        public static event EventHandler SaveFolderClicked;

        private void tsMenuItemSaveFolder_Click(object sender, EventArgs e)
        {
            if (SaveFolderClicked != null)
            {
                SaveFolderClicked(sender, e);
            }
        }

        /// <summary>
        /// Raised by the save-folder-change menu item with the item as sender; the name is used as
        /// it stands by subscribers.
        /// </summary>
        public static event EventHandler SaveFloderChangeClicked;
        private void tsMenuItemSaveFolderChange_Click(object sender, EventArgs e)
        {
            if (SaveFloderChangeClicked != null)
            {
                SaveFloderChangeClicked(sender, e);
            }
        }

        //画面選択(設定→パターンZONE)
        private void tsMenuItemDisplayPatternZone1_Click(object sender, EventArgs e)
        {
            // The pattern is applied to the panel's combo box before SelectedIndexChanged is
            // raised, so subscribers read the new selection; with no subscribers nothing changes
            // at all.
            if (SelectedIndexChanged != null)
            {
                SetDisplayPattern(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1);
                SelectedIndexChanged(sender, e);
            }
        }
        //画面選択(設定→パターンZONE)
        private void tsMenuItemDisplayPatternZone2_Click(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                SetDisplayPattern(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2);
                SelectedIndexChanged(sender, e);
            }
        }
        //画面選択(設定→パターンZONE)
        private void tsMenuItemDisplayPatternZone_Click(object sender, EventArgs e)
        {
            // The single zone item maps to ZONE1, the same pattern as the first of the two-zone
            // items; SetImageMenuState shows either this item or the Zone1/Zone2 pair, never both.
            if (SelectedIndexChanged != null)
            {
                SetDisplayPattern(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1);
                SelectedIndexChanged(sender, e);
            }
        }

        //画面選択(設定->表示設定->マニュアルトリガ) 
        private void tsMenuItemManualTriggerButtonShow_Click(object sender, EventArgs e)
        {
            // Clicking an item that is already checked does nothing, so the logic layer is only
            // called on a real change.
            if (!tsMenuItemManualTriggerButtonShow.Checked)
            {
                ChangeManualTriggerVisible(true);
            }
        }
        //画面選択(設定->表示設定->マニュアルトリガ) 
        private void tsMenuItemManualTriggerButtonHide_Click(object sender, EventArgs e)
        {
            if (!tsMenuItemManualTriggerButtonHide.Checked)
            {
                ChangeManualTriggerVisible(false);
            }
        }

        //画面選択(設定->表示設定->シミュレーションヘルプ)
        private void tsMenuItemRuningSimulationHelpShow_Click(object sender, EventArgs e)
        {
            // Unlike the manual trigger and running image settings, this setting goes only to the
            // registry and the menu checks; no logic-layer call is made.
            tsMenuItemRuningSimulationHelpShow.Checked = true;
            tsMenuItemRuningSimulationHelpHide.Checked = false;
            RegistryOperation.HelpRunningSimulationHelp.IntValue = Convert.ToInt32(true);

        }

        //画面選択(設定->表示設定->シミュレーションヘルプ)
        private void tsMenuItemRuningSimulationHelpHide_Click(object sender, EventArgs e)
        {
            tsMenuItemRuningSimulationHelpShow.Checked = false;
            tsMenuItemRuningSimulationHelpHide.Checked = true;
            RegistryOperation.HelpRunningSimulationHelp.IntValue = Convert.ToInt32(false);
        }

        //画面選択(设定->表示设定->シミュレーションヘルプ) (シミュレーションヘルプを開く際に状態を反映するための処理)
        private void tsMenuItemRuningSimulationHelp_DropDownOpening(object sender, EventArgs e)
        {
            // The registry is read again each time the submenu opens, so the checks follow the
            // stored value even if it was changed elsewhere; stored 1 checks Show, 0 checks Hide.
            bool IsVisible = Convert.ToBoolean(RegistryOperation.HelpRunningSimulationHelp.IntValue);
            tsMenuItemRuningSimulationHelpShow.Checked = IsVisible;
            tsMenuItemRuningSimulationHelpHide.Checked = !IsVisible;
        }

        /// <summary>
        /// Changes whether the manual trigger button is displayed, but only while the running view
        /// is current; in any other view the call does nothing.
        /// </summary>
        private void ChangeManualTriggerVisible(bool visible)
        {

            if (_currentView == _runningView)
            {
                ErrorHandler.WithErrorHandler(delegate
                        {
                            // The logic layer takes both display settings at once, so the running
                            // image value is passed from its current menu check to keep it
                            // unchanged.
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDisplaySetting(
                                                                            visible,
                                                                            tsMenuItemRunningImageShow.Checked));
                    _runningView.ImageDisplayPanel.SetManualTriggerFreeRun();
                            // The menu checks and the registry are updated only after VerifyAvlc
                            // returns, so if that check stops the delegate, the menu and the
                            // stored setting keep their previous state.
                            tsMenuItemManualTriggerButtonShow.Checked = visible;
                            tsMenuItemManualTriggerButtonHide.Checked = !visible;
                            RegistryOperation.FormVisibleManualTrigger.IntValue = Convert.ToInt32(visible);
                        }
                );
            }

        }

        //画面选択(设定->表示设定->検査実行画像) 
        private void tsMenuItemRunningImageShow_Click(object sender, EventArgs e)
        {
            if (!tsMenuItemRunningImageShow.Checked)
            {
                ChangeRunningImageVisible(true);
            }
        }

        //画面选択(设定->表示设定->検査実行画像) 
        private void tsMenuItemRunningImageHide_Click(object sender, EventArgs e)
        {
            if (!tsMenuItemRunningImageHide.Checked)
            {
                ChangeRunningImageVisible(false);
            }
        }

        /// <summary>
        /// Mirror of ChangeManualTriggerVisible for the running image, except that it has no view
        /// check. It sends the current manual trigger check together with the new value.
        /// </summary>
        private void ChangeRunningImageVisible(bool visible)
        {
            ErrorHandler.WithErrorHandler(delegate
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDisplaySetting(
                                                                    tsMenuItemManualTriggerButtonShow.Checked,
                                                                    visible));
                    tsMenuItemRunningImageShow.Checked = visible;
                    tsMenuItemRunningImageHide.Checked = !visible;
                    RegistryOperation.FormVisibleRunningImage.IntValue = Convert.ToInt32(visible);
                }
                );
        }

        // Menu>設定>言語
        private void tsMenuItemLanguage_Click(object sender, EventArgs e)
        {
            // Each language item shares this handler and is told apart by reference comparison of
            // sender; any sender not listed, including the English item, falls to
            // EnglishUnitedStates.
            CultureManager.Lcid lcid;

            if (sender == tsMenuItemLanguageJapanese) { lcid = CultureManager.Lcid.JapaneseJapan; }
            else if (sender == tsMenuItemLanguageChineseTaiwan) { lcid = CultureManager.Lcid.ChineseTaiwan; }
            else if (sender == tsMenuItemLanguageChineseChina) { lcid = CultureManager.Lcid.ChineseChina; }
            else if (sender == tsMenuItemLanguageGerman) { lcid = CultureManager.Lcid.GermanGermany; }
            else if (sender == tsMenuItemLanguageItaly) { lcid = CultureManager.Lcid.Italy; }
            else if (sender == tsMenuItemLanguageFrance) { lcid = CultureManager.Lcid.France; }
            else if (sender == tsMenuItemLanguageEspanol) { lcid = CultureManager.Lcid.Espanol; }
            else if (sender == tsMenuItemLanguagePortugal) { lcid = CultureManager.Lcid.Portugal; }
            else if (sender == tsMenuItemLanguageKorean) { lcid = CultureManager.Lcid.Korean; }
            else
            {
                lcid = CultureManager.Lcid.EnglishUnitedStates;
            }

            // The menu checks are refreshed only when UpdateLcid reports true; otherwise the
            // language menu is left as it was.
            if (CultureManager.UpdateLcid(lcid, this))
            {
                SetLanguageMenu(lcid);
            }
        }

        // Menu>ファイル>プログラムリスト
        public static event EventHandler ProgramListClicked;

        private void tsMenuItemProgramList_Click(object sender, EventArgs e)
        {
            if (ProgramListClicked != null)
            {
                ProgramListClicked(sender, e);
            }
        }

        // Menu>データ>検査画像記録
        public static event EventHandler ImageLogsClicked;

        private void tsMenuItemImageLogs_Click(object sender, EventArgs e)
        {
            if (ImageLogsClicked != null)
            {
                ImageLogsClicked(sender, e);
            }
        }

        // Menu>設定>IO設定
        public static event EventHandler IoSettingClicked;

        private void tsMenuItemIoSetting_Click(object sender, EventArgs e)
        {
            if (IoSettingClicked != null)
            {
                IoSettingClicked(sender, e);
            }
        }

        // Menu>設定>詳細設定
        public static event EventHandler DetailSettingClicked;

        private void tsMenuItemDetailSetting_Click(object sender, EventArgs e)
        {
            if (DetailSettingClicked != null)
            {
                DetailSettingClicked(sender, e);
            }
        }

        // Menu>ヘルプ>説明書
        private void tsMenuItemManual_Click(object sender, EventArgs e)
        {
            OpenManual();
        }

        // Menu メニュー>ヘルプ>バージョン情報
        private void tsMenuItemVersion_Click(object sender, EventArgs e)
        {
            VersionInfomation form = new VersionInfomation();
            ShowInTaskbarDialog(form, this);
        }

        /// <summary>
        /// Order matters here: TsMenuItemStateConnect first enables every top-level item and every
        /// File item, then the view-specific method narrows the image and running-only items. When
        /// neither view is shown, the menu drops to the disconnected state.
        /// </summary>
        private void TsMenuItemUpdate(object sender, EventArgs e)
        {

            if (_currentView == _runningView)
            {
                TsMenuItemStateConnect();
                TsMenuItemRunnnig();
            }
            else if (_currentView == _vsasettingView)
            {
                TsMenuItemStateConnect();
                TsMenuItemSetting();

            }
            else
            {
                TsMenuItemStateDiscconect();
            }
        }

        /// <summary>
        /// The Save Image menu item copies the enabled state of the current panel's save toolbar
        /// button, and is disabled when neither view is shown.
        /// </summary>
        private void TsMenuItemSaveImageUpdate(object sender, EventArgs e)
        {
            if (_currentView == _runningView)
            {
                tsMenuItemSaveImage.Enabled = _runningView.ImageDisplayPanel.ToolBtnSaveImage.Enabled;
            }
            else if (_currentView == _vsasettingView)
            {
                tsMenuItemSaveImage.Enabled = _vsasettingView.ImageDisplayPanel.ToolBtnSaveImage.Enabled;
            }
            else
            {
                tsMenuItemSaveImage.Enabled = false;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainWindow(Screen screen)
        {

            // Reading Handle here creates the window handle before InitializeComponent, so the
            // logic layer can send messages to it at once. WndProc may therefore run before
            // _erriManager is assigned at the end of the constructor.
            try
            {
                // ロジック側ウィンドウハンドル設定
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetMainWindowHandle(this.Handle));

                // 各エラーレベルの状態をノーマルに
                for (int index = 0; Enum.IsDefined(typeof(teERROR_LEVELS), index); index++)
                {
                    // The loop runs index upward from 0 while Enum.IsDefined is true, so it stops
                    // at the first undefined value. If the enum defines 0 to 3, levels 1 to 3 are
                    // reset to NORMAL and level 0, the default, is skipped.
                    teERROR_LEVELS errorLevel = (teERROR_LEVELS)index;

                    if (default(teERROR_LEVELS) == errorLevel)
                    {
                        continue;
                    }

                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetErrorLevelState(errorLevel, teERROR_LEVEL_STATES.ERROR_LEVEL_STATE_NORMAL));
                }
            }
            catch (Exception)
            {
                throw;
            }

            //表示画面のボタンなどの生成
            InitializeComponent();

            // Culture fonts are set on the form and separately on the menu and both status strips.
            FontManager.SetCultureFont(this);
            FontManager.SetCultureFont(menuStrip);
            FontManager.SetCultureFont(statusStripLeft);
            FontManager.SetCultureFont(statusStripRight);

            // Menu items exist only after InitializeComponent, and FixDropDownMenuBug walks them,
            // so the order of these steps must stay.
            SetCustomFont();

            // アイコン設定
            Icon = Resources.App;

            // ドロップダウンメニューの制御フラグを修正
            FixDropDownMenuBug();

            // Apllicationにカーソル管理を委譲
            this.CursorChanged += AppCtrl.CursorChanged;
            // Cursor changes on the form and controls added to pnlMain are passed on to AppCtrl.
            this.pnlMain.ControlAdded += AppCtrl.ControlAdded;

            // パスワードロック初期化
            Program.PasswordManager = new PasswordManager(PasswordLockChanged);

            // The menu gets a professional renderer whose colours come from
            // MainMenuProfessionalRenderer.
            menuStrip.Renderer = new ToolStripProfessionalRenderer(new MainMenuProfessionalRenderer());

            // MainFormのサイズ復帰
            MinimumSize = FORM_SIZE_MIN;
            // MinimumSize is set before the stored size, so a stored size below the minimum is
            // raised to it by the form. CenteringForm then uses this final Width and Height.
            Width = RegistryOperation.FormMainFormSizeX.IntValue;
            Height = RegistryOperation.FormMainFormSizeY.IntValue;

            // MainFormを指定のスクリーンの中央に調整
            CenteringForm(screen.WorkingArea);

            // The language menu check is set from the current culture before the form is shown.
            SetLanguageMenu(CultureManager.LanguageLcid);

            //エラー管理初期化
            _erriManager = new ErriManager(this, this);

            // The value is read into a local that is not used further in this method.
            bool IsUsedLanguageLimit = RegistryOperation.AllLangSelect;

            //非表示面番号を初期化
            _activeBankNumber = BANK_INVALID_INDEX;
        }

        /// <summary>
        /// シミュレーター時のメニューの表示非表示を設定
        /// </summary>
        private void SetSimulatorControlDisplay()
        {
            // Items are both removed from their collections and marked unavailable. Removed items
            // are no longer touched by the loops in TsMenuItemStateConnect and
            // TsMenuItemStateDiscconect, which walk the collections.
            if (Program.OperationState.IsSimurating)
            {
                tsMenuItemFile.DropDownItems.Remove(tsMenuItemSave);
                tsMenuItemSave.Available = false;
                tsMenuItemFile.DropDownItems.Remove(tsMenuItemOpen);
                tsMenuItemOpen.Available = false;
                tsMenuItemExport.DropDownItems.Remove(tsMenuItemExportData);
                tsMenuItemExportData.Available = false;
                tsMenuItemView.DropDownItems.Remove(tsMenuItemViewStatisticsInfo);
                tsMenuItemViewStatisticsInfo.Available = false;
                tsMenuItemView.DropDownItems.Remove(tsMenuItemViewToolInfo);
                tsMenuItemViewToolInfo.Available = false;

                // In simulation the simulation-help checks are set at once from the registry, as
                // the drop-down opening handler does later.
                bool IsVisible = Convert.ToBoolean(RegistryOperation.HelpRunningSimulationHelp.IntValue);
                tsMenuItemRuningSimulationHelpShow.Checked = IsVisible;
                tsMenuItemRuningSimulationHelpHide.Checked = !IsVisible;

                // The Sensor menu and the running-only display settings (manual trigger button,
                // running image) are taken out entirely in simulation.
                menuStrip.Items.Remove(tsMenuItemSensor);
                tsMenuItemSensor.Available = false;
                tsMenuItemImage.DropDownItems.Remove(tsMenuItemManualTrigger);
                tsMenuItemManualTrigger.Available = false;
                tsMenuItemSetting.DropDownItems.Remove(tsMenuItemManualTriggerButton);
                tsMenuItemManualTriggerButton.Available = false;
                tsMenuItemSetting.DropDownItems.Remove(tsMenuItemRunningImage);
                tsMenuItemRunningImage.Available = false;

                tsMenuItemSetting.DropDownItems.Remove(toolStripMenuItem4);
                toolStripMenuItem4.Available = false;

                // The image logs item gets a simulation-specific label here and the normal label
                // in the else branch.
                tsMenuItemImageLogs.Text = StringResources.SID_TS_IMAGE_HISTORY_SIM;
            }
            else
            {
                // Outside simulation, the simulation-only File, export and help items are removed
                // instead, so File keeps tsMenuItemEnd and loses tsMenuItemEndSim.
                tsMenuItemFile.DropDownItems.Remove(tsMenuItemOpenSim);
                tsMenuItemOpenSim.Available = false;
                tsMenuItemFile.DropDownItems.Remove(tsMenuItemSaveSim);
                tsMenuItemSaveSim.Available = false;
                tsMenuItemFile.DropDownItems.Remove(tsMenuItemEndSim);
                tsMenuItemEndSim.Available = false;

                tsMenuItemExport.DropDownItems.Remove(tsMenuItemExportDataSim);
                tsMenuItemExportDataSim.Available = false;

                tsMenuItemFile.DropDownItems.Remove(tsMenuItemViewStatisticsInfoSim);
                tsMenuItemViewStatisticsInfoSim.Available = false;

                tsMenuItemView.DropDownItems.Remove(tsMenuItemRuningSimulationHelp);
                tsMenuItemRuningSimulationHelp.Available = false;

                //シミュレーター状態以外のときは「画像記録」
                tsMenuItemImageLogs.Text = StringResources.SID_TS_IMAGE_HISTORY;
            }
        }

        /// <summary>
        /// ウィンドウハンドルを渡すべきModalDialog表示中のDialogを取得
        /// </summary>
        /// <param name="isIncludeProgress">プログレスバー含む</param>
        /// <returns></returns>
        public Form GetActiveModalDialog(bool isIncludeProgress)
        {
            // When asked to include progress, the last modal dialog of any kind is used. Otherwise
            // progress-bar dialogs are passed over.
            Form activeForm = isIncludeProgress ? AppCtrl.GetLastModalDialog<Form>() : AppCtrl.GetLastModalDialog<FrmProgressBar>();
            // The search order is the last modal dialog, then the connection menu while it is
            // open, then the main window itself, so the result is never null.
            if (activeForm == null)
            {
                activeForm = _frmConnectionMenu;
                if (activeForm == null)
                {
                    activeForm = this;
                }
            }
            return activeForm;
        }

        /// <summary>
        /// ドロップダウンメニューの制御フラグの設定
        /// </summary>
        private void FixDropDownMenuBug()
        {
            // The lambda is declared as null first so that its body can call itself on each
            // submenu's DropDownItems.
            Action<ToolStripItemCollection> addHandler = null;

            addHandler = (ToolStripItemCollection toolStripItems) =>
            {
                foreach (object obj in toolStripItems)
                {
                    ToolStripMenuItem menu = obj as ToolStripMenuItem;
                    if (menu != null)
                    {
                        // Each handler is removed before it is added, so calling this method again
                        // leaves exactly one subscription per menu.
                        menu.DropDown.Opening -= MenuItemDropDown_Opening;
                        menu.DropDown.Opening += MenuItemDropDown_Opening;

                        menu.EnabledChanged -= MenuItem_EnabledChanged;
                        menu.EnabledChanged += MenuItem_EnabledChanged;

                        // Recursion reaches nested submenus at any depth; items that are not
                        // ToolStripMenuItem, such as separators, are skipped with their children.
                        addHandler(menu.DropDownItems);
                    }
                }
            };
            // Only items that exist at this moment are covered; items added to the menu later get
            // no handlers.
            addHandler(menuStrip.Items);

        }

        /// <summary>
        /// メニューが使えない場合はドロップダウンしない。
        /// </summary>
        static void MenuItemDropDown_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hovering over a disabled item would otherwise open its submenu. For example, a
            // top-level menu disabled by TsMenuItemStateDiscconect will not drop down.
            ToolStripDropDown dropDown = (sender as ToolStripDropDown);
            if (dropDown != null && dropDown.OwnerItem != null)
            {
                e.Cancel = !dropDown.OwnerItem.Enabled;
            }
        }
        /// <summary>
        /// メニューの有効化状態が変更されたときドロップダウンリストを閉じる
        /// </summary>
        static void MenuItem_EnabledChanged(object sender, EventArgs e)
        {
            // If an item is disabled while its submenu is open, the submenu is closed so its
            // children cannot be clicked. Items without children are ignored.
            ToolStripDropDownItem item = sender as ToolStripDropDownItem;
            if (item != null && item.HasDropDownItems)
            {
                if (!item.Enabled)
                {
                    item.HideDropDown();
                }
            }
        }

        /// <summary>
        /// ステータスバー更新
        /// </summary>
        public void UpdateStatusBar()
        {
            // 情報収集
            ConnectionInfoAccessor connectionInfoAccessor = new ConnectionInfoAccessor();
            // Each accessor must be loaded before its getters are used below.
            connectionInfoAccessor.Load();
            CameraSystemInfoAccessor cameraSystemInfoAccessor = new CameraSystemInfoAccessor();
            cameraSystemInfoAccessor.Load();
            CameraSystemSettingAccessor cameraSystemSettingAccessor = new CameraSystemSettingAccessor();
            cameraSystemSettingAccessor.Load();

            // The operation icon, model and camera name are shown in both modes; IP and MAC only
            // when a camera is connected.
            toolLblOperation.Image = Program.OperationState.IsSimurating ? Resources.SimulatorStatus : Resources.CameraConnectStatus;
            toolLblModelType.Text = string.Format(
                                        StringResources.SID_INFO_PNL_MODEL_TYPE,
                                        EscapeAmpersand(CameraUtility.GetModelName()));
            toolLblCameraName.Text = string.Format(
                                        StringResources.SID_INFO_PNL_CAMERA_NAME,
                                        EscapeAmpersand(cameraSystemInfoAccessor.GetCameraName()));

            if (Program.OperationState.IsSimurating)
            {
                // シミュレーター実行中時、IPアドレス、MACアドレスを設定対象外にする
                toolLblIpAddress.Visible = toolLblMacAddress.Visible = false; //IPアドレス、MACアドレス
            }
            else
            {
                toolLblIpAddress.Visible = toolLblMacAddress.Visible = true;

                // 書き込み禁止情報設定状態が「書き込み禁止」の場合、IPアドレスを設定対象外にする
                if ((eDispname)connectionInfoAccessor.GetType() == eDispname.Prohibit)
                {
                    toolLblIpAddress.Text = StringResources.SID_INFO_PNL_IPADDRESS_HIDDEN;
                }
                else
                {
                    // The address bytes come through a pointer wrapper; the four octets are passed
                    // separately to the format string, for example 192, 168, 0, 10 in order.
                    BYTE_Array ipAddress_abyAddr = BYTE_Array.frompointer(cameraSystemInfoAccessor.GetIpAddress().abyAddr);
                    toolLblIpAddress.Text = string.Format(
                                                StringResources.SID_INFO_PNL_IPADDRESS,
                                                ipAddress_abyAddr.getitem(0),
                                                ipAddress_abyAddr.getitem(1),
                                                ipAddress_abyAddr.getitem(2),
                                                ipAddress_abyAddr.getitem(3));
                }
                // The MAC address is read the same way, as six bytes in order.
                BYTE_Array macAddress_abyAddr = BYTE_Array.frompointer(cameraSystemInfoAccessor.GetMacAddress().abyAddr);
                toolLblMacAddress.Text = string.Format(
                        StringResources.SID_INFO_PNL_MACADDRESS,
                        macAddress_abyAddr.getitem(0),
                        macAddress_abyAddr.getitem(1),
                        macAddress_abyAddr.getitem(2),
                        macAddress_abyAddr.getitem(3),
                        macAddress_abyAddr.getitem(4),
                        macAddress_abyAddr.getitem(5));
            }

            // ステータスバー左側
            statusStripLeft.Show();


            // ステータスバー右側
            if (Program.OperationState != null && !Program.OperationState.IsSimurating && Program.PasswordManager.IsUsePassword)
            {
                if (Program.PasswordManager.IsPasswordLocked)
                {
                    toolLblLock.Image = Resources.PasswordLock;
                    toolLblLock.BackColor = Color.Red;
                    toolLblLock.Text = StringResources.SID_INFO_PNL_SCURITY_LOCK;
                }
                else
                {
                    toolLblLock.Image = Resources.PasswordUnlock;
                    toolLblLock.BackColor = Color.Green;
                    toolLblLock.Text = StringResources.SID_INFO_PNL_SCURITY_UNLOCK;
                }
                statusStripRight.Show();
            }
            else
            {
                statusStripRight.Hide();
            }

        }

        /// <summary>
        /// 「&」がそのまま表示されるようにエスケープする
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string EscapeAmpersand(string s)
        {
            // Tool strip text treats & as a mnemonic prefix, so each & is doubled to show it
            // literally; "A&B" becomes "A&&B" and is shown as A&B.
            return s.Replace("&", "&&");
        }

        /// <summary>
        /// 新規データ作成
        /// </summary>
        public void NewImage()
        {
            // Starts a new image by passing UM_NEW_IMAGE through the same path as a received
            // window message, with both parameters zero.
            NotifyUserMessage(teUSER_MESSAGES.UM_NEW_IMAGE, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// カメラからの切断
        /// </summary>
        public void Disconnect()
        {
            // Once a forced close has begun, the disconnect is not repeated.
            if (AppCtrl.ForceCloseStarted)
            {
                return;
            }

            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                delegate
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcDisconnect());
                    // succeeded is set only after VerifyAvlc returns, so if the delegate stops
                    // early the flag stays false and no reconnect follows.
                    succeeded = true;
                }
            );

            if (!succeeded)
            {
                return;
            }

            // A successful disconnect ends in a forced close with Reconnecting set, which starts
            // again from the connection menu.
            ForceCloseReconnect();
        }

        /// <summary>ウィンドウメッセージ処理</summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            bool isCancel = false;

            // Only application-defined messages (0x8000 to 0xBFFF, the WM_APP range) sent to this
            // form's own handle are treated as user messages, and only while the form is not
            // disposed.
            if (!IsDisposed && m.HWnd == Handle && 0x8000 <= m.Msg && m.Msg <= 0xBFFF)
            {
                // 頻繁な変化に関するメッセージ
                isCancel |= OftenChangedOccur((teUSER_MESSAGES)m.Msg);

                // 通常のメッセージ
                isCancel |= NotifyUserMessage((teUSER_MESSAGES)m.Msg, m.WParam, m.LParam);

                // ロジック制御でメッセージ処理
                if (!isCancel && 0 != LogicCtrl.avlcOnMessage((uint)m.Msg, (int)m.WParam, (int)m.LParam))
                {
                    isCancel = true;
                }
            }


            if (isCancel)
            {
                // A handled message returns zero and skips the base handler; any other message
                // goes through normal form processing.
                m.Result = IntPtr.Zero;
            }
            else
            {
                base.WndProc(ref m);
            }
            // Every message, handled or not, is then passed to the error manager. The null check
            // covers messages that arrive before the constructor creates it.
            if (_erriManager != null)
            {
                _erriManager.ErrorProcess(m);
            }


        }

        /// <summary>
        /// パスワードロック機能ロック有無変更
        /// </summary>
        private void PasswordLockChanged(bool lockFlag)
        {
            // ステータスバーに反映
            UpdateStatusBar();
        }

        /// <summary> 挙動不良防止処理 </summary>
        public event EventHandler<MessageOftenChangedEventArgs> OftenChanged;

        /// <summary>
        /// 挙動不良のメッセージ
        /// </summary>
        private bool OftenChangedOccur(teUSER_MESSAGES msgType)
        {
            // Returns true only when a new warning dialog was opened or an existing one was
            // cleared. In other cases the message goes on to NotifyUserMessage and the logic
            // layer.
            bool bProcessed = false;

            switch (msgType)
            {
                case teUSER_MESSAGES.UM_OFTEN_CHANGED_OCCUR:
                    if (OftenChanged != null)
                    {
                        // Subscribers are told about the state (true on occur, false on clear)
                        // before the dialog is shown or closed.
                        OftenChanged(this, new MessageOftenChangedEventArgs(true));
                    }
                    // A dialog already open is not opened twice. After a dialog has been shown and
                    // disposed, the field still refers to it, and IsDisposed lets the next
                    // occurrence open a new one.
                    if (_frmOftenChangedOccur == null || _frmOftenChangedOccur.IsDisposed)
                    {
                        _frmOftenChangedOccur = new FrmOftenChangedOccur() { TopMost = true };
                        // The using block disposes the dialog as soon as ShowInTaskbarDialog
                        // returns.
                        using (FrmOftenChangedOccur form = _frmOftenChangedOccur)
                        {
                            ShowInTaskbarDialog(_frmOftenChangedOccur, this);
                        }

                        bProcessed = true;
                    }
                    break;

                case teUSER_MESSAGES.UM_OFTEN_CHANGED_CLEAR:
                    if (OftenChanged != null)
                    {
                        OftenChanged(this, new MessageOftenChangedEventArgs(false));
                    }
                    if (_frmOftenChangedOccur != null)
                    {
                        // CloseReq is called only on a form that is not yet disposed. The field is
                        // cleared either way, so the next occurrence always creates a new dialog.
                        if (!_frmOftenChangedOccur.IsDisposed)
                        {
                            _frmOftenChangedOccur.CloseReq();
                        }
                        _frmOftenChangedOccur = null;
                        bProcessed = true;
                    }
                    break;
            }

            return bProcessed;
        }

        #region 接続・メニュー状態

        /// <summary>
        /// 接続メニューを表示する。接続できた場合にOKを返す。
        /// </summary>
        public DialogResult ShowConnectionMenu()
        {
            // The menu is kept in a field while it is open, so that error boxes and the password
            // dialog can use it as their owner.
            _frmConnectionMenu = new FrmConnectionMenu(OnConnected);
            try
            {
                // The dialog is disposed and the field cleared even if ShowDialog throws, so
                // GetActiveModalDialog then falls back to the main window.
                return AppCtrl.ShowDialog(_frmConnectionMenu);
            }
            finally
            {
                _frmConnectionMenu.Dispose();
                _frmConnectionMenu = null;
            }
        }

        /// <summary>
        /// 接続完了時の処理。接続したセンサのパスワード設定を読み込む。
        /// </summary>
        private void OnConnected()
        {
            // The password setting belongs to the sensor, so it is read again once one is
            // connected; a sensor that uses a password starts locked.
            _disconnectedMessageReceived = false;
            // The disconnect flag is cleared for the new connection before the sensor's password
            // setting is read.
            Program.PasswordManager.UpdatePasswordSettting(true);
        }

        /// <summary>
        /// 切断して、接続メニューからやり直す。
        /// </summary>
        private void ForceCloseReconnect()
        {
            // Reconnecting is set before ForceClose so that it is already set while the close
            // proceeds.
            Program.Reconnecting = true;
            AppCtrl.ForceClose();
        }

        /// <summary>
        /// ダイアログをモーダル表示する。
        /// </summary>
        /// <param name="dialog">表示するダイアログ。タスクバー表示は呼び出し側で設定する。</param>
        /// <param name="owner">所有者</param>
        public DialogResult ShowInTaskbarDialog(Form dialog, Control owner)
        {
            return AppCtrl.ShowDialog(dialog, owner);
        }

        /// <summary>
        /// メイン画面を指定の領域の中央に置く。
        /// </summary>
        private void CenteringForm(Rectangle area)
        {
            StartPosition = FormStartPosition.Manual;
            // Centers within the area and clamps each offset at 0. With an area of 1920×1040 at
            // (0,0) and a 1200×800 form, the form goes to (360,120). A form wider than the area is
            // aligned to the area's left edge.
            Location = new Point(
                area.Left + Math.Max(0, (area.Width - Width) / 2),
                area.Top + Math.Max(0, (area.Height - Height) / 2));
        }

        /// <summary>
        /// 画像表示ボタンの文字サイズを返す。
        /// </summary>
        public static ViewChangeButtonStyleInfo GetViewChangeButtonFontInfo()
        {
            // Fixed sizes: 14 pt for the large style and 12 pt for the small one.
            return new ViewChangeButtonStyleInfo { FontSizeL = 14.0F, FontSizeS = 12.0F };
        }

        /// <summary>
        /// マニュアル(PDF)を開く。
        /// </summary>
        public static void OpenManual()
        {
            // One manual per display language, beside the program.
            string path = System.IO.Path.Combine(Application.StartupPath, "Manual",
                System.Threading.Thread.CurrentThread.CurrentUICulture.Name + ".pdf");
            try
            {
                if (System.IO.File.Exists(path))
                {
                    // Only a successful start returns early. A missing file or an exception from
                    // File.Exists or Process.Start both end in the warning box below.
                    System.Diagnostics.Process.Start(path);
                    return;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            AppCtrl.ShowMessageBox(StringResources.SID_TS_MANUSL_ERR_OPEN_PDF, StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// シミュレータで開くIVAファイルを確認する。開けない場合はfalse。
        /// </summary>
        private bool CheckIvaFile(string filePath)
        {
            // modelName is a buffer of MAX_MODEL_STR_LENGTH + 1 nul characters passed together
            // with that length; the trailing nuls are stripped before the name is shown.
            string modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
            teIV_FILE_LOAD_ERRORS err = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckIvaFile(filePath, true, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                // The result is true only if VerifyAvlc returns and the load error is NONE. err
                // starts as NONE, so if the delegate stops early the result stays false and no
                // message is shown.
                succeeded = (err == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE);
            });
            // A file of another model is the one case that gets its own message.
            if (err == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE)
            {
                AppCtrl.ShowMessageBox(this,
                    string.Format(Error.ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty)),
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return succeeded;
        }

        /// <summary>
        /// 表示中の画面の画像表示パネル。どちらの画面も表示していなければnull。
        /// </summary>
        private ImageDisplayPanel CurrentImageDisplayPanel
        {
            get
            {
                // The null test keeps a null _currentView from matching a view that is also null.
                if (_currentView != null && _currentView == _runningView)
                {
                    return _runningView.ImageDisplayPanel;
                }
                if (_currentView != null && _currentView == _vsasettingView)
                {
                    return _vsasettingView.ImageDisplayPanel;
                }
                return null;
            }
        }

        /// <summary>
        /// 表示パターンを画像表示パネルの選択に反映する。
        /// </summary>
        private void SetDisplayPattern(teVSA_DISPLAY_PATTERNS pattern)
        {
            // Does nothing when no panel is shown or the panel has no pattern list.
            ImageDisplayPanel panel = CurrentImageDisplayPanel;
            if (panel == null || panel.PatternParam == null)
            {
                return;
            }
            // A pattern that the panel does not offer for the active tool leaves the choice as it is.
            for (int i = 0; i < panel.PatternParam.Length; i++)
            {
                // The combo index equals the position in PatternParam. With [THROUGH, FRAME,
                // ZONE1] and ZONE1 requested, index 2 is selected.
                if (panel.PatternParam[i].VsaDisplayPattern == pattern)
                {
                    panel.ToolCmbDisplayPattern.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// メニューを開く前に状態を最新にする。
        /// </summary>
        private void MainMenuItemFile_DropDownOpening(object sender, EventArgs e)
        {
            // The menu states are rebuilt from the current view each time the menu opens, not kept
            // up to date all the time.
            TsMenuItemUpdate(sender, e);
            TsMenuItemSaveImageUpdate(sender, e);
        }

        /// <summary>
        /// 画面を読み込んだ後のメニュー状態。
        /// </summary>
        private void SetTsMenuItem()
        {
            // After a screen has loaded, every top-level item and every File item is enabled.
            TsMenuItemStateConnect();
        }

        /// <summary>
        /// 未接続時のメニュー状態。終了とヘルプだけ使える。
        /// </summary>
        private void TsMenuItemStateDiscconect()
        {
            foreach (ToolStripItem item in menuStrip.Items)
            {
                // Every top-level item other than File and Help is disabled, and the
                // submenu-opening handler then keeps those menus closed.
                item.Enabled = (item == tsMenuItemFile || item == tsMenuItemHelp);
            }
            foreach (ToolStripItem item in tsMenuItemFile.DropDownItems)
            {
                // In File, only the end items stay enabled; only one of them remains, depending on
                // the mode chosen in SetSimulatorControlDisplay.
                item.Enabled = (item == tsMenuItemEnd || item == tsMenuItemEndSim);
            }
        }

        /// <summary>
        /// 接続時のメニュー状態。
        /// </summary>
        private void TsMenuItemStateConnect()
        {
            foreach (ToolStripItem item in menuStrip.Items)
            {
                item.Enabled = true;
            }
            foreach (ToolStripItem item in tsMenuItemFile.DropDownItems)
            {
                item.Enabled = true;
            }
        }

        /// <summary>
        /// 運転画面のメニュー状態。統計・ツール情報と表示設定は運転画面だけのもの。
        /// </summary>
        private void TsMenuItemRunnnig()
        {
            // Statistics, tool info, statistics reset and the two display settings are enabled
            // only in the running view.
            SetRunningOnlyMenuEnabled(true);
            SetImageMenuState(_runningView.ImageDisplayPanel);
        }

        /// <summary>
        /// 設定画面のメニュー状態。
        /// </summary>
        private void TsMenuItemSetting()
        {
            SetRunningOnlyMenuEnabled(false);
            SetImageMenuState(_vsasettingView.ImageDisplayPanel);
        }

        /// <summary>
        /// Sets all five running-only items to the same state in one place, so both views agree on
        /// which items are running-only.
        /// </summary>
        private void SetRunningOnlyMenuEnabled(bool enabled)
        {
            tsMenuItemViewStatisticsInfo.Enabled = enabled;
            tsMenuItemViewToolInfo.Enabled = enabled;
            tsMenuItemResetStatistics.Enabled = enabled;
            tsMenuItemManualTriggerButton.Enabled = enabled;
            tsMenuItemRunningImage.Enabled = enabled;
        }

        /// <summary>
        /// 画像メニューを画像表示パネルのツールボタンの状態に合わせる。
        /// </summary>
        private void SetImageMenuState(ImageDisplayPanel panel)
        {
            // The image menu copies each toolbar button's state: the size and manual trigger items
            // follow Enabled, and Fit follows the button's Checked.
            tsMenuItemSmall.Enabled = panel.ToolBtnSmall.Enabled;
            tsMenuItemLarge.Enabled = panel.ToolBtnLarge.Enabled;
            tsMenuItemFit.Checked = panel.ToolBtnFit.Checked;
            tsMenuItemManualTrigger.Enabled = panel.ToolBtnManualTrigger.Enabled;
            tsMenuItemSaveFolder.Enabled = panel.ToolBtnSaveFolder.Enabled;
            tsMenuItemDisplayPattern.Enabled = panel.ToolCmbDisplayPattern.Enabled;

            // Each pattern item can be chosen when the panel offers its pattern, and the shown one
            // is checked.
            var items = new[]
            {
                new { Item = tsMenuItemDisplayPatternThrough, Pattern = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH },
                new { Item = tsMenuItemDisplayPatternSimple, Pattern = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME },
                new { Item = tsMenuItemDisplayPatternZone, Pattern = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1 },
                new { Item = tsMenuItemDisplayPatternZone1, Pattern = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1 },
                new { Item = tsMenuItemDisplayPatternZone2, Pattern = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2 },
            };
            // The zone picture is one item ("treatment") when the panel offers one zone, and two
            // items (1 and 2) when it offers a second zone; the other form is hidden.
            bool twoZones = panel.PatternParam != null && Array.Exists(panel.PatternParam,
                param => param.VsaDisplayPattern == teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2);
            tsMenuItemDisplayPatternZone.Available = !twoZones;
            tsMenuItemDisplayPatternZone1.Available = twoZones;
            tsMenuItemDisplayPatternZone2.Available = twoZones;
            foreach (var entry in items)
            {
                bool offered = false;
                if (panel.PatternParam != null)
                {
                    foreach (DisplayPatternParam param in panel.PatternParam)
                    {
                        // An entry is enabled when any offered pattern matches it. The hidden Zone
                        // item may still be enabled, because it shares ZONE1 with Zone1.
                        offered |= (param.VsaDisplayPattern == entry.Pattern);
                    }
                }
                entry.Item.Enabled = offered;
                // Checked requires Available, so when ZONE1 is shown in two-zone mode only Zone1
                // is checked, not the hidden single Zone item.
                entry.Item.Checked = entry.Item.Available && (panel.DisplayPattern == entry.Pattern);
            }
        }

        #endregion

        #region エラー通知

        /// <summary> ErriErrorイベントのハンドラ </summary>
        private EventHandler<MessageErriEventArgs> _erriErrorHandler;

        /// <summary>
        /// エラー管理からの通知を購読者へ伝え、確認後の処理を行う。
        /// </summary>
        public void NotifyErriError(MessageErriEventArgs e)
        {
            // The handler is copied to a local first, so the null check and the call use the same
            // delegate.
            EventHandler<MessageErriEventArgs> handler = _erriErrorHandler;
            if (handler != null)
            {
                handler(this, e);
            }

            // The disconnect kind is compared after masking. It is noted when the error arrives
            // and acted on once the error has been confirmed.
            bool isDisconnected = (Error.ErriError.ErrorProcessKind.MaskKind & e.ErrorProcessKind) == Error.ErriError.ErrorProcessKind.Disconnected;
            if (e.Happend)
            {
                // Ending online must not talk to a sensor that is gone.
                _disconnectedMessageReceived |= isDisconnected;
                return;
            }

            // What follows runs once the user has confirmed the error box.
            if ((Error.ErriError.ErrorProcessKind.IvaSave & e.ErrorProcessKind) != 0)
            {
                // The settings are offered for saving before the sensor data is dropped.
                using (FrmCameraSystemError form = new FrmCameraSystemError(e.Message))
                {
                    AppCtrl.ShowDialog(form, this);
                }
                // Done is set after the save dialog closes, so the caller knows the notification
                // was handled.
                e.Done = true;
            }
            // Abort is checked before disconnect, so a kind with both bits set aborts the
            // application and never calls Disconnect.
            if ((Error.ErriError.ErrorProcessKind.ApplicationAbort & e.ErrorProcessKind) != 0)
            {
                Program.Aborting = true;
                AppCtrl.ForceClose();
                e.Done = true;
            }
            else if (isDisconnected)
            {
                // A lost connection starts again from the connection menu.
                Disconnect();
                e.Done = true;
            }
        }

        #endregion

        #region バンク・ツールの記憶

        /// <summary> 記憶したツール番号 </summary>
        private byte _activeVsaIndex;

        /// <summary>
        /// 現在のプログラム(バンク)とツールを記憶する。
        /// </summary>
        public void SaveNowBankAndVsa()
        {
            // Both values are stored together; the stored bank number also acts as the "something
            // is saved" marker.
            ReadNowBankAndVsa(out _activeBankNumber, out _activeVsaIndex);
        }

        /// <summary>
        /// 記憶したプログラムとツールが現在と同じか。記憶が無ければ比べずにtrue。記憶は一度の比較で消える。
        /// </summary>
        public bool CompareSaveBankAndVsaWithNow()
        {
            // With nothing saved (the constructor sets the invalid index), the comparison passes
            // without reading the sensor.
            if (_activeBankNumber == BANK_INVALID_INDEX)
            {
                return true;
            }
            short bankNumber;
            byte vsaIndex;
            ReadNowBankAndVsa(out bankNumber, out vsaIndex);
            // With bank 3 and tool 1 saved and bank 3, tool 2 current, the result is false; either
            // way the saved bank is reset, so a second call returns true.
            bool same = (bankNumber == _activeBankNumber) && (vsaIndex == _activeVsaIndex);
            _activeBankNumber = BANK_INVALID_INDEX;
            return same;
        }

        private static void ReadNowBankAndVsa(out short bankNumber, out byte vsaIndex)
        {
            using (SelectBankAccessor bank = new SelectBankAccessor())
            using (ActiveVsaIndexAccessor vsa = new ActiveVsaIndexAccessor())
            {
                // Both accessors are loaded before reading, and each is disposed when the using
                // block ends.
                bank.Load();
                vsa.Load();
                bankNumber = bank.GetActiveBankNumber();
                vsaIndex = vsa.GetActiveVsaIndex();
            }
        }

        #endregion
    }
}
