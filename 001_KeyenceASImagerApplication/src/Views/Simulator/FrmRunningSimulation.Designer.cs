using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.Forms;
using Keyence.AS.ImagerApplication.Views.Simulator.States;
using ErrorHandler = Keyence.AS.ImagerApplication.Exceptions.ErrorHandler;

namespace Keyence.AS.ImagerApplication.Views.Simulator
{
    /// <summary>
    /// 運転シミュレーション画面
    /// </summary>
    public class FrmRunningSimulation : KeyDownManualForm
    {
        /// <summary>初期画面サイズ</summary>
        public static readonly Size FORM_SIZE_INIT = new Size(616 + 364, 720);

        /// <summary>シミュレーション画面の詳細が表示されている高さ</summary>
        private const int SIM_WINDOW_HEIGHT = 175;

        /// <summary>分割パネルの最大幅</summary>
        private const int SPLITTER_PANEL2_WIDTH_MAX = 480;

        /// <summary>初期画面サイズ X成分</summary>
        private const int FORM_SIZE_INIT_X = 980;

        /// <summary>初期画面サイズ Y成分</summary>
        private const int FORM_SIZE_INIT_Y = 720;
        /// <summary>初期の画面状態</summary>
        public const FormWindowState FORM_STATUS_INIT = FormWindowState.Normal;

        /// <summary>初期の SplitterDistance</summary>
        public const int SPLIT_DISTANCE_Y = 70;

        /// <summary>ヒストグラム領域の最小サイズ</summary>
        private const int SPLIT_TOOL_AND_HISTOGRAM_PANEL2_MINSIZE = 353;

        // スプリッタの初期幅
        /// <summary>ヒストグラム領域の上に敷いてある分割線の幅</summary>
        private const int SPLIT_TOOL_AND_HISTOGRAM_SPLITTER_WIDTH = 7;

        /// <summary>画像表示領域と右側パネルの間の分割線の幅</summary>
        private const int SPLIT_VERTICAL_UP_SPLITTER_WIDTH = 7;

        /// <summary>無効な VSA 番号</summary>
        private const int VSA_NO_INVALID = 255;

