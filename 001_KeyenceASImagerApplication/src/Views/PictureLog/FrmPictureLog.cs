/*
 * Shows a browser for logged inspection pictures: a thumbnail list on the left and, on the right,
 * an image panel, a label with the program and trigger numbers, and one result panel per tool.
 * Choosing a thumbnail sets ActiveLogIndex, which first points the controller's picture buffer at
 * that log, then makes sure it has a valid active tool, and only then updates the screen. Load
 * switches the controller to log drawing and, on request, stops logging; Closed undoes both with
 * the values given at creation. Loading is driven by the main window's user messages, which feed
 * the LogPictureLoader and reapply the OK/NG filter. A close during a load is held until the
 * loader reports its cancel complete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Commands;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.PictureLog.States;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.Views.PictureLog
{
    /// <summary>
    /// 画像ログ画面
    /// The left side lists the logged pictures; choosing one puts it into the picture buffer, and
    /// the image panel and the tool panels on the right show it. The auto-tuning button of the
    /// image panel closes the form with ExitKind.AutoTuning, so the caller can tune with the
    /// picture last shown (ActiveLogIndex).
    /// </summary>
    public class FrmPictureLog : KeyDownManualForm
    {
        /// <summary>初期画面サイズ</summary>
        public static readonly Size FORM_SIZE_INIT = new Size(1000, 700);

        /// <summary>右側(ツール一覧)の幅</summary>
        private const int VSA_INFO_PANEL_WIDTH = 340;

        /// <summary>画面を閉じた理由</summary>
        public enum ExitKind
        {
            /// <summary>閉じるボタン等で閉じた</summary>
            Close,
            /// <summary>自動調整ボタンで閉じた</summary>
            AutoTuning
        }

        /// <summary>画像ログ読み込みのキャンセル状況</summary>
        protected enum CancelProcessPhaseEnum
        {
            /// <summary>キャンセル中ではない</summary>
            NotCanceling,
            /// <summary>読み込みのキャンセル完了を待っている (完了後に閉じる)</summary>
            Canceling
        }

        /// <summary>表示フィルタの並び (toolCmbFilterの項目順)</summary>
        private enum FilterKind
        {
            /// <summary>
            /// The order must match the items SetStringTable adds to toolCmbFilter, because
            /// ApplyFilter casts the combo's selected index straight to this enum.
            /// </summary>
            All,
            OnlyOk,
            OnlyNg
        }

        /// <summary>
        /// Passed to each ImageDisplayPanel and PictureLogVsaInfo this form builds.
        /// </summary>
        private readonly CameraVersion _cameraVersion;
        /// <summary>
        /// The draw mode restored in FrmPictureLog_Closed; while the form is open, the mode is
        /// DRAW_MODE_LOG.
        /// </summary>
        private readonly teDRAW_MODE _teDrawMode;
        /// <summary>
        /// When true, Load sets the logging state to STOP and Closed sets it back to RUN; when
        /// false, neither call is made.
        /// </summary>
        private readonly bool _stopLoggingFlag;
        /// <summary>
        /// Holds the thumbnails shared with flpThumbnail; its Cancel result decides whether a close
        /// or refresh may go ahead, and its Images list is the source for the bulk save.
        /// </summary>
        private readonly LogPictureLoader<ThumbnailLogPicture> _pictureLoader = new LogPictureLoader<ThumbnailLogPicture>();
        /// <summary>
        /// The predicate accepts only a non-empty string as command data, and CaptureImage passes
        /// the target path as that data.
        /// </summary>
        private readonly CaptureExecuteCommand _captureCommand = new CaptureExecuteCommand(data => !string.IsNullOrEmpty(data as string));
        /// <summary>
        /// True only when Load created the image panel itself; a panel set earlier through the
        /// protected property belongs to the caller, so Closed then destructs it but does not
        /// dispose it.
        /// </summary>
        private bool _ownImageDisplayPanel;

        private IContainer components;
        protected AsSplitContainer pnlMain;
        protected AsSplitContainer pnlImage;
        protected AsSplitContainer splitVert;
        protected AsToolStrip tsPictureLog;
        protected ToolStripLabel toolLblFilter;
        protected ToolStripComboBox toolCmbFilter;
        protected ToolStripButton toolBtnReflesh;
        protected ToolStripButton toolBtnClear;
        protected ToolStripDropDownButton toolBtnCond;
        protected ToolStripMenuItem toolMenuCondAll;
        protected ToolStripMenuItem toolMenuCondNg;
        protected ToolStripButton toolBtnSave;
        protected ToolStripButton toolBtnSaveImages;
        protected ThumbnailPictureLayoutPanel flpThumbnail;
        protected ContextMenuStrip cmsThumbnail;
        protected ToolStripMenuItem tsMenuSaveImage;
        protected ToolStripMenuItem tsMenuBackUp;
        protected Label lblProgNo;
        protected VsaInfoLayoutPanel flwlpnlVsaInfos;
        protected Button btnClose;
        protected Button btnOK;
        protected Button btnCancel;

        /// <summary>
        /// インスタンスの取得 (シミュレーター中はシミュレーター版)
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <param name="teDrawMode">閉じた後に戻す描画モード</param>
        /// <param name="stopLoggingFlag">表示中は画像ログの記録を止める場合はtrue</param>
        public static FrmPictureLog CreateInstance(CameraVersion cameraVersion, teDRAW_MODE teDrawMode, bool stopLoggingFlag)
        {
            // A running simulation gets the instance from FrmPictureLogSim.CreateInstance instead,
            // with the same arguments.
            if (Program.OperationState.IsSimurating)
            {
                return FrmPictureLogSim.CreateInstance(cameraVersion, teDrawMode, stopLoggingFlag);
            }
            return new FrmPictureLog(cameraVersion, teDrawMode, stopLoggingFlag);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmPictureLog(CameraVersion cameraVersion, teDRAW_MODE teDrawMode, bool stopLoggingFlag)
        {
            // The fields are set before InitializeComponent because the handlers it wires may read
            // them later.
            _cameraVersion = cameraVersion;
            _teDrawMode = teDrawMode;
            _stopLoggingFlag = stopLoggingFlag;

            InitializeComponent();
            FontManager.SetCultureFont(this);

            // The loader is attached to the thumbnail panel before any load starts;
            // LoadThumbnailPicture in Load relies on it.
            flpThumbnail.PictureLoader = _pictureLoader;
            // The tool menu is disabled in Load and on refresh, and becomes enabled again through
            // this handler once the loader raises ImageLoaded.
            _pictureLoader.ImageLoaded += (s, e) => SetToolMenuEnable(true);
            // Lets a close that was held while a load was running finish once the cancel is done.
            _pictureLoader.CancelCompleted += PictureLoader_CancelCompleted;

            // Restores the size that FrmPictureLog_Closing last stored in the registry.
            Size = new Size(RegistryOperation.FormImgHistFormSizeX.IntValue, RegistryOperation.FormImgHistFormSizeY.IntValue);
        }

        #region プロパティ

        /// <summary>画面を閉じた理由</summary>
        [Browsable(false)]
        public ExitKind SelectedExitKind { get; private set; }

        /// <summary>表示中の画像ログのインデックス</summary>
        protected short ActiveLogIdx { get; set; } = -1;

        /// <summary>
        /// 表示中の画像ログのインデックス。設定すると画像バッファを切り替えて表示を更新する。
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public virtual short ActiveLogIndex
        {
            get { return ActiveLogIdx; }
            protected set
            {
                // The controller call and the active-tool check must both succeed before
                // ActiveLogIdx changes; if either fails, the old index and display stay as they
                // were.
                var newIndex = value;
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    // The buffer index is set first, so the later ImageBufferAccessor reads and
                    // NewImage see the chosen log.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureBufferIndex(newIndex));
                    succeeded = true;
                });
                // InitilizeActiveVsaIndex may write a new active tool for this log, so the tool
                // panels and the drawing below show a valid tool.
                if (!succeeded || !InitilizeActiveVsaIndex(newIndex))
                {
                    return;
                }

                ActiveLogIdx = newIndex;
                // The tool panels stay hidden from Load, or after a refresh, until a picture has
                // been chosen.
                flwlpnlVsaInfos.Visible = true;
                flwlpnlVsaInfos.SetScrollActiveVsaPanel(null, EventArgs.Empty);
                using (var imageBufferAccessor = new ImageBufferAccessor())
                {
                    imageBufferAccessor.SetIndex(newIndex);
                    imageBufferAccessor.Load();
                    // A program number of 0xFF is treated as numbering disabled: the label then
                    // shows the bar string in dim grey. Otherwise the number is shown with two
                    // digits, for example 3 as "03".
                    var isProgNumberingEnabled = imageBufferAccessor.GetProgramNumber() != 0xFF;
                    lblProgNo.Text = string.Format(StringResources.SID_MASTER_VIEW_PICTURE_LOG,
                        isProgNumberingEnabled ? imageBufferAccessor.GetProgramNumber().ToString("00") : StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR,
                        CameraUtility.GetTriggerNumber(imageBufferAccessor.GetTriggerNumber()));
                    lblProgNo.ForeColor = isProgNumberingEnabled ? SystemColors.ControlText : Color.DimGray;
                }
                // Panels are redrawn only after ActiveLogIdx and the label are updated.
                ImageDisplayPanel?.SetDisplayPattern();
                Program.MainWindow.NewImage();
            }
        }

        /// <summary>画像表示パネル</summary>
        [Browsable(false)]
        protected ImageDisplayPanel ImageDisplayPanel { get; set; }

        /// <summary>ツールごとの判定表示パネル</summary>
        [Browsable(false)]
        protected PictureLogVsaInfo[] VsaInfos { get; set; }

        /// <summary>画像ログ読み込みのキャンセル状況</summary>
        [Browsable(false)]
        protected CancelProcessPhaseEnum CancelState { get; private set; }

        #endregion

        #region 画面の開始・終了

        /// <summary>
        /// Order matters here: the controller is put into log drawing mode, and logging is stopped
        /// if requested, before the image panel and tool panels are built. The thumbnails load
        /// last, so the filter applies to what they bring.
        /// </summary>
        protected virtual void FrmPictureLog_Load(object sender, EventArgs e)
        {
            SetStringTable();
            SetToolMenuEnable(false);

            ErrorHandler.WithErrorHandler(() =>
            {
                // Any failure of these controller calls is reported through ErrorHandler, and Load
                // goes on.
                if (_stopLoggingFlag)
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogState(teIMAGE_LOGGING_STATE.IMAGE_LOGGING_STATE_STOP));
                }
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_LOG));
            });

            // A derived form may set ImageDisplayPanel before Load; then it is reused and not
            // owned.
            if (ImageDisplayPanel == null)
            {
                ImageDisplayPanel = new ImageDisplayPanel(_cameraVersion);
                _ownImageDisplayPanel = true;
            }
            ImageDisplayPanel.Dock = DockStyle.Fill;
            ImageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.ImageLogs;
            splitVert.Panel1.Controls.Add(ImageDisplayPanel);
            // The panel is added to splitVert before Construct, and registered with
            // NaviSettingOnImageManager afterwards.
            ImageDisplayPanel.Construct(null);
            NaviSettingOnImageManager.SetImagePanel(ImageDisplayPanel);

            ImageDisplayPanel.ImageDisplay.MouseDown += ImageDisplayPanel_MouseDown;
            ImageDisplayPanel.ImageDisplay.MouseMove += ImageDisplayPanel_MouseMove;
            ImageDisplayPanel.ImageDisplay.MouseUp += ImageDisplayPanel_MouseUp;
            ImageDisplayPanel.DisplayPatternChanged += ImagedisplayPanel_DisplayPatternChanged;
            ImageDisplayPanel.AutoTunningClick += ImageDisplayPanel_AutoTunningClick;

            // One result panel is built per tool, up to the maximum the current VSA settings
            // allow; InitilizeActiveVsaIndex also uses this count as its search bound.
            using (var vsaSettingAccessor = new VsaSettingAccessor())
            {
                vsaSettingAccessor.Load();
                var vsaCnt = vsaSettingAccessor.GetMaxVsaCount();
                VsaInfos = new PictureLogVsaInfo[vsaCnt];
                for (short i = 0; i < vsaCnt; ++i)
                {
                    VsaInfos[i] = new PictureLogVsaInfo(i, _cameraVersion)
                    {
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        TabStop = false
                    };
                    flwlpnlVsaInfos.Controls.Add(VsaInfos[i]);
                    VsaInfos[i].Construct(null);
                }
            }
            // Hidden until ActiveLogIndex makes it visible, since no picture is chosen yet.
            flwlpnlVsaInfos.Visible = false;

            // Both handlers are removed in FrmPictureLog_Closed; without that, the main window
            // would keep calling into a closed form.
            Program.MainWindow.UserMessage += MainWindow_UserMessageForNewImage;
            Program.MainWindow.UserMessage += MainWindow_UserMessage;

            // The stored state is either Maximized or 0 (Normal), as FrmPictureLog_Closing writes
            // it.
            WindowState = (FormWindowState)RegistryOperation.FormImgHistFormStatus.IntValue;
            flpThumbnail.LoadThumbnailPicture();
            ApplyFilter();
        }

        protected virtual void FrmPictureLog_Shown(object sender, EventArgs e)
        {
            // InitializeComponent sets Opacity to 0, so the form stays invisible until Load has
            // built and laid out its panels.
            Opacity = 1;
        }

        /// <summary>
        /// Stores the window size and state for the next open, but only when no picture load blocks
        /// the close.
        /// </summary>
        protected virtual void FrmPictureLog_Closing(object sender, CancelEventArgs e)
        {
            // Nothing is done for a form that is already disposed.
            if (IsDisposed)
            {
                return;
            }
            // A load still running is cancelled first; the form closes once the cancel is done.
            if (CancelProcessPhaseEnum.NotCanceling != CancelState || !_pictureLoader.Cancel())
            {
                // While already in Canceling, every further close attempt is refused until
                // PictureLoader_CancelCompleted resets the state and calls Close again.
                CancelState = CancelProcessPhaseEnum.Canceling;
                e.Cancel = true;
                return;
            }

            // RestoreBounds is used when maximized or minimized, so the stored size is the normal
            // window size, not the screen size.
            var bounds = (WindowState == FormWindowState.Normal) ? Bounds : RestoreBounds;
            RegistryOperation.FormImgHistFormSizeX.IntValue = bounds.Width;
            RegistryOperation.FormImgHistFormSizeY.IntValue = bounds.Height;
            // Only Maximized is kept; minimized is stored as 0, which is Normal, so the form never
            // reopens minimized.
            RegistryOperation.FormImgHistFormStatus.IntValue =
                (WindowState == FormWindowState.Maximized) ? (int)FormWindowState.Maximized : 0;
        }

        /// <summary>
        /// Undoes Load in reverse: unhooks messages, tears down the tool panels and the image
        /// panel, and restores the controller's logging state and draw mode.
        /// </summary>
        protected virtual void FrmPictureLog_Closed(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            Program.MainWindow.UserMessage -= MainWindow_UserMessageForNewImage;
            Program.MainWindow.UserMessage -= MainWindow_UserMessage;

            // VsaInfos is still null if Load never got that far.
            if (null != VsaInfos)
            {
                flwlpnlVsaInfos.Controls.Clear();
                foreach (var pictureLogVsaInfo in VsaInfos)
                {
                    // Each panel is destructed before it is disposed, matching the Construct call
                    // in Load.
                    pictureLogVsaInfo.Destruct();
                    pictureLogVsaInfo.Dispose();
                }
            }

            if (null != ImageDisplayPanel)
            {
                ImageDisplayPanel.ImageDisplay.MouseDown -= ImageDisplayPanel_MouseDown;
                ImageDisplayPanel.ImageDisplay.MouseMove -= ImageDisplayPanel_MouseMove;
                ImageDisplayPanel.ImageDisplay.MouseUp -= ImageDisplayPanel_MouseUp;
                ImageDisplayPanel.DisplayPatternChanged -= ImagedisplayPanel_DisplayPatternChanged;
                ImageDisplayPanel.AutoTunningClick -= ImageDisplayPanel_AutoTunningClick;
                splitVert.Panel1.Controls.Remove(ImageDisplayPanel);
                // Destruct runs for every panel, but Dispose only for a panel this form created.
                ImageDisplayPanel.Destruct();
                if (_ownImageDisplayPanel)
                {
                    ImageDisplayPanel.Dispose();
                }
            }

            ErrorHandler.WithErrorHandler(() =>
            {
                if (_stopLoggingFlag)
                {
                    // RUN is set only when Load stopped the logging.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogState(teIMAGE_LOGGING_STATE.IMAGE_LOGGING_STATE_RUN));
                }
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(_teDrawMode));
            });
        }

        /// <summary>
        /// Runs when the loader reports that its cancel is complete.
        /// </summary>
        private void PictureLoader_CancelCompleted(object sender, EventArgs e)
        {
            // A close that waited for the cancel goes on now.
            if (CancelProcessPhaseEnum.Canceling == CancelState)
            {
                CancelState = CancelProcessPhaseEnum.NotCanceling;
                // Calling Close again goes back through FrmPictureLog_Closing, which now finds
                // NotCanceling and lets the close proceed.
                Close();
            }
        }

        #endregion

        #region 画像・ツール表示

        /// <summary>
        /// 指定した画像ログのアクティブツールが無効なら、最初の有効なツールをアクティブにする。
        /// </summary>
        /// <returns>アクティブツールを決められた(書き込めた)場合はtrue</returns>
        protected bool InitilizeActiveVsaIndex(short logIndex)
        {
            // Reads the log's stored active tool from the picture buffer at logIndex.
            using (var imageBufferAccessor = new ImageBufferAccessor())
            {
                imageBufferAccessor.SetIndex(logIndex);
                imageBufferAccessor.Load();
                short vsaIndex = imageBufferAccessor.GetActiveVsaIndex();
                // A stored tool that is not 0xFF and is still valid is kept as it is, and nothing
                // is written.
                if ((0xFF != vsaIndex) && imageBufferAccessor.GetValidVsa(vsaIndex))
                {
                    return true;
                }
                // Otherwise the first valid tool is chosen. For example, a stored tool 2 that is
                // invalid, with tool 0 invalid and tool 1 valid, gives 1. If no tool is valid, or
                // VsaInfos is null, 0xFF is written.
                vsaIndex = 0xFF;
                var vsaCount = (VsaInfos == null) ? 0 : VsaInfos.Length;
                for (short i = 0; i < vsaCount; i++)
                {
                    if (imageBufferAccessor.GetValidVsa(i))
                    {
                        vsaIndex = i;
                        break;
                    }
                }
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogActiveVsaNumber(logIndex, vsaIndex));
                    succeeded = true;
                });
                // True only when the controller accepted the write; a failure is reported through
                // ErrorHandler and makes ActiveLogIndex leave the display unchanged.
                return succeeded;
            }
        }

        /// <summary>
        /// Placeholder thumbnails (Valid false) are ignored. Reselecting the picture already shown
        /// does not reload it, so if setting flpThumbnail.ActiveLogIndex raises this event, it
        /// causes no loop.
        /// </summary>
        private void flpThumbnail_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            var picture = sender as ThumbnailPicture;
            if (e.IsActivate && picture != null && picture.Valid && picture.Index != ActiveLogIdx)
            {
                ActiveLogIndex = picture.Index;
            }
        }

        /// <summary>表示フィルタ (全て/OKのみ/NGのみ) に合う画像だけ表示する</summary>
        private void ApplyFilter()
        {
            // A selected index of -1 (no selection yet) is clamped to 0, so it acts as All.
            var filter = (FilterKind)Math.Max(0, toolCmbFilter.SelectedIndex);
            // Suspending layout lets the panel reflow once after every visibility change instead
            // of once per thumbnail.
            flpThumbnail.SuspendLayout();
            foreach (Control control in flpThumbnail.Controls)
            {
                var picture = control as ThumbnailPicture;
                if (picture == null)
                {
                    continue;
                }
                // Pictures still loading stay visible until their result is known.
                picture.Visible = !picture.Valid
                    || filter == FilterKind.All
                    || (filter == FilterKind.OnlyOk && picture.Result == teSENSOR_DETECT.SENSOR_DETECT_OK)
                    || (filter == FilterKind.OnlyNg && picture.Result != teSENSOR_DETECT.SENSOR_DETECT_OK);
            }
            flpThumbnail.ResumeLayout();
        }

        /// <summary>
        /// Also fires when SetStringTable first sets the selected index, before any thumbnails
        /// exist.
        /// </summary>
        private void toolCmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Leaves SelectedExitKind as AutoTuning so the caller can tune with the picture at
        /// ActiveLogIndex; a click with no picture shown does nothing.
        /// </summary>
        private void ImageDisplayPanel_AutoTunningClick(object sender, EventArgs e)
        {
            if (ActiveLogIdx < 0)
            {
                return;
            }
            SelectedExitKind = ExitKind.AutoTuning;
            Close();
        }

        /// <summary>
        /// Only repaints; the new pattern is kept by the panel itself.
        /// </summary>
        protected void ImagedisplayPanel_DisplayPatternChanged(teVSA_DISPLAY_PATTERNS dispPattern)
        {
            ImageDisplayPanel.ctlImageDisplay.Invalidate();
        }

        /// <summary>
        /// Only the left button starts a tool selection. The point is converted to controller
        /// coordinates, and the image is repainted only when the controller sets invalidateFlag.
        /// </summary>
        protected void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == 0)
            {
                return;
            }
            var invalidateFlag = false;
            var pt = ImageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            ErrorHandler.WithErrorHandler(() =>
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaStarted(new tsPOINT { lX = pt.X, lY = pt.Y }, ref invalidateFlag)));
            if (invalidateFlag)
            {
                ImageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// Without the left button, a move is a hover; with it held, the move is part of a
        /// selection drag started in MouseDown.
        /// </summary>
        protected void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
            var invalidateFlag = false;
            var pt = ImageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            ErrorHandler.WithErrorHandler(() =>
                ErrorHandler.VerifyAvlc(((e.Button & MouseButtons.Left) == 0)
                    ? LogicCtrl.avlcOnMouseHover(new tsPOINT { lX = pt.X, lY = pt.Y }, ref invalidateFlag)
                    : LogicCtrl.avlcOnSelectVsaMove(new tsPOINT { lX = pt.X, lY = pt.Y }, ref invalidateFlag)));
            if (invalidateFlag)
            {
                ImageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// Ends a selection drag; a release of any other button is ignored, matching MouseDown.
        /// </summary>
        protected void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == 0)
            {
                return;
            }
            var invalidateFlag = false;
            var pt = ImageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            ErrorHandler.WithErrorHandler(() =>
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaFinished(new tsPOINT { lX = pt.X, lY = pt.Y }, ref invalidateFlag)));
            if (invalidateFlag)
            {
                ImageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        #endregion

        #region メッセージ

        /// <summary>
        /// 新しい画像が表示された時、表示中の画像ログ番号を画面に合わせる
        /// </summary>
        protected void MainWindow_UserMessageForNewImage(object sender, MessageEventArgs e)
        {
            // Moves the thumbnail highlight to the picture this form shows; nothing happens while
            // no picture is chosen (-1).
            if (teUSER_MESSAGES.UM_NEW_IMAGE == e.Message && 0 <= ActiveLogIdx)
            {
                flpThumbnail.ActiveLogIndex = ActiveLogIdx;
            }
        }

        /// <summary>
        /// 画像ログ読み込み・アクティブツール変更のメッセージ処理
        /// </summary>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Each handled message sets Done to mark it as consumed; other messages are left
            // alone.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_PROGRESS:
                    // After each progress or finish step, the filter is applied again so newly
                    // added thumbnails follow the current selection.
                    _pictureLoader.Loading(sender, e);
                    ApplyFilter();
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_FINISHED:
                    _pictureLoader.Loaded(sender, e);
                    ApplyFilter();
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_CANCELED:
                    _pictureLoader.Canceled(sender, e);
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED:
                    // Refresh repaints at once, whereas the mouse handlers only invalidate.
                    ImageDisplayPanel.ctlImageDisplay.Refresh();
                    e.Done = true;
                    break;
            }
        }

        #endregion

        #region ツールメニュー

        /// <summary>
        /// ツールメニュー利用状態変更
        /// </summary>
        /// <param name="isEnable">true:有効、false：無効</param>
        protected virtual void SetToolMenuEnable(bool isEnable)
        {
            // The filter combo is not touched, so filtering stays available while loading.
            toolBtnReflesh.Enabled = isEnable;
            toolBtnClear.Enabled = isEnable;
            toolBtnCond.Enabled = isEnable;
            toolBtnSave.Enabled = isEnable;
            tsMenuSaveImage.Enabled = isEnable;
            tsMenuBackUp.Enabled = isEnable;
        }

        private void toolBtnReflesh_Click(object sender, EventArgs e)
        {
            // When the loader cannot cancel at once (Cancel returns false), the refresh is skipped
            // and the current list stays.
            if (!_pictureLoader.Cancel())
            {
                return;
            }
            SetToolMenuEnable(false);
            // The backing field is reset directly, so no controller call or display update runs;
            // the next thumbnail choice counts as a change even for the same index.
            ActiveLogIdx = -1;
            flwlpnlVsaInfos.Visible = false;
            flpThumbnail.LoadThumbnailPicture();
            ApplyFilter();
        }

        private void toolBtnClear_Click(object sender, EventArgs e)
        {
            // Only an OK answer clears the log on the controller.
            if (DialogResult.OK != AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_PICTURE_LOG_CLEAR,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                return;
            }
            var succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearPictureLog());
                succeeded = true;
            });
            if (succeeded)
            {
                // After a successful clear, the list is reloaded the same way as the refresh
                // button.
                toolBtnReflesh_Click(sender, e);
            }
        }

        private void toolBtnCond_DropDownOpening(object sender, EventArgs e)
        {
            // The checkmarks are read from the controller each time the menu opens; any stored
            // type other than ALL shows as NG.
            using (var accessor = new PictureLogConditionAccessor())
            {
                accessor.Load();
                toolMenuCondAll.Checked = teIMAGE_LOGGING_COND.IMAGE_LOGGING_COND_ALL == accessor.GetStoredType();
                toolMenuCondNg.Checked = !toolMenuCondAll.Checked;
            }
        }

        private void toolMenuCond_Click(object sender, EventArgs e)
        {
            // The clicked item decides the condition; checkmarks are not changed here and are read
            // again on the next opening.
            var cond = (sender == toolMenuCondAll) ? teIMAGE_LOGGING_COND.IMAGE_LOGGING_COND_ALL : teIMAGE_LOGGING_COND.IMAGE_LOGGING_COND_NG;
            ErrorHandler.WithErrorHandler(() => ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogCondition(cond)));
        }

        /// <summary>表示中の画像をファイルに保存する</summary>
        private void toolBtnSave_Click(object sender, EventArgs e)
        {
            // Also serves tsMenuSaveImage in the thumbnail context menu.
            if (ActiveLogIdx < 0)
            {
                AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_PICTURE_LOG_EMPTY, StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            using (var fileDialog = new AsSaveFileDialog
            {
                Filter = StringResources.SID_FILE_DESCRIPTION_IVP,
                InitialDirectory = RegistryOperation.FolderDlgDir_Ivp.StringValue,
                PathTooLongMessage = StringResources.SID_BACKUP_SAVE_FAILD,
                PathTooLongTitle = StringResources.SID_APPLICATION_NAME,
                DefaultExt = "ivp"
            })
            {
                if (DialogResult.OK != fileDialog.ShowDialog(this))
                {
                    return;
                }
                // The chosen folder is remembered even if the save later fails.
                var directory = Path.GetDirectoryName(fileDialog.FileName);
                RegistryOperation.FolderDlgDir_Ivp.StringValue = directory;
                // The extension is stripped, for example "dir\part.ivp" becomes "dir\part",
                // because CaptureImage takes a path without an extension.
                if (!CaptureImage(Path.Combine(directory, Path.GetFileNameWithoutExtension(fileDialog.FileName))))
                {
                    AppCtrl.ShowMessageBox(this, StringResources.SID_BACKUP_SAVE_FAILD, StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>画像ログを含めてバックアップする</summary>
        private void tsMenuBackUp_Click(object sender, EventArgs e)
        {
            // The form is modal, and the using block disposes it after it closes.
            using (var frmBackUp = FrmBackUp.CreateInstance(true))
            {
                AppCtrl.AddChildFormEvent(frmBackUp);
                AppCtrl.ShowDialog(frmBackUp, this);
            }
        }

        /// <summary>
        /// 一覧の全画像を選んだフォルダに保存する
        /// </summary>
        protected void SaveImageHistorys()
        {
            // Saves every loaded valid picture by moving the controller's buffer index to each in
            // turn, then restores the picture that was shown.
            string folder;
            using (var folderDialog = new FolderBrowserDialog
            {
                Description = StringResources.SID_IMG_DISP_PNL_SELECT_DIR,
                SelectedPath = RegistryOperation.FolderDlgDir_Ivp.StringValue
            })
            {
                if (DialogResult.OK != AppCtrl.ShowDialog(folderDialog))
                {
                    return;
                }
                folder = folderDialog.SelectedPath;
            }
            // Stored only after a folder is chosen; a cancelled dialog returns before this line.
            RegistryOperation.FolderDlgDir_Ivp.StringValue = folder;

            var activeIndex = ActiveLogIdx;
            // Placeholders still loading are skipped, so MaxValue counts only real pictures.
            var pictures = _pictureLoader.Images.FindAll(p => p.Valid);
            var failed = false;
            using (var frmProgressBar = new FrmProgressBar
            {
                Message = StringResources.SID_PICTURE_LOG_FILESAVING,
                MaxValue = pictures.Count,
                ShowCancel = false
            })
            {
                AppCtrl.Show(frmProgressBar);
                // Stops at the first failed capture, and the final message then reports failure.
                for (var i = 0; i < pictures.Count && !failed; i++)
                {
                    var index = pictures[i].Index;
                    // A failed index change is reported by ErrorHandler and does not stop the
                    // capture of this file.
                    ErrorHandler.WithErrorHandler(() => ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureBufferIndex(index)));
                    // Files are named from the log index plus one with four digits, for example
                    // index 6 gives "0007".
                    failed = !CaptureImage(Path.Combine(folder, (index + 1).ToString("D4")));
                    frmProgressBar.Value = i + 1;
                    frmProgressBar.Refresh();
                }
                frmProgressBar.Close();
            }
            if (0 <= activeIndex)
            {
                // The loop moved the buffer to other pictures, so the setter reselects the shown
                // one and refreshes the display; with no picture shown, the buffer stays on the
                // last one saved.
                ActiveLogIndex = activeIndex;
            }
            AppCtrl.ShowMessageBox(this, failed ? StringResources.SID_BACKUP_SAVE_FAILD : StringResources.SID_PICTURE_LOG_FILESAVE_FINISHED,
                StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK,
                failed ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        /// <summary>画像バッファの表示中の画像を保存する (拡張子はコントローラが付ける)</summary>
        private bool CaptureImage(string pathWithoutExtension)
        {
            // Returns true only when RequestExecution reports success; an exception is reported
            // through ErrorHandler and returns false.
            var succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                succeeded = AsCommandExecutor.RequestExecution(_captureCommand, pathWithoutExtension, pathWithoutExtension);
            });
            return succeeded;
        }

        #endregion

        #region ボタン

        /// <summary>
        /// Setting DialogResult closes a modal form; SelectedExitKind is left unchanged.
        /// </summary>
        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so Esc takes this path too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            SelectedExitKind = ExitKind.Close;
            Close();
        }

        #endregion

        /// <summary>
        /// 表示コントロールの文字列設定
        /// </summary>
        protected virtual void SetStringTable()
        {
            // Runs in Load before any thumbnails exist.
            Text = StringResources.SID_PICTURE_LOG_TITLE;
            toolLblFilter.Text = StringResources.SID_PICTURE_LOG_LBL_FILTER;
            toolLblFilter.ToolTipText = StringResources.SID_PICTURE_LOG_LBL_FILTER;
            // Items.Clear drops the selection, so it is kept first and put back afterwards; on the
            // first call, -1 becomes 0 (All).
            var selected = Math.Max(0, toolCmbFilter.SelectedIndex);
            toolCmbFilter.Items.Clear();
            toolCmbFilter.Items.AddRange(new object[]
            {
                StringResources.SID_PICTURE_LOG_CMB_FILTER_ALL,
                StringResources.SID_PICTURE_LOG_CMB_FILTER_ONLY_OK,
                StringResources.SID_PICTURE_LOG_CMB_FILTER_ONLY_NG
            });
            toolCmbFilter.SelectedIndex = selected;
            toolBtnReflesh.Text = StringResources.SID_PICTURE_LOG_REFLESH;
            toolBtnReflesh.ToolTipText = StringResources.SID_PICTURE_LOG_REFLESH;
            toolBtnClear.Text = StringResources.SID_PICTURE_LOG_CLEAR;
            toolBtnClear.ToolTipText = StringResources.SID_PICTURE_LOG_CLEAR;
            toolBtnCond.Text = StringResources.SID_PICTURE_LOG_COND;
            toolBtnCond.ToolTipText = StringResources.SID_PICTURE_LOG_COND;
            toolMenuCondAll.Text = StringResources.SID_PICTURE_LOG_CMB_FILTER_ALL;
            toolMenuCondNg.Text = StringResources.SID_PICTURE_LOG_CMB_FILTER_ONLY_NG;
            toolBtnSave.Text = StringResources.SID_PICTURE_LOG_FILESAVE;
            toolBtnSave.ToolTipText = StringResources.SID_PICTURE_LOG_FILESAVE;
            tsMenuSaveImage.Text = StringResources.SID_PICTURE_LOG_TSMENU_SAVE;
            tsMenuBackUp.Text = StringResources.SID_PICTURE_LOG_TSMENU_BACKUP;
            btnClose.Text = StringResources.SID_BTN_CLOSE;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>
        /// Releases the components container that owns cmsThumbnail; the other controls are
        /// released by the base class through the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the main split has the toolbar and thumbnails on the left and the
        /// image area on the right, the image area keeps a fixed button strip at the bottom, and
        /// splitVert keeps the right side at VSA_INFO_PANEL_WIDTH. For a splitter width of 4,
        /// SplitterDistance is 728 - 340 - 4 = 384. The form starts at Opacity 0, and its lifecycle
        /// events are wired to the virtual handlers so derived forms can override them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlMain = new AsSplitContainer();
            pnlImage = new AsSplitContainer();
            splitVert = new AsSplitContainer();
            tsPictureLog = new AsToolStrip();
            toolLblFilter = new ToolStripLabel();
            toolCmbFilter = new ToolStripComboBox();
            toolBtnReflesh = new ToolStripButton();
            toolBtnClear = new ToolStripButton();
            toolBtnCond = new ToolStripDropDownButton();
            toolMenuCondAll = new ToolStripMenuItem();
            toolMenuCondNg = new ToolStripMenuItem();
            toolBtnSave = new ToolStripButton();
            toolBtnSaveImages = new ToolStripButton();
            flpThumbnail = new ThumbnailPictureLayoutPanel();
            cmsThumbnail = new ContextMenuStrip(components);
            tsMenuSaveImage = new ToolStripMenuItem();
            tsMenuBackUp = new ToolStripMenuItem();
            lblProgNo = new Label();
            flwlpnlVsaInfos = new VsaInfoLayoutPanel();
            btnClose = new Button();
            btnOK = new Button();
            btnCancel = new Button();
            pnlMain.Panel1.SuspendLayout();
            pnlMain.Panel2.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlImage.Panel1.SuspendLayout();
            pnlImage.Panel2.SuspendLayout();
            pnlImage.SuspendLayout();
            splitVert.Panel2.SuspendLayout();
            splitVert.SuspendLayout();
            tsPictureLog.SuspendLayout();
            SuspendLayout();
            // 
            // tsPictureLog
            // 
            toolCmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            toolCmbFilter.SelectedIndexChanged += toolCmbFilter_SelectedIndexChanged;
            toolBtnReflesh.Click += toolBtnReflesh_Click;
            toolBtnClear.Click += toolBtnClear_Click;
            toolBtnCond.DropDownItems.AddRange(new ToolStripItem[] { toolMenuCondAll, toolMenuCondNg });
            toolBtnCond.DropDownOpening += toolBtnCond_DropDownOpening;
            toolMenuCondAll.Click += toolMenuCond_Click;
            toolMenuCondNg.Click += toolMenuCond_Click;
            toolBtnSave.Click += toolBtnSave_Click;
            toolBtnSaveImages.Visible = false;
            tsPictureLog.Dock = DockStyle.Top;
            tsPictureLog.GripStyle = ToolStripGripStyle.Hidden;
            tsPictureLog.Items.AddRange(new ToolStripItem[]
            {
                toolLblFilter, toolCmbFilter, new ToolStripSeparator(), toolBtnReflesh, toolBtnClear,
                toolBtnCond, toolBtnSave, toolBtnSaveImages
            });
            tsPictureLog.Name = "tsPictureLog";
            // 
            // flpThumbnail
            // 
            tsMenuSaveImage.Click += toolBtnSave_Click;
            tsMenuBackUp.Click += tsMenuBackUp_Click;
            cmsThumbnail.Items.AddRange(new ToolStripItem[] { tsMenuSaveImage, tsMenuBackUp });
            flpThumbnail.AutoScroll = true;
            flpThumbnail.ContextMenuStrip = cmsThumbnail;
            flpThumbnail.Dock = DockStyle.Fill;
            flpThumbnail.Name = "flpThumbnail";
            flpThumbnail.ActiveChanged += flpThumbnail_ActiveChanged;
            // 
            // pnlMain : 左=画像ログ一覧、右=画像表示
            // 
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Name = "pnlMain";
            pnlMain.Panel1.Controls.Add(flpThumbnail);
            pnlMain.Panel1.Controls.Add(tsPictureLog);
            pnlMain.Panel2.Controls.Add(pnlImage);
            pnlMain.Size = new Size(992, 666);
            pnlMain.SplitterDistance = 260;
            // 
            // pnlImage : 上=画像とツール、下=ボタン
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.Location = new Point(630, 11);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.Click += btnClose_Click;
            btnOK.Location = new Point(20, 11);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.Click += (s, e) => btnOK_Click(s, e);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(105, 11);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            pnlImage.Dock = DockStyle.Fill;
            pnlImage.FixedPanel = FixedPanel.Panel2;
            pnlImage.IsSplitterFixed = true;
            pnlImage.Name = "pnlImage";
            pnlImage.Orientation = Orientation.Horizontal;
            pnlImage.Panel1.Controls.Add(splitVert);
            pnlImage.Panel2.Controls.Add(btnClose);
            pnlImage.Size = new Size(728, 666);
            pnlImage.SplitterDistance = 616;
            // 
            // splitVert : 左=画像表示パネル、右=画像ログ番号とツール一覧
            // 
            lblProgNo.Dock = DockStyle.Top;
            lblProgNo.Name = "lblProgNo";
            lblProgNo.Size = new Size(VSA_INFO_PANEL_WIDTH, 24);
            lblProgNo.TextAlign = ContentAlignment.MiddleLeft;
            flwlpnlVsaInfos.AutoScroll = true;
            flwlpnlVsaInfos.Dock = DockStyle.Fill;
            flwlpnlVsaInfos.Name = "flwlpnlVsaInfos";
            splitVert.Dock = DockStyle.Fill;
            splitVert.FixedPanel = FixedPanel.Panel2;
            splitVert.Name = "splitVert";
            splitVert.Panel2.Controls.Add(flwlpnlVsaInfos);
            splitVert.Panel2.Controls.Add(lblProgNo);
            splitVert.Size = new Size(728, 616);
            splitVert.SplitterDistance = 728 - VSA_INFO_PANEL_WIDTH - splitVert.SplitterWidth;
            // 
            // FrmPictureLog
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnClose;
            ClientSize = new Size(992, 666);
            Controls.Add(pnlMain);
            MinimizeBox = false;
            Name = "FrmPictureLog";
            Opacity = 0;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) => FrmPictureLog_Load(s, e);
            Shown += (s, e) => FrmPictureLog_Shown(s, e);
            Closing += (s, e) => FrmPictureLog_Closing(s, e);
            Closed += (s, e) => FrmPictureLog_Closed(s, e);
            pnlMain.Panel1.ResumeLayout(false);
            pnlMain.Panel1.PerformLayout();
            pnlMain.Panel2.ResumeLayout(false);
            pnlMain.ResumeLayout(false);
            pnlImage.Panel1.ResumeLayout(false);
            pnlImage.Panel2.ResumeLayout(false);
            pnlImage.ResumeLayout(false);
            splitVert.Panel2.ResumeLayout(false);
            splitVert.ResumeLayout(false);
            tsPictureLog.ResumeLayout(false);
            tsPictureLog.PerformLayout();
            ResumeLayout(false);
        }
    }
}
