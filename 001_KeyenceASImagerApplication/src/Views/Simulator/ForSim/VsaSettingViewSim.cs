/*
 * Simulator variant of the settings view: it hides controls that have no use in simulation, shows
 * the current simulator file name, and adds a save button and a running-simulation button. Saving
 * asks LogicCtrl which simulator settings changed, then opens a backup dialog that carries an
 * extra message when bit 0 of the change mask is set. Running the simulation starts log
 * simulation, shows a progress form until the simulation dialog appears, and then restores camera
 * draw mode and refreshes the view. The simulation button and its label are enabled only while at
 * least one valid VSA entry is loaded.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Setting;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// Extends VsaSettingView for the simulator and reuses its controls, while adding the simulator
    /// panel, file box and simulation button.
    /// </summary>
    public class VsaSettingViewSim : VsaSettingView
    {
        // カスタムフォント
        private Font[] _customFonts = null;

        // プログレスバー
        private FrmProgressBar _frmProgressBar;

        #region コンストラクタ
        protected VsaSettingViewSim(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // Must run before SetCustomFont, because that method reads
            // btnRuningSimulation.Items[0], which is created here.
            InitializeComponent();

            SetCustomFont();

            // The explanation label for threshold adjustment stays hidden from construction on,
            // because the simulator replaces that button.
            this.lblExpJudgeValueAdjust.Visible = false;
        }

        /// <summary>
        /// The constructor is protected, so callers outside the hierarchy create instances through
        /// this factory.
        /// </summary>
        public static VsaSettingViewSim CreateInstance(CameraVersion cameraVersion)
        {
            return new VsaSettingViewSim(cameraVersion);
        }
        #endregion

        #region 親クラスのメソッドをオーバーライド
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so the simulator visibility settings below are applied
            // after it.
            base.OnLoad(e);

            //--------------------------------------------
            // 表示制御
            //--------------------------------------------
            // シュミレーション中の表示設定
            VisibleSetSimurating();

            // デバッグ画面時の画面キャプション表示
            DebugWindowCaption.SetDebugWindowCaption(this.FindForm());
        }
        #endregion

        #region OkNgIva保存ボタンクリックイベント
        /// <summary>
        /// OkNgIva保存ボタンクリックイベント
        /// </summary>
        public void btnSaveIva_Click(object sender, EventArgs e)
        {
            // Image drawing is cleared while the compare and save dialogs run.
            ImageDisplayPanel.ImageDrawClear = true;

            bool succeeded = false;
            // Filled by reference with a bit mask of changed simulator settings.
            uint changed = 0;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareSimulatorSetting(ref changed));
                // Reached only if VerifyAvlc does not throw; when WithErrorHandler handles an
                // error, succeeded stays false and the method returns before any dialog opens.
                succeeded = true;
            });
            if (!succeeded) return;


            FrmBackUp f = FrmBackUp.CreateInstance();
            using (f)
            {
                // If the backup dialog cannot be constructed, the method leaves; the using block
                // still disposes it.
                if (!f.Construct()) return;
                // For example, changed = 3 gives 3 & 1 = 1, so the extra message is set; changed =
                // 2 gives 0, so the dialog keeps its default text.
                if ((changed & 1) != 0) // bit0...OK/NG判定用画像ログ指定
                {
                    f.OverwriteMessage = Properties.StringResources.SID_MSG_SIM_SAVE_DIALOG_IMAGE_LOG_MODIFYED;
                }

                // The file name is reloaded only when the dialog returns OK, since saving can
                // change the simulator file path.
                if (AppCtrl.ShowDialog(f, this.FindForm()) == DialogResult.OK)
                {
                    ReloadSimulatorFileText();
                }
            }

            ImageDisplayPanel.ImageDrawClear = false;
        }
        #endregion

        #region シミュレータファイル名表示処理
        /// <summary>
        /// シミュレータファイル名表示処理
        /// </summary>
        public void ReloadSimulatorFileText()
        {
            // Relies on Program.OperationState being an OperationSimurator, because otherwise the
            // cast throws. Only the file name, without its directory, is shown.
            this.tbSimFile.Text = Path.GetFileName(((OperationSimurator)Program.OperationState).FilePath);
        }
        #endregion

        #region 文言リストの表示設定
        /// <summary>
        /// 文言リストの表示設定
        /// </summary>
        protected override void SetStringTable()
        {
            // Base strings are set first, and these lines then replace the texts that differ for
            // the simulator.
            base.SetStringTable();

            // 再送シミュレーションボタン
            this.grpSimFile.Text = Properties.StringResources.SID_SETTING_VIEW_GROUP_BOX_FILE_SIM;
            // Items[0] is the only text item on this button, since the designer sets ItemNum to 1.
            this.btnRuningSimulation.Items[0].String = Properties.StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST_SIM;
            this.lblRuningSimulation.Text = Properties.StringResources.SID_SETTING_VIEW_MSG_RUNNING_SIMULATION;
            this.btnToSettingNavi.Items[0].String = Properties.StringResources.SID_SETTING_VIEW_BUTTON_NAVI_SIM;
        }
        #endregion

        protected override void UpdatedData(bool updateInfoPanel = true)
        {
            base.UpdatedData(updateInfoPanel);

            using (VsaSettingAccessor accessor = new VsaSettingAccessor())
            {
                // Settings are loaded fresh on each update, so the enabled state follows the
                // current count.
                accessor.Load();
                short validVsaCount = accessor.GetValidVsaCount();
                // A count of 0 or less disables both the button and its label, and a count of 1 or
                // more enables both.
                lblRuningSimulation.Enabled = this.btnRuningSimulation.Enabled = (0 < validVsaCount);
            }
        }

        protected override string GetMsgProgramNotSetting()
        {
            // Each of these three overrides fills the shared base message with the simulator title
            // as its format argument.
            return string.Format(Properties.StringResources.SID_SETTING_VIEW_MSG_NOT_SETTING, Properties.StringResources.SID_NAVI_VIEW_TITLE_SIM);
        }
        protected override string GetMsgMasterNotExist()
        {
            return string.Format(Properties.StringResources.SID_MSG_MASTER_NOT_EXIST, Properties.StringResources.SID_NAVI_VIEW_TITLE_SIM);
        }
        protected override string GetMsgNaviCompleteNoVsa()
        {
            return string.Format(Properties.StringResources.SID_MSG_NAVI_COMPLETE_NO_VSA, Properties.StringResources.SID_NAVI_VIEW_TITLE_SIM);
        }

        #region カスタムフォント
        /// <summary>
        /// カスタムフォント
        /// </summary>
        private void SetCustomFont()
        {
            // Replaces the designer font with a 16 pt bold font in the control's own font family.
            // That font is created here and kept in _customFonts so Dispose can free it.
            this.btnRuningSimulation.Items[0].Font = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            
            _customFonts = new Font[]
            {
                this.btnRuningSimulation.Items[0].Font,
            };
        }
        #endregion

        #region 表示設定
        /// <summary>
        /// シュミレーション中の表示設定
        /// </summary>
        private void VisibleSetSimurating()
        {
            // 運転練習パネル
            this.pnlPractice.Visible = false;

            //しきい値調整ボタンの代わりにしきい値調整画面を表示するため、しきい値調整ボタンのみ表示しない
            this.btnToJudgeValueAdjust.Visible = false;

            // シミュレータでは不要な「ツール自動調整」関連表示を非表示にする
            btnToolAutoTuning.Visible = false;
            lblExpToolAutoTuning.Visible = false;

            // シミュレーターファイル名を表示する
            ReloadSimulatorFileText();
        }
        #endregion

        #region プログレスバー画面を閉じる
        /// <summary>
        /// プログレスバー画面を閉じる
        /// </summary>
        private void CloseProgressBarForm()
        {
            // Guards against a click that never created the form and against a form already
            // disposed by Close.
            if (this._frmProgressBar != null && !this._frmProgressBar.IsDisposed)
            {
                // The simulation dialog is modal, so the progress form behind it is disabled, and
                // Mono ignores Close on a disabled form (Windows closes it).
                this._frmProgressBar.Enabled = true;
                this._frmProgressBar.Close();
            }
        }
        #endregion

        #region 運転シミュレーション
        /// <summary>
        /// 運転シュミレーション
        /// </summary>
        private void btnRuningSimulation_Click(object sender, EventArgs e)
        {
            ImageDisplayPanel.ImageDrawClear = true;

            // As in the save handler, succeeded becomes true only if avlcStartLogSimulator passes
            // verification.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // ロギング マスタイメージの保存条件決定（現在見えている画面)
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcStartLogSimulator());
                succeeded = true;
            });
            if (!succeeded)
            {
                //--------------------------------------------
                // マスタ撮像完了通知
                // カメラ画像データ表示Picbox操作モード変更
                //--------------------------------------------
                SetCameraDrawMode(true);

                // On failure the draw mode and the drawing flag are restored here, because the
                // method returns before the common restore steps at the end.
                ImageDisplayPanel.ImageDrawClear = false;
                return;
            }

            // プログレスバー表示準備
            this._frmProgressBar = new FrmProgressBar()
            {
                Message = Properties.StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING,
                MinimumTimeShow = true,
            };
            // The using block disposes the progress form after the simulation dialog returns, even
            // if it was already closed.
            using (_frmProgressBar)
            {
                // プログレスバー表示
                AppCtrl.Show(this._frmProgressBar);

                // プログレスバー画面をすぐに更新させる
                this._frmProgressBar.Refresh();

                // 運転シュミレーション　VSA調整 再送シュミレーション
                FrmRunningSimulation frm = new FrmRunningSimulation(CameraVersion);
                try
                {
                    // The progress form stays up while the simulation dialog loads and is closed
                    // as soon as that dialog is shown.
                    frm.Shown += (obj, args) =>
                    {
                        this.CloseProgressBarForm();
                    };
                    AppCtrl.AddChildFormEvent(frm);
                    AppCtrl.ShowDialog(frm, this.FindForm());
                }
                finally
                {
                    // Disposes the dialog even when ShowDialog throws.
                    if (frm != null) frm.Dispose();
                }
            }

            //--------------------------------------------
            // マスタ撮像完了通知
            // カメラ画像データ表示Picbox操作モード変更
            //--------------------------------------------
            SetCameraDrawMode(true);

            // The normal path ends by restoring drawing and then refreshing the view, which also
            // recomputes the simulation button's enabled state.
            ImageDisplayPanel.ImageDrawClear = false;

            // 更新
            this.UpdatedData();
        }
        #endregion

        #region リソース管理
        /// <summary>
        /// 使用しているリソースをすべて解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees only the fonts this class created, then clears the array so a second Dispose
            // call does not dispose them again.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (var font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VsaSettingViewSim));
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton.AsButtonText asButtonText1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton.AsButtonText();
            this.btnRuningSimulation = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton();
            this.pnlSimulating = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.grpSimFile = new System.Windows.Forms.GroupBox();
            this.tbSimFile = new System.Windows.Forms.TextBox();
            this.btnSaveIva = new System.Windows.Forms.Button();
            this.lblRuningSimulation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.splitVert.Panel2.SuspendLayout();
            this.splitVert.SuspendLayout();
            this.pnlPractice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpNotSettingIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpNotSettingFrame)).BeginInit();
            this.pnlSimulating.SuspendLayout();
            this.grpSimFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetting
            // 
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            // 
            // btnToRunning
            // 
            this.btnToRunning.FlatAppearance.BorderSize = 0;
            this.btnToRunning.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToRunning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToRunning.Image = ((System.Drawing.Image)(resources.GetObject("btnToRunning.Image")));
            // 
            // splitVert.Panel2
            // 
            this.splitVert.Panel2.Controls.Add(this.lblRuningSimulation);
            this.splitVert.Panel2.Controls.Add(this.btnRuningSimulation);
            this.splitVert.SplitterDistance = 457;
            // 
            // btnToJudgeValueAdjust
            // 
            this.btnToJudgeValueAdjust.FlatAppearance.BorderSize = 0;
            this.btnToJudgeValueAdjust.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToJudgeValueAdjust.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToJudgeValueAdjust.Image = ((System.Drawing.Image)(resources.GetObject("btnToJudgeValueAdjust.Image")));
            // 
            // btnToSettingNavi
            // 
            this.btnToSettingNavi.FlatAppearance.BorderSize = 0;
            this.btnToSettingNavi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToSettingNavi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToSettingNavi.Image = ((System.Drawing.Image)(resources.GetObject("btnToSettingNavi.Image")));
            // 
            // lblExpJudgeValueAdjust
            // 
            this.lblExpJudgeValueAdjust.Text = "The limit for OK/NG judgment can be manually adjusted while test running is per" +
    "formed.";
            // 
            // lblExpSettingNavi
            // 
            this.lblExpSettingNavi.Text = "Program settings can be configured here by following the step by step process.";
            // 
            // btnToolAutoTuning
            // 
            this.btnToolAutoTuning.FlatAppearance.BorderSize = 0;
            this.btnToolAutoTuning.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToolAutoTuning.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToolAutoTuning.Image = ((System.Drawing.Image)(resources.GetObject("btnToolAutoTuning.Image")));
            // 
            // lblExpToolAutoTuning
            // 
            this.lblExpToolAutoTuning.Text = "Register OK and NG images for auto-adjustment.";
            // 
            // btnRuningSimulation
            // 
            this.btnRuningSimulation.BackColor = System.Drawing.Color.Transparent;
            this.btnRuningSimulation.FlatAppearance.BorderSize = 0;
            this.btnRuningSimulation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRuningSimulation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRuningSimulation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRuningSimulation.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.JudgeValueAdjustSim_n;
            this.btnRuningSimulation.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.JudgeValueAdjustSim_o;
            this.btnRuningSimulation.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.JudgeValueAdjustSim_n;
            this.btnRuningSimulation.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.JudgeValueAdjustSim_d;
            this.btnRuningSimulation.ItemNum = 1;
            asButtonText1.Align = System.Drawing.ContentAlignment.MiddleCenter;
            asButtonText1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            asButtonText1.Control = this.btnRuningSimulation;
            asButtonText1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            asButtonText1.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            asButtonText1.Padding = new System.Windows.Forms.Padding(80, 5, 0, 0);
            asButtonText1.String = "しきい値調整";
            this.btnRuningSimulation.Items.AddRange(new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton.AsButtonText[] {
            asButtonText1});
            this.btnRuningSimulation.Location = new System.Drawing.Point(68, 214);
            this.btnRuningSimulation.Name = "btnRuningSimulation";
            this.btnRuningSimulation.Size = new System.Drawing.Size(270, 80);
            this.btnRuningSimulation.TabIndex = 7;
            this.btnRuningSimulation.TextHoverColor = System.Drawing.Color.Empty;
            this.btnRuningSimulation.UseVisualStyleBackColor = true;
            this.btnRuningSimulation.Click += new System.EventHandler(this.btnRuningSimulation_Click);
            // 
            // pnlSimulating
            // 
            this.pnlSimulating.Controls.Add(this.grpSimFile);
            this.pnlSimulating.Location = new System.Drawing.Point(6, 5);
            this.pnlSimulating.Name = "pnlSimulating";
            this.pnlSimulating.Size = new System.Drawing.Size(380, 60);
            this.pnlSimulating.TabIndex = 24;
            // 
            // grpSimFile
            // 
            this.grpSimFile.Controls.Add(this.tbSimFile);
            this.grpSimFile.Controls.Add(this.btnSaveIva);
            this.grpSimFile.ForeColor = System.Drawing.Color.Black;
            this.grpSimFile.Location = new System.Drawing.Point(3, 1);
            this.grpSimFile.Name = "grpSimFile";
            this.grpSimFile.Size = new System.Drawing.Size(371, 52);
            this.grpSimFile.TabIndex = 1;
            this.grpSimFile.TabStop = false;
            this.grpSimFile.Text = "ファイル";
            // 
            // tbSimFile
            // 
            this.tbSimFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSimFile.Location = new System.Drawing.Point(6, 20);
            this.tbSimFile.Name = "tbSimFile";
            this.tbSimFile.ReadOnly = true;
            this.tbSimFile.Size = new System.Drawing.Size(323, 19);
            this.tbSimFile.TabIndex = 0;
            this.tbSimFile.Text = "新規.iva";
            // 
            // btnSaveIva
            // 
            this.btnSaveIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveIva.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SimDataSave;
            this.btnSaveIva.Location = new System.Drawing.Point(335, 14);
            this.btnSaveIva.Name = "btnSaveIva";
            this.btnSaveIva.Size = new System.Drawing.Size(30, 30);
            this.btnSaveIva.TabIndex = 1;
            this.btnSaveIva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveIva.UseVisualStyleBackColor = true;
            this.btnSaveIva.Click += new System.EventHandler(this.btnSaveIva_Click);
            // 
            // lblRuningSimulation
            // 
            this.lblRuningSimulation.Location = new System.Drawing.Point(81, 297);
            this.lblRuningSimulation.Name = "lblRuningSimulation";
            this.lblRuningSimulation.Size = new System.Drawing.Size(245, 50);
            this.lblRuningSimulation.TabIndex = 8;
            this.lblRuningSimulation.Text = "シミュレーション画像を使って、\r\n運転の模擬やしきい値の手動調整を行います。(文言リスト)";
            // 
            // VsaSettingViewSim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlSimulating);
            this.Name = "VsaSettingViewSim";
            this.Controls.SetChildIndex(this.pnlPractice, 0);
            this.Controls.SetChildIndex(this.pnlInfomation, 0);
            this.Controls.SetChildIndex(this.splitVert, 0);
            this.Controls.SetChildIndex(this.picboxSeparator, 0);
            this.Controls.SetChildIndex(this.pnlSimulating, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.splitVert.Panel2.ResumeLayout(false);
            this.splitVert.ResumeLayout(false);
            this.pnlPractice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbExpNotSettingIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExpNotSettingFrame)).EndInit();
            this.pnlSimulating.ResumeLayout(false);
            this.grpSimFile.ResumeLayout(false);
            this.grpSimFile.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private AsButton btnRuningSimulation;
        /// <summary>
        /// These designer controls are protected so derived views can reach them.
        /// btnRuningSimulation stays private, and its text and enabled state are handled here.
        /// </summary>
        protected AsDoubleBufferedPanel pnlSimulating;
        protected GroupBox grpSimFile;
        protected TextBox tbSimFile;
        protected Button btnSaveIva;
        protected Label lblRuningSimulation;
    }
}