        private RunningSimulationControlPanel _controlPanel;
        private ImageDisplayPanel _imageDisplayPanel;
        private RunningSimulationHistogram _histogram;
        private SimVsaSettingColorArea _settingColorArea;
        private short _lastActiveVsaNo;
        private bool _firstVsaActiveSelected;
        private FrmProgressBar _frmProgressBar;
        private readonly List<RunningSimulationVsaInfo> _vsaInfos = new List<RunningSimulationVsaInfo>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(
            bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitToolsAndHistogram = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.flwpVsaInfos = new Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel();
            this.splitVerticalUp = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.splitHorizontal = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.pnlBottom = new Panel();
            this.btnComplete = new Button();
            this.splitToolsAndHistogram.Panel1.SuspendLayout();
            this.splitToolsAndHistogram.SuspendLayout();
            this.splitVerticalUp.Panel2.SuspendLayout();
            this.splitVerticalUp.SuspendLayout();
            this.splitHorizontal.Panel2.SuspendLayout();
            this.splitHorizontal.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitToolsAndHistogram
            // 
            this.splitToolsAndHistogram.BackgroundImage = Resources.SplitterHorz;
            this.splitToolsAndHistogram.Dock = DockStyle.Fill;
            this.splitToolsAndHistogram.FixedPanel = FixedPanel.Panel2;
            this.splitToolsAndHistogram.IsSplitterFixed = true;
            this.splitToolsAndHistogram.Location = new Point(0, 0);
            this.splitToolsAndHistogram.Name = "splitToolsAndHistogram";
            this.splitToolsAndHistogram.Orientation = Orientation.Horizontal;
            // 
            // splitToolsAndHistogram.Panel1
            // 
            this.splitToolsAndHistogram.Panel1.Controls.Add(this.flwpVsaInfos);
            this.splitToolsAndHistogram.Panel2.BackColor = Color.LightGray;
            this.splitToolsAndHistogram.Size = new Size(498, 485);
            this.splitToolsAndHistogram.SplitterDistance = 115;
            this.splitToolsAndHistogram.SplitterWidth = 7;
            this.splitToolsAndHistogram.TabIndex = 0;
            this.splitToolsAndHistogram.TabStop = false;
            this.splitToolsAndHistogram.ThumbImage = null;
            // 
            // flwpVsaInfos
            // 
            this.flwpVsaInfos.AutoScroll = true;
            this.flwpVsaInfos.BackColor = Color.LightGray;
            this.flwpVsaInfos.BorderStyle = BorderStyle.Fixed3D;
            this.flwpVsaInfos.Dock = DockStyle.Fill;
            this.flwpVsaInfos.Location = new Point(0, 0);
            this.flwpVsaInfos.Margin = new Padding(0);
            this.flwpVsaInfos.Name = "flwpVsaInfos";
            this.flwpVsaInfos.Size = new Size(498, 115);
            this.flwpVsaInfos.TabIndex = 0;
            this.flwpVsaInfos.Click += new EventHandler(this.flwpVsaInfos_Click);
            // 
            // splitVerticalUp
            // 
            this.splitVerticalUp.BackColor = Color.Transparent;
            this.splitVerticalUp.BackgroundImage = Resources.SplitterVert;
            this.splitVerticalUp.Dock = DockStyle.Fill;
            this.splitVerticalUp.FixedPanel = FixedPanel.Panel2;
            this.splitVerticalUp.IsSplitterFixed = true;
            this.splitVerticalUp.Location = new Point(0, 0);
            this.splitVerticalUp.Name = "splitVerticalUp";
            // 
            // splitVerticalUp.Panel2
            // 
            this.splitVerticalUp.Panel2.Controls.Add(this.splitToolsAndHistogram);
            this.splitVerticalUp.Size = new Size(972, 485);
            this.splitVerticalUp.SplitterDistance = 467;
            this.splitVerticalUp.SplitterWidth = 7;
            this.splitVerticalUp.TabIndex = 0;
            this.splitVerticalUp.ThumbImage = null;
            // 
            // splitHorizontal
            // 
            this.splitHorizontal.Dock = DockStyle.Fill;
            this.splitHorizontal.FixedPanel = FixedPanel.Panel1;
            this.splitHorizontal.IsSplitterFixed = true;
            this.splitHorizontal.Location = new Point(0, 0);
            this.splitHorizontal.Name = "splitHorizontal";
            this.splitHorizontal.Orientation = Orientation.Horizontal;
            // 
            // splitHorizontal.Panel2
            // 
            this.splitHorizontal.Panel2.Controls.Add(this.splitVerticalUp);
            this.splitHorizontal.Size = new Size(972, 661);
            this.splitHorizontal.SplitterDistance = SIM_WINDOW_HEIGHT;
            this.splitHorizontal.SplitterWidth = 1;
            this.splitHorizontal.TabIndex = 4;
            this.splitHorizontal.ThumbImage = null;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnComplete);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 661);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(972, 31);
            this.pnlBottom.TabIndex = 7;
            // 
            // btnComplete
            // 
            this.btnComplete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnComplete.DialogResult = DialogResult.Cancel;
            this.btnComplete.Location = new Point(885, 5);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new Size(75, 23);
            this.btnComplete.TabIndex = 7;
            this.btnComplete.Text = "完了";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new EventHandler(this.btnComplete_Click);
            // 
            // FrmRunningSimulation
            // 
            this.AutoScroll = true;
            this.ClientSize = new Size(972, 692);
            this.Controls.Add(this.splitHorizontal);
            this.Controls.Add(this.pnlBottom);
            this.DoubleBuffered = true;
            this.MinimumSize = FORM_SIZE_INIT;
            this.Name = "FrmRunningSimulation";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "運転シミュレーション";
            this.splitToolsAndHistogram.Panel1.ResumeLayout(false);
            this.splitToolsAndHistogram.ResumeLayout(false);
            this.splitVerticalUp.Panel2.ResumeLayout(false);
            this.splitVerticalUp.ResumeLayout(false);
            this.splitHorizontal.Panel2.ResumeLayout(false);
            this.splitHorizontal.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitToolsAndHistogram;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel flwpVsaInfos;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitVerticalUp;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitHorizontal;
        private Panel pnlBottom;
        private Button btnComplete;

