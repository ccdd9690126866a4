namespace Keyence.AS.ImagerApplication.Views.IoSetting
{
    partial class FrmIoSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.TabControl tabIOSetting;
        protected System.Windows.Forms.TabPage tabpInput;
        protected System.Windows.Forms.TabPage tabpOutput;
        protected System.Windows.Forms.TabPage tabpMonitoring;
        protected System.Windows.Forms.Button btnIOChangeIOType;
        protected System.Windows.Forms.GroupBox grpInputOption;
        protected System.Windows.Forms.GroupBox grpInput;
        protected Common.Controls.CustomComboBox cboIn1;
        protected System.Windows.Forms.Label lblIn1;
        protected Common.Controls.CustomComboBox cboIn2;
        protected System.Windows.Forms.Label lblIn2;
        protected Common.Controls.CustomComboBox cboIn6;
        protected System.Windows.Forms.Label lblIn6;
        protected Common.Controls.CustomComboBox cboIn5;
        protected System.Windows.Forms.Label lblIn5;
        protected Common.Controls.CustomComboBox cboIn4;
        protected System.Windows.Forms.Label lblIn4;
        protected Common.Controls.CustomComboBox cboIn3;
        protected System.Windows.Forms.Label lblIn3;
        protected System.Windows.Forms.CheckBox chkChangeBank;
        protected System.Windows.Forms.CheckBox chkSaveMaster;
        protected System.Windows.Forms.GroupBox grpOutputMode;
        protected System.Windows.Forms.GroupBox grpOutputStyle;
        protected System.Windows.Forms.GroupBox grpOut1;
        protected System.Windows.Forms.RadioButton rdbOneShot;
        protected System.Windows.Forms.RadioButton rdbLevelOutputMode;
        protected System.Windows.Forms.GroupBox grpOut4;
        protected System.Windows.Forms.RadioButton rdbNcOut4;
        protected System.Windows.Forms.RadioButton rdbNoOut4;
        protected System.Windows.Forms.GroupBox grpOut3;
        protected System.Windows.Forms.RadioButton rdbNcOut3;
        protected System.Windows.Forms.RadioButton rdbNoOut3;
        protected System.Windows.Forms.GroupBox grpOut2;
        protected System.Windows.Forms.RadioButton rdbNcOut2;
        protected System.Windows.Forms.RadioButton rdbNoOut2;
        protected System.Windows.Forms.RadioButton rdbNcOut1;
        protected System.Windows.Forms.RadioButton rdbNoOut1;
        protected System.Windows.Forms.GroupBox grpInputMonitor;
        protected System.Windows.Forms.Label lblInMonitor1;
        protected System.Windows.Forms.GroupBox grpOutputTest;
        protected System.Windows.Forms.Label lblInMonitor6;
        protected System.Windows.Forms.Label lblInMonitor5;
        protected System.Windows.Forms.Label lblInMonitor4;
        protected System.Windows.Forms.Label lblInMonitor3;
        protected System.Windows.Forms.Label lblInMonitor2;
        protected System.Windows.Forms.CheckBox chkOutTest4;
        protected System.Windows.Forms.CheckBox chkOutTest3;
        protected System.Windows.Forms.CheckBox chkOutTest2;
        protected System.Windows.Forms.CheckBox chkOutTest1;
        protected Common.Controls.AsDoubleBufferedPanel pnlOneShot;
        protected System.Windows.Forms.Label lblRangeDelayOneShot;
        protected System.Windows.Forms.Label lblUnitDelayOneShot;
        protected Common.Controls.CustomNumericUpDown nupDelayOneShot;
        protected System.Windows.Forms.Label lblDelayOneShot;
        protected System.Windows.Forms.Label lblRangePulseOneShot;
        protected System.Windows.Forms.Label lblUnitPulseOneShot;
        protected Common.Controls.CustomNumericUpDown nupPulseOneShot;
        protected System.Windows.Forms.Label lblPulseOneShot;
        protected Common.Controls.AsDoubleBufferedPanel pnlButtonsForSetting;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected Common.Controls.AsDoubleBufferedPanel pnlMonitoring;
        protected System.Windows.Forms.Button btnClose;
        protected Keyence.AS.ImagerApplication.Views.IoSetting.Controls.InputMonitor inputMonitor1;
        protected Keyence.AS.ImagerApplication.Views.IoSetting.Controls.InputMonitor inputMonitor6;
        protected Keyence.AS.ImagerApplication.Views.IoSetting.Controls.InputMonitor inputMonitor5;
        protected Keyence.AS.ImagerApplication.Views.IoSetting.Controls.InputMonitor inputMonitor4;
        protected Keyence.AS.ImagerApplication.Views.IoSetting.Controls.InputMonitor inputMonitor3;
        protected Keyence.AS.ImagerApplication.Views.IoSetting.Controls.InputMonitor inputMonitor2;
        protected System.Windows.Forms.Label lblReadOnly;
        protected System.Windows.Forms.PictureBox pbIN1;
        protected System.Windows.Forms.PictureBox pbIN6;
        protected System.Windows.Forms.PictureBox pbIN;
        protected System.Windows.Forms.PictureBox pbIN4;
        protected System.Windows.Forms.PictureBox pbIN3;
        protected System.Windows.Forms.PictureBox pbIN2;
        protected System.Windows.Forms.Label lblOutTest1;
        protected System.Windows.Forms.PictureBox pbOutTest4;
        protected System.Windows.Forms.Label lblOutTest4;
        protected System.Windows.Forms.PictureBox pbOutTest3;
        protected System.Windows.Forms.Label lblOutTest3;
        protected System.Windows.Forms.PictureBox pbOutTest2;
        protected System.Windows.Forms.Label lblOutTest2;
        protected System.Windows.Forms.PictureBox pbOutTest1;
        protected System.Windows.Forms.Label lblColorIN1;
        protected System.Windows.Forms.Label lblColorIN6;
        protected System.Windows.Forms.Label lblColorIN5;
        protected System.Windows.Forms.Label lblColorIN4;
        protected System.Windows.Forms.Label lblColorIN3;
        protected System.Windows.Forms.Label lblColorIN2;
    }
}
