/*
 * Simulator version of the FTP connection dialog. It keeps the base form's layout, loading and
 * validation. Its own InitializeComponent disables the connection-test button, and its
 * AdjustUiState override only ever enables OK, so the test cannot be started while simulating.
 */
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;


namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    public class FrmFtpConnectionSettingSim : FrmFtpConnectionSetting
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after the base constructor has built every control. The changes here are applied on
        /// top of the base layout.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // btnConnectionTest
            // 
            btnConnectionTest.Enabled = false;
            // 
            // FrmFtpConnectionSettingSim
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(345, 234);

            this.Name = "FrmFtpConnectionSettingSim";
            this.Text = "FrmFtpConnectionSettingSim";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// base(readOnly) runs first, so btnConnectionTest already exists when InitializeComponent
        /// disables it.
        /// </summary>
        public FrmFtpConnectionSettingSim( bool readOnly ) : base(readOnly) {
            this.InitializeComponent();
        }


        protected override void AdjustUiState() {
            // Uses the same filled-in condition as the base (IP address filled and port non-empty)
            // but never touches btnConnectionTest. The button therefore stays disabled after
            // ShowSetting calls this on load.
            btnOK.Enabled = txtServerIPAddress.IsFilled && txtPortNo.Text != string.Empty;
        }
    }
}