        /// <summary>
        /// Load イベントハンドラ
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AdjustFormLayout();
            DebugWindowCaption.SetDebugWindowCaption(this);
        }

        /// <summary>
        /// Shown イベントハンドラ
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Update();
			Opacity = 1.0;
            if (Convert.ToBoolean(RegistryOperation.HelpRunningSimulationHelp.IntValue))
            {
                using (FrmRuningSimulationHelp f = new FrmRuningSimulationHelp())
                {
                    AppCtrl.ShowDialog(f, this);
                }
            }
        }

        /// <summary>
        /// FormClosing イベントハンドラ
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (IsDisposed)
            {
               base.OnFormClosing(e);
               return;
            }
            if (!this.btnComplete.Enabled)
            {
                ShowCannotExitMessage();
                e.Cancel = true;
                return;
            }
            _settingColorArea.EndColorExtract();
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcFinishLogSimulator(true));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmBankSetting(true));
                succeeded = true;
            });
            if (!succeeded)
            {
                base.OnFormClosing(e);
                return;
            }
            using (_frmProgressBar = new FrmProgressBar {
                Message = StringResources.SID_RUNNING_SIMULATION_CLOSING_PROGRES,
                MinimumTimeShow = true,
            })
            {
                AppCtrl.ShowDialog(this._frmProgressBar, this);
            }
            // ウインドウサイズ記録
            switch (this.WindowState)
            {
            case FormWindowState.Normal:
                RegistryOperation.FormSimFormSizeX.IntValue = this.Width;
                RegistryOperation.FormSimFormSizeY.IntValue = this.Height;
                RegistryOperation.FormSimFormStatus.IntValue = (int)FormWindowState.Normal;
                break;
            case FormWindowState.Minimized:
                // 最小化されるのは通常時と最大化時の2つのケースが考えられるが、
                // 通常状態の時のサイズが記録されているべきなので、最小化する直前のサイズを記録する。
                RegistryOperation.FormSimFormSizeX.IntValue = this.RestoreBounds.Width;
                RegistryOperation.FormSimFormSizeY.IntValue = this.RestoreBounds.Height;
                RegistryOperation.FormSimFormStatus.IntValue = (int)FormWindowState.Normal;
                break;
            case FormWindowState.Maximized:
                // 最大化時は、通常状態のサイズと最大化状態を記録する
                RegistryOperation.FormSimFormSizeX.IntValue = this.RestoreBounds.Width;
                RegistryOperation.FormSimFormSizeY.IntValue = this.RestoreBounds.Height;
                RegistryOperation.FormSimFormStatus.IntValue = (int)FormWindowState.Maximized;
                break;
            }

            base.OnFormClosing(e);
        }


        /// <summary>
        /// FormClosed イベントハンドラ
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (IsDisposed)
            {
                return;
            }
            Program.MainWindow.UserMessage -= this.MainWindow_UserMessage;
            if (this._vsaInfos != null)
            {
                foreach (RunningSimulationVsaInfo vsa in this._vsaInfos)
                {
                    vsa.Destruct();
                }
            }
            if (this._controlPanel != null)
            {
                this._controlPanel.Destruct();
            }
            if (this._imageDisplayPanel != null)
            {
                this._imageDisplayPanel.Destruct();
                NaviSettingOnImageManager.Instance.RemoveImageDispHandler();
            }
            if (this._histogram != null)
            {
                this._histogram.Destruct();
            }
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(this._lastActiveVsaNo));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSaveViewSetting());
                succeeded = true;
            });
            _ = succeeded;
        }

        #region Form Events

        /// <summary>
        /// 完了ボタン のClick イベントハンドラ
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// FrmMain からあがってきてるメッセージ
        /// </summary>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
            case teUSER_MESSAGES.UM_NEW_IMAGE:
                this.ControlsNewImage();
                this.Update();
                e.Done = true;
                break;

             case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FINISHED:
                CloseProgressBarForm();
                break;

             case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FAILED:
                CloseProgressBarForm();
                AppCtrl.ShowMessageBox(
                    StringResources.SID_JUDGEMENT_ADJUST_VIEW_FAILD_BANK_SETTING, 
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Stop);
                break;
            }
        }

        /// <summary>
        /// 最新画像のコントロールを更新する
        /// </summary>
        private void ControlsNewImage()
        {
            this._controlPanel.NewImage();
            if (! this._controlPanel.IsDelayRegression)
            {
                foreach (RunningSimulationVsaInfo vsaInfo in this._vsaInfos)
                {
                    vsaInfo.NewImage();
                }
                this._histogram.NewImage();
            }
        }

        /// <summary>
        /// 色抽出の開始
        /// </summary>
        private void ColorExtractClicked(object sender, EventArgs e)
        {
            using (SimulatorLogInfoAccessor siAcc = new SimulatorLogInfoAccessor())
            {
                siAcc.Load();
                using (SimulatorLogAccessor logAcc = new SimulatorLogAccessor())
                {
                    logAcc.SetIndex(siAcc.GetActiveIndex());
                    logAcc.Load();
                    this._settingColorArea.StartColorExtract(logAcc.GetActiveVsaIndex());
                }
            }
        }

        /// <summary>
        /// 再判定開始
        /// </summary>
        private void RegressionStart(object sender, EventArgs e)
        {
            this._histogram.IsRegressionning = true;
        }

        /// <summary>
        /// 再判定終了
        /// </summary>
        private void RegressionEnd(object sender, EventArgs e)
        {
            this._histogram.IsRegressionning = false;
        }

        /// <summary>
        /// 表示VSAの変更
        /// </summary>
        private void ActiveVsaChanged(object sender, EventArgs e)
        {
            this.UpdateHistogramVisible();
        }

        /// <summary>
        /// 色抽出開始(ビュー側)
        /// </summary>
        private void ColorExtractStarted(object sender, EventArgs e)
        {
            this._controlPanel.Enabled =this._histogram.Enabled = this.btnComplete.Enabled = false;
        }

        /// <summary>
        /// 色抽出OK(ビュー側)
        /// </summary>
        private bool ColorExtractOkEnded(object sender, ParamEventArgs e)
        {
            if (e == null || e.Params == null || 0 >= e.Params.Length || !(e.Params[0] is bool))
            {
                return false;
            }
            if ((bool) e.Params[0])
            {
                using (SimulatorLogInfoAccessor acc = new SimulatorLogInfoAccessor())
                {
                    acc.Load();
                    this.CheckVsaRegistStatus(acc.GetActiveVsaIndex());
                }
            }

            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                using (SimulatorLogInfoAccessor siAcc = new SimulatorLogInfoAccessor())
                {
                    siAcc.Load();
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcRegressionSimulatorLog(siAcc.GetActiveIndex()));
                    succeeded = true;
                }
            });
            if (!succeeded)
            {
                return false;
            }
            this._controlPanel.Enabled = this._histogram.Enabled = this.btnComplete.Enabled = true;
            return true;
        }

        /// <summary>
        /// 色抽出キャンセル(ビュー側)
        /// </summary>
        private void ColorExtractCancelEnded(object sender, EventArgs e)
        {
            this._controlPanel.Enabled = this._histogram.Enabled = this.btnComplete.Enabled = true;
        }

        /// <summary>
        /// 全VSAの選択解除
        /// </summary>
        private void flwpVsaInfos_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(delegate
            {
                // VSAナンバーに異常な値を指定することで全VSAの選択解除
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveSimulatorLogVsaNumber(VSA_NO_INVALID));
            });
        }

        /// <summary>
        /// アクティブVSAが変更された
        /// </summary>
        private void vsaInfo_VsaInfoPanelActiveSelected(object sender, EventArgs e)
        {
            if (this._firstVsaActiveSelected)
            {
                using (SimulatorLogInfoAccessor acc = new SimulatorLogInfoAccessor())
                {
                    acc.Load();
                    this.CheckVsaRegistStatus(acc.GetActiveVsaIndex());
                }

            }
            else
            {
                this._firstVsaActiveSelected = true;
                this.CheckVsaRegistStatus(VSA_NO_INVALID);
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmRunningSimulation(CameraVersion cameraVersion)
            : base()
        {
            this.InitializeComponent();
            this.Opacity = 0;
            this.splitToolsAndHistogram.SplitterWidth = SPLIT_TOOL_AND_HISTOGRAM_SPLITTER_WIDTH;
            this.splitVerticalUp.SplitterWidth = SPLIT_VERTICAL_UP_SPLITTER_WIDTH;
            //ウインドウ文字フォント設定
            FontManager.SetCultureFont(this);
            //ウインドウ文字列設定
            this.SetStringTable();
            this.Icon = Resources.App;

            //ウィンドウサイズ設定。レジストリに保存されているデータから
            this.Width = RegistryOperation.FormSimFormSizeX.IntValue;
            this.Height = RegistryOperation.FormSimFormSizeY.IntValue;
            this.InitializeControls(cameraVersion);
            Program.MainWindow.UserMessage += this.MainWindow_UserMessage;
        }

        /// <summary>
        /// フォームのプロポーションを調整する。
        /// </summary>
        private void AdjustFormLayout()
        {
            // 最大化状態で閉じられたら最大化開始、そうでなければ通常状態スタートとする
            this.WindowState = (FormWindowState)RegistryOperation.FormSimFormStatus.IntValue;
            this.SuspendLayout();
            this.splitToolsAndHistogram.SplitterDistance
                = this.splitToolsAndHistogram.Height - SPLIT_TOOL_AND_HISTOGRAM_PANEL2_MINSIZE
                - this.splitToolsAndHistogram.SplitterWidth;
            if (this.flwpVsaInfos != null)
            {
                this.flwpVsaInfos.SetScrollActiveVsaPanel(null, EventArgs.Empty);
            }
            this.splitVerticalUp.SplitterDistance = this.Width - SPLITTER_PANEL2_WIDTH_MAX - this.splitVerticalUp.SplitterWidth;
            this.splitHorizontal.SplitterDistance = SIM_WINDOW_HEIGHT;
            this.ResumeLayout();
        }

        /// <summary>
        /// このウィンドウのデザイン上の子コントロールを初期化する
        /// </summary>
        private void InitializeControls(CameraVersion cameraVersion)
        {
            using (VsaSettingAccessor vsa = new VsaSettingAccessor())
            {
                vsa.Load();
                this._lastActiveVsaNo = vsa.GetActiveVsaIndex();
            }
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                // 画像表示用
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRestoreViewSetting());
                succeeded = true;
            });
            _ = succeeded;
            this._imageDisplayPanel = new ImageDisplayPanel(cameraVersion)
            {
                Dock = DockStyle.Fill,
            };
            this._imageDisplayPanel.Construct(null);
            this._imageDisplayPanel.LogicCtrlDisplayPatternMemo(ImageDisplayPanel.ImageDisplayMode.RunningSimulation);
            NaviSettingOnImageManager.SetImagePanel(this._imageDisplayPanel);
            NaviSettingOnImageManager.Instance.SetImageDispHandler();
            NaviSettingOnImageManager.Instance.ChangeMode(LogicCtrlWrapper.teDRAW_MODE.DRAW_MODE_NONE);
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.RunningSimulationInvalid);

            this.splitVerticalUp.Panel1.Controls.Add(this._imageDisplayPanel);
            this._controlPanel = new RunningSimulationControlPanel
            {
                Dock = DockStyle.Fill,
            };
            this._controlPanel.RegressionStart += this.RegressionStart;
            this._controlPanel.RegressionEnd +=this.RegressionEnd;
            this._controlPanel.ActiveVsaChanged += this.ActiveVsaChanged;
            this._controlPanel.Construct(null);
            this.splitHorizontal.Panel1.Controls.Add(this._controlPanel);
            using (VsaSettingAccessor acc = new VsaSettingAccessor())
            {
                acc.Load();
                for (short i = 0; i < acc.GetMaxVsaCount(); i++)
                {
                    if (acc.GetValid(i))
                    {
                        RunningSimulationVsaInfo p = new RunningSimulationVsaInfo(i, cameraVersion)
                        {
                            Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                            TabStop = false,
                        };
                        p.Construct(null);
                        p.VsaInfoPanelActiveSelected += this.vsaInfo_VsaInfoPanelActiveSelected;
                        this.flwpVsaInfos.Controls.Add(p);
                        this._vsaInfos.Add(p);
                    }
                }
            }
            this._histogram = new RunningSimulationHistogram(cameraVersion)
            {
                Dock = DockStyle.Fill,
            };
            this._histogram.ColorExtractClicked += this.ColorExtractClicked;
            this._histogram.Construct(null);
            this.splitToolsAndHistogram.Panel2.Controls.Add(this._histogram);
            this._settingColorArea = new SimVsaSettingColorArea
            {
                Dock = DockStyle.Fill,
            };
            this._settingColorArea.ColorExtractStarted += this.ColorExtractStarted;
            this._settingColorArea.ColorExtractOkEnded += this.ColorExtractOkEnded;
            this._settingColorArea.ColorExtractCancelEnded +=this.ColorExtractCancelEnded;
            this.splitVerticalUp.Panel2.Controls.Add(this._settingColorArea);
        }

        /// <summary>
        /// 文字列を設定する
        /// </summary>
        private void SetStringTable()
        {
            this.btnComplete.Text = StringResources.SID_JUDGEMENT_ADJUST_VIEW_BTN_COMPLETE;
            using (SelectBankAccessor bankAcc = new SelectBankAccessor())
            {
                bankAcc.Load();
                short bankNo = bankAcc.GetActiveBankNumber();
                this.Text = string.Format("{0} - {1}{2}",
                    StringResources.SID_SIM_RUNNING_SIMULATION_TITLE,
                    string.Format(StringResources.SID_BANK_LIST_DATA_PROG_NAME, bankNo.ToString("00")),
                    bankAcc.GetBankName(bankNo));
            }
        }

        /// <summary>
        /// VSA 選択の切り替わりで、ヒストグラム表示の有無を切り替える
        /// </summary>
        public void UpdateHistogramVisible()
        {
            using (VsaSettingAccessor vsaAcc = new VsaSettingAccessor())
            {
                using (SimulatorLogInfoAccessor logInfoAcc = new SimulatorLogInfoAccessor())
                {
                    vsaAcc.Load();
                    logInfoAcc.Load();
                    short activeVsa = logInfoAcc.GetActiveVsaIndex();
                    this.splitToolsAndHistogram.Panel2Collapsed = (activeVsa  == VSA_NO_INVALID) || !vsaAcc.GetValid(activeVsa);
                }
            }
        }
        /// <summary>
        /// シミュレータウィンドウを閉じられないことを通知するダイアログを表示する
        /// </summary>
        private void ShowCannotExitMessage()
        {
            string simMode = string.Empty;
            using (ShootingConditionAccessor zoomAcc = new ShootingConditionAccessor())
            {
                zoomAcc.Load();
                switch (zoomAcc.GetColorType())
                {
                case teCMOS_TYPE.CMOS_COLOR:
                    simMode = StringResources.SID_VSA_SETTING_COLOR_EXTRACT;
                    break;
                case teCMOS_TYPE.CMOS_MONO:
                    simMode = StringResources.SID_VSA_SETTING_MONO_EXTRACT;
                    break;
                }
            }
            AppCtrl.ShowMessageBox(
                string.Format(StringResources.SID_MSG_SIM_CANNOT_EXIT, simMode),
                StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// メインウィンドウにあるプログレスバーを閉じる
        /// </summary>
        private void CloseProgressBarForm()
        {
            if (this._frmProgressBar != null && !this._frmProgressBar.IsDisposed)
            {
                this._frmProgressBar.Close();
            }
        }

        //*******************************************************
        // シミュレータのVSA 登録状態警告表示
        //*******************************************************

        /// <summary>
        /// VSA アクティブ切り替えの通知を受け登録状態の警告を表示する
        /// </summary>
        private void CheckVsaRegistStatus(short vsaNo)
        {
            // 別ウィンドウで VSA の登録が変更された可能性を否定できないため
            // 先に登録状態を更新しておく。
            if (VSA_NO_INVALID != vsaNo)
            {
                using (VsaSettingAccessor vsa = new VsaSettingAccessor())
                {
                    vsa.Load();
                    if (vsaNo < 0 || vsa.GetMaxVsaCount() <= vsaNo || !vsa.GetValid(vsaNo))
                    {
                        return;
                    }
                }
            }
            if (!VsaUtility.UpdateRegistStatus())
            {
                return;
            }

            using (RegistStatusAccessor reg = new RegistStatusAccessor())
            {
                reg.Load();
                if (VSA_NO_INVALID != vsaNo)
                {
                    VsaUtility.ShowVsaRegistStatusWarnings(reg, vsaNo);
                }
                else
                {
                    VsaUtility.ShowAllRegistStatusWarnings(reg);
                }
            }
        }
    }
}
