/*
 * Dialog for editing the device name. CreateInstance picks the form class: the simulator form when
 * simulating, the V2 form when the GUI version is at least GUI_VERSION_200, and this class
 * otherwise. The caller sets CameraName before showing the dialog, and OnLoad copies it into the
 * text box. OK validates the text, and CommitSetting copies it back into CameraName, sets
 * DialogResult.OK and closes. Cancel closes with DialogResult.Cancel and leaves CameraName
 * unchanged.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    /// <summary>
    /// メガネ名設定フォームクラス
    /// </summary>
    public class FrmCameraNameSetting : KeyDownManualForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These controls are protected so that derived forms such as the V2 and simulator versions
        /// can reach them.
        /// </summary>
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected AsUniCodeMaskedTextBox txtCameraName;

        /// <summary>
        /// メガネ名
        /// </summary>
        public string CameraName { get; set; }

        /// <summary>
        /// 設定情報
        /// </summary>
        public DetailSettingData SettingData { get; set; }

        /// <summary>
        /// 再起動が必要な設定を行ったかどうか
        /// </summary>
        public bool RebootRequired { get; protected set; }

        /// <summary>
        /// コミットが必要な設定を行ったかどうか
        /// </summary>
        public bool CommitRequired { get; protected set; }

        #region 画面作成

        /// <summary>
        /// プロダクト版に合わせた設定画面を生成する
        /// </summary>
        public static FrmCameraNameSetting CreateInstance()
        {
            // The simulation check comes before the version check, so simulation wins whatever the
            // GUI version is.
            if (Program.OperationState.IsSimurating)
            {
                // Simulatingのときは専用フォームを生成する
                return FrmCameraNameSettingSim.CreateInstance();
            }

            if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new FrmCameraNameSettingV2();
            }
            return new FrmCameraNameSetting();
        }

        #endregion


        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmCameraNameSetting()
        {
            // Starts as an empty string, so a caller that never sets CameraName opens the dialog
            // with an empty box.
            CameraName = string.Empty;
            InitializeComponent();
        }

        #region フォームイベントハンドラ

        /// <summary>
        /// 各コンポーネントの初期化
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The captions are set before the DesignMode return, so they show in the designer too.
            base.OnLoad(e);

            SetStringTable();

            // In the designer, the step that fills the box from CameraName and sets its length
            // limit is skipped.
            if (DesignMode)
            {
                return;
            }

            txtCameraName.Text = CameraName;
            // The limit is set after the text is filled in; it caps what the user types from here
            // on.
            txtCameraName.MaxLength = LogicCtrl.MAX_MN_STR_LENGTH;
        }

        /// <summary>
        /// 言語リソース文字列リソースＩＤ対応テーブルの文字列設定
        /// </summary>
        private void SetStringTable()
        {
            Text = StringResources.SID_SYSTEM_SETTING_CAMERA_NAME_SETTING_TITLE;            // メガネ名設定
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>
        /// OKボタンクリックイベントハンドラ
        /// メガネ名を更新
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the check fails, the method returns with no DialogResult, so the dialog stays
            // open and CameraName keeps its old value.
            if (!txtCameraName.CheckString(true))
            {
                // チェック失敗
                return;
            }

            CommitSetting();
        }

        #endregion

        #region 各種設定機能

        /// <summary>
        /// 設定の反映を行う
        /// DBへの接続、保存などは実際のロジック側で行う
        /// </summary>
        protected virtual void CommitSetting()

        {
            // Virtual so derived forms can change how a commit happens; this version only hands
            // the text back to the caller through CameraName.
            CameraName = txtCameraName.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK is the AcceptButton, so Enter runs the same checked click path. Cancel carries
        /// DialogResult.Cancel, so it closes the form without touching CameraName.
        /// </summary>
        private void InitializeComponent()
        {
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            txtCameraName = new AsUniCodeMaskedTextBox();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            btnOK.Location = new System.Drawing.Point(52, 73);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(80, 25);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(138, 73);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(80, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "キャンセル";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtCameraName
            // 
            txtCameraName.ImeMode = System.Windows.Forms.ImeMode.Off;
            txtCameraName.Location = new System.Drawing.Point(13, 31);
            txtCameraName.Name = "txtCameraName";
            txtCameraName.Size = new System.Drawing.Size(205, 19);
            txtCameraName.TabIndex = 0;
            txtCameraName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmCameraNameSetting
            // 
            AcceptButton = btnOK;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(230, 110);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(txtCameraName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmCameraNameSetting";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "機器名";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
