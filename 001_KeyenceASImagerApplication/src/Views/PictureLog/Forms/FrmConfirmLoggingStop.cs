/*
 * Asks, before a picture log is opened, whether logging goes on or stops. Run is checked by
 * default, so OK without any change means logging continues. After the dialog closes, the caller
 * reads IsLoggingStop.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.PictureLog
{
    /// <summary>
    /// 画像ログを開く前に、表示中の画像ログの記録(ロギング)を止めるかどうかを確認するフォーム
    /// </summary>
    public class FrmConfirmLoggingStop : Form
    {
        private Label lblDescription;
        private GroupBox grpLogging;
        private RadioButton rdbRun;
        private RadioButton rdbStop;
        private Label lblMessage;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmConfirmLoggingStop()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);

            Text = StringResources.SID_LOGGING_STOP_TITLE;
            lblDescription.Text = StringResources.SID_LOGGING_STOP_DESCRIPTION;
            rdbRun.Text = StringResources.SID_LOGGING_STOP_RUN;
            rdbStop.Text = StringResources.SID_LOGGING_STOP_STOP;
            lblMessage.Text = StringResources.SID_LOGGING_STOP_MSG;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>ロギングを停止する場合はtrue</summary>
        [Browsable(false)]
        public bool IsLoggingStop
        {
            // Both radio buttons sit in one group box, so choosing one clears the other. This
            // reads the current state whatever the dialog result was.
            get { return rdbStop.Checked; }
        }

        /// <summary>
        /// Enter and Esc map to OK and Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            lblDescription = new Label { Location = new Point(12, 9), Size = new Size(320, 32), Name = "lblDescription" };
            rdbRun = new RadioButton { Location = new Point(16, 20), Size = new Size(290, 20), Name = "rdbRun", Checked = true, TabIndex = 0 };
            rdbStop = new RadioButton { Location = new Point(16, 44), Size = new Size(290, 20), Name = "rdbStop", TabIndex = 1 };
            grpLogging = new GroupBox { Location = new Point(12, 44), Size = new Size(320, 72), Name = "grpLogging" };
            grpLogging.Controls.Add(rdbRun);
            grpLogging.Controls.Add(rdbStop);
            lblMessage = new Label { Location = new Point(12, 122), Size = new Size(320, 32), Name = "lblMessage" };
            btnOK = new Button { Location = new Point(176, 160), Size = new Size(75, 23), Name = "btnOK", DialogResult = DialogResult.OK, TabIndex = 2 };
            btnCancel = new Button { Location = new Point(257, 160), Size = new Size(75, 23), Name = "btnCancel", DialogResult = DialogResult.Cancel, TabIndex = 3 };

            SuspendLayout();
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(344, 194);
            Controls.Add(lblDescription);
            Controls.Add(grpLogging);
            Controls.Add(lblMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmConfirmLoggingStop";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
