using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public class VersionInfomation : KeyDownManualForm
    {
        private Label lblApplication;
        private Label lblCopyright;
        private Button btnOK;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VersionInfomation()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = StringResources.SID_TS_VERSION_TITLE;
            // Two spaces join the name and the version, and Program.Version is read again on each
            // load.
            lblApplication.Text = StringResources.SID_APPLICATION_NAME + "  " + Program.Version;
            lblCopyright.Text = StringResources.SID_TS_VERSION_COPYRIGHT;
            btnOK.Text = StringResources.SID_BTN_OK;
        }

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton and carries DialogResult.OK, so Enter,
        /// Escape and a click all end a modal showing with OK.
        /// </summary>
        private void InitializeComponent()
        {
            lblApplication = new Label();
            lblCopyright = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // lblApplication
            // 
            lblApplication.Location = new Point(16, 16);
            lblApplication.Name = "lblApplication";
            lblApplication.Size = new Size(328, 24);
            lblApplication.TabIndex = 0;
            // 
            // lblCopyright
            // 
            lblCopyright.Location = new Point(16, 48);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(328, 40);
            lblCopyright.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(264, 96);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(80, 25);
            btnOK.TabIndex = 2;
            btnOK.UseVisualStyleBackColor = true;
            // 
            // VersionInfomation
            // 
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnOK;
            ClientSize = new Size(360, 133);
            Controls.Add(lblApplication);
            Controls.Add(lblCopyright);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "VersionInfomation";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
