using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    partial class FrmConnectionMenu
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnToNetwork = new AsButton();
            this.btnToDirect = new AsButton();
            this.pnlOutputSysLog = new System.Windows.Forms.Panel();
            this.btnToSimFile = new AsButton();
            this.btnLanguage = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(630, 428);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnToNetwork
            // 
            this.btnToNetwork.BackColor = System.Drawing.Color.Transparent;
            this.btnToNetwork.FlatAppearance.BorderSize = 0;
            this.btnToNetwork.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToNetwork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToNetwork.Image = Resources.ConnectionMenu_Network_n;
            this.btnToNetwork.ImageHover = Resources.ConnectionMenu_Network_o;
            this.btnToNetwork.ImageNormal = Resources.ConnectionMenu_Network_n;
            this.btnToNetwork.ImagePressed = Resources.ConnectionMenu_Network_d;
            this.btnToNetwork.Location = new System.Drawing.Point(296, 162);
            this.btnToNetwork.Name = "btnToNetwork";
            this.btnToNetwork.Size = new System.Drawing.Size(194, 132);
            this.btnToNetwork.TabIndex = 1;
            this.btnToNetwork.TextHoverColor = System.Drawing.Color.Empty;
            this.btnToNetwork.UseVisualStyleBackColor = true;
            this.btnToNetwork.Paint += new System.Windows.Forms.PaintEventHandler(this.Button_Paint);
            this.btnToNetwork.Click += new System.EventHandler(this.btnToNetwork_Click);
            // 
            // btnToDirect
            // 
            this.btnToDirect.BackColor = System.Drawing.Color.Transparent;
            this.btnToDirect.FlatAppearance.BorderSize = 0;
            this.btnToDirect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToDirect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToDirect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToDirect.Image = Resources.ConnectionMenu_Direct_n;
            this.btnToDirect.ImageHover = Resources.ConnectionMenu_Direct_o;
            this.btnToDirect.ImageNormal = Resources.ConnectionMenu_Direct_n;
            this.btnToDirect.ImagePressed = Resources.ConnectionMenu_Direct_d;
            this.btnToDirect.Location = new System.Drawing.Point(44, 162);
            this.btnToDirect.Name = "btnToDirect";
            this.btnToDirect.Size = new System.Drawing.Size(194, 132);
            this.btnToDirect.TabIndex = 1;
            this.btnToDirect.TextHoverColor = System.Drawing.Color.Empty;
            this.btnToDirect.UseVisualStyleBackColor = true;
            this.btnToDirect.Paint += new System.Windows.Forms.PaintEventHandler(this.Button_Paint);
            this.btnToDirect.Click += new System.EventHandler(this.btnToDirect_Click);
            // 
            // pnlOutputSysLog
            // 
            this.pnlOutputSysLog.BackColor = System.Drawing.Color.Transparent;
            this.pnlOutputSysLog.Location = new System.Drawing.Point(11, 15);
            this.pnlOutputSysLog.Name = "pnlOutputSysLog";
            this.pnlOutputSysLog.Size = new System.Drawing.Size(169, 29);
            this.pnlOutputSysLog.TabIndex = 3;
            this.pnlOutputSysLog.DoubleClick += new System.EventHandler(this.pnlOutputSysLog_DoubleClick);
            // 
            // btnToSimFile
            // 
            this.btnToSimFile.BackColor = System.Drawing.Color.Transparent;
            this.btnToSimFile.FlatAppearance.BorderSize = 0;
            this.btnToSimFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnToSimFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnToSimFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToSimFile.Image = Resources.ConnectionMenu_SimFile_n;
            this.btnToSimFile.ImageHover = Resources.ConnectionMenu_SimFile_o;
            this.btnToSimFile.ImageNormal = Resources.ConnectionMenu_SimFile_n;
            this.btnToSimFile.ImagePressed = Resources.ConnectionMenu_SimFile_d;
            this.btnToSimFile.Location = new System.Drawing.Point(558, 162);
            this.btnToSimFile.Name = "btnToSimFile";
            this.btnToSimFile.Size = new System.Drawing.Size(194, 132);
            this.btnToSimFile.TabIndex = 1;
            this.btnToSimFile.TextHoverColor = System.Drawing.Color.Empty;
            this.btnToSimFile.UseVisualStyleBackColor = true;
            this.btnToSimFile.Paint += new System.Windows.Forms.PaintEventHandler(this.Button_Paint);
            this.btnToSimFile.Click += new System.EventHandler(this.btnToSimFile_Click);
            // 
            // btnLanguage
            // 
            this.btnLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLanguage.Location = new System.Drawing.Point(11, 428);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(150, 26);
            this.btnLanguage.TabIndex = 4;
            this.btnLanguage.Text = "Language/言語";
            this.btnLanguage.UseVisualStyleBackColor = true;
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // FrmConnectionMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.ConnectionMenu_Bkgrd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.btnLanguage);
            this.Controls.Add(this.pnlOutputSysLog);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnToSimFile);
            this.Controls.Add(this.btnToNetwork);
            this.Controls.Add(this.btnToDirect);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConnectionMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "接続メニュー";
            this.Load += new System.EventHandler(this.FrmConnectionMenu_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmConnectionMenu_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        private AsButton btnToDirect;
        private AsButton btnToNetwork;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlOutputSysLog;
        private AsButton btnToSimFile;
        private System.Windows.Forms.Button btnLanguage;
    }
}
