/*
 * Provides the setting-menu screen. Its left side is an image panel, and left-button drags on that
 * image go to LogicCtrl as VSA selection start, move and finish calls. Its right side has buttons
 * that open the navi and judgement-adjust dialogs, start tool auto tuning, or switch to the
 * running view. Construct draws the button captions, puts the camera in setting-stopped state with
 * sensor-selecting draw mode, builds the image panel, refreshes and hooks the main-window events,
 * and Destruct undoes these steps. Most dialog handlers pause image drawing, show the dialog, then
 * restore the draw mode and call UpdatedData, which reads the camera and bank data to pick a
 * warning, repair the active VSA and enable buttons. Each LogicCtrl call runs inside
 * ErrorHandler.WithErrorHandler, and a local succeeded flag set as the lambda's last step is what
 * the caller tests before continuing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.BankList;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.IoSetting;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Views.PictureLog;
using Keyence.AS.ImagerApplication.Views.Running;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using Keyence.AS.ImagerApplication.Controllers;

namespace Keyence.AS.ImagerApplication.Views.Setting
{
    /// <summary>
    /// Setting-menu view that implements IUpdatedData. The protected UpdatedData overload and the
    /// three message getters are virtual, so a derived view (such as the simulator one returned by
    /// CreateInstance) can change the refresh or the texts.
    /// </summary>
    public class VsaSettingView : BaseView, IUpdatedData
    {
        /// <summary>
        /// Bold caption fonts made in the constructor from the view's font family and the sizes
        /// MainWindow supplies. L draws the setting caption and the running hover caption, and S
        /// draws the normal running caption. Dispose releases them.
        /// </summary>
        readonly Font BTN_CAPTION_FONT_L;
        readonly Font BTN_CAPTION_FONT_S;

        /// <summary>
        /// Area of each button bitmap where captions are centred. It is offset 38 px right and 5 px
        /// down and shrunk by the same amounts, so it ends at the bitmap's right and bottom edges.
        /// It is sized from Running_s but also used on the Setting_s, Running_n and Running_o
        /// copies. For German the constructor replaces it with one whose Y offset is 2.
        /// </summary>
        readonly RectangleF BTN_CAPTION_RECT =
            new RectangleF(
                BTN_CAPTION_MARGIN_X,
                BTN_CAPTION_MARGIN_Y,
                Resources.Running_s.Width - BTN_CAPTION_MARGIN_X,
                Resources.Running_s.Height - BTN_CAPTION_MARGIN_Y);

        /// <summary>
        /// Dark grey (70,70,70) brush for the drawn captions; Dispose releases it.
        /// </summary>
        readonly Brush BTN_CAPTION_BRUSH;

        /// <summary>
        /// Image panel created in LoadDisplay. It stays null when the parameterless constructor was
        /// used, because that constructor never calls LoadDisplay.
        /// </summary>
        public ImageDisplayPanel ImageDisplayPanel { get { return _imageDisplayPanel; } }

        /// <summary>判定値調整を保持するキャプション表示オフセット(X座標)</summary>
        private const int BTN_CAPTION_MARGIN_X = 38;

        /// <summary>判定値調整を保持するキャプション表示オフセット(Y座標)</summary>
        private const int BTN_CAPTION_MARGIN_Y = 5;

        /// <summary>判定値調整を保持するドイツ語キャプション表示オフセット(Y座標)</summary>
        private const int BTN_CAPTION_MARGIN_Y_GERMAN = 2;

        /// <summary>上下分割コンテナスプリッタの幅</summary>
        private const int SPLIT_VERT_SPLITTRE_WIDTH = 7;

        /// <summary>画像表示領域</summary>
        private ImageDisplayPanel _imageDisplayPanel = null;

        /// <summary>ツール自動調整マネージャー</summary>
        private ToolAutoTuningManager _tatManager = null;

        /// <summary>
        /// Fonts created by SetCustomFont, kept only so Dispose can release them. It is null until
        /// SetCustomFont runs.
        /// </summary>
        private Font[] _customFonts = null;
        #region イベント処理

        /// <summary>
        /// Refreshes the right panel once the control is loaded. In the designer it returns early,
        /// so no camera calls are made there.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            UpdatedData();
        }

        /// <summary>
        /// 'ImageDisplayPanel_MouseDown' イベントは、選択(Sensor Selecting)モード
        ///  間中にマウスを画像上で押したことを検出する。
        /// </summary>
        protected override void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Bitwise test on the pressed buttons: the press is handled whenever the left button
            // is among them, even with other buttons held, and ignored otherwise.
            if ((MouseButtons.Left & e.Button) == MouseButtons.None)
            {
                return;
            }

            // LogicCtrl sets invalidateFlag when the selection drawing changed, and the panel is
            // repainted only in that case. The point is first converted by the panel from control
            // pixels into the coordinates LogicCtrl works in.
            bool invalidateFlag = false;
            var pointCtrl = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcOnSelectVsaStarted(new tsPOINT() { lX = pointCtrl.X, lY = pointCtrl.Y }, ref invalidateFlag));
                });

            if (invalidateFlag)
            {
                _imageDisplayPanel.Invalidate();
            }
        }

        /// <summary>
        /// 'ImageDisplayPanel_MouseMove' イベントは、選択(Sensor Selecting)モード
        ///  中であってマウスが移動中であることを検出する。
        /// </summary>
        protected override void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves with the left button up are dropped, so avlcOnSelectVsaMove only sees drags
            // between the started and finished calls.
            if ((MouseButtons.Left & e.Button) == MouseButtons.None)
            {
                return;
            }

            bool invalidateFlag = false;
            Point pointCtrl = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcOnSelectVsaMove(new tsPOINT() { lX = pointCtrl.X, lY = pointCtrl.Y }, ref invalidateFlag));
                });

            if (invalidateFlag)
            {
                _imageDisplayPanel.Invalidate();
            }
        }

        /// <summary>
        /// Ends the drag begun in ImageDisplayPanel_MouseDown. On MouseUp e.Button holds the button
        /// just released, so letting go of the left button passes the check below.
        /// </summary>
        protected override void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if ((MouseButtons.Left & e.Button) == MouseButtons.None)
            {
                return;
            }

            bool invalidateFlag = false;
            Point pointCtrl = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcOnSelectVsaFinished(new tsPOINT() { lX = pointCtrl.X, lY = pointCtrl.Y }, ref invalidateFlag));
                });

            if (invalidateFlag)
            {
                _imageDisplayPanel.Invalidate();
            }
        }

        /// <summary>
        /// Opens the setting navigation dialog. The bank setting is fetched and backed up first,
        /// and if either call fails the dialog is not shown and no state is touched.
        /// </summary>
        private void btnToSettingNavi_Click(object sender, EventArgs e)
        {
            // バンクデータをセーブする
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankSetting());
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupBankSetting());
                    succeeded = true;
                });
            if (!succeeded)
            {
                return;
            }
            // Image drawing is paused while the modal dialog is open. Afterwards the
            // sensor-selecting draw mode, then drawing, then the screen data are restored in that
            // order.
            _imageDisplayPanel.ImageDrawClear = true;

            using (NaviView navi = NaviView.CreateInstance(CameraVersion))
            {
                AppCtrl.AddChildFormEvent(navi);
                AppCtrl.ShowDialog(navi, this);
            }
            SetCameraDrawMode(true);
            _imageDisplayPanel.ImageDrawClear = false;
            UpdatedData();
        }

        /// <summary>
        /// Puts the camera into threshold-setting state with test-running draw mode and shows the
        /// judgement adjust dialog. If any of the three calls fails, the sensor-selecting mode is
        /// set back and drawing resumed before returning, so the view does not stay paused.
        /// </summary>
        private void btnToJudgeValueAdjust_Click(object sender, EventArgs e)
        {
            _imageDisplayPanel.ImageDrawClear = true;
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcRestoreViewSetting());
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_TEST_RUNNING));
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD));
                    succeeded = true;
                });
            if (!succeeded)
            {
                SetCameraDrawMode(true);
                _imageDisplayPanel.ImageDrawClear = false;
                return;
            }

            // 運転の模擬　フォーム作成
            var form = new JudgementAdjustView(CameraVersion, false);
            AppCtrl.AddChildFormEvent(form);

            // 運転の模擬　フォーム表示
            AppCtrl.ShowDialog(form, this);
            form.Dispose();

            SetCameraDrawMode(true);
            _imageDisplayPanel.ImageDrawClear = false;
            UpdatedData();
        }

        /// <summary>
        /// Starts tool auto tuning without a modal dialog here. A new manager replaces any earlier
        /// one and is disposed only when it reports back through TatManagerFinish or when the view
        /// is disposed.
        /// </summary>
        private void btnToolAutoTuning_Click(object sender, EventArgs e)
        {
            //ツール自動調整マネージャーの作成
            if (this._tatManager != null)
            {
                 this._tatManager.Dispose();
            }
            // The manager is created for this view's form. It gets the selected program,
            // Construct(true), the finish handler and the image-log handoff values from MainWindow
            // before ToolAutoTuningInit starts it.
            this._tatManager = StateFactory.CreateToolAutoTuningManagerInstance(this.CameraVersion, this.FindForm());
            this._tatManager.ProgramNumber = this.pnlInfomation.SelectProgramNumber;
            this._tatManager.Construct(true);
            this._tatManager.TatManagerFinish += ToolAutoTuningFinish;
            this._tatManager.IsAutoTuningFromLocPicture = Program.MainWindow.IsAutoTuningFromLocPicture;
            this._tatManager.AutoTuningLogIndex = Program.MainWindow.AutoTuningLogIndex;
            this._tatManager.OwnerImagePanel = this._imageDisplayPanel;

            //画像ログからの場合はフラグをクリア
            Program.MainWindow.IsAutoTuningFromLocPicture = false;
            Program.MainWindow.AutoTuningLogIndex = -1;

            //ツール自動調整開始
            this._tatManager.ToolAutoTuningInit();
        }

        /// <summary>
        /// ツール自動調整を終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ToolAutoTuningFinish(object sender, EventArgs e)
        {
            // Handler for TatManagerFinish. The manager is destructed, disposed and dropped, then
            // sensor-selecting mode, drawing and the screen data are restored. The null keeps
            // Dispose from disposing it again.
            this._tatManager.Destruct();
            this._tatManager.Dispose();
            this._tatManager = null;

            SetCameraDrawMode(true);
            this._imageDisplayPanel.ImageDrawClear = false;
            UpdatedData();
            return;
        }

        /// <summary>
        /// When the bank is chosen by external signal, an information message is shown first. It
        /// does not stop the switch: the running view in normal state is always requested
        /// afterwards.
        /// </summary>
        private void btnToRunning_Click(object sender, EventArgs e)
        {
            // 外部信号でのバンク選択設定の場合は、確認メッセージを表示する
            var changeBank = new ChangeBankSettingAccessor();
            // The bank-change setting is loaded fresh on each click, so the current value is
            // tested rather than one cached from an earlier click.
            changeBank.Load();
            if (changeBank.GetOuterProgramSwitch())
            {
                AppCtrl.ShowMessageBox(
                    Properties.StringResources.SID_MSG_CAMERA_BANK_SELECT_EXTERNAL,
                    Properties.StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }

            ChangeView(this, new ChangingViewEventArgs(ViewTypes.Running, RunningView.RunningState.Normal));
        }

        /// <summary>
        /// Runs when the program combo in the information panel changes. A sender that is not an
        /// AsReadOnlyComboBox, or one with no selection (-1), is ignored. Otherwise the selected
        /// index is passed as the bank number; for example, index 3 calls avlcChangeBank(3).
        /// </summary>
        private void pnlInfomation_ProgramSelectedIndexChanged(object sender, EventArgs e)
        {
            AsReadOnlyComboBox cmb = sender as AsReadOnlyComboBox;
            if (cmb == null || -1 == cmb.SelectedIndex)
            {
                return;
            }

            // The wait cursor is shown during the bank change and the previous cursor put back
            // after. UpdatedData(false) skips refreshing the information panel, since that panel
            // is where the selection came from.
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeBank((short)cmb.SelectedIndex));
                });
            UpdatedData(false);

            this.Cursor = cursor;
        }

        /// <summary>
        /// Shows the program list dialog with drawing paused. On OK, a changed bank number other
        /// than 255 is confirmed with a message and then applied. On any other result, the active
        /// bank is read back, and if it differs from InitPosition (the bank when the dialog opened)
        /// the bank is switched back to InitPosition.
        /// </summary>
        private void pnlInfomation_ProgramListClicked(object sender, EventArgs e)
        {
            _imageDisplayPanel.ImageDrawClear = true;
            try
            {

                using (FrmBankList f = FrmBankList.CreateInstance(CameraVersion, teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING)) 
                {
                    AppCtrl.AddChildFormEvent(f);

                    if (DialogResult.OK == AppCtrl.ShowDialog(f, this))
                    {
                        short bankNo = f.GetChangedBankNo();
                        if (255 != bankNo)
                        {
                            AppCtrl.ShowMessageBox(
                                Properties.StringResources.SID_BANKLIST_CHANGE_ACTIVE_PROGRAM_CONFIRM,
                                Properties.StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            ErrorHandler.WithErrorHandler(
                                () =>
                                {
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeBank(bankNo));
                                });
                        }

                    }
                    else
                    {
                        var acc = new SelectBankAccessor();
                        acc.Load();

                        short curBankNo = acc.GetActiveBankNumber();
                        short oldBankNo = f.InitPosition;

                        if (curBankNo != oldBankNo)
                        {
                            ErrorHandler.WithErrorHandler(
                                () =>
                                {
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeBank(oldBankNo));
                                });
                        }
                    }
                }
            }
            finally
            {
                // Runs even if the dialog throws, so drawing is always restored and the screen
                // refreshed.
                SetCameraDrawMode(true);
                _imageDisplayPanel.ImageDrawClear = false;

                UpdatedData();
            }
        }

        /// <summary>
        /// Shows the picture log dialog with drawing paused. If it closed with the AutoTuning exit
        /// kind, its active log index is saved for the tuning start below. Unlike the other dialog
        /// handlers, no UpdatedData call follows here.
        /// </summary>
        private void pnlInfomation_ImageLogsClicked(object sender, EventArgs e)
        {
            _imageDisplayPanel.ImageDrawClear = true;

            //  画像ログ写真画面から自動チューニング実行の指示を利用
            bool isAutoTuning = false;
            short activeLogIndex = 0;

            using (FrmPictureLog f = FrmPictureLog.CreateInstance(this.CameraVersion, teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING, false))
            {
                AppCtrl.AddChildFormEvent(f);
                AppCtrl.ShowDialog(f, this);

                //自動チューニングを使用する場合は、最終選択画像を渡す必要があるため、
                //このDLGのShow完了後にStateFactoryを通して利用実行する
                if (f.SelectedExitKind == FrmPictureLog.ExitKind.AutoTuning)
                {
                    isAutoTuning = true;
                    activeLogIndex = f.ActiveLogIndex;
                }
            }

            SetCameraDrawMode(true);
            _imageDisplayPanel.ImageDrawClear = false;

            // MainWindow's log index and flag must be set before the click handler runs, because
            // that handler copies them into the new manager and then clears them.
            if (isAutoTuning)
            {
                //ツール自動調整の実施前にフラグを設定する
                Program.MainWindow.AutoTuningLogIndex = activeLogIndex;
                Program.MainWindow.IsAutoTuningFromLocPicture = true;
                btnToolAutoTuning_Click(this.btnToolAutoTuning, EventArgs.Empty);
                return;
            }
        }

        /// <summary>
        /// Shows the I/O setting dialog and afterwards only restores the sensor-selecting draw
        /// mode. Drawing is not paused and no data refresh follows.
        /// </summary>
        private void pnlInfomation_IoSettingClicked(object sender, EventArgs e)
        {
            FrmIoSetting f = FrmIoSetting.CreateInstance(false);
            AppCtrl.ShowDialog(f, this);
            f.Dispose();

            SetCameraDrawMode(true);
        }

        /// <summary>
        /// Shows the system setting dialog with this view's image panel passed both to the factory
        /// and to OwnerImagePanel. Afterwards the draw mode is restored and the screen refreshed.
        /// </summary>
        private void pnlInfomation_DetailSettingClicked(object sender, EventArgs e)
        {         

            using (FrmSystemSetting f = FrmSystemSetting.CreateInstance(CameraVersion, false, _imageDisplayPanel))
            {
                f.OwnerImagePanel = _imageDisplayPanel;
                AppCtrl.ShowDialog(f, this);
            }

            SetCameraDrawMode(true);
            UpdatedData();
        }

        #endregion イベント処理

        #region 生成/破棄

        /// <summary>
        /// <see cref="VsaSettingView"/> の新しいインスタンスを構築します。
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        protected VsaSettingView(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // Order matters here: InitializeComponent creates the controls that later steps size
            // and fill, and the caption rectangle, fonts and brush must exist before Construct
            // calls DrawModeButtonCaption.
            InitializeComponent();
            splitVert.SplitterWidth = SPLIT_VERT_SPLITTRE_WIDTH;

            // German / 判定値調整を保持するドイツ語キャプション表示オフセット(Y座標)
            if (CultureManager.GetCurrentCulture() == CultureManager.Lcid.GermanGermany)
            {
                BTN_CAPTION_RECT =
                    new RectangleF(
                        BTN_CAPTION_MARGIN_X,
                        BTN_CAPTION_MARGIN_Y_GERMAN,
                        Resources.Running_s.Width - BTN_CAPTION_MARGIN_X,
                        Resources.Running_s.Height - BTN_CAPTION_MARGIN_Y_GERMAN);
            }

            // Culture fonts are applied first, so the caption fonts created next pick up whatever
            // font family this leaves on the view.
            FontManager.SetCultureFont(this);

            var buttonStyleInfo = MainWindow.GetViewChangeButtonFontInfo();
            BTN_CAPTION_FONT_L = new Font(Font.FontFamily, buttonStyleInfo.FontSizeL, FontStyle.Bold);
            BTN_CAPTION_FONT_S = new Font(Font.FontFamily, buttonStyleInfo.FontSizeS, FontStyle.Bold);
            BTN_CAPTION_BRUSH = new SolidBrush(Color.FromArgb(70, 70, 70));

            // Keeps the right panel at 407 px. With the designer width of 1018 and a splitter of
            // 7, the left image area gets 1018 - 407 - 7 = 604 px.
            splitVert.SplitterDistance = Width - 407 - splitVert.SplitterWidth;
            splitVert.Panel2MaxSize = 407;

            // Creates the image panel and hooks its mouse events and the information-panel
            // buttons.
            LoadDisplay(cameraVersion);

            // Turns on the main strip for this view.
            ShowMainStrip = true;           // ショートカットメニューの追加

            // フォントカスタマイズ
            SetCustomFont();
        }

        /// <summary>
        /// Builds only the controls, with camera version 1. No image panel, caption fonts or custom
        /// fonts are made, so Construct and Dispose's caption steps rely on the other constructor.
        /// </summary>
        protected VsaSettingView()
            : base(CameraVersion.CameraVersion1)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the simulator variant while the program is simulating, and this view otherwise.
        /// It hides the base CreateInstance with new.
        /// </summary>
        public static new VsaSettingView CreateInstance(CameraVersion cameraVersion)
        {
            if (Program.OperationState.IsSimurating)
            {
                return Simulator.ForSim.VsaSettingViewSim.CreateInstance(cameraVersion);
            }

            return new VsaSettingView(cameraVersion);
        }

        /// <summary>
        /// Brings the view into use. If setting the draw mode or constructing the image panel
        /// fails, it returns false before any event is hooked. A ViewTypes.JudgementAdjust or
        /// ViewTypes.AutoTuning param opens that function at once, but only when MainWindow reports
        /// that the saved bank and VSA match the current ones; otherwise one warning message is
        /// shown instead.
        /// </summary>
        public override bool Construct(object param)
        {
            // Captions are drawn before anything that can fail, so the view-change buttons show
            // text even if Construct returns false.
            DrawModeButtonCaption();

            if (!SetCameraDrawMode(true))
            {
                return false;
            }

            if (!_imageDisplayPanel.Construct(param))
            {
                return false;
            }

            UpdatedData();

            // Each subscription here is removed one for one in Destruct. A handler added here and
            // not removed there would keep firing after the view is gone.
            pnlInfomation.ProgramSelectedIndexChanged
                += new EventHandler(pnlInfomation_ProgramSelectedIndexChanged);

            MainWindow.ImageLogsClicked
                += new EventHandler(pnlInfomation_ImageLogsClicked);
            MainWindow.ProgramListClicked
                += new EventHandler(pnlInfomation_ProgramListClicked);
            MainWindow.IoSettingClicked
                += new EventHandler(pnlInfomation_IoSettingClicked);
            MainWindow.DetailSettingClicked
                += new EventHandler(pnlInfomation_DetailSettingClicked);
            MainWindow.SmallClicked
                += new EventHandler(_imageDisplayPanel.toolBtnSmall_Click);
            MainWindow.LargeClicked
                += new EventHandler(_imageDisplayPanel.toolBtnLarge_Click);
            MainWindow.FitClicked
                += new EventHandler(_imageDisplayPanel.toolBtnFit_Click);
            MainWindow.ManualTriggerClicked
                += new EventHandler(_imageDisplayPanel.toolBtnManualTrigger_Click);
            MainWindow.SaveImageClicked
                += new EventHandler(_imageDisplayPanel.toolBtnSaveImage_Click);
            MainWindow.SaveFolderClicked
                += new EventHandler(_imageDisplayPanel.toolBtnSaveFolder_Click);
            MainWindow.SelectedIndexChanged
                += new EventHandler(_imageDisplayPanel.toolCmbDisplayPattern_SelectedIndexChanged);
            MainWindow.SaveFloderChangeClicked
                += new EventHandler(_imageDisplayPanel.toolBtnSaveFolderChange_Click);

            // The base is constructed only after the view's own events are hooked. A false result
            // returns before any direct jump to judgement adjust or auto tuning.
            if (!base.Construct(param))
            {
                return false;
            }

            bool isChanged = false;
            // param can be any object; the is check keeps non-ViewTypes values from being unboxed.
            if (param is ViewTypes && ViewTypes.JudgementAdjust == (ViewTypes)param)
            {
                if (Program.MainWindow.CompareSaveBankAndVsaWithNow())
                {
                    btnToJudgeValueAdjust_Click(btnToJudgeValueAdjust, EventArgs.Empty);
                }
                else
                {
                    isChanged = true;
                }
            }

            if (param is ViewTypes && ViewTypes.AutoTuning == (ViewTypes)param)
            {
                if (Program.MainWindow.CompareSaveBankAndVsaWithNow())
                {
                    btnToolAutoTuning_Click(this.btnToolAutoTuning, EventArgs.Empty);
                }
                else
                {
                    isChanged = true;
                }
            }

            // isChanged is true only when a direct jump was requested and the bank/VSA comparison
            // failed. One warning covers both requests.
            if (isChanged)
            {
                AppCtrl.ShowMessageBox(
                    Properties.StringResources.SID_MSG_TRANSITION_MENU_FOR_VSA_CHANGED,
                    Properties.StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }

            return true;
        }

        /// <summary>
        /// Reverses Construct. Removing a handler through a new EventHandler works because delegate
        /// equality compares the target and the method.
        /// </summary>
        public override void Destruct()
        {
            pnlInfomation.ProgramSelectedIndexChanged
                -= new EventHandler(pnlInfomation_ProgramSelectedIndexChanged);

            MainWindow.ImageLogsClicked
                -= new EventHandler(pnlInfomation_ImageLogsClicked);
            MainWindow.ProgramListClicked
                -= new EventHandler(pnlInfomation_ProgramListClicked);
            MainWindow.IoSettingClicked
                -= new EventHandler(pnlInfomation_IoSettingClicked);
            MainWindow.DetailSettingClicked
                -= new EventHandler(pnlInfomation_DetailSettingClicked);
            MainWindow.SmallClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnSmall_Click);
            MainWindow.LargeClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnLarge_Click);
            MainWindow.FitClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnFit_Click);
            MainWindow.ManualTriggerClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnManualTrigger_Click);
            MainWindow.SaveImageClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnSaveImage_Click);
            MainWindow.SaveFolderClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnSaveFolder_Click);
            MainWindow.SelectedIndexChanged
                -= new EventHandler(_imageDisplayPanel.toolCmbDisplayPattern_SelectedIndexChanged);
            MainWindow.SaveFloderChangeClicked
                -= new EventHandler(_imageDisplayPanel.toolBtnSaveFolderChange_Click);

            // With false, drawing is turned off before the setting-stopped state change, the
            // reverse order of the true branch.
            SetCameraDrawMode(false);

            // The image panel is destructed before the base view.
            _imageDisplayPanel.Destruct();

            base.Destruct();
        }

        /// <summary>
        /// Replaces the Japanese designer texts of the explanation labels and of each button's
        /// first text item with the string resources.
        /// </summary>
        protected override void SetStringTable()
        {
            lblExpJudgeValueAdjust.Text = StringResources.SID_SETTING_VIEW_MSG_JUDGE_VALUE_ADJUST;
            lblExpSettingNavi.Text = StringResources.SID_SETTING_VIEW_MSG_SETTING_NAVI;
            btnToSettingNavi.Items[0].String = StringResources.SID_SETTING_VIEW_BUTTON_NAVI;
            btnToJudgeValueAdjust.Items[0].String = StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST;
            btnToolAutoTuning.Items[0].String = StringResources.SID_SETTING_VIEW_BUTTON_TAT;
            lblExpToolAutoTuning.Text = StringResources.SID_SETTING_VIEW_MSG_TAT;
        }

        /// <summary>
        /// Sets bold fonts by culture. The warning label is always 9.75 and the navi button 16.
        /// Italian uses 16 for both lower buttons, French uses 14 for both, and any other culture
        /// uses 16 for judgement adjust and 14 for auto tuning.
        /// </summary>
        private void SetCustomFont()
        {
            lblExpNotSetting.Font = new Font(Font.FontFamily, 9.75f, FontStyle.Bold);
            btnToSettingNavi.Items[0].Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
            switch (CultureManager.GetCurrentCulture())
            {
                case CultureManager.Lcid.Italy:
                    btnToJudgeValueAdjust.Items[0].Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
                    btnToolAutoTuning.Items[0].Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
                    break;
                case CultureManager.Lcid.France:
                    btnToJudgeValueAdjust.Items[0].Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
                    btnToolAutoTuning.Items[0].Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
                    break;
                default:
                    btnToJudgeValueAdjust.Items[0].Font = new Font(Font.FontFamily, 16f, FontStyle.Bold);
                    btnToolAutoTuning.Items[0].Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
                    break;
            }
            // The four fonts just assigned are collected so Dispose can release them.
            _customFonts = new Font[]
            {
                lblExpNotSetting.Font, btnToSettingNavi.Items[0].Font,
                btnToJudgeValueAdjust.Items[0].Font, btnToolAutoTuning.Items[0].Font
            };
        }

        #endregion 生成/破棄

        #region データ更新

        /// <summary>
        /// IUpdatedData entry point; refreshes the information panel as well.
        /// </summary>
        public void UpdatedData()
        {
            UpdatedData(true);
        }

        /// <summary>
        /// Refreshes the right panel from camera data. The camera state is read first. Only in
        /// setting-stopped state is the bank list fetched and the rest done; in any other state
        /// only the status bar is updated. If a LogicCtrl call fails, the method returns with
        /// nothing changed.
        /// </summary>
        protected virtual void UpdatedData(bool updateInfoPanel)
        {
            bool succeeded = false;
            bool isSettingStopped = false;
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    bool isOpen = default(bool);
                    teCAMERA_STATES state = teCAMERA_STATES.CAMERA_STATE_MAX;

                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref isOpen, ref state));

                    if (teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED == state)
                    {
                        isSettingStopped = true;

                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankList());
                    }

                    succeeded = true;
                });

            if (!succeeded)
            {
                return;
            }

            if (!isSettingStopped)
            {
                Program.MainWindow.UpdateStatusBar();
                return;
            }
            // Each accessor is loaded before its getters are used, so the values come from this
            // refresh.
            var bankAccessor = new SelectBankAccessor();
            bankAccessor.Load();

            var mimAccessor = new ShootingMasterImageAccessor();
            mimAccessor.Load();

            short bankNo = bankAccessor.GetActiveBankNumber();
            // Warning order: first an active bank of 255 or an unconfigured one, then a missing
            // master image, then no VSA. The first case that applies sets the text and shows the
            // frame and icon with it. For example, a configured bank with no master image shows
            // the master message even if there is also no VSA. If no case applies, all three are
            // hidden.
            if (255 == bankNo || !bankAccessor.GetConfigured(bankNo))
            {
                lblExpNotSetting.Text = GetMsgProgramNotSetting();
                lblExpNotSetting.Visible = true;
                pbExpNotSettingFrame.Visible = true;
                pbExpNotSettingIcon.Visible = true;
            }
            else if (!mimAccessor.GetMasterImageExist())
            {
                lblExpNotSetting.Text = GetMsgMasterNotExist();
                lblExpNotSetting.Visible = true;
                pbExpNotSettingFrame.Visible = true;
                pbExpNotSettingIcon.Visible = true;
            }
            else if (!VsaUtility.HaveVsa())
            {
                lblExpNotSetting.Text = GetMsgNaviCompleteNoVsa();
                lblExpNotSetting.Visible = true;
                pbExpNotSettingFrame.Visible = true;
                pbExpNotSettingIcon.Visible = true;
            }
            else
            {
                lblExpNotSetting.Text = string.Empty;
                lblExpNotSetting.Visible = false;
                pbExpNotSettingFrame.Visible = false;
                pbExpNotSettingIcon.Visible = false;
            }

            var vsaSettingData = new VsaSettingAccessor();
            vsaSettingData.Load();

            // The count controls both the active-VSA repair below and the enabled state of the
            // judgement adjust and auto tuning controls.
            short validVsaCount = vsaSettingData.GetValidVsaCount();
            if (validVsaCount > 0)
            {
                // When valid VSAs exist but the active index is 255, the lowest-numbered valid VSA
                // is made active. For example, with VSA 0 invalid and VSAs 1 and 2 valid,
                // avlcSetActiveVsaNumber(1) is called and the loop stops.
                if (vsaSettingData.GetActiveVsaIndex() == 255)
                {
                    ErrorHandler.Action setActiveVsaNumber = null;
                    //VSA未設定の場合（NaviCompleteNoVSAの不具合、4.4.13時点ではすでにNaviではその処理は入っていない）
                    //暫定対策として有効なVSAがあれば一番番号が小さいもの使用する
                    for (short vsaNum = 0; vsaNum < vsaSettingData.GetMaxVsaCount(); vsaNum++)
                    {
                        if (vsaSettingData.GetValid(vsaNum))
                        {
                            // succeeded is reused for this call's result and reset first, so the
                            // earlier true cannot hide a failure.
                            succeeded = false;
                            if (setActiveVsaNumber == null)
                            {
                                // The action reads vsaNum when it runs, which happens right away
                                // in this same iteration.
                                setActiveVsaNumber += () =>
                                {
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(vsaNum));
                                    succeeded = true;
                                };
                            }
                            ErrorHandler.WithErrorHandler(setActiveVsaNumber);

                            if (succeeded == true)
                            {
                                break;
                            }
                            else
                            {
                                // If setting the active VSA fails, the method returns, leaving the
                                // buttons, display mode, info panel and status bar as they were.
                                return;
                            }
                        }
                    }
                }
            }

            // The label and its button are enabled only when at least one VSA is valid; with zero
            // valid VSAs both are greyed out.
            lblExpJudgeValueAdjust.Enabled = btnToJudgeValueAdjust.Enabled = 0 < validVsaCount;
            lblExpToolAutoTuning.Enabled = btnToolAutoTuning.Enabled = 0 < validVsaCount;

            // The image panel is put in setting-menu display mode before MainWindow is asked for a
            // new image.
            _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.SettingMenu;
            Program.MainWindow.NewImage();

            if (updateInfoPanel)
            {
                pnlInfomation.UpdatedData();
            }
            Program.MainWindow.UpdateStatusBar();
        }

        /// <summary>
        /// Each message is a resource format string filled with the navi button caption as its
        /// single argument. The getters are virtual, so a derived view can supply other text.
        /// </summary>
        protected virtual string GetMsgProgramNotSetting()
        {
            return string.Format(
                StringResources.SID_SETTING_VIEW_MSG_NOT_SETTING, StringResources.SID_SETTING_VIEW_BUTTON_NAVI);
        }

        protected virtual string GetMsgMasterNotExist()
        {
            return string.Format(
                StringResources.SID_MSG_MASTER_NOT_EXIST, StringResources.SID_SETTING_VIEW_BUTTON_NAVI);
        }

        protected virtual string GetMsgNaviCompleteNoVsa()
        {
            return string.Format(
                StringResources.SID_MSG_NAVI_COMPLETE_NO_VSA, StringResources.SID_SETTING_VIEW_BUTTON_NAVI);
        }

        /// <summary>
        /// Refreshes the screen when camera initialization finishes or the active setting changes,
        /// and marks those two messages Done. Every other message is left unhandled.
        /// </summary>
        protected override void MainWindow_UserMessage(
            object sender, Common.Events.MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_INITIALIZE_CAMERA_FINISHED:
                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    UpdatedData();
                    e.Done = true;
                    break;
            }
        }

        #endregion データ更新

        #region 表示部品読込

        /// <summary>
        /// Hooks three information-panel buttons (detail setting is hooked in InitializeComponent).
        /// Then it creates the image panel in the first cell of the layout table and sends its
        /// image's mouse events to the VSA selection handlers.
        /// </summary>
        private void LoadDisplay(CameraVersion cameraVersion)
        {
            pnlInfomation.ImageLogsClicked += new EventHandler(pnlInfomation_ImageLogsClicked);
            pnlInfomation.ProgramListClicked += new EventHandler(pnlInfomation_ProgramListClicked);
            pnlInfomation.IoSettingClicked += new EventHandler(pnlInfomation_IoSettingClicked);

            _imageDisplayPanel = new ImageDisplayPanel(cameraVersion);
            _imageDisplayPanel.Dock = DockStyle.Fill;
            tbllpnlImageDisplay.Controls.Add(_imageDisplayPanel, 0, 0);
            _imageDisplayPanel.ImageDisplay.MouseDown += new MouseEventHandler(ImageDisplayPanel_MouseDown);
            _imageDisplayPanel.ImageDisplay.MouseMove += new MouseEventHandler(ImageDisplayPanel_MouseMove);
            _imageDisplayPanel.ImageDisplay.MouseUp += new MouseEventHandler(ImageDisplayPanel_MouseUp);
        }

        #endregion 表示部品読込

        /// <summary>
        /// カメラの表示モードを設定する
        /// </summary>
        /// <param name="setFlag">
        /// true = 撮像停止状態に移行して表示モードを 選択(Sensor Selecting) にする。
        /// false = アイドル(None)にし、撮像停止状態に移行する。
        /// </param>
        /// <returns>true = 成功 / false = 失敗</returns>
        protected bool SetCameraDrawMode(bool setFlag)
        {
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    // With true, the state changes before the draw mode is set; with false, the
                    // draw mode is cleared first. Either way the camera ends in setting-stopped
                    // state, and false is returned if any call failed.
                    if (setFlag)
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                    }
                    else
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_NONE));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                    }

                    succeeded = true;
                });

            return succeeded;
        }

        /// <summary>
        /// 「表示モードボタン」にキャプションを表示する。
        /// このメソッドの呼出しは初期化時の一度だけ行なうこと。
        /// </summary>
        private void DrawModeButtonCaption()
        {
            // Captions are drawn on clones, so the Resources image objects are not drawn on. The
            // text is centred in BTN_CAPTION_RECT with anti-aliasing, and each copy is handed to
            // its button rather than disposed here.
            using (StringFormat f = new StringFormat())
            {
                f.LineAlignment = StringAlignment.Center;
                f.Alignment = StringAlignment.Center;

                // 設定
                Bitmap setting = Resources.Setting_s.Clone() as Bitmap;
                // as Bitmap gives null if the clone is not a Bitmap; the button then keeps its
                // designer image.
                if (setting != null)
                {
                    using (Graphics g = Graphics.FromImage(setting))
                    {
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;
                        g.DrawString(
                            StringResources.SID_SETTING_BUTTON_CAPTION, BTN_CAPTION_FONT_L, BTN_CAPTION_BRUSH, BTN_CAPTION_RECT, f);
                    }

                    btnSetting.Image = setting;
                }

                // 運転
                Bitmap running = Resources.Running_n.Clone() as Bitmap;
                if (running != null)
                {
                    using (Graphics g = Graphics.FromImage(running))
                    {
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;
                        g.DrawString(
                            StringResources.SID_TO_RUNNING_BUTTON_CAPTION, BTN_CAPTION_FONT_S, BTN_CAPTION_BRUSH, BTN_CAPTION_RECT, f);
                    }

                    // The normal running image gets the small font, while its hover image and the
                    // setting button get the large font.
                    btnToRunning.Image
                        = btnToRunning.ImageNormal = running;
                }

                Bitmap runningO = Resources.Running_o.Clone() as Bitmap;
                if (runningO != null)
                {
                    using (Graphics g = Graphics.FromImage(runningO))
                    {
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;
                        g.DrawString(
                            StringResources.SID_TO_RUNNING_BUTTON_CAPTION, BTN_CAPTION_FONT_L, BTN_CAPTION_BRUSH, BTN_CAPTION_RECT, f);
                    }
                    btnToRunning.ImageHover = runningO;
                }
            }
        }

        #region IDisposable メンバ


        /// <summary>
        /// The tuning manager is released whatever disposing is. The custom fonts and designer
        /// components are released only when disposing. The caption fonts and brush are released
        /// only when disposing and the control is not yet marked disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_tatManager != null)
            {
                _tatManager.Dispose();
                _tatManager = null;
            }

            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (!IsDisposed)
            {
                if (disposing)
                {
                    if (BTN_CAPTION_FONT_L != null)
                    {
                        BTN_CAPTION_FONT_L.Dispose();
                    }
                    if (BTN_CAPTION_FONT_S != null)
                    {
                        BTN_CAPTION_FONT_S.Dispose();
                    }
                    if (BTN_CAPTION_BRUSH != null)
                    {
                        BTN_CAPTION_BRUSH.Dispose();
                    }
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// Container for designer components, disposed in Dispose when disposing.
        /// </summary>
        private IContainer components = null;

        protected AsFlatButton btnSetting;
        protected AsButton btnToRunning;
        protected PictureBox picboxSeparator;
        protected AsSplitContainer splitVert;
        protected TableLayoutPanel tbllpnlImageDisplay;
        protected InfomationPanel pnlInfomation;
        protected AsButton btnToJudgeValueAdjust;
        protected AsButton btnToSettingNavi;
        protected Label lblExpJudgeValueAdjust;
        protected Label lblExpSettingNavi;
        protected Label lblExpNotSetting;
        protected AsDoubleBufferedPanel pnlPractice;
        protected AsButton btnToolAutoTuning;
        protected PictureBox pbExpNotSettingIcon;
        protected PictureBox pbExpNotSettingFrame;
        protected Label lblExpToolAutoTuning;

        /// <summary>
        /// Designer layout. The image table fills the left panel of splitVert, and the warning and
        /// three action areas are stacked in the fixed right panel. The setting and running buttons
        /// sit in pnlPractice at the top left, with the information panel at the top right. The
        /// Japanese texts set here are replaced by SetStringTable.
        /// </summary>
        private void InitializeComponent()
        {
            AsButton.AsButtonText judgeAdjustText = new AsButton.AsButtonText();
            AsButton.AsButtonText settingNaviText = new AsButton.AsButtonText();
            AsButton.AsButtonText toolAutoTuningText = new AsButton.AsButtonText();
            this.btnToJudgeValueAdjust = new AsButton();
            this.btnToSettingNavi = new AsButton();
            this.btnSetting = new AsFlatButton();
            this.btnToRunning = new AsButton();
            this.picboxSeparator = new PictureBox();
            this.splitVert = new AsSplitContainer();
            this.tbllpnlImageDisplay = new TableLayoutPanel();
            this.pbExpNotSettingIcon = new PictureBox();
            this.btnToolAutoTuning = new AsButton();
            this.lblExpToolAutoTuning = new Label();
            this.lblExpJudgeValueAdjust = new Label();
            this.lblExpNotSetting = new Label();
            this.lblExpSettingNavi = new Label();
            this.pbExpNotSettingFrame = new PictureBox();
            this.pnlInfomation = new InfomationPanel();
            this.pnlPractice = new AsDoubleBufferedPanel();
            ((ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.splitVert.Panel1.SuspendLayout();
            this.splitVert.Panel2.SuspendLayout();
            this.splitVert.SuspendLayout();
            ((ISupportInitialize)(this.pbExpNotSettingIcon)).BeginInit();
            ((ISupportInitialize)(this.pbExpNotSettingFrame)).BeginInit();
            this.pnlPractice.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnToJudgeValueAdjust
            // 
            this.btnToJudgeValueAdjust.BackColor = Color.Transparent;
            this.btnToJudgeValueAdjust.FlatAppearance.BorderSize = 0;
            this.btnToJudgeValueAdjust.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnToJudgeValueAdjust.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnToJudgeValueAdjust.FlatStyle = FlatStyle.Flat;
            this.btnToJudgeValueAdjust.Image = Resources.JudgeValueAdjust_n;
            this.btnToJudgeValueAdjust.ImageHover = Resources.JudgeValueAdjust_o;
            this.btnToJudgeValueAdjust.ImageNormal = Resources.JudgeValueAdjust_n;
            this.btnToJudgeValueAdjust.ImagePressed = Resources.JudgeValueAdjust_d;
            this.btnToJudgeValueAdjust.ItemNum = 1;
            judgeAdjustText.Align = ContentAlignment.MiddleCenter;
            judgeAdjustText.Color = Color.FromArgb(60, 60, 60);
            judgeAdjustText.Control = this.btnToJudgeValueAdjust;
            judgeAdjustText.DisabledColor = Color.FromArgb(126, 126, 126);
            judgeAdjustText.Font = new Font("MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            judgeAdjustText.Padding = new Padding(80, 5, 0, 0);
            judgeAdjustText.String = "しきい値調整";
            this.btnToJudgeValueAdjust.Items.AddRange(new AsButton.AsButtonText[] { judgeAdjustText });
            this.btnToJudgeValueAdjust.Location = new Point(68, 214);
            this.btnToJudgeValueAdjust.Name = "btnToJudgeValueAdjust";
            this.btnToJudgeValueAdjust.Size = new Size(270, 64);
            this.btnToJudgeValueAdjust.TabIndex = 3;
            this.btnToJudgeValueAdjust.TextHoverColor = Color.Empty;
            this.btnToJudgeValueAdjust.UseVisualStyleBackColor = true;
            this.btnToJudgeValueAdjust.Click += new EventHandler(this.btnToJudgeValueAdjust_Click);
            // 
            // btnToSettingNavi
            // 
            this.btnToSettingNavi.BackColor = Color.Transparent;
            this.btnToSettingNavi.FlatAppearance.BorderSize = 0;
            this.btnToSettingNavi.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnToSettingNavi.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnToSettingNavi.FlatStyle = FlatStyle.Flat;
            this.btnToSettingNavi.ForeColor = SystemColors.ControlText;
            this.btnToSettingNavi.Image = Resources.SettingNavi_n;
            this.btnToSettingNavi.ImageHover = Resources.SettingNavi_o;
            this.btnToSettingNavi.ImageNormal = Resources.SettingNavi_n;
            this.btnToSettingNavi.ImagePressed = Resources.SettingNavi_d;
            this.btnToSettingNavi.ItemNum = 1;
            settingNaviText.Align = ContentAlignment.MiddleCenter;
            settingNaviText.Color = Color.FromArgb(60, 60, 60);
            settingNaviText.Control = this.btnToSettingNavi;
            settingNaviText.DisabledColor = Color.FromArgb(126, 126, 126);
            settingNaviText.Font = new Font("MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            settingNaviText.Padding = new Padding(80, 5, 0, 0);
            settingNaviText.String = "設定ナビ";
            this.btnToSettingNavi.Items.AddRange(new AsButton.AsButtonText[] { settingNaviText });
            this.btnToSettingNavi.Location = new Point(68, 78);
            this.btnToSettingNavi.Name = "btnToSettingNavi";
            this.btnToSettingNavi.Size = new Size(270, 80);
            this.btnToSettingNavi.TabIndex = 1;
            this.btnToSettingNavi.TextHoverColor = Color.Empty;
            this.btnToSettingNavi.UseVisualStyleBackColor = true;
            this.btnToSettingNavi.Click += new EventHandler(this.btnToSettingNavi_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = Color.Transparent;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSetting.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSetting.FlatStyle = FlatStyle.Flat;
            this.btnSetting.Image = Resources.Setting_s;
            this.btnSetting.Location = new Point(188, 0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(180, 56);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.UseVisualStyleBackColor = false;
            // 
            // btnToRunning
            // 
            this.btnToRunning.BackColor = Color.Transparent;
            this.btnToRunning.FlatAppearance.BorderSize = 0;
            this.btnToRunning.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnToRunning.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnToRunning.FlatStyle = FlatStyle.Flat;
            this.btnToRunning.ForeColor = Color.FromArgb(160, 160, 160);
            this.btnToRunning.Image = Resources.Running_n;
            this.btnToRunning.ImageHover = Resources.Running_o;
            this.btnToRunning.ImageNormal = Resources.Running_n;
            this.btnToRunning.Location = new Point(0, 0);
            this.btnToRunning.Margin = new Padding(0);
            this.btnToRunning.MouseUpNonSelectable = true;
            this.btnToRunning.Name = "btnToRunning";
            this.btnToRunning.PressedShiftDraw = true;
            this.btnToRunning.Size = new Size(180, 56);
            this.btnToRunning.TabIndex = 0;
            this.btnToRunning.TextHoverColor = Color.Empty;
            this.btnToRunning.UseVisualStyleBackColor = false;
            this.btnToRunning.Click += new EventHandler(this.btnToRunning_Click);
            // 
            // picboxSeparator
            // 
            this.picboxSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.picboxSeparator.BackgroundImage = Resources.Running_Separator;
            this.picboxSeparator.BackgroundImageLayout = ImageLayout.Stretch;
            this.picboxSeparator.Location = new Point(0, 66);
            this.picboxSeparator.Name = "picboxSeparator";
            this.picboxSeparator.Size = new Size(1018, 7);
            this.picboxSeparator.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picboxSeparator.TabIndex = 23;
            this.picboxSeparator.TabStop = false;
            // 
            // splitVert
            // 
            this.splitVert.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitVert.BackColor = Color.Gray;
            this.splitVert.BackgroundImage = Resources.SplitterVert;
            this.splitVert.FixedPanel = FixedPanel.Panel2;
            this.splitVert.ForeColor = SystemColors.ControlText;
            this.splitVert.IsSplitterFixed = true;
            this.splitVert.Location = new Point(0, 73);
            this.splitVert.Name = "splitVert";
            // 
            // splitVert.Panel1
            // 
            this.splitVert.Panel1.BackColor = Color.FromArgb(115, 115, 115);
            this.splitVert.Panel1.Controls.Add(this.tbllpnlImageDisplay);
            this.splitVert.Panel1.ForeColor = Color.Transparent;
            this.splitVert.Panel1MinSize = 0;
            // 
            // splitVert.Panel2
            // 
            this.splitVert.Panel2.BackColor = Color.Gainsboro;
            this.splitVert.Panel2.Controls.Add(this.pbExpNotSettingIcon);
            this.splitVert.Panel2.Controls.Add(this.btnToolAutoTuning);
            this.splitVert.Panel2.Controls.Add(this.lblExpToolAutoTuning);
            this.splitVert.Panel2.Controls.Add(this.lblExpJudgeValueAdjust);
            this.splitVert.Panel2.Controls.Add(this.lblExpNotSetting);
            this.splitVert.Panel2.Controls.Add(this.lblExpSettingNavi);
            this.splitVert.Panel2.Controls.Add(this.btnToJudgeValueAdjust);
            this.splitVert.Panel2.Controls.Add(this.btnToSettingNavi);
            this.splitVert.Panel2.Controls.Add(this.pbExpNotSettingFrame);
            this.splitVert.Size = new Size(1018, 617);
            this.splitVert.SplitterDistance = 463;
            this.splitVert.SplitterWidth = 7;
            this.splitVert.TabIndex = 2;
            this.splitVert.TabStop = false;
            this.splitVert.ThumbImage = null;
            // 
            // tbllpnlImageDisplay
            // 
            this.tbllpnlImageDisplay.ColumnCount = 1;
            this.tbllpnlImageDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbllpnlImageDisplay.Dock = DockStyle.Fill;
            this.tbllpnlImageDisplay.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tbllpnlImageDisplay.Location = new Point(0, 0);
            this.tbllpnlImageDisplay.Margin = new Padding(0);
            this.tbllpnlImageDisplay.Name = "tbllpnlImageDisplay";
            this.tbllpnlImageDisplay.RowCount = 2;
            this.tbllpnlImageDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbllpnlImageDisplay.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tbllpnlImageDisplay.Size = new Size(463, 617);
            this.tbllpnlImageDisplay.TabIndex = 0;
            // 
            // pbExpNotSettingIcon
            // 
            this.pbExpNotSettingIcon.Image = Resources.ProgramNoFixIcon;
            this.pbExpNotSettingIcon.Location = new Point(41, 23);
            this.pbExpNotSettingIcon.Name = "pbExpNotSettingIcon";
            this.pbExpNotSettingIcon.Size = new Size(33, 32);
            this.pbExpNotSettingIcon.TabIndex = 5;
            this.pbExpNotSettingIcon.TabStop = false;
            // 
            // btnToolAutoTuning
            // 
            this.btnToolAutoTuning.BackColor = Color.Transparent;
            this.btnToolAutoTuning.FlatAppearance.BorderSize = 0;
            this.btnToolAutoTuning.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnToolAutoTuning.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnToolAutoTuning.FlatStyle = FlatStyle.Flat;
            this.btnToolAutoTuning.Image = Resources.ToolAutoTuning_n;
            this.btnToolAutoTuning.ImageHover = Resources.ToolAutoTuning_o;
            this.btnToolAutoTuning.ImageNormal = Resources.ToolAutoTuning_n;
            this.btnToolAutoTuning.ImagePressed = Resources.ToolAutoTuning_d;
            this.btnToolAutoTuning.ItemNum = 1;
            toolAutoTuningText.Align = ContentAlignment.MiddleCenter;
            toolAutoTuningText.Color = Color.FromArgb(60, 60, 60);
            toolAutoTuningText.Control = null;
            toolAutoTuningText.DisabledColor = Color.FromArgb(126, 126, 126);
            toolAutoTuningText.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            toolAutoTuningText.Padding = new Padding(89, 5, 0, 0);
            toolAutoTuningText.String = "ﾂｰﾙｵｰﾄﾁｭｰﾆﾝｸﾞ";
            this.btnToolAutoTuning.Items.AddRange(new AsButton.AsButtonText[] { toolAutoTuningText });
            this.btnToolAutoTuning.Location = new Point(68, 334);
            this.btnToolAutoTuning.Name = "btnToolAutoTuning";
            this.btnToolAutoTuning.Size = new Size(270, 64);
            this.btnToolAutoTuning.TabIndex = 5;
            this.btnToolAutoTuning.TextHoverColor = Color.Empty;
            this.btnToolAutoTuning.UseVisualStyleBackColor = false;
            this.btnToolAutoTuning.Click += new EventHandler(this.btnToolAutoTuning_Click);
            // 
            // lblExpToolAutoTuning
            // 
            this.lblExpToolAutoTuning.Location = new Point(81, 401);
            this.lblExpToolAutoTuning.Name = "lblExpToolAutoTuning";
            this.lblExpToolAutoTuning.Size = new Size(245, 50);
            this.lblExpToolAutoTuning.TabIndex = 6;
            this.lblExpToolAutoTuning.Text = "OK画像、NG画像を使って、\r\nしきい値の自動調整を行います。";
            // 
            // lblExpJudgeValueAdjust
            // 
            this.lblExpJudgeValueAdjust.Location = new Point(81, 281);
            this.lblExpJudgeValueAdjust.Name = "lblExpJudgeValueAdjust";
            this.lblExpJudgeValueAdjust.Size = new Size(245, 50);
            this.lblExpJudgeValueAdjust.TabIndex = 4;
            this.lblExpJudgeValueAdjust.Text = "シミュレーション画像を使って、\r\n運転の模擬やしきい値の手動調整を行います。";
            // 
            // lblExpNotSetting
            // 
            this.lblExpNotSetting.BackColor = Color.Transparent;
            this.lblExpNotSetting.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblExpNotSetting.ForeColor = Color.FromArgb(220, 0, 0);
            this.lblExpNotSetting.Location = new Point(99, 13);
            this.lblExpNotSetting.Name = "lblExpNotSetting";
            this.lblExpNotSetting.Size = new Size(276, 50);
            this.lblExpNotSetting.TabIndex = 0;
            this.lblExpNotSetting.Text = "このプログラムは未設定です。\r\n設定ナビから設定を行ってください。";
            this.lblExpNotSetting.TextAlign = ContentAlignment.MiddleLeft;
            this.lblExpNotSetting.Visible = false;
            // 
            // lblExpSettingNavi
            // 
            this.lblExpSettingNavi.Location = new Point(81, 161);
            this.lblExpSettingNavi.Name = "lblExpSettingNavi";
            this.lblExpSettingNavi.Size = new Size(245, 50);
            this.lblExpSettingNavi.TabIndex = 2;
            this.lblExpSettingNavi.Text = "ツールの設定をステップ形式で行います";
            // 
            // pbExpNotSettingFrame
            // 
            this.pbExpNotSettingFrame.BackColor = Color.Transparent;
            this.pbExpNotSettingFrame.Image = Resources.ProgramNoFixFrame;
            this.pbExpNotSettingFrame.Location = new Point(24, 8);
            this.pbExpNotSettingFrame.Name = "pbExpNotSettingFrame";
            this.pbExpNotSettingFrame.Size = new Size(356, 60);
            this.pbExpNotSettingFrame.TabIndex = 4;
            this.pbExpNotSettingFrame.TabStop = false;
            // 
            // pnlInfomation
            // 
            this.pnlInfomation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlInfomation.BackColor = Color.Transparent;
            this.pnlInfomation.Location = new Point(380, 0);
            this.pnlInfomation.Name = "pnlInfomation";
            this.pnlInfomation.Size = new Size(638, 64);
            this.pnlInfomation.TabIndex = 1;
            this.pnlInfomation.DetailSettingClicked += new EventHandler(this.pnlInfomation_DetailSettingClicked);
            // 
            // pnlPractice
            // 
            this.pnlPractice.Controls.Add(this.btnSetting);
            this.pnlPractice.Controls.Add(this.btnToRunning);
            this.pnlPractice.Location = new Point(5, 5);
            this.pnlPractice.Name = "pnlPractice";
            this.pnlPractice.Size = new Size(380, 60);
            this.pnlPractice.TabIndex = 0;
            // 
            // VsaSettingView
            // 
            this.BackColor = Color.FromArgb(160, 160, 160);
            this.Controls.Add(this.picboxSeparator);
            this.Controls.Add(this.splitVert);
            this.Controls.Add(this.pnlInfomation);
            this.Controls.Add(this.pnlPractice);
            this.Name = "VsaSettingView";
            this.Size = new Size(1018, 690);
            ((ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.splitVert.Panel1.ResumeLayout(false);
            this.splitVert.Panel2.ResumeLayout(false);
            this.splitVert.ResumeLayout(false);
            ((ISupportInitialize)(this.pbExpNotSettingIcon)).EndInit();
            ((ISupportInitialize)(this.pbExpNotSettingFrame)).EndInit();
            this.pnlPractice.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
