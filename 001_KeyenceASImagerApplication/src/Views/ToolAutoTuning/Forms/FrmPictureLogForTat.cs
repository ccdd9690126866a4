/*
 * Shows one regression picture in a preview dialog for auto-tuning registration, and on OK runs a
 * tuning pre-check on it. The constructor lays out the panels according to the picture's
 * regression type and builds one VSA panel for each slot in the maximum VSA count. Load applies
 * the draw mode through ModeForTat, attaches the image panel and its handlers, then sets
 * ActiveLogIndex, which selects the picture buffer and fills in the program label.
 * PreCheckRegressionImage registers the image, backs up TAT data, starts the pre-check and shows a
 * modal progress dialog, which MainWindow_UserMessage closes when the pre-check result arrives.
 * Every cancel path restores the backup and deletes registered image 0.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.PictureLog;
using Keyence.AS.ImagerApplication.Views.PictureLog.States;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
    public class FrmPictureLogForTat : FrmPictureLog
    {
        #region #### 本クラス内でのみ使用されるフィールド ############################################################

        /// <summary>
        /// Holds the regression type last applied by ModeForTat; it changes only when that mode
        /// switch completes.
        /// </summary>
        RegressionType _modeForTat;
        /// <summary>
        /// The picture being previewed: its Index selects the picture buffer, and its
        /// RegressionType picks the layout, the draw mode and the label format.
        /// </summary>
        readonly RegressionPicture _regressionPictureForTat;
        /// <summary>
        /// Path of the file the picture came from; labels show only the file name part, through
        /// Path.GetFileName.
        /// </summary>
        readonly string _selectedFileName;
        /// <summary>
        /// Kept as a field so that PreCheckFailed and PreCheckSucessed, which run from user
        /// messages, can set the progress dialog's result and close it.
        /// </summary>
        FrmProgressBar _frmProgressBar;

        #endregion

        #region #### その他のフィールド ############################################################

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds btnOK and btnCancel; InitializeComponent creates it hidden, and the constructor
        /// makes it visible.
        /// </summary>
        protected System.Windows.Forms.Panel pnlBtnForTAT;

        #endregion

        #region #### プロパティ ############################################################

        [Browsable(false)]
        [ReadOnly(true)]
        public override short ActiveLogIndex
        {
            get { return ActiveLogIdx; }
            // succeeded becomes true only if every call inside the lambda completes, so any error
            // that WithErrorHandler handles leaves it false and the setter returns before anything
            // else changes, ActiveLogIdx included.
            protected set
            {
                var newIndex = value;
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureBufferIndex(newIndex));
                    succeeded = true;
                });
                if (!succeeded) { return; }
                flwlpnlVsaInfos.Visible = true;
                InitilizeActiveVsaIndex(newIndex);

                using (var imageBufferAccessor = new ImageBufferAccessor())
                {
                    imageBufferAccessor.SetIndex(newIndex);
                    imageBufferAccessor.Load();

                    // VSAアクティブインデックス取得
                    short vsaIndex = imageBufferAccessor.GetActiveVsaIndex();
                    // If the stored active VSA is 0xFF or is not valid, the first valid VSA is
                    // taken, scanning from 0. For example, if the stored index is 2 and invalid,
                    // VSA 0 is invalid and VSA 1 is valid, the choice is 1. If no VSA is valid,
                    // the index stays 0xFF.
                    if ((0xFF == vsaIndex) || (false == imageBufferAccessor.GetValidVsa(vsaIndex)))
                    {
                        vsaIndex = 0xFF;
                        for (var i = 0; i < VsaInfos.Length; i++)
                        {
                            if (imageBufferAccessor.GetValidVsa((short)i))
                            {
                                vsaIndex = (short)i;
                                break;
                            }
                        }
                        // The chosen VSA is written back for this log entry; if that fails, the
                        // setter returns with the buffer index already switched but ActiveLogIdx
                        // unchanged.
                        succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureLogActiveVsaNumber(newIndex, vsaIndex));
                            succeeded = true;
                        });
                        if (!succeeded) { return; }
                    }

                    // プログラム番号文字列取得
                    var prgNoStr = string.Empty;
                    // Only the two log cases can clear this flag, so master and IVP labels always
                    // keep the normal text color.
                    var isProgNumberingEnabled = true;
                    switch (_regressionPictureForTat.RegressionType)
                    {
                        case RegressionType.MonitorLog:
                            // A program number of 0xFF shows the bar string in place of a
                            // two-digit number, and the label turns DimGray.
                            isProgNumberingEnabled = (imageBufferAccessor.GetProgramNumber() != 0xFF);
                            prgNoStr = string.Format(StringResources.SID_MASTER_VIEW_PICTURE_LOG,
                                (isProgNumberingEnabled ? imageBufferAccessor.GetProgramNumber().ToString("00") : StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR),
                                CameraUtility.GetTriggerNumber(imageBufferAccessor.GetTriggerNumber()));
                            break;
                        case RegressionType.FileIvaLog:
                            isProgNumberingEnabled = (imageBufferAccessor.GetProgramNumber() != 0xFF);
                            prgNoStr = string.Format(StringResources.SID_MASTER_VIEW_FILE_PICTURE_LOG, Path.GetFileName(_selectedFileName),
                                (isProgNumberingEnabled ? imageBufferAccessor.GetProgramNumber().ToString("00") : StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR),
                                CameraUtility.GetTriggerNumber(imageBufferAccessor.GetTriggerNumber()));
                            break;
                        case RegressionType.FileIvaMaster:
                            using (var ivaBankListAccessor = new IvaBankListAccessor())
                            {
                                ivaBankListAccessor.Load();
                                // Counts banks that have a thumbnail and stops on the one whose
                                // ordinal equals the picture's Index, so i ends as that bank's
                                // number. For example, with thumbnails on banks 0, 3 and 5 and
                                // Index 1, count is 0 at i=0 and 1 at i=3, so the label shows 03.
                                // With no match, i ends at the maximum bank count.
                                var count = -1;
                                short i;
                                for (i = 0; i < ivaBankListAccessor.GetMaxBankCount(); ++i)
                                {
                                    if (ivaBankListAccessor.GetThumbnailState(i))
                                    {
                                        ++count;
                                        if (count == _regressionPictureForTat.Index)
                                        {
                                            break;
                                        }
                                    }
                                }
                                prgNoStr = string.Format(StringResources.SID_MASTER_VIEW_FILE_MASTER, Path.GetFileName(_selectedFileName), i.ToString("00"));
                            }
                            break;
                        case RegressionType.FileIvp:
                            prgNoStr = Path.GetFileName(_selectedFileName); // ファイル名のみを表示
                            break;
                    }

                    // Stored only after every backend call has succeeded, so the getter reports
                    // the last index that was fully applied.
                    ActiveLogIdx = newIndex;
                    // フォーカスのリセットを行う。
                    if (null != flwlpnlVsaInfos) { flwlpnlVsaInfos.SetScrollActiveVsaPanel(null, EventArgs.Empty); }
                    lblProgNo.Text = prgNoStr;
                    lblProgNo.ForeColor = isProgNumberingEnabled ? SystemColors.ControlText : Color.DimGray;
                    if (null != ImageDisplayPanel) { ImageDisplayPanel.SetDisplayPattern(); }
                    Program.MainWindow.NewImage();
                }
            }
        }

        RegressionType ModeForTat
        {
            get { return _modeForTat; }
            set
            {
                // The cursor is reset before the switch, so it stays reset even if the mode change
                // fails.
                NaviSettingOnImageManager.SetCursor(Cursors.Default);
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    // IVA master and IVP share the IVP draw mode and display mode, while both log
                    // types use the log display mode. A value not listed here changes nothing, but
                    // it is still stored if NewImage succeeds.
                    switch (value)
                    {
                        case RegressionType.MonitorLog:
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LOG);
                            ImageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningImageLog;
                            break;
                        case RegressionType.FileIvaMaster:
                        case RegressionType.FileIvp:
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVP);
                            ImageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningImageLogIvp;
                            break;
                        case RegressionType.FileIvaLog:
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVA);
                            ImageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningImageLog;
                            break;
                    }
                    Program.MainWindow.NewImage();
                    succeeded = true;
                });
                if (!succeeded) { return; }
                // On failure the field keeps its previous value, so the getter still reports the
                // mode that was last applied.
                _modeForTat = value;
            }
        }

        #endregion

        #region #### イベントハンドラ ############################################################

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // OK does not close the form itself; the form closes only when PreCheckRegressionImage
            // sets DialogResult.
            PreCheckRegressionImage();
        }

        protected override void FrmPictureLog_Closing(object sender, CancelEventArgs e)
        {
            if (IsDisposed) { return; }
            // Refuses to close while CancelState shows that a cancel is in progress.
            if (CancelProcessPhaseEnum.NotCanceling != CancelState) { e.Cancel = true; }
        }

        protected override void FrmPictureLog_Closed(object sender, EventArgs e)
        {
            if (IsDisposed) { return; }

            if (null != VsaInfos)
            {
                // The flow panel is cleared before its VSA panels are destructed and disposed;
                // entries that are null or already disposed are skipped.
                flwlpnlVsaInfos.Controls.Clear();
                foreach (PictureLogVsaInfo pictureLogVsaInfo in VsaInfos)
                {
                    if (null == pictureLogVsaInfo || pictureLogVsaInfo.IsDisposed) { continue; }
                    pictureLogVsaInfo.Destruct();
                    pictureLogVsaInfo.Dispose();
                }
            }

            // Reverses Load's subscriptions and removes the image panel from splitVert. The panel
            // came in through the constructor, and here it is destructed but not disposed.
            if (null != ImageDisplayPanel)
            {
                ImageDisplayPanel.ImageDisplay.MouseDown -= ImageDisplayPanel_MouseDown;
                ImageDisplayPanel.ImageDisplay.MouseMove -= ImageDisplayPanel_MouseMove;
                ImageDisplayPanel.ImageDisplay.MouseUp -= ImageDisplayPanel_MouseUp;
                ImageDisplayPanel.DisplayPatternChanged -= ImagedisplayPanel_DisplayPatternChanged;

                splitVert.Panel1.Controls.Remove(ImageDisplayPanel);
                ImageDisplayPanel.Destruct();
            }
        }

        private void PreCheckRegressionImage()
        {
            var succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // The order matters: the image is registered and TAT data is backed up before the
                // pre-check starts, because every recovery path restores that backup and deletes
                // registered image 0.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcAddRegisteredImage(teTUNING_STATES.TUNING_STATE_OK, tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK, 0));  // 0=>Index 回帰機能から呼ばれる場合のIndexは、エラー情報表示用Indexを0にしてください。（伝達の都合）
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupTATData());
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcPreCheckTuning());
                succeeded = true;
            });
            // If registration, backup or pre-check start fails, the form closes without showing
            // the progress dialog.
            if (!succeeded)
            {
                Close();
                return;
            }
            // With no cancel button, the dialog ends when a pre-check user message reaches
            // PreCheckFailed or PreCheckSucessed, which set its DialogResult and close it.
            _frmProgressBar = new FrmProgressBar
            {
                Message = StringResources.SID_AUTOTUNE_REGIST_PRECHECK,
                MaxValue = 0,
                ShowCancel = false
            };
            using (var frmProgressBar = _frmProgressBar)
            {
                var dialogResult = AppCtrl.ShowDialog(_frmProgressBar);
                // Any non-OK result, including a failed pre-check, restores the backed-up TAT data
                // and removes image 0 before this form is cancelled.
                if (dialogResult != DialogResult.OK)
                {
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData());
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteRegisteredImage(0));
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        Close();
                        return;
                    }
                    // Setting DialogResult on a modal form closes it, returning Cancel to whoever
                    // opened this dialog.
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    // AUTO係数切れチェック：問題が無ければOKで求解、有ればキャンセル含めてリカバリ処理。
                    using (var imageBufferAccessor = new ImageBufferAccessor())
                    {
                        // Reads the lack-of-size flag from the buffer of the previewed picture,
                        // not from the active log index.
                        imageBufferAccessor.SetIndex(_regressionPictureForTat.Index);
                        imageBufferAccessor.Load();
                        if (imageBufferAccessor.GetLackOfPicSizeFlg())
                        {
                            var dr = AppCtrl.ShowMessageBox(StringResources.SID_MSG_TAT_LACK_OF_SIZE, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            // The user can go on despite the warning with OK; Cancel leads to the
                            // same restore and delete as a failed pre-check.
                            DialogResult = DialogResult.OK == dr ? DialogResult.OK : DialogResult.Cancel;

                            if (DialogResult.OK != DialogResult)
                            {
                                succeeded = false;
                                ErrorHandler.WithErrorHandler(() =>
                                {
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData());
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteRegisteredImage(0));
                                    succeeded = true;
                                });
                                if (!succeeded)
                                {
                                    Close();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // The OK button carries no DialogResult (under Mono it would close the
                            // form before this handler ran), so the passed pre-check sets it here.
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
        }

        protected override void FrmPictureLog_Load(object sender, EventArgs e)
        {
            // The image panel must be registered with the manager before ModeForTat runs, because
            // that setter changes the manager's mode and the panel's DisplayMode.
            NaviSettingOnImageManager.SetImagePanel(ImageDisplayPanel);

            ModeForTat = _regressionPictureForTat.RegressionType;

            ImageDisplayPanel.Construct(true);
            ImageDisplayPanel.Dock = DockStyle.Fill;
            splitVert.Panel1.Controls.Add(ImageDisplayPanel);

            ImageDisplayPanel.ImageDisplay.MouseDown += ImageDisplayPanel_MouseDown;
            ImageDisplayPanel.ImageDisplay.MouseMove += ImageDisplayPanel_MouseMove;
            ImageDisplayPanel.ImageDisplay.MouseUp += ImageDisplayPanel_MouseUp;
            ImageDisplayPanel.DisplayPatternChanged += ImagedisplayPanel_DisplayPatternChanged;

            if (null != VsaInfos)
            {
                foreach (var pictureLogVsaInfo in VsaInfos)
                {
                    pictureLogVsaInfo.Construct(null);
                }
            }

            // Set after the VSA panels are constructed, because the setter initializes the active
            // VSA and refreshes the display pattern.
            ActiveLogIndex = _regressionPictureForTat.Index;

            SetStringTable();

            Program.MainWindow.UserMessage += MainWindow_UserMessageForNewImage;
            // MainWindow_UserMessage is the handler that receives the pre-check results that close
            // the progress dialog.
            Program.MainWindow.UserMessage += MainWindow_UserMessage;
        }

        protected override void FrmPictureLog_Shown(object sender, EventArgs e)
        {
            // Makes the form fully opaque once it is shown; Form.Opacity clamps any value above
            // 1.0 to 1.0.
            Opacity = 100;
        }

        #endregion

        #region #### デリゲ~ト、FireEvent ############################################################

        // none

        #endregion

        #region #### publicメソッド ############################################################

        public FrmPictureLogForTat(CameraVersion cameraVersion, teDRAW_MODE teDrawMode, RegressionPicture regressionPicture, ImageDisplayPanel imageDisplayPanel, string selectedFileName)
            : base(cameraVersion, teDrawMode, true)
        {
            _selectedFileName = selectedFileName;
            // The image panel is supplied by the caller; its display-pattern list is cleared and
            // its auto-tuning button disabled before this form lays out.
            ImageDisplayPanel = imageDisplayPanel;
            ImageDisplayPanel.ToolCmbDisplayPattern.Items.Clear();
            ImageDisplayPanel.AutoTunningButtonEnabled = false;

            _regressionPictureForTat = regressionPicture;

            // Runs after the base constructor, which creates btnOK, btnCancel and pnlImage;
            // InitializeComponent moves those buttons into pnlBtnForTAT.
            InitializeComponent();

            pnlBtnForTAT.Visible = true;
            btnClose.Visible = false;
            btnClose.Enabled = false;
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            // Both log types collapse only the left panel, so the process list stays beside the
            // image. Master and IVP pictures also collapse splitVert.Panel2, and the minimum width
            // becomes that of the image area.
            switch (_regressionPictureForTat.RegressionType)
            {
                case RegressionType.FileIvaLog:
                case RegressionType.MonitorLog:
                    MinimumSize = new Size(pnlMain.Panel2.Size.Width, pnlMain.Panel2.Size.Height); // 画像ログ画像プロセスリストの幅を最小値とする
                    pnlMain.Panel1Collapsed = true;
                    Size = MinimumSize;
                    break;
                case RegressionType.FileIvaMaster:
                case RegressionType.FileIvp:
                    MinimumSize = new Size(splitVert.Panel1.Size.Width, pnlMain.Panel2.Size.Height);
                    pnlMain.Panel1Collapsed = true;
                    splitVert.Panel2Collapsed = true;
                    Size = MinimumSize;
                    break;
            }

            // VSAパネル初期化
            using (var vsaSettingAccessor = new VsaSettingAccessor())
            {
                vsaSettingAccessor.Load();
                // One PictureLogVsaInfo is built per VSA slot, numbered i, and added to the flow
                // panel and to VsaInfos in the same order. ActiveLogIndex's fallback scan runs
                // over this array length.
                var vsaCnt = vsaSettingAccessor.GetMaxVsaCount();

                VsaInfos = new PictureLogVsaInfo[vsaCnt];
                for (short i = 0; i < vsaCnt; ++i)
                {
                    var tmpPicLogPnl = new PictureLogVsaInfo(i, cameraVersion)
                    {
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        TabStop = false
                    };

                    flwlpnlVsaInfos.Controls.Add(tmpPicLogPnl);
                    VsaInfos[i] = tmpPicLogPnl;
                }
            }
        }

        /// <summary>
        /// ユーザーメッセージを受信した時に行う処理を記述します。
        /// </summary>
        /// <param name="sender">イベント発生もとオブジェクト</param>
        /// <param name="e">イベント発生時引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_PRECHECK_TUNING_FAILED:
                    PreCheckFailed();
                    break;
                case teUSER_MESSAGES.UM_PRECHECK_TUNING_FINISHED:
                    // LhsParam is cast to int, and any nonzero value counts as a successful
                    // pre-check.
                    PreCheckSucessed(Convert.ToBoolean((int)e.LhsParam));
                    break;
                case teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED:
                    ImageDisplayPanel.ctlImageDisplay.Refresh();
                    // Only the VSA-change message is marked done; other messages are left for the
                    // other handlers on UserMessage.
                    e.Done = true;
                    break;
                default:
                    break;
            }
        }

        private void PreCheckFailed()
        {
            // The null check covers a failure message arriving before any pre-check has created
            // the progress dialog.
            if (null != _frmProgressBar)
            {
                _frmProgressBar.DialogResult = DialogResult.Cancel;
                _frmProgressBar.Close();
            }
        }

        private void PreCheckSucessed(bool sucessed)
        {
            if (null != _frmProgressBar)
            {
                // Closing the progress dialog with OK or Cancel decides which branch
                // PreCheckRegressionImage takes after ShowDialog returns.
                _frmProgressBar.DialogResult = sucessed ? DialogResult.OK : DialogResult.Cancel;
                _frmProgressBar.Close();
            }

            if (!sucessed)
            {
                // The failure message is shown with this form as owner, after the progress dialog
                // has closed.
                AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_TAT_PRE_CHECK_TUNING_FAILED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region #### 保護されたメソッド ############################################################

        /// <summary>
        /// ユーザ設定言語に応じて、パネルのテキストを切り替える。
        /// </summary>
        protected override void SetStringTable()
        {
            toolLblFilter.Text = StringResources.SID_PICTURE_LOG_LBL_FILTER;
            toolLblFilter.ToolTipText = StringResources.SID_PICTURE_LOG_LBL_FILTER;
            toolBtnReflesh.Text = StringResources.SID_PICTURE_LOG_REFLESH;
            toolBtnReflesh.ToolTipText = StringResources.SID_PICTURE_LOG_REFLESH;
            toolBtnClear.Text = StringResources.SID_PICTURE_LOG_CLEAR;
            toolBtnClear.ToolTipText = StringResources.SID_PICTURE_LOG_CLEAR;
            toolBtnCond.Text = StringResources.SID_PICTURE_LOG_COND;
            toolBtnCond.ToolTipText = StringResources.SID_PICTURE_LOG_COND;
            toolBtnSave.Text = StringResources.SID_PICTURE_LOG_FILESAVE;
            toolBtnSave.ToolTipText = StringResources.SID_PICTURE_LOG_FILESAVE;
            btnClose.Text = StringResources.SID_BTN_CLOSE;
            // The window title is set to the preview-registration string, in place of the
            // designer's placeholder text.
            this.Text = StringResources.SID_TAT_PREVIEW_REGIST_IMAGE;
            tsMenuSaveImage.Text = StringResources.SID_PICTURE_LOG_TSMENU_SAVE;
            tsMenuBackUp.Text = StringResources.SID_PICTURE_LOG_TSMENU_BACKUP;

            // OK and Cancel are labelled here because this dialog shows them in place of btnClose.
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
            btnOK.Text = StringResources.SID_BTN_OK;
        }

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        /// <param name="disposing">
        /// マネージ リソースを破棄する場合は true を、破棄しない場合 (ファイナライザ内から呼び出された場合) は false を指定します。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on the explicit dispose path, never from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPictureLogForTat));
            this.pnlBtnForTAT = new System.Windows.Forms.Panel();
            this.pnlBtnForTAT.SuspendLayout();
            this.pnlImage.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlImage.Panel2
            // 
            this.pnlImage.Panel2.Controls.Add(this.pnlBtnForTAT);
            // 
            // pnlBtnForTAT
            // 
            this.pnlBtnForTAT.Controls.Add(this.btnOK);
            this.pnlBtnForTAT.Controls.Add(this.btnCancel);
            this.pnlBtnForTAT.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBtnForTAT.Location = new System.Drawing.Point(697, 0);
            this.pnlBtnForTAT.Name = "pnlBtnForTAT";
            this.pnlBtnForTAT.Size = new System.Drawing.Size(195, 46);
            this.pnlBtnForTAT.TabIndex = 8;
            this.pnlBtnForTAT.Visible = false;
            // 
            // FrmPictureLogForTat
            // 
            this.Text = "FrmPictureLogForTat";
            this.pnlBtnForTAT.ResumeLayout(false);
            this.pnlImage.Panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
