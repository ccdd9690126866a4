/*
 * Shows a fixed-size dialog with localized help text, an OK button and a check box. If the box is
 * ticked when the form closes, it writes 0 to RegistryOperation.HelpRunningSimulationHelp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Forms
{
    /// <summary>
    /// 運転シミュレーション画面を開いた時に表示する操作説明のフォーム
    /// "Do not show again" switches RegistryOperation.HelpRunningSimulationHelp off; the main
    /// window's help menu switches it back on.
    /// </summary>
    public class FrmRuningSimulationHelp : Form
    {
        private Label lblMessage;
        private CheckBox chkHide;
        private Button btnOK;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmRuningSimulationHelp()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // The texts are set after InitializeComponent, because that method creates these
            // controls.
            Text = StringResources.SID_TS_SIMULATION_HELP;
            lblMessage.Text = StringResources.SID_MSG_SIM_RUNNGING_SIMULATION_HELP;
            chkHide.Text = StringResources.SID_MSG_SIM_HIDE_FROM_NEXT;
            btnOK.Text = StringResources.SID_BTN_OK;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (chkHide.Checked)
            {
                // Convert.ToInt32(false) gives 0. Closing with the box clear leaves the stored
                // value unchanged.
                RegistryOperation.HelpRunningSimulationHelp.IntValue = Convert.ToInt32(false);
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// btnOK is both the accept and the cancel button, so Enter and Esc both close the form
        /// with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            lblMessage = new Label { Location = new Point(12, 12), Size = new Size(400, 150), Name = "lblMessage" };
            chkHide = new CheckBox { Location = new Point(12, 172), Size = new Size(300, 20), Name = "chkHide", TabIndex = 1 };
            btnOK = new Button { Location = new Point(337, 170), Size = new Size(75, 23), Name = "btnOK", DialogResult = DialogResult.OK, TabIndex = 0 };

            SuspendLayout();
            AcceptButton = btnOK;
            CancelButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(424, 204);
            Controls.Add(lblMessage);
            Controls.Add(chkHide);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRuningSimulationHelp";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
