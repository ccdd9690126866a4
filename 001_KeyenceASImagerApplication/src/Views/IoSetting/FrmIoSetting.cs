/*
 * A dialog form that reads the camera's input/output settings into an IoSettingData and lets the
 * user edit the six input functions, the four output styles, bank switching, master save and
 * one-shot timing; pressing OK sends the result through SetIoSettingCommand. The constructor loads
 * the settings and output states, and Load then reads the camera state into _cameraStateBack. Tab
 * changes switch the camera between that saved state and CAMERA_STATE_SETTING_IOTEST, and closing
 * an editable form sets CAMERA_STATE_SETTING_STOPPED. Edits go from control to binding setter to a
 * Change method, which updates _settingData and calls an UpdateView method to write the stored
 * value back into the control. The main window's polling timer refreshes the input monitors, and
 * the output test checkboxes send SetOutputStateCommand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.IoSetting.Command;
using Keyence.AS.ImagerApplication.Views.IoSetting.Controls;
using Keyence.AS.ImagerApplication.Views.IoSetting.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.IoSetting
{
    /// <summary>
    /// Ioセッテイング
    /// </summary>
    public partial class FrmIoSetting : Views.Common.Controls.KeyDownManualForm
    {
        #region InFuncIndex
        /// <summary>
        /// Index of InFunc's array for index
        /// </summary>
        private enum InFuncIndex
        {
            /// <summary>
            /// Positions in IoSettingData.InFunc and _cmbInFuncBinding. InFuncIndex1 is input 1,
            /// whose combo only offers the two trigger edges.
            /// </summary>
            InFuncIndex1,
            InFuncIndex2,
            InFuncIndex3,
            InFuncIndex4,
            InFuncIndex5,
            InFuncIndex6,
            /// <summary>
            /// Count sentinel with the value 6. It is the exclusive loop bound in
            /// UpdateViewAllSettingData and equals the size of _cmbInFuncBinding, so it is never a
            /// valid index itself.
            /// </summary>
            InFuncIndexNum
        }
        #endregion

        #region OutStyleIndex
        /// <summary>
        /// Index of OutStyle's array for index
        /// </summary>
        private enum OutStyleIndex
        {
            /// <summary>
            /// Positions in OutStyle, _rdoOutStyleBinding and the output state arrays.
            /// ChangeOutState also casts this value to short and sends it as the output number in
            /// IoOutputTestData.
            /// </summary>
            OutStyleIndex1,
            OutStyleIndex2,
            OutStyleIndex3,
            OutStyleIndex4,
            /// <summary>
            /// Count sentinel with the value 4. It bounds the loops in UpdateViewAllSettingData and
            /// GetOutputState and equals the size of _rdoOutStyleBinding.
            /// </summary>
            OutStyleIndexNum
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // カスタムフォントを破棄する
            if (disposing)
            {
                // The bold font created in SetCustomFont belongs to this form and is freed here.
                // The null check covers a form that closed in Load before SetCustomFont ran.
                if (_customFonts != null && 0 < _customFonts.Length)
                {
                    foreach (var font in _customFonts)
                    {
                        font.Dispose();
                    }

                    // Clearing the array makes a second Dispose(true) skip the loop, so the fonts
                    // are not disposed twice.
                    _customFonts = null;
                }
            }

            // components starts as null in its declaration and is only disposed once something has
            // assigned it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIoSetting));
            this.tabIOSetting = new System.Windows.Forms.TabControl();
            this.tabpInput = new System.Windows.Forms.TabPage();
            this.grpInputOption = new System.Windows.Forms.GroupBox();
            this.chkChangeBank = new System.Windows.Forms.CheckBox();
            this.chkSaveMaster = new System.Windows.Forms.CheckBox();
            this.grpInput = new System.Windows.Forms.GroupBox();
            this.lblColorIN6 = new System.Windows.Forms.Label();
            this.lblColorIN5 = new System.Windows.Forms.Label();
            this.lblColorIN4 = new System.Windows.Forms.Label();
            this.lblColorIN3 = new System.Windows.Forms.Label();
            this.lblColorIN2 = new System.Windows.Forms.Label();
            this.lblColorIN1 = new System.Windows.Forms.Label();
            this.pbIN6 = new System.Windows.Forms.PictureBox();
            this.pbIN = new System.Windows.Forms.PictureBox();
            this.pbIN4 = new System.Windows.Forms.PictureBox();
            this.pbIN3 = new System.Windows.Forms.PictureBox();
            this.pbIN2 = new System.Windows.Forms.PictureBox();
            this.pbIN1 = new System.Windows.Forms.PictureBox();
            this.cboIn6 = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblIn6 = new System.Windows.Forms.Label();
            this.cboIn5 = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblIn5 = new System.Windows.Forms.Label();
            this.cboIn4 = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblIn4 = new System.Windows.Forms.Label();
            this.cboIn3 = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblIn3 = new System.Windows.Forms.Label();
            this.cboIn2 = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblIn2 = new System.Windows.Forms.Label();
            this.cboIn1 = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblIn1 = new System.Windows.Forms.Label();
            this.tabpOutput = new System.Windows.Forms.TabPage();
            this.grpOutputMode = new System.Windows.Forms.GroupBox();
            this.pnlOneShot = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblRangeDelayOneShot = new System.Windows.Forms.Label();
            this.lblUnitDelayOneShot = new System.Windows.Forms.Label();
            this.nupDelayOneShot = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblDelayOneShot = new System.Windows.Forms.Label();
            this.lblRangePulseOneShot = new System.Windows.Forms.Label();
            this.lblUnitPulseOneShot = new System.Windows.Forms.Label();
            this.nupPulseOneShot = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblPulseOneShot = new System.Windows.Forms.Label();
            this.rdbOneShot = new System.Windows.Forms.RadioButton();
            this.rdbLevelOutputMode = new System.Windows.Forms.RadioButton();
            this.grpOutputStyle = new System.Windows.Forms.GroupBox();
            this.grpOut4 = new System.Windows.Forms.GroupBox();
            this.rdbNcOut4 = new System.Windows.Forms.RadioButton();
            this.rdbNoOut4 = new System.Windows.Forms.RadioButton();
            this.grpOut3 = new System.Windows.Forms.GroupBox();
            this.rdbNcOut3 = new System.Windows.Forms.RadioButton();
            this.rdbNoOut3 = new System.Windows.Forms.RadioButton();
            this.grpOut2 = new System.Windows.Forms.GroupBox();
            this.rdbNcOut2 = new System.Windows.Forms.RadioButton();
            this.rdbNoOut2 = new System.Windows.Forms.RadioButton();
            this.grpOut1 = new System.Windows.Forms.GroupBox();
            this.rdbNcOut1 = new System.Windows.Forms.RadioButton();
            this.rdbNoOut1 = new System.Windows.Forms.RadioButton();
            this.tabpMonitoring = new System.Windows.Forms.TabPage();
            this.pnlMonitoring = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.grpInputMonitor = new System.Windows.Forms.GroupBox();
            this.inputMonitor6 = new InputMonitor();
            this.inputMonitor5 = new InputMonitor();
            this.inputMonitor4 = new InputMonitor();
            this.inputMonitor3 = new InputMonitor();
            this.inputMonitor2 = new InputMonitor();
            this.inputMonitor1 = new InputMonitor();
            this.lblInMonitor6 = new System.Windows.Forms.Label();
            this.lblInMonitor5 = new System.Windows.Forms.Label();
            this.lblInMonitor4 = new System.Windows.Forms.Label();
            this.lblInMonitor3 = new System.Windows.Forms.Label();
            this.lblInMonitor2 = new System.Windows.Forms.Label();
            this.lblInMonitor1 = new System.Windows.Forms.Label();
            this.grpOutputTest = new System.Windows.Forms.GroupBox();
            this.pbOutTest4 = new System.Windows.Forms.PictureBox();
            this.lblOutTest4 = new System.Windows.Forms.Label();
            this.pbOutTest3 = new System.Windows.Forms.PictureBox();
            this.lblOutTest3 = new System.Windows.Forms.Label();
            this.pbOutTest2 = new System.Windows.Forms.PictureBox();
            this.lblOutTest2 = new System.Windows.Forms.Label();
            this.pbOutTest1 = new System.Windows.Forms.PictureBox();
            this.lblOutTest1 = new System.Windows.Forms.Label();
            this.chkOutTest4 = new System.Windows.Forms.CheckBox();
            this.chkOutTest3 = new System.Windows.Forms.CheckBox();
            this.chkOutTest2 = new System.Windows.Forms.CheckBox();
            this.chkOutTest1 = new System.Windows.Forms.CheckBox();
            this.btnIOChangeIOType = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblReadOnly = new System.Windows.Forms.Label();
            this.pnlButtonsForSetting = new global::Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabIOSetting.SuspendLayout();
            this.tabpInput.SuspendLayout();
            this.grpInputOption.SuspendLayout();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN1)).BeginInit();
            this.tabpOutput.SuspendLayout();
            this.grpOutputMode.SuspendLayout();
            this.pnlOneShot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDelayOneShot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPulseOneShot)).BeginInit();
            this.grpOutputStyle.SuspendLayout();
            this.grpOut4.SuspendLayout();
            this.grpOut3.SuspendLayout();
            this.grpOut2.SuspendLayout();
            this.grpOut1.SuspendLayout();
            this.tabpMonitoring.SuspendLayout();
            this.pnlMonitoring.SuspendLayout();
            this.grpInputMonitor.SuspendLayout();
            this.grpOutputTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest1)).BeginInit();
            this.pnlButtonsForSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabIOSetting
            // 
            this.tabIOSetting.AccessibleDescription = null;
            this.tabIOSetting.AccessibleName = null;
            resources.ApplyResources(this.tabIOSetting, "tabIOSetting");
            this.tabIOSetting.BackgroundImage = null;
            this.tabIOSetting.Controls.Add(this.tabpInput);
            this.tabIOSetting.Controls.Add(this.tabpOutput);
            this.tabIOSetting.Controls.Add(this.tabpMonitoring);
            this.tabIOSetting.Font = null;
            this.tabIOSetting.Name = "tabIOSetting";
            this.tabIOSetting.SelectedIndex = 0;
            this.tabIOSetting.SelectedIndexChanged += new System.EventHandler(this.tabIOSetting_SelectedIndexChanged);
            // 
            // tabpInput
            // 
            this.tabpInput.AccessibleDescription = null;
            this.tabpInput.AccessibleName = null;
            resources.ApplyResources(this.tabpInput, "tabpInput");
            this.tabpInput.BackgroundImage = null;
            this.tabpInput.Controls.Add(this.grpInputOption);
            this.tabpInput.Controls.Add(this.grpInput);
            this.tabpInput.Font = null;
            this.tabpInput.Name = "tabpInput";
            this.tabpInput.UseVisualStyleBackColor = true;
            // 
            // grpInputOption
            // 
            this.grpInputOption.AccessibleDescription = null;
            this.grpInputOption.AccessibleName = null;
            resources.ApplyResources(this.grpInputOption, "grpInputOption");
            this.grpInputOption.BackgroundImage = null;
            this.grpInputOption.Controls.Add(this.chkChangeBank);
            this.grpInputOption.Controls.Add(this.chkSaveMaster);
            this.grpInputOption.Font = null;
            this.grpInputOption.Name = "grpInputOption";
            this.grpInputOption.TabStop = false;
            // 
            // chkChangeBank
            // 
            this.chkChangeBank.AccessibleDescription = null;
            this.chkChangeBank.AccessibleName = null;
            resources.ApplyResources(this.chkChangeBank, "chkChangeBank");
            this.chkChangeBank.BackgroundImage = null;
            this.chkChangeBank.Font = null;
            this.chkChangeBank.Name = "chkChangeBank";
            this.chkChangeBank.UseVisualStyleBackColor = true;
            // 
            // chkSaveMaster
            // 
            this.chkSaveMaster.AccessibleDescription = null;
            this.chkSaveMaster.AccessibleName = null;
            resources.ApplyResources(this.chkSaveMaster, "chkSaveMaster");
            this.chkSaveMaster.BackgroundImage = null;
            this.chkSaveMaster.Font = null;
            this.chkSaveMaster.Name = "chkSaveMaster";
            this.chkSaveMaster.UseVisualStyleBackColor = true;
            // 
            // grpInput
            // 
            this.grpInput.AccessibleDescription = null;
            this.grpInput.AccessibleName = null;
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.BackgroundImage = null;
            this.grpInput.Controls.Add(this.lblColorIN6);
            this.grpInput.Controls.Add(this.lblColorIN5);
            this.grpInput.Controls.Add(this.lblColorIN4);
            this.grpInput.Controls.Add(this.lblColorIN3);
            this.grpInput.Controls.Add(this.lblColorIN2);
            this.grpInput.Controls.Add(this.lblColorIN1);
            this.grpInput.Controls.Add(this.pbIN6);
            this.grpInput.Controls.Add(this.pbIN);
            this.grpInput.Controls.Add(this.pbIN4);
            this.grpInput.Controls.Add(this.pbIN3);
            this.grpInput.Controls.Add(this.pbIN2);
            this.grpInput.Controls.Add(this.pbIN1);
            this.grpInput.Controls.Add(this.cboIn6);
            this.grpInput.Controls.Add(this.lblIn6);
            this.grpInput.Controls.Add(this.cboIn5);
            this.grpInput.Controls.Add(this.lblIn5);
            this.grpInput.Controls.Add(this.cboIn4);
            this.grpInput.Controls.Add(this.lblIn4);
            this.grpInput.Controls.Add(this.cboIn3);
            this.grpInput.Controls.Add(this.lblIn3);
            this.grpInput.Controls.Add(this.cboIn2);
            this.grpInput.Controls.Add(this.lblIn2);
            this.grpInput.Controls.Add(this.cboIn1);
            this.grpInput.Controls.Add(this.lblIn1);
            this.grpInput.Font = null;
            this.grpInput.Name = "grpInput";
            this.grpInput.TabStop = false;
            // 
            // lblColorIN6
            // 
            this.lblColorIN6.AccessibleDescription = null;
            this.lblColorIN6.AccessibleName = null;
            resources.ApplyResources(this.lblColorIN6, "lblColorIN6");
            this.lblColorIN6.Font = null;
            this.lblColorIN6.Name = "lblColorIN6";
            // 
            // lblColorIN5
            // 
            this.lblColorIN5.AccessibleDescription = null;
            this.lblColorIN5.AccessibleName = null;
            resources.ApplyResources(this.lblColorIN5, "lblColorIN5");
            this.lblColorIN5.Font = null;
            this.lblColorIN5.Name = "lblColorIN5";
            // 
            // lblColorIN4
            // 
            this.lblColorIN4.AccessibleDescription = null;
            this.lblColorIN4.AccessibleName = null;
            resources.ApplyResources(this.lblColorIN4, "lblColorIN4");
            this.lblColorIN4.Font = null;
            this.lblColorIN4.Name = "lblColorIN4";
            // 
            // lblColorIN3
            // 
            this.lblColorIN3.AccessibleDescription = null;
            this.lblColorIN3.AccessibleName = null;
            resources.ApplyResources(this.lblColorIN3, "lblColorIN3");
            this.lblColorIN3.Font = null;
            this.lblColorIN3.Name = "lblColorIN3";
            // 
            // lblColorIN2
            // 
            this.lblColorIN2.AccessibleDescription = null;
            this.lblColorIN2.AccessibleName = null;
            resources.ApplyResources(this.lblColorIN2, "lblColorIN2");
            this.lblColorIN2.Font = null;
            this.lblColorIN2.Name = "lblColorIN2";
            // 
            // lblColorIN1
            // 
            this.lblColorIN1.AccessibleDescription = null;
            this.lblColorIN1.AccessibleName = null;
            resources.ApplyResources(this.lblColorIN1, "lblColorIN1");
            this.lblColorIN1.Font = null;
            this.lblColorIN1.Name = "lblColorIN1";
            // 
            // pbIN6
            // 
            this.pbIN6.AccessibleDescription = null;
            this.pbIN6.AccessibleName = null;
            resources.ApplyResources(this.pbIN6, "pbIN6");
            this.pbIN6.BackgroundImage = null;
            this.pbIN6.Font = null;
            this.pbIN6.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.IN6;
            this.pbIN6.ImageLocation = null;
            this.pbIN6.Name = "pbIN6";
            this.pbIN6.TabStop = false;
            // 
            // pbIN
            // 
            this.pbIN.AccessibleDescription = null;
            this.pbIN.AccessibleName = null;
            resources.ApplyResources(this.pbIN, "pbIN");
            this.pbIN.BackgroundImage = null;
            this.pbIN.Font = null;
            this.pbIN.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.IN5;
            this.pbIN.ImageLocation = null;
            this.pbIN.Name = "pbIN";
            this.pbIN.TabStop = false;
            // 
            // pbIN4
            // 
            this.pbIN4.AccessibleDescription = null;
            this.pbIN4.AccessibleName = null;
            resources.ApplyResources(this.pbIN4, "pbIN4");
            this.pbIN4.BackgroundImage = null;
            this.pbIN4.Font = null;
            this.pbIN4.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.IN4;
            this.pbIN4.ImageLocation = null;
            this.pbIN4.Name = "pbIN4";
            this.pbIN4.TabStop = false;
            // 
            // pbIN3
            // 
            this.pbIN3.AccessibleDescription = null;
            this.pbIN3.AccessibleName = null;
            resources.ApplyResources(this.pbIN3, "pbIN3");
            this.pbIN3.BackgroundImage = null;
            this.pbIN3.Font = null;
            this.pbIN3.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.IN3;
            this.pbIN3.ImageLocation = null;
            this.pbIN3.Name = "pbIN3";
            this.pbIN3.TabStop = false;
            // 
            // pbIN2
            // 
            this.pbIN2.AccessibleDescription = null;
            this.pbIN2.AccessibleName = null;
            resources.ApplyResources(this.pbIN2, "pbIN2");
            this.pbIN2.BackgroundImage = null;
            this.pbIN2.Font = null;
            this.pbIN2.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.IN2;
            this.pbIN2.ImageLocation = null;
            this.pbIN2.Name = "pbIN2";
            this.pbIN2.TabStop = false;
            // 
            // pbIN1
            // 
            this.pbIN1.AccessibleDescription = null;
            this.pbIN1.AccessibleName = null;
            resources.ApplyResources(this.pbIN1, "pbIN1");
            this.pbIN1.BackgroundImage = null;
            this.pbIN1.Font = null;
            this.pbIN1.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.IN1;
            this.pbIN1.ImageLocation = null;
            this.pbIN1.Name = "pbIN1";
            this.pbIN1.TabStop = false;
            // 
            // cboIn6
            // 
            this.cboIn6.AccessibleDescription = null;
            this.cboIn6.AccessibleName = null;
            resources.ApplyResources(this.cboIn6, "cboIn6");
            this.cboIn6.BackgroundImage = null;
            this.cboIn6.DisplayMember = "Key";
            this.cboIn6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn6.Font = null;
            this.cboIn6.FormattingEnabled = true;
            this.cboIn6.Name = "cboIn6";
            this.cboIn6.ValueMember = "Value";
            // 
            // lblIn6
            // 
            this.lblIn6.AccessibleDescription = null;
            this.lblIn6.AccessibleName = null;
            resources.ApplyResources(this.lblIn6, "lblIn6");
            this.lblIn6.Font = null;
            this.lblIn6.Name = "lblIn6";
            // 
            // cboIn5
            // 
            this.cboIn5.AccessibleDescription = null;
            this.cboIn5.AccessibleName = null;
            resources.ApplyResources(this.cboIn5, "cboIn5");
            this.cboIn5.BackgroundImage = null;
            this.cboIn5.DisplayMember = "Key";
            this.cboIn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn5.Font = null;
            this.cboIn5.FormattingEnabled = true;
            this.cboIn5.Name = "cboIn5";
            this.cboIn5.ValueMember = "Value";
            // 
            // lblIn5
            // 
            this.lblIn5.AccessibleDescription = null;
            this.lblIn5.AccessibleName = null;
            resources.ApplyResources(this.lblIn5, "lblIn5");
            this.lblIn5.Font = null;
            this.lblIn5.Name = "lblIn5";
            // 
            // cboIn4
            // 
            this.cboIn4.AccessibleDescription = null;
            this.cboIn4.AccessibleName = null;
            resources.ApplyResources(this.cboIn4, "cboIn4");
            this.cboIn4.BackgroundImage = null;
            this.cboIn4.DisplayMember = "Key";
            this.cboIn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn4.Font = null;
            this.cboIn4.FormattingEnabled = true;
            this.cboIn4.Name = "cboIn4";
            this.cboIn4.ValueMember = "Value";
            // 
            // lblIn4
            // 
            this.lblIn4.AccessibleDescription = null;
            this.lblIn4.AccessibleName = null;
            resources.ApplyResources(this.lblIn4, "lblIn4");
            this.lblIn4.Font = null;
            this.lblIn4.Name = "lblIn4";
            // 
            // cboIn3
            // 
            this.cboIn3.AccessibleDescription = null;
            this.cboIn3.AccessibleName = null;
            resources.ApplyResources(this.cboIn3, "cboIn3");
            this.cboIn3.BackgroundImage = null;
            this.cboIn3.DisplayMember = "Key";
            this.cboIn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn3.Font = null;
            this.cboIn3.FormattingEnabled = true;
            this.cboIn3.Name = "cboIn3";
            this.cboIn3.ValueMember = "Value";
            // 
            // lblIn3
            // 
            this.lblIn3.AccessibleDescription = null;
            this.lblIn3.AccessibleName = null;
            resources.ApplyResources(this.lblIn3, "lblIn3");
            this.lblIn3.Font = null;
            this.lblIn3.Name = "lblIn3";
            // 
            // cboIn2
            // 
            this.cboIn2.AccessibleDescription = null;
            this.cboIn2.AccessibleName = null;
            resources.ApplyResources(this.cboIn2, "cboIn2");
            this.cboIn2.BackgroundImage = null;
            this.cboIn2.DisplayMember = "Key";
            this.cboIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn2.Font = null;
            this.cboIn2.FormattingEnabled = true;
            this.cboIn2.Name = "cboIn2";
            this.cboIn2.ValueMember = "Value";
            // 
            // lblIn2
            // 
            this.lblIn2.AccessibleDescription = null;
            this.lblIn2.AccessibleName = null;
            resources.ApplyResources(this.lblIn2, "lblIn2");
            this.lblIn2.Font = null;
            this.lblIn2.Name = "lblIn2";
            // 
            // cboIn1
            // 
            this.cboIn1.AccessibleDescription = null;
            this.cboIn1.AccessibleName = null;
            resources.ApplyResources(this.cboIn1, "cboIn1");
            this.cboIn1.BackgroundImage = null;
            this.cboIn1.DisplayMember = "Key";
            this.cboIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn1.Font = null;
            this.cboIn1.FormattingEnabled = true;
            this.cboIn1.Name = "cboIn1";
            this.cboIn1.ValueMember = "Value";
            // 
            // lblIn1
            // 
            this.lblIn1.AccessibleDescription = null;
            this.lblIn1.AccessibleName = null;
            resources.ApplyResources(this.lblIn1, "lblIn1");
            this.lblIn1.Font = null;
            this.lblIn1.Name = "lblIn1";
            // 
            // tabpOutput
            // 
            this.tabpOutput.AccessibleDescription = null;
            this.tabpOutput.AccessibleName = null;
            resources.ApplyResources(this.tabpOutput, "tabpOutput");
            this.tabpOutput.BackgroundImage = null;
            this.tabpOutput.Controls.Add(this.grpOutputMode);
            this.tabpOutput.Controls.Add(this.grpOutputStyle);
            this.tabpOutput.Font = null;
            this.tabpOutput.Name = "tabpOutput";
            this.tabpOutput.UseVisualStyleBackColor = true;
            // 
            // grpOutputMode
            // 
            this.grpOutputMode.AccessibleDescription = null;
            this.grpOutputMode.AccessibleName = null;
            resources.ApplyResources(this.grpOutputMode, "grpOutputMode");
            this.grpOutputMode.BackgroundImage = null;
            this.grpOutputMode.Controls.Add(this.pnlOneShot);
            this.grpOutputMode.Controls.Add(this.rdbOneShot);
            this.grpOutputMode.Controls.Add(this.rdbLevelOutputMode);
            this.grpOutputMode.Font = null;
            this.grpOutputMode.Name = "grpOutputMode";
            this.grpOutputMode.TabStop = false;
            // 
            // pnlOneShot
            // 
            this.pnlOneShot.AccessibleDescription = null;
            this.pnlOneShot.AccessibleName = null;
            resources.ApplyResources(this.pnlOneShot, "pnlOneShot");
            this.pnlOneShot.BackgroundImage = null;
            this.pnlOneShot.Controls.Add(this.lblRangeDelayOneShot);
            this.pnlOneShot.Controls.Add(this.lblUnitDelayOneShot);
            this.pnlOneShot.Controls.Add(this.nupDelayOneShot);
            this.pnlOneShot.Controls.Add(this.lblDelayOneShot);
            this.pnlOneShot.Controls.Add(this.lblRangePulseOneShot);
            this.pnlOneShot.Controls.Add(this.lblUnitPulseOneShot);
            this.pnlOneShot.Controls.Add(this.nupPulseOneShot);
            this.pnlOneShot.Controls.Add(this.lblPulseOneShot);
            this.pnlOneShot.Font = null;
            this.pnlOneShot.Name = "pnlOneShot";
            // 
            // lblRangeDelayOneShot
            // 
            this.lblRangeDelayOneShot.AccessibleDescription = null;
            this.lblRangeDelayOneShot.AccessibleName = null;
            resources.ApplyResources(this.lblRangeDelayOneShot, "lblRangeDelayOneShot");
            this.lblRangeDelayOneShot.Font = null;
            this.lblRangeDelayOneShot.Name = "lblRangeDelayOneShot";
            // 
            // lblUnitDelayOneShot
            // 
            this.lblUnitDelayOneShot.AccessibleDescription = null;
            this.lblUnitDelayOneShot.AccessibleName = null;
            resources.ApplyResources(this.lblUnitDelayOneShot, "lblUnitDelayOneShot");
            this.lblUnitDelayOneShot.Font = null;
            this.lblUnitDelayOneShot.Name = "lblUnitDelayOneShot";
            // 
            // nupDelayOneShot
            // 
            this.nupDelayOneShot.AccessibleDescription = null;
            this.nupDelayOneShot.AccessibleName = null;
            resources.ApplyResources(this.nupDelayOneShot, "nupDelayOneShot");
            this.nupDelayOneShot.Font = null;
            this.nupDelayOneShot.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nupDelayOneShot.Name = "nupDelayOneShot";
            this.nupDelayOneShot.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // lblDelayOneShot
            // 
            this.lblDelayOneShot.AccessibleDescription = null;
            this.lblDelayOneShot.AccessibleName = null;
            resources.ApplyResources(this.lblDelayOneShot, "lblDelayOneShot");
            this.lblDelayOneShot.Font = null;
            this.lblDelayOneShot.Name = "lblDelayOneShot";
            // 
            // lblRangePulseOneShot
            // 
            this.lblRangePulseOneShot.AccessibleDescription = null;
            this.lblRangePulseOneShot.AccessibleName = null;
            resources.ApplyResources(this.lblRangePulseOneShot, "lblRangePulseOneShot");
            this.lblRangePulseOneShot.Font = null;
            this.lblRangePulseOneShot.Name = "lblRangePulseOneShot";
            // 
            // lblUnitPulseOneShot
            // 
            this.lblUnitPulseOneShot.AccessibleDescription = null;
            this.lblUnitPulseOneShot.AccessibleName = null;
            resources.ApplyResources(this.lblUnitPulseOneShot, "lblUnitPulseOneShot");
            this.lblUnitPulseOneShot.Font = null;
            this.lblUnitPulseOneShot.Name = "lblUnitPulseOneShot";
            // 
            // nupPulseOneShot
            // 
            this.nupPulseOneShot.AccessibleDescription = null;
            this.nupPulseOneShot.AccessibleName = null;
            resources.ApplyResources(this.nupPulseOneShot, "nupPulseOneShot");
            this.nupPulseOneShot.Font = null;
            this.nupPulseOneShot.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nupPulseOneShot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupPulseOneShot.Name = "nupPulseOneShot";
            this.nupPulseOneShot.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblPulseOneShot
            // 
            this.lblPulseOneShot.AccessibleDescription = null;
            this.lblPulseOneShot.AccessibleName = null;
            resources.ApplyResources(this.lblPulseOneShot, "lblPulseOneShot");
            this.lblPulseOneShot.Font = null;
            this.lblPulseOneShot.Name = "lblPulseOneShot";
            // 
            // rdbOneShot
            // 
            this.rdbOneShot.AccessibleDescription = null;
            this.rdbOneShot.AccessibleName = null;
            resources.ApplyResources(this.rdbOneShot, "rdbOneShot");
            this.rdbOneShot.BackgroundImage = null;
            this.rdbOneShot.Font = null;
            this.rdbOneShot.Name = "rdbOneShot";
            this.rdbOneShot.TabStop = true;
            this.rdbOneShot.UseVisualStyleBackColor = true;
            // 
            // rdbLevelOutputMode
            // 
            this.rdbLevelOutputMode.AccessibleDescription = null;
            this.rdbLevelOutputMode.AccessibleName = null;
            resources.ApplyResources(this.rdbLevelOutputMode, "rdbLevelOutputMode");
            this.rdbLevelOutputMode.BackgroundImage = null;
            this.rdbLevelOutputMode.Font = null;
            this.rdbLevelOutputMode.Name = "rdbLevelOutputMode";
            this.rdbLevelOutputMode.TabStop = true;
            this.rdbLevelOutputMode.UseVisualStyleBackColor = true;
            // 
            // grpOutputStyle
            // 
            this.grpOutputStyle.AccessibleDescription = null;
            this.grpOutputStyle.AccessibleName = null;
            resources.ApplyResources(this.grpOutputStyle, "grpOutputStyle");
            this.grpOutputStyle.BackgroundImage = null;
            this.grpOutputStyle.Controls.Add(this.grpOut4);
            this.grpOutputStyle.Controls.Add(this.grpOut3);
            this.grpOutputStyle.Controls.Add(this.grpOut2);
            this.grpOutputStyle.Controls.Add(this.grpOut1);
            this.grpOutputStyle.Font = null;
            this.grpOutputStyle.Name = "grpOutputStyle";
            this.grpOutputStyle.TabStop = false;
            // 
            // grpOut4
            // 
            this.grpOut4.AccessibleDescription = null;
            this.grpOut4.AccessibleName = null;
            resources.ApplyResources(this.grpOut4, "grpOut4");
            this.grpOut4.BackgroundImage = null;
            this.grpOut4.Controls.Add(this.rdbNcOut4);
            this.grpOut4.Controls.Add(this.rdbNoOut4);
            this.grpOut4.Font = null;
            this.grpOut4.Name = "grpOut4";
            this.grpOut4.TabStop = false;
            // 
            // rdbNcOut4
            // 
            this.rdbNcOut4.AccessibleDescription = null;
            this.rdbNcOut4.AccessibleName = null;
            resources.ApplyResources(this.rdbNcOut4, "rdbNcOut4");
            this.rdbNcOut4.BackgroundImage = null;
            this.rdbNcOut4.Font = null;
            this.rdbNcOut4.Name = "rdbNcOut4";
            this.rdbNcOut4.TabStop = true;
            this.rdbNcOut4.UseVisualStyleBackColor = true;
            // 
            // rdbNoOut4
            // 
            this.rdbNoOut4.AccessibleDescription = null;
            this.rdbNoOut4.AccessibleName = null;
            resources.ApplyResources(this.rdbNoOut4, "rdbNoOut4");
            this.rdbNoOut4.BackgroundImage = null;
            this.rdbNoOut4.Font = null;
            this.rdbNoOut4.Name = "rdbNoOut4";
            this.rdbNoOut4.TabStop = true;
            this.rdbNoOut4.UseVisualStyleBackColor = true;
            // 
            // grpOut3
            // 
            this.grpOut3.AccessibleDescription = null;
            this.grpOut3.AccessibleName = null;
            resources.ApplyResources(this.grpOut3, "grpOut3");
            this.grpOut3.BackgroundImage = null;
            this.grpOut3.Controls.Add(this.rdbNcOut3);
            this.grpOut3.Controls.Add(this.rdbNoOut3);
            this.grpOut3.Font = null;
            this.grpOut3.Name = "grpOut3";
            this.grpOut3.TabStop = false;
            // 
            // rdbNcOut3
            // 
            this.rdbNcOut3.AccessibleDescription = null;
            this.rdbNcOut3.AccessibleName = null;
            resources.ApplyResources(this.rdbNcOut3, "rdbNcOut3");
            this.rdbNcOut3.BackgroundImage = null;
            this.rdbNcOut3.Font = null;
            this.rdbNcOut3.Name = "rdbNcOut3";
            this.rdbNcOut3.TabStop = true;
            this.rdbNcOut3.UseVisualStyleBackColor = true;
            // 
            // rdbNoOut3
            // 
            this.rdbNoOut3.AccessibleDescription = null;
            this.rdbNoOut3.AccessibleName = null;
            resources.ApplyResources(this.rdbNoOut3, "rdbNoOut3");
            this.rdbNoOut3.BackgroundImage = null;
            this.rdbNoOut3.Font = null;
            this.rdbNoOut3.Name = "rdbNoOut3";
            this.rdbNoOut3.TabStop = true;
            this.rdbNoOut3.UseVisualStyleBackColor = true;
            // 
            // grpOut2
            // 
            this.grpOut2.AccessibleDescription = null;
            this.grpOut2.AccessibleName = null;
            resources.ApplyResources(this.grpOut2, "grpOut2");
            this.grpOut2.BackgroundImage = null;
            this.grpOut2.Controls.Add(this.rdbNcOut2);
            this.grpOut2.Controls.Add(this.rdbNoOut2);
            this.grpOut2.Font = null;
            this.grpOut2.Name = "grpOut2";
            this.grpOut2.TabStop = false;
            // 
            // rdbNcOut2
            // 
            this.rdbNcOut2.AccessibleDescription = null;
            this.rdbNcOut2.AccessibleName = null;
            resources.ApplyResources(this.rdbNcOut2, "rdbNcOut2");
            this.rdbNcOut2.BackgroundImage = null;
            this.rdbNcOut2.Font = null;
            this.rdbNcOut2.Name = "rdbNcOut2";
            this.rdbNcOut2.TabStop = true;
            this.rdbNcOut2.UseVisualStyleBackColor = true;
            // 
            // rdbNoOut2
            // 
            this.rdbNoOut2.AccessibleDescription = null;
            this.rdbNoOut2.AccessibleName = null;
            resources.ApplyResources(this.rdbNoOut2, "rdbNoOut2");
            this.rdbNoOut2.BackgroundImage = null;
            this.rdbNoOut2.Font = null;
            this.rdbNoOut2.Name = "rdbNoOut2";
            this.rdbNoOut2.TabStop = true;
            this.rdbNoOut2.UseVisualStyleBackColor = true;
            // 
            // grpOut1
            // 
            this.grpOut1.AccessibleDescription = null;
            this.grpOut1.AccessibleName = null;
            resources.ApplyResources(this.grpOut1, "grpOut1");
            this.grpOut1.BackgroundImage = null;
            this.grpOut1.Controls.Add(this.rdbNcOut1);
            this.grpOut1.Controls.Add(this.rdbNoOut1);
            this.grpOut1.Font = null;
            this.grpOut1.Name = "grpOut1";
            this.grpOut1.TabStop = false;
            // 
            // rdbNcOut1
            // 
            this.rdbNcOut1.AccessibleDescription = null;
            this.rdbNcOut1.AccessibleName = null;
            resources.ApplyResources(this.rdbNcOut1, "rdbNcOut1");
            this.rdbNcOut1.BackgroundImage = null;
            this.rdbNcOut1.Font = null;
            this.rdbNcOut1.Name = "rdbNcOut1";
            this.rdbNcOut1.TabStop = true;
            this.rdbNcOut1.UseVisualStyleBackColor = true;
            // 
            // rdbNoOut1
            // 
            this.rdbNoOut1.AccessibleDescription = null;
            this.rdbNoOut1.AccessibleName = null;
            resources.ApplyResources(this.rdbNoOut1, "rdbNoOut1");
            this.rdbNoOut1.BackgroundImage = null;
            this.rdbNoOut1.Font = null;
            this.rdbNoOut1.Name = "rdbNoOut1";
            this.rdbNoOut1.TabStop = true;
            this.rdbNoOut1.UseVisualStyleBackColor = true;
            // 
            // tabpMonitoring
            // 
            this.tabpMonitoring.AccessibleDescription = null;
            this.tabpMonitoring.AccessibleName = null;
            resources.ApplyResources(this.tabpMonitoring, "tabpMonitoring");
            this.tabpMonitoring.BackgroundImage = null;
            this.tabpMonitoring.Controls.Add(this.pnlMonitoring);
            this.tabpMonitoring.Font = null;
            this.tabpMonitoring.Name = "tabpMonitoring";
            this.tabpMonitoring.UseVisualStyleBackColor = true;
            // 
            // pnlMonitoring
            // 
            this.pnlMonitoring.AccessibleDescription = null;
            this.pnlMonitoring.AccessibleName = null;
            resources.ApplyResources(this.pnlMonitoring, "pnlMonitoring");
            this.pnlMonitoring.BackgroundImage = null;
            this.pnlMonitoring.Controls.Add(this.grpInputMonitor);
            this.pnlMonitoring.Controls.Add(this.grpOutputTest);
            this.pnlMonitoring.Font = null;
            this.pnlMonitoring.Name = "pnlMonitoring";
            // 
            // grpInputMonitor
            // 
            this.grpInputMonitor.AccessibleDescription = null;
            this.grpInputMonitor.AccessibleName = null;
            resources.ApplyResources(this.grpInputMonitor, "grpInputMonitor");
            this.grpInputMonitor.BackgroundImage = null;
            this.grpInputMonitor.Controls.Add(this.inputMonitor6);
            this.grpInputMonitor.Controls.Add(this.inputMonitor5);
            this.grpInputMonitor.Controls.Add(this.inputMonitor4);
            this.grpInputMonitor.Controls.Add(this.inputMonitor3);
            this.grpInputMonitor.Controls.Add(this.inputMonitor2);
            this.grpInputMonitor.Controls.Add(this.inputMonitor1);
            this.grpInputMonitor.Controls.Add(this.lblInMonitor6);
            this.grpInputMonitor.Controls.Add(this.lblInMonitor5);
            this.grpInputMonitor.Controls.Add(this.lblInMonitor4);
            this.grpInputMonitor.Controls.Add(this.lblInMonitor3);
            this.grpInputMonitor.Controls.Add(this.lblInMonitor2);
            this.grpInputMonitor.Controls.Add(this.lblInMonitor1);
            this.grpInputMonitor.Font = null;
            this.grpInputMonitor.Name = "grpInputMonitor";
            this.grpInputMonitor.TabStop = false;
            // 
            // inputMonitor6
            // 
            this.inputMonitor6.AccessibleDescription = null;
            this.inputMonitor6.AccessibleName = null;
            resources.ApplyResources(this.inputMonitor6, "inputMonitor6");
            this.inputMonitor6.BackColor = System.Drawing.Color.Transparent;
            this.inputMonitor6.Font = null;
            this.inputMonitor6.InputSignal = false;
            this.inputMonitor6.Name = "inputMonitor6";
            this.inputMonitor6.TabStop = false;
            // 
            // inputMonitor5
            // 
            this.inputMonitor5.AccessibleDescription = null;
            this.inputMonitor5.AccessibleName = null;
            resources.ApplyResources(this.inputMonitor5, "inputMonitor5");
            this.inputMonitor5.BackColor = System.Drawing.Color.Transparent;
            this.inputMonitor5.Font = null;
            this.inputMonitor5.InputSignal = false;
            this.inputMonitor5.Name = "inputMonitor5";
            this.inputMonitor5.TabStop = false;
            // 
            // inputMonitor4
            // 
            this.inputMonitor4.AccessibleDescription = null;
            this.inputMonitor4.AccessibleName = null;
            resources.ApplyResources(this.inputMonitor4, "inputMonitor4");
            this.inputMonitor4.BackColor = System.Drawing.Color.Transparent;
            this.inputMonitor4.Font = null;
            this.inputMonitor4.InputSignal = false;
            this.inputMonitor4.Name = "inputMonitor4";
            this.inputMonitor4.TabStop = false;
            // 
            // inputMonitor3
            // 
            this.inputMonitor3.AccessibleDescription = null;
            this.inputMonitor3.AccessibleName = null;
            resources.ApplyResources(this.inputMonitor3, "inputMonitor3");
            this.inputMonitor3.BackColor = System.Drawing.Color.Transparent;
            this.inputMonitor3.Font = null;
            this.inputMonitor3.InputSignal = false;
            this.inputMonitor3.Name = "inputMonitor3";
            this.inputMonitor3.TabStop = false;
            // 
            // inputMonitor2
            // 
            this.inputMonitor2.AccessibleDescription = null;
            this.inputMonitor2.AccessibleName = null;
            resources.ApplyResources(this.inputMonitor2, "inputMonitor2");
            this.inputMonitor2.BackColor = System.Drawing.Color.Transparent;
            this.inputMonitor2.Font = null;
            this.inputMonitor2.InputSignal = false;
            this.inputMonitor2.Name = "inputMonitor2";
            this.inputMonitor2.TabStop = false;
            // 
            // inputMonitor1
            // 
            this.inputMonitor1.AccessibleDescription = null;
            this.inputMonitor1.AccessibleName = null;
            resources.ApplyResources(this.inputMonitor1, "inputMonitor1");
            this.inputMonitor1.BackColor = System.Drawing.Color.Transparent;
            this.inputMonitor1.Font = null;
            this.inputMonitor1.InputSignal = false;
            this.inputMonitor1.Name = "inputMonitor1";
            this.inputMonitor1.TabStop = false;
            // 
            // lblInMonitor6
            // 
            this.lblInMonitor6.AccessibleDescription = null;
            this.lblInMonitor6.AccessibleName = null;
            resources.ApplyResources(this.lblInMonitor6, "lblInMonitor6");
            this.lblInMonitor6.Font = null;
            this.lblInMonitor6.Name = "lblInMonitor6";
            // 
            // lblInMonitor5
            // 
            this.lblInMonitor5.AccessibleDescription = null;
            this.lblInMonitor5.AccessibleName = null;
            resources.ApplyResources(this.lblInMonitor5, "lblInMonitor5");
            this.lblInMonitor5.Font = null;
            this.lblInMonitor5.Name = "lblInMonitor5";
            // 
            // lblInMonitor4
            // 
            this.lblInMonitor4.AccessibleDescription = null;
            this.lblInMonitor4.AccessibleName = null;
            resources.ApplyResources(this.lblInMonitor4, "lblInMonitor4");
            this.lblInMonitor4.Font = null;
            this.lblInMonitor4.Name = "lblInMonitor4";
            // 
            // lblInMonitor3
            // 
            this.lblInMonitor3.AccessibleDescription = null;
            this.lblInMonitor3.AccessibleName = null;
            resources.ApplyResources(this.lblInMonitor3, "lblInMonitor3");
            this.lblInMonitor3.Font = null;
            this.lblInMonitor3.Name = "lblInMonitor3";
            // 
            // lblInMonitor2
            // 
            this.lblInMonitor2.AccessibleDescription = null;
            this.lblInMonitor2.AccessibleName = null;
            resources.ApplyResources(this.lblInMonitor2, "lblInMonitor2");
            this.lblInMonitor2.Font = null;
            this.lblInMonitor2.Name = "lblInMonitor2";
            // 
            // lblInMonitor1
            // 
            this.lblInMonitor1.AccessibleDescription = null;
            this.lblInMonitor1.AccessibleName = null;
            resources.ApplyResources(this.lblInMonitor1, "lblInMonitor1");
            this.lblInMonitor1.Font = null;
            this.lblInMonitor1.Name = "lblInMonitor1";
            // 
            // grpOutputTest
            // 
            this.grpOutputTest.AccessibleDescription = null;
            this.grpOutputTest.AccessibleName = null;
            resources.ApplyResources(this.grpOutputTest, "grpOutputTest");
            this.grpOutputTest.BackgroundImage = null;
            this.grpOutputTest.Controls.Add(this.pbOutTest4);
            this.grpOutputTest.Controls.Add(this.lblOutTest4);
            this.grpOutputTest.Controls.Add(this.pbOutTest3);
            this.grpOutputTest.Controls.Add(this.lblOutTest3);
            this.grpOutputTest.Controls.Add(this.pbOutTest2);
            this.grpOutputTest.Controls.Add(this.lblOutTest2);
            this.grpOutputTest.Controls.Add(this.pbOutTest1);
            this.grpOutputTest.Controls.Add(this.lblOutTest1);
            this.grpOutputTest.Controls.Add(this.chkOutTest4);
            this.grpOutputTest.Controls.Add(this.chkOutTest3);
            this.grpOutputTest.Controls.Add(this.chkOutTest2);
            this.grpOutputTest.Controls.Add(this.chkOutTest1);
            this.grpOutputTest.Font = null;
            this.grpOutputTest.Name = "grpOutputTest";
            this.grpOutputTest.TabStop = false;
            // 
            // pbOutTest4
            // 
            this.pbOutTest4.AccessibleDescription = null;
            this.pbOutTest4.AccessibleName = null;
            resources.ApplyResources(this.pbOutTest4, "pbOutTest4");
            this.pbOutTest4.BackgroundImage = null;
            this.pbOutTest4.Font = null;
            this.pbOutTest4.ImageLocation = null;
            this.pbOutTest4.Name = "pbOutTest4";
            this.pbOutTest4.TabStop = false;
            // 
            // lblOutTest4
            // 
            this.lblOutTest4.AccessibleDescription = null;
            this.lblOutTest4.AccessibleName = null;
            resources.ApplyResources(this.lblOutTest4, "lblOutTest4");
            this.lblOutTest4.Font = null;
            this.lblOutTest4.Name = "lblOutTest4";
            // 
            // pbOutTest3
            // 
            this.pbOutTest3.AccessibleDescription = null;
            this.pbOutTest3.AccessibleName = null;
            resources.ApplyResources(this.pbOutTest3, "pbOutTest3");
            this.pbOutTest3.BackgroundImage = null;
            this.pbOutTest3.Font = null;
            this.pbOutTest3.ImageLocation = null;
            this.pbOutTest3.Name = "pbOutTest3";
            this.pbOutTest3.TabStop = false;
            // 
            // lblOutTest3
            // 
            this.lblOutTest3.AccessibleDescription = null;
            this.lblOutTest3.AccessibleName = null;
            resources.ApplyResources(this.lblOutTest3, "lblOutTest3");
            this.lblOutTest3.Font = null;
            this.lblOutTest3.Name = "lblOutTest3";
            // 
            // pbOutTest2
            // 
            this.pbOutTest2.AccessibleDescription = null;
            this.pbOutTest2.AccessibleName = null;
            resources.ApplyResources(this.pbOutTest2, "pbOutTest2");
            this.pbOutTest2.BackgroundImage = null;
            this.pbOutTest2.Font = null;
            this.pbOutTest2.ImageLocation = null;
            this.pbOutTest2.Name = "pbOutTest2";
            this.pbOutTest2.TabStop = false;
            // 
            // lblOutTest2
            // 
            this.lblOutTest2.AccessibleDescription = null;
            this.lblOutTest2.AccessibleName = null;
            resources.ApplyResources(this.lblOutTest2, "lblOutTest2");
            this.lblOutTest2.Font = null;
            this.lblOutTest2.Name = "lblOutTest2";
            // 
            // pbOutTest1
            // 
            this.pbOutTest1.AccessibleDescription = null;
            this.pbOutTest1.AccessibleName = null;
            resources.ApplyResources(this.pbOutTest1, "pbOutTest1");
            this.pbOutTest1.BackgroundImage = null;
            this.pbOutTest1.Font = null;
            this.pbOutTest1.ImageLocation = null;
            this.pbOutTest1.Name = "pbOutTest1";
            this.pbOutTest1.TabStop = false;
            // 
            // lblOutTest1
            // 
            this.lblOutTest1.AccessibleDescription = null;
            this.lblOutTest1.AccessibleName = null;
            resources.ApplyResources(this.lblOutTest1, "lblOutTest1");
            this.lblOutTest1.Font = null;
            this.lblOutTest1.Name = "lblOutTest1";
            // 
            // chkOutTest4
            // 
            this.chkOutTest4.AccessibleDescription = null;
            this.chkOutTest4.AccessibleName = null;
            resources.ApplyResources(this.chkOutTest4, "chkOutTest4");
            this.chkOutTest4.BackgroundImage = null;
            this.chkOutTest4.Font = null;
            this.chkOutTest4.Name = "chkOutTest4";
            this.chkOutTest4.UseVisualStyleBackColor = true;
            // 
            // chkOutTest3
            // 
            this.chkOutTest3.AccessibleDescription = null;
            this.chkOutTest3.AccessibleName = null;
            resources.ApplyResources(this.chkOutTest3, "chkOutTest3");
            this.chkOutTest3.BackgroundImage = null;
            this.chkOutTest3.Font = null;
            this.chkOutTest3.Name = "chkOutTest3";
            this.chkOutTest3.UseVisualStyleBackColor = true;
            // 
            // chkOutTest2
            // 
            this.chkOutTest2.AccessibleDescription = null;
            this.chkOutTest2.AccessibleName = null;
            resources.ApplyResources(this.chkOutTest2, "chkOutTest2");
            this.chkOutTest2.BackgroundImage = null;
            this.chkOutTest2.Font = null;
            this.chkOutTest2.Name = "chkOutTest2";
            this.chkOutTest2.UseVisualStyleBackColor = true;
            // 
            // chkOutTest1
            // 
            this.chkOutTest1.AccessibleDescription = null;
            this.chkOutTest1.AccessibleName = null;
            resources.ApplyResources(this.chkOutTest1, "chkOutTest1");
            this.chkOutTest1.BackgroundImage = null;
            this.chkOutTest1.Font = null;
            this.chkOutTest1.Name = "chkOutTest1";
            this.chkOutTest1.UseVisualStyleBackColor = true;
            // 
            // btnIOChangeIOType
            // 
            this.btnIOChangeIOType.AccessibleDescription = null;
            this.btnIOChangeIOType.AccessibleName = null;
            resources.ApplyResources(this.btnIOChangeIOType, "btnIOChangeIOType");
            this.btnIOChangeIOType.BackgroundImage = null;
            this.btnIOChangeIOType.Font = null;
            this.btnIOChangeIOType.Name = "btnIOChangeIOType";
            this.btnIOChangeIOType.UseVisualStyleBackColor = true;
            this.btnIOChangeIOType.Click += new System.EventHandler(this.btnIOChangeIOType_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblReadOnly
            // 
            this.lblReadOnly.AccessibleDescription = null;
            this.lblReadOnly.AccessibleName = null;
            resources.ApplyResources(this.lblReadOnly, "lblReadOnly");
            this.lblReadOnly.ForeColor = System.Drawing.Color.Red;
            this.lblReadOnly.Name = "lblReadOnly";
            // 
            // pnlButtonsForSetting
            // 
            this.pnlButtonsForSetting.AccessibleDescription = null;
            this.pnlButtonsForSetting.AccessibleName = null;
            resources.ApplyResources(this.pnlButtonsForSetting, "pnlButtonsForSetting");
            this.pnlButtonsForSetting.BackgroundImage = null;
            this.pnlButtonsForSetting.Controls.Add(this.btnCancel);
            this.pnlButtonsForSetting.Controls.Add(this.btnOK);
            this.pnlButtonsForSetting.Font = null;
            this.pnlButtonsForSetting.Name = "pnlButtonsForSetting";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmIoSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlButtonsForSetting);
            this.Controls.Add(this.btnIOChangeIOType);
            this.Controls.Add(this.tabIOSetting);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblReadOnly);

            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIoSetting";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmIoSetting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmIoSetting_FormClosed);
            this.tabIOSetting.ResumeLayout(false);
            this.tabpInput.ResumeLayout(false);
            this.grpInputOption.ResumeLayout(false);
            this.grpInputOption.PerformLayout();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN1)).EndInit();
            this.tabpOutput.ResumeLayout(false);
            this.grpOutputMode.ResumeLayout(false);
            this.grpOutputMode.PerformLayout();
            this.pnlOneShot.ResumeLayout(false);
            this.pnlOneShot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDelayOneShot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPulseOneShot)).EndInit();
            this.grpOutputStyle.ResumeLayout(false);
            this.grpOut4.ResumeLayout(false);
            this.grpOut4.PerformLayout();
            this.grpOut3.ResumeLayout(false);
            this.grpOut3.PerformLayout();
            this.grpOut2.ResumeLayout(false);
            this.grpOut2.PerformLayout();
            this.grpOut1.ResumeLayout(false);
            this.grpOut1.PerformLayout();
            this.tabpMonitoring.ResumeLayout(false);
            this.pnlMonitoring.ResumeLayout(false);
            this.grpInputMonitor.ResumeLayout(false);
            this.grpInputMonitor.PerformLayout();
            this.grpOutputTest.ResumeLayout(false);
            this.grpOutputTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest1)).EndInit();
            this.pnlButtonsForSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region FrmIoSetting_Load
        /// <summary>
        /// FrmIoSetting_Load事件
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmIoSetting_Load(object sender, EventArgs e)
        {
            // In the designer host there is no camera, and every step below calls LogicCtrl, so
            // the whole load is skipped there.
            if (DesignMode)
            {
                return;
            }

            // The subscription comes before the camera check, so the -= in FrmIoSetting_FormClosed
            // always has a matching +=. From now on each polling message reaches
            // MainWindow_UserMessage.
            Program.MainWindow.UserMessage += MainWindow_UserMessage;

            bool connectedFlag = false;
            teCAMERA_STATES teCameraStates = teCAMERA_STATES.CAMERA_STATE_MAX;
            bool succeeded = false;
            // succeeded only becomes true when the state query and VerifyAvlc both complete inside
            // the lambda. If the lambda is cut short, the flag stays false and the form closes at
            // once without setting strings or fonts.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref connectedFlag, ref teCameraStates));
                succeeded = true;
            });
            if (succeeded == false)
            {
                Close();
                return;
            }
            // The state read here is the one tabIOSetting_SelectedIndexChanged restores whenever
            // the Input or Output tab is selected, for example when the user returns from
            // Monitoring.
            _cameraStateBack = teCameraStates;

            // Texts are set at Load, after the constructor has already bound the data. They
            // replace what ApplyResources set, and the range labels are built from the up-down
            // limits.
            SetStringTable();
            // Creates the bold read-only label font. It is kept in _customFonts so that Dispose
            // can free it.
            SetCustomFont();

            // Only for German, each input combo's drop-down list is widened to fit its longest
            // item text. The closed combo keeps its designed width.
            if (CultureManager.GetCurrentCulture() == CultureManager.Lcid.GermanGermany)
            {
                ComboBox[] cboList = { this.cboIn1, this.cboIn2, this.cboIn3, this.cboIn4, this.cboIn5, this.cboIn6 };
                // The Graphics object from CreateGraphics is disposed by the using block after all
                // six combos have been measured.
                using (Graphics graphics = this.CreateGraphics())
                {
                    foreach (var cbo in cboList)
                    {
                        foreach (var item in cbo.Items)
                        {
                            // The items are the DictionaryEntry lists set as DataSource in the
                            // constructor. The nullable cast turns an item of any other type into
                            // null, and that item is skipped instead of throwing.
                            var entry = item as DictionaryEntry?;
                            if (entry != null)
                            {
                                // Key is the display string (DisplayMember is "Key"), measured in
                                // the combo's own font. Example: an entry measuring 180 pixels in
                                // a drop-down 150 wide widens it to 180, and a later 160-pixel
                                // entry leaves it at 180.
                                int maxStringWidth =
                                    TextRenderer.MeasureText(graphics, entry.Value.Key.ToString(), cbo.Font).Width;
                                if (cbo.DropDownWidth < maxStringWidth)
                                {
                                    // The width only ever grows, so the final value is the widest
                                    // entry or the designed width, whichever is larger.
                                    cbo.DropDownWidth = maxStringWidth;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region OnShown
        /// <summary>
        /// Raises the <see cref="M:System.Windows.Forms.Form.Shown"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            // The base raises Shown first. DoOnShown is then called as a hook that derived forms
            // can override, and it is skipped in the designer.
            base.OnShown(e);

            if (DesignMode)
            {
                return;
            }

            DoOnShown(e);
        }

        /// <summary>
        /// Raises the Shown event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void DoOnShown(EventArgs e)
        {
        }
        #endregion

        #region FormClosed
        /// <summary>
        /// Fires the event indicating that the form has closed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="T:System.Windows.Forms.FormClosedEventArgs"/> that contains the event data.</param>
        private void FrmIoSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If the form has already been disposed when this event arrives, the handler makes no
            // camera call and does not touch the subscription.
            if (IsDisposed)
            {
                return;
            }

            // An editable session puts the camera into the stopped setting state whichever way the
            // form closed (OK, Cancel or the close box), so it leaves the I/O test state even
            // after a cancel.
            if (_readOnly == false)
            {
                // カメラステートを戻す
                ErrorHandler.WithErrorHandler(() =>
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED)));
            }
            // Balances the += in FrmIoSetting_Load. Without it, the main window would keep calling
            // GetInputState on a closed form on every polling tick.
            Program.MainWindow.UserMessage -= MainWindow_UserMessage;
        }
        #endregion

        #region btnOK_Click

        /// <summary>
        /// Runs before the dialog closes with DialogResult.OK, which is set on btnOK. It reads both
        /// up-down controls directly and stores them through the Change methods, so _settingData
        /// holds the shown values even if a binding has not delivered them yet; the casts fit the
        /// designer maxima of 5000 and 1000.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // CameraStateを戻すのはFormClosedで行う
            ChangeDelayOneShot((ushort)nupDelayOneShot.Value);
            ChangePulseOneShot((ushort)nupPulseOneShot.Value);

            // Sends the whole _settingData in one command. SetIoSettingCommandCanExecute returns
            // false in read-only mode, where btnOK is hidden anyway. The bool result is assigned
            // to ignored and not read.
            bool ignored = AsCommandExecutor.RequestExecution(_setIoSettingCmd, null, _settingData);
        }

        /// <summary>
        /// Handles the Click event of the btnIOChangeIOType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnIOChangeIOType_Click(object sender, EventArgs e)
        {
            // FrmIoType gets the same read-only flag. After OK, the type is read again from a
            // freshly loaded InOutSettingAccessor rather than taken from the dialog object.
            var frm = new FrmIoType(_readOnly);
            if (AppCtrl.ShowDialog(frm, this) == DialogResult.OK)
            {
                InOutSettingAccessor ioAccessor = new InOutSettingAccessor();
                ioAccessor.Load();
                teIO_TYPE ioType = ioAccessor.GetIOType();

                // Only a real change causes a refresh. On the Monitoring tab only the four outputs
                // are read again from the camera; on other tabs all setting controls are redrawn
                // from _settingData. Other fields of _settingData are not reloaded here.
                if (ioType != _settingData.IoType)
                {
                    _settingData.IoType = ioType;
                    if (_nowTabPage == this.tabpMonitoring)
                    {
                        GetOutputState();
                    }
                    else
                    {
                        UpdateViewAllSettingData();
                    }
                }
            }
        }
        #endregion

        #region tabIOSetting_SelectedIndexChanged

        /// <summary>
        /// Tabs the index of the change.
        /// </summary>
        private void tabIOSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _updatingView is true only while the protected constructor loads data, so tab events
            // raised then do nothing. The field is readonly and stays false once construction
            // ends.
            if (_updatingView)
            {
                return;
            }

            // 入出力設定タブのときEnable状態以外にはさせない
            // 入出力タブとモニタリングタブの移動のタイミングでカメラステートを切り替えます

            if (tabIOSetting.SelectedTab == this.tabpInput || tabIOSetting.SelectedTab == this.tabpOutput)
            {
                // Selecting Input or Output sets the camera back to the state saved in Load. If
                // that fails, the selection returns to the previous page and _nowTabPage is left
                // unchanged.
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(_cameraStateBack));
                    succeeded = true;
                });
                if (succeeded == false)
                {
                    tabIOSetting.SelectedTab = _nowTabPage;
                    return;
                }
            }

            // Entering Monitoring in an editable session switches the camera to the I/O test state
            // and then reads the four outputs, so the test checkboxes start from the camera's
            // actual outputs. Read-only sessions skip both steps, and their page is disabled.
            if (tabIOSetting.SelectedTab == this.tabpMonitoring && _readOnly == false)
            {
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_IOTEST));
                    succeeded = true;
                });
                if (succeeded == false)
                {
                    tabIOSetting.SelectedTab = _nowTabPage;
                    return;
                }
                GetOutputState();                
            }

            // 遷移元を保存する
            _nowTabPage = tabIOSetting.SelectedTab;
        }
        #endregion

        #region MainWindow_UserMessage
        /// <summary>
        /// MainWindow_UserMessage
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MessageEventArgs"/> instance containing the event data.</param>
        private void MainWindow_UserMessage(object sender, Common.Events.MessageEventArgs e)
        {
            // Only MessageGuiEventArgs carrying PollingTimer is acted on. Other message values and
            // other argument types are ignored.
            var guiMessageArgs = e as Common.Events.MessageGuiEventArgs;
            if (guiMessageArgs != null)
            {
                switch (guiMessageArgs.Message)
                {
                    // Each timer tick reads all six inputs again while Monitoring is selected. On
                    // other tabs the monitors keep their last values and no accessor is loaded.
                    case Common.Events.GuiUserMessages.PollingTimer:
                        // 入出力モニタ
                        if (tabIOSetting.SelectedTab == tabpMonitoring)
                        {
                            GetInputState();
                        }

                        break;
                }
            }
        }
        #endregion

        #region CreateInstance
        /// <summary>
        /// CreateInstance
        /// </summary>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        /// <returns>A <see cref="FrmIoSetting"/> object.</returns>
        public static FrmIoSetting CreateInstance(bool readOnly)
        {
            // The simulator check comes before the version check, so the simulator form is
            // returned whatever Program.GuiVersion holds.
            if (Program.OperationState.IsSimurating)
            {
                return FrmIoSettingSim.CreateInstance(readOnly);
            }

            // Program.GuiVersion
            ushort frmIoSettingVersion = Program.GuiVersion;

            // Versions at or above GUI_VERSION_200 get FrmIoSettingV2, and lower versions get this
            // class. All three results are returned as FrmIoSetting.
            if (frmIoSettingVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new FrmIoSettingV2(readOnly);
            }
            else
            {
                return new FrmIoSetting(readOnly);
            }
        }
        #endregion

        /// <summary>
        /// 入出力設定データ。
        /// </summary>
        private readonly IoSettingData _settingData;
        /// <summary>
        /// 変更前の入出力設定データ。
        /// </summary>
        private IoSettingData _settingMomento;
        /// <summary>
        /// 入出力状態データ。
        /// </summary>
        private readonly IoStateData _stateData;
        /// <summary>
        /// 画面表示時のカメラ状態。
        /// </summary>
        private teCAMERA_STATES _cameraStateBack;
        /// <summary>
        /// View を更新中かどうか。
        /// </summary>
        private readonly bool _updatingView;
        /// <summary>
        /// 読み取り専用かどうか。
        /// </summary>
        private readonly bool _readOnly;
        /// <summary>
        /// 入出力設定の更新コマンド。
        /// </summary>
        private readonly SetIoSettingCommand _setIoSettingCmd;
        /// <summary>
        /// 出力テストの変更コマンド。
        /// </summary>
        private readonly SetOutputStateCommand _setOutputStateCmd;
        /// <summary>
        /// 出力テストのコントロール。
        /// </summary>
        private readonly OutTestControl[] _outTestControls;
        /// <summary>
        /// 現在のタブページ。
        /// </summary>
        private TabPage _nowTabPage;
        /// <summary>
        /// 出力方法ラジオボタンのデータバインディング オブジェクト。
        /// </summary>
        private RadioButtonListDataBinding<teOUT_TIMER_FUNC> _rdoOutModeBinding;
        /// <summary>
        /// ワンショット遅延時間のデータバインディング オブジェクト。
        /// </summary>
        private NumericUpDownDataBinding _nudDelayOneShotBinding;
        /// <summary>
        /// ワンショットパルス時間のデータバインディング オブジェクト。
        /// </summary>
        private NumericUpDownDataBinding _nudPulseOneShotBinding;
        /// <summary>
        /// カスタムフォント。
        /// </summary>
        private System.Drawing.Font[] _customFonts;

        /// <summary>
        /// コンポジションのアクセス ロジックをカメラ状態に依存させるための状態管理オブジェクト。
        /// </summary>
        private readonly ViewUpdateStateList _viewUpdateState = new ViewUpdateStateList();
        /// <summary>
        /// 入力設定コンボボックスのデータバインディング オブジェクト。
        /// </summary>
        private readonly ComboBoxDataBinding<teIN_PATTERN>[] _cmbInFuncBinding =
            new ComboBoxDataBinding<teIN_PATTERN>[6];
        /// <summary>
        /// 出力設定ラジオボタンのデータバインディング オブジェクト。
        /// </summary>
        private readonly RadioButtonListDataBinding<teOUTPUT_STYLES>[] _rdoOutStyleBinding =
            new RadioButtonListDataBinding<teOUTPUT_STYLES>[4];

        /// <summary>
        /// 内部デフォルト コンストラクタ。
        /// </summary>
        private FrmIoSetting()
        {
            // InitializeComponent must come first. Every later line uses the controls it creates,
            // and it also wires tabIOSetting_SelectedIndexChanged, btnOK_Click and the Load and
            // FormClosed handlers.
            InitializeComponent();

            FontManager.SetCultureFont(this);

            // Both data objects live as long as the form. The readonly fields are never replaced;
            // only their contents change.
            _settingData = new IoSettingData();
            _stateData = new IoStateData();

            // Input 1 gets the two trigger edges. Inputs 2 to 6 get the eight-entry list: off,
            // banks 0 to 4, error clear and teaching.
            cboIn1.DataSource = GetInput1List();

            // Each combo gets its own list instance. Combos bound to one shared list would share a
            // single position through the form's BindingContext and change together.
            cboIn2.DataSource = GetInputList();
            cboIn3.DataSource = GetInputList();
            cboIn4.DataSource = GetInputList();
            cboIn5.DataSource = GetInputList();
            cboIn6.DataSource = GetInputList();

            // Wraps the controls created above. The actual setting values arrive only later, in
            // GetIoSetting, which the protected constructor calls.
            InitializeDataBindings();

            // Both commands get CanExecute delegates that depend on _readOnly alone. That field is
            // still false at this point and is set by the protected constructor afterwards.
            _setIoSettingCmd = new SetIoSettingCommand(SetIoSettingCommandCanExecute);
            _setOutputStateCmd = new SetOutputStateCommand(SetOutputStateCommandCanExecute);

            // Pairs each test checkbox with its picture box, index 0 for output 1, so that
            // AdjustState can keep the image and text in step with Checked.
            _outTestControls = new[]
            {
                new OutTestControl {CheckBox = this.chkOutTest1, PictureBox = this.pbOutTest1},
                new OutTestControl {CheckBox = this.chkOutTest2, PictureBox = this.pbOutTest2},
                new OutTestControl {CheckBox = this.chkOutTest3, PictureBox = this.pbOutTest3},
                new OutTestControl {CheckBox = this.chkOutTest4, PictureBox = this.pbOutTest4}
            };
            foreach (var outTestControl in _outTestControls)
            {
                // The struct is copied into ctrl, which the lambda captures. The copy holds the
                // same CheckBox and PictureBox references, so each handler updates its own pair.
                var ctrl = outTestControl;
                ctrl.CheckBox.CheckedChanged += (sender, e) => ctrl.AdjustState();
                // Sets the unchecked image and text before any output state is read from the
                // camera.
                ctrl.AdjustState();
            }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <remarks>
        /// このメソッドの実行中はカメラ状態をロックするので、このメソッドから制御の戻らない操作をしてはいけない。
        /// </remarks>
        /// <param name="readOnly">読み取り専用にする場合は <see langword="true"/>。</param>
        protected FrmIoSetting(bool readOnly)
            : this()
        {
            // Read-only mode disables all three pages and the monitoring panel. It replaces OK and
            // Cancel with a single Close button and shows the red read-only label.
            _readOnly = readOnly;
            tabpInput.Enabled = !_readOnly;
            tabpOutput.Enabled = !_readOnly;
            tabpMonitoring.Enabled = !_readOnly;
            pnlMonitoring.Enabled = !_readOnly;
            btnClose.Visible = _readOnly;
            pnlButtonsForSetting.Visible = !_readOnly;
            lblReadOnly.Visible = _readOnly;
            _nowTabPage = tabIOSetting.SelectedTab;
            // Escape maps to whichever of the two buttons is visible. Both carry
            // DialogResult.Cancel.
            CancelButton = _readOnly ? btnClose : btnCancel;

            // The order matters. GetIoSetting fills _settingData and the controls; the clone then
            // records that loaded state as the baseline ChangeSelectProgramBit compares against;
            // GetOutputState fills the test checkboxes. All of this runs with _updatingView set.
            _updatingView = true;
            GetIoSetting();
            _settingMomento = (IoSettingData)_settingData.Clone();
            GetOutputState();
            _updatingView = false;
            // Inputs are read once here, so the monitors show the current levels before the first
            // polling tick arrives.
            GetInputState();
        }

        /// <summary>
        /// コントロールのデータバインディング オブジェクトを初期化する。
        /// </summary>
        private void InitializeDataBindings()
        {
            // The two option checkboxes have no binding object. Their handlers return while
            // _viewUpdateState.UpdatingView is true, so a programmatic Checked change made in that
            // phase does not loop back into the Change methods.
            chkChangeBank.CheckedChanged += (sender, e) =>
            {
                if (_viewUpdateState.UpdatingView)
                {
                    return;
                }
                ChangeChangeBank(chkChangeBank.Checked);
            };
            chkSaveMaster.CheckedChanged += (sender, e) =>
            {
                if (_viewUpdateState.UpdatingView)
                {
                    return;
                }
                ChangeSaveMaster(chkSaveMaster.Checked);
            };

            // Each combo binding takes a getter that reads the matching InFunc property of
            // _settingData. Its setter routes the chosen value through ChangeInFunc with the
            // matching index.
            _cmbInFuncBinding[(int)InFuncIndex.InFuncIndex1] = new ComboBoxDataBinding<teIN_PATTERN>(
                () =>
                    _settingData.InFunc1,
                value =>
                    ChangeInFunc(InFuncIndex.InFuncIndex1, value),
                cboIn1);
            _cmbInFuncBinding[(int)InFuncIndex.InFuncIndex2] = new ComboBoxDataBinding<teIN_PATTERN>(
                () =>
                    _settingData.InFunc2,
                value =>
                    ChangeInFunc(InFuncIndex.InFuncIndex2, value),
                cboIn2);
            _cmbInFuncBinding[(int)InFuncIndex.InFuncIndex3] = new ComboBoxDataBinding<teIN_PATTERN>(
                () =>
                    _settingData.InFunc3,
                value =>
                    ChangeInFunc(InFuncIndex.InFuncIndex3, value),
                cboIn3);
            _cmbInFuncBinding[(int)InFuncIndex.InFuncIndex4] = new ComboBoxDataBinding<teIN_PATTERN>(
                () =>
                    _settingData.InFunc4,
                value =>
                    ChangeInFunc(InFuncIndex.InFuncIndex4, value),
                cboIn4);
            _cmbInFuncBinding[(int)InFuncIndex.InFuncIndex5] = new ComboBoxDataBinding<teIN_PATTERN>(
                () =>
                    _settingData.InFunc5,
                value =>
                    ChangeInFunc(InFuncIndex.InFuncIndex5, value),
                cboIn5);
            _cmbInFuncBinding[(int)InFuncIndex.InFuncIndex6] = new ComboBoxDataBinding<teIN_PATTERN>(
                () =>
                    _settingData.InFunc6,
                value =>
                    ChangeInFunc(InFuncIndex.InFuncIndex6, value),
                cboIn6);

            // Each output gets a two-button group: the NO radio button maps to OUTPUT_STYLE_NO and
            // the NC button to OUTPUT_STYLE_NC, and changes go through ChangeOutStyle.
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex1] = new RadioButtonListDataBinding<teOUTPUT_STYLES>(
                () =>
                    _settingData.OutStyle1,
                value =>
                    ChangeOutStyle(OutStyleIndex.OutStyleIndex1, value));
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex1].AddItem(rdbNoOut1,
                teOUTPUT_STYLES.OUTPUT_STYLE_NO);
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex1].AddItem(rdbNcOut1,
                teOUTPUT_STYLES.OUTPUT_STYLE_NC);
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex2] = new RadioButtonListDataBinding<teOUTPUT_STYLES>(
                () =>
                    _settingData.OutStyle2,
                value =>
                    ChangeOutStyle(OutStyleIndex.OutStyleIndex2, value));
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex2].AddItem(rdbNoOut2,
                teOUTPUT_STYLES.OUTPUT_STYLE_NO);
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex2].AddItem(rdbNcOut2,
                teOUTPUT_STYLES.OUTPUT_STYLE_NC);
            _rdoOutStyleBinding[(int) OutStyleIndex.OutStyleIndex3] = new RadioButtonListDataBinding<teOUTPUT_STYLES>(
                () =>
                    _settingData.OutStyle3,
                value =>
                    ChangeOutStyle(OutStyleIndex.OutStyleIndex3, value));
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex3].AddItem(rdbNoOut3,
                teOUTPUT_STYLES.OUTPUT_STYLE_NO);
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex3].AddItem(rdbNcOut3,
                teOUTPUT_STYLES.OUTPUT_STYLE_NC);
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex4] = new RadioButtonListDataBinding<teOUTPUT_STYLES>(
                () =>
                    _settingData.OutStyle4,
                value =>
                    ChangeOutStyle(OutStyleIndex.OutStyleIndex4, value));
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex4].AddItem(rdbNoOut4,
                teOUTPUT_STYLES.OUTPUT_STYLE_NO);
            _rdoOutStyleBinding[(int)OutStyleIndex.OutStyleIndex4].AddItem(rdbNcOut4,
                teOUTPUT_STYLES.OUTPUT_STYLE_NC);

            // A single mode for all outputs maps the level button and the one-shot button.
            // ChangeOutMode is passed directly as the setter.
            _rdoOutModeBinding = new RadioButtonListDataBinding<teOUT_TIMER_FUNC>(
                () =>
                    _settingData.OutMode,
                ChangeOutMode);
            _rdoOutModeBinding.AddItem(rdbLevelOutputMode, teOUT_TIMER_FUNC.OUT_TIMER_FUNC_LEVEL);
            _rdoOutModeBinding.AddItem(rdbOneShot, teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT);

            // Up-down values are cast to ushort before storing. The designer caps the delay at
            // 5000 and the pulse at 1 to 1000, so the cast cannot overflow.
            _nudDelayOneShotBinding = new NumericUpDownDataBinding(
                () =>
                    _settingData.DelayOneShot,
                value =>
                    ChangeDelayOneShot((ushort)value),
                nupDelayOneShot);
            _nudPulseOneShotBinding = new NumericUpDownDataBinding(
                () =>
                    _settingData.PulseOneShot,
                value =>
                    ChangePulseOneShot((ushort)value),
                nupPulseOneShot);

            // A user click on a test checkbox sends a command at once. ChangeOutState then sets
            // the box back to whatever output state the cache holds afterwards.
            chkOutTest1.CheckedChanged += (sender, e) =>
            {
                if (_viewUpdateState.UpdatingView)
                {
                    return;
                }
                ChangeOutState(OutStyleIndex.OutStyleIndex1, chkOutTest1.Checked);
            };
            chkOutTest2.CheckedChanged += (sender, e) =>
            {
                if (_viewUpdateState.UpdatingView)
                {
                    return;
                }
                ChangeOutState(OutStyleIndex.OutStyleIndex2, chkOutTest2.Checked);
            };
            chkOutTest3.CheckedChanged += (sender, e) =>
            {
                if (_viewUpdateState.UpdatingView)
                {
                    return;
                }
                ChangeOutState(OutStyleIndex.OutStyleIndex3, chkOutTest3.Checked);
            };
            chkOutTest4.CheckedChanged += (sender, e) =>
            {
                if (_viewUpdateState.UpdatingView)
                {
                    return;
                }
                ChangeOutState(OutStyleIndex.OutStyleIndex4, chkOutTest4.Checked);
            };

            // The 13 binding objects are registered with _viewUpdateState: 6 combos, 4 style
            // groups, the mode, the delay and the pulse. The six plain checkboxes are not
            // registered and rely on the UpdatingView check in their handlers.
            foreach (var binding in _cmbInFuncBinding)
            {
                _viewUpdateState.Add(binding);
            }
            foreach (var binding in _rdoOutStyleBinding)
            {
                _viewUpdateState.Add(binding);
            }
            _viewUpdateState.Add(_rdoOutModeBinding);
            _viewUpdateState.Add(_nudDelayOneShotBinding);
            _viewUpdateState.Add(_nudPulseOneShotBinding);
        }

        /// <summary>
        /// 入力設定の変更を通知する。
        /// </summary>
        /// <param name="inFuncNo">入力設定の番号。</param>
        /// <param name="teInPattern">入力設定。</param>
        private void ChangeInFunc(InFuncIndex inFuncNo, teIN_PATTERN teInPattern)
        {
            // The switch only accepts the six real indices. InFuncIndexNum or any other cast value
            // falls through, and nothing changes.
            switch (inFuncNo)
            {
                case InFuncIndex.InFuncIndex1:
                case InFuncIndex.InFuncIndex2:
                case InFuncIndex.InFuncIndex3:
                case InFuncIndex.InFuncIndex4:
                case InFuncIndex.InFuncIndex5:
                case InFuncIndex.InFuncIndex6:
                    // Selecting the value already stored returns early, with no warning and no new
                    // snapshot.
                    if (_settingData.InFunc[(int)inFuncNo] == teInPattern)
                    {
                        return;
                    }

                    _settingData.InFunc[(int)inFuncNo] = teInPattern;

                    // 外部バンク切換を使用していないで、入力2～6へのプログラムバンク参照を選択したら警告を表示する
                    if (_settingData.OuterBankSwitch == false)
                    {
                        if (inFuncNo != InFuncIndex.InFuncIndex1)
                        {
                            if (ChangeSelectProgramBit(inFuncNo))
                            {
                                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_INPUT_USE_EXTERNAL_BANK,
                                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    // The snapshot is refreshed after every accepted input change, so the next
                    // check treats this choice as the previous value.
                    _settingMomento = (IoSettingData)_settingData.Clone();

                    // Writes the stored value back into the combo that raised the change.
                    UpdateViewInFunc(inFuncNo);
                    break;
            }
        }

        /// <summary>
        /// 入力設定の変更を View に反映させる。
        /// </summary>
        /// <param name="inFuncNo">入力設定の番号。</param>
        private void UpdateViewInFunc(InFuncIndex inFuncNo)
        {
            // Uses the same range guard as ChangeInFunc. The combo is refreshed inside
            // _viewUpdateState.UpdateView.
            _viewUpdateState.UpdateView(() =>
            {
                switch (inFuncNo)
                {
                    case InFuncIndex.InFuncIndex1:
                    case InFuncIndex.InFuncIndex2:
                    case InFuncIndex.InFuncIndex3:
                    case InFuncIndex.InFuncIndex4:
                    case InFuncIndex.InFuncIndex5:
                    case InFuncIndex.InFuncIndex6:
                        _cmbInFuncBinding[(int)inFuncNo].UpdateView();
                        break;
                }
            });
        }

        /// <summary>
        /// 出力設定の変更を通知する。
        /// </summary>
        /// <param name="outStyleNo">出力設定の番号。</param>
        /// <param name="teOutStyles">出力設定。</param>
        private void ChangeOutStyle(OutStyleIndex outStyleNo, teOUTPUT_STYLES teOutStyles)
        {
            // Unlike input changes, a style change neither warns nor refreshes _settingMomento.
            switch (outStyleNo)
            {
                case OutStyleIndex.OutStyleIndex1:
                case OutStyleIndex.OutStyleIndex2:
                case OutStyleIndex.OutStyleIndex3:
                case OutStyleIndex.OutStyleIndex4:
                    if (_settingData.OutStyle[(int)outStyleNo] == teOutStyles)
                    {
                        return;
                    }

                    _settingData.OutStyle[(int)outStyleNo] = teOutStyles;
                    UpdateViewOutStyle(outStyleNo);
                    break;
            }
        }

        /// <summary>
        /// 出力設定の変更を View に反映させる。
        /// </summary>
        /// <param name="outStyleNo">出力設定の番号。</param>
        private void UpdateViewOutStyle(OutStyleIndex outStyleNo)
        {
            _viewUpdateState.UpdateView(() =>
            {
                switch (outStyleNo)
                {
                    case OutStyleIndex.OutStyleIndex1:
                    case OutStyleIndex.OutStyleIndex2:
                    case OutStyleIndex.OutStyleIndex3:
                    case OutStyleIndex.OutStyleIndex4:
                        _rdoOutStyleBinding[(int)outStyleNo].UpdateView();
                        break;
                }
            });
        }

        /// <summary>
        /// バンク切り換えの変更を通知する。
        /// </summary>
        /// <param name="changeBank">バンク切り換えの有効化状態。</param>
        private void ChangeChangeBank(bool changeBank)
        {
            // A value equal to the stored one returns early, so setting Checked in
            // UpdateViewChangeBank cannot trigger a second warning.
            if (changeBank == _settingData.OuterBankSwitch)
            {
                return;
            }
            _settingData.OuterBankSwitch = changeBank;

            // 入力2～6がすべてBANK0～BANK4以外のとき、警告を表示する
            if (_settingData.OuterBankSwitch &&
                SelectedProgramBit(_settingData.InFunc2) == false &&
                SelectedProgramBit(_settingData.InFunc3) == false &&
                SelectedProgramBit(_settingData.InFunc4) == false &&
                SelectedProgramBit(_settingData.InFunc5) == false &&
                SelectedProgramBit(_settingData.InFunc6) == false)
            {
                // Warns only when switching on while none of inputs 2 to 6 holds a bank pattern,
                // for example when all are off or set to error clear. Switching off never warns,
                // and input 1 is not checked here.
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_BANK_CONDITION_INPUT_CAUTION,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Refreshes the snapshot here too, as ChangeInFunc does after an input change.
            _settingMomento = (IoSettingData) _settingData.Clone();

            UpdateViewChangeBank();
        }

        /// <summary>
        /// バンク切り換えの変更を View に反映させる。
        /// </summary>
        private void UpdateViewChangeBank()
        {
            _viewUpdateState.UpdateView(() =>
            {
                chkChangeBank.Checked = _settingData.OuterBankSwitch;
            });
        }

        /// <summary>
        /// マスタセーブの変更を通知する。
        /// </summary>
        /// <param name="saveMaster">マスタセーブの有効化状態。</param>
        private void ChangeSaveMaster(bool saveMaster)
        {
            if (saveMaster == _settingData.SaveMaster)
            {
                return;
            }
            // Master save has no warning and no snapshot; only the flag and its checkbox change.
            _settingData.SaveMaster = saveMaster;

            UpdateViewSaveMaster();
        }

        /// <summary>
        /// マスタセーブの変更を View に反映させる。
        /// </summary>
        private void UpdateViewSaveMaster()
        {
            _viewUpdateState.UpdateView(() =>
            {
                chkSaveMaster.Checked = _settingData.SaveMaster;
            });
        }

        /// <summary>
        /// 出力方法の変更を通知する。
        /// </summary>
        /// <param name="teOutTimerFunc">出力モード（レベル／ワンショット）。</param>
        private void ChangeOutMode(teOUT_TIMER_FUNC teOutTimerFunc)
        {
            // An unchanged mode returns early. Otherwise the mode is stored and both the radio
            // buttons and the one-shot panel are refreshed.
            if (teOutTimerFunc == _settingData.OutMode)
            {
                return;
            }

            _settingData.OutMode = teOutTimerFunc;
            UpdateViewOutMode();
        }

        /// <summary>
        /// 出力方法の変更を View に反映させる。
        /// </summary>
        private void UpdateViewOutMode()
        {
            // The panel's Enabled follows rdbOneShot after the radio update, so the delay and
            // pulse fields can be edited only in one-shot mode.
            _rdoOutModeBinding.UpdateView();
            pnlOneShot.Enabled = rdbOneShot.Checked;
        }

        /// <summary>
        /// ワンショット遅延時間の変更を通知する。
        /// </summary>
        /// <param name="delayOneShot">ワンショット遅延時間。</param>
        private void ChangeDelayOneShot(ushort delayOneShot)
        {
            // Equal values return early, so the call in btnOK_Click does nothing when the binding
            // has already stored the same delay.
            if (delayOneShot == _settingData.DelayOneShot)
            {
                return;
            }
            _settingData.DelayOneShot = delayOneShot;

            UpdateViewDelayOneShot();
        }

        /// <summary>
        /// ワンショット遅延時間の値を View に反映させる。
        /// </summary>
        private void UpdateViewDelayOneShot()
        {
            _nudDelayOneShotBinding.UpdateView();
        }

        /// <summary>
        /// ワンショットパルス時間の変更を通知する。
        /// </summary>
        /// <param name="pulseOneShot">ワンショットパルス時間。</param>
        private void ChangePulseOneShot(ushort pulseOneShot)
        {
            // Same equality guard for the pulse. The value written here is what
            // SetIoSettingCommand later sends.
            if (pulseOneShot == _settingData.PulseOneShot)
            {
                return;
            }
            _settingData.PulseOneShot = pulseOneShot;
            UpdateViewPulseOneShot();
        }

        /// <summary>
        /// ワンショットパルス時間の値を View に反映させる。
        /// </summary>
        private void UpdateViewPulseOneShot()
        {
            _nudPulseOneShotBinding.UpdateView();
        }

        /// <summary>
        /// 出力信号の変更をバックエンドへ通知し、チェックボックスの状態を更新する。
        /// </summary>
        /// <param name="outStyleNo">出力の番号。</param>
        /// <param name="outState">出力信号の状態。</param>
        private void ChangeOutState(OutStyleIndex outStyleNo, bool outState)
        {
            switch (outStyleNo)
            {
                case OutStyleIndex.OutStyleIndex1:
                case OutStyleIndex.OutStyleIndex2:
                case OutStyleIndex.OutStyleIndex3:
                case OutStyleIndex.OutStyleIndex4:
                    // The output number sent is the index itself, 0 for output 1. On carries the
                    // checkbox state as the user left it.
                    IoOutputTestData oTest = new IoOutputTestData {Index = (short) outStyleNo, On = outState};
                    // If the cache already matches, no command is sent. This also absorbs the
                    // event raised when UpdateViewOutState sets Checked to the cached value.
                    if (oTest.On == _stateData.OutputState[(int)oTest.Index])
                    {
                        break;
                    }
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        // The cache changes only when RequestExecution returns true. A refused
                        // command, such as one in read-only mode, or a call cut short inside the
                        // error handler leaves the cache as it was.
                        if (AsCommandExecutor.RequestExecution(_setOutputStateCmd, null, oTest))
                        {
                            _stateData.OutputState[(int)outStyleNo] = oTest.On;
                        }
                    });
                    break;
            }
            // Runs on every path and sets the checkbox to the cached state. Example: output 2 is
            // off, the user ticks it, and the command returns false; OutputState[1] stays false,
            // so chkOutTest2 is unchecked again and AdjustState restores the OFF image.
            UpdateViewOutState(outStyleNo);
        }

        /// <summary>
        /// モニタリング画面の出力信号の変更を View に反映させる。
        /// </summary>
        /// <param name="outStyleNo">出力の番号。</param>
        private void UpdateViewOutState(OutStyleIndex outStyleNo)
        {
            // Reads the numbered properties OutputState1 to OutputState4 of the cached state,
            // inside _viewUpdateState.UpdateView.
            _viewUpdateState.UpdateView(() =>
            {
                switch (outStyleNo)
                {
                    case OutStyleIndex.OutStyleIndex1:
                        chkOutTest1.Checked = _stateData.OutputState1;
                        break;
                    case OutStyleIndex.OutStyleIndex2:
                        chkOutTest2.Checked = _stateData.OutputState2;
                        break;
                    case OutStyleIndex.OutStyleIndex3:
                        chkOutTest3.Checked = _stateData.OutputState3;
                        break;
                    case OutStyleIndex.OutStyleIndex4:
                        chkOutTest4.Checked = _stateData.OutputState4;
                        break;
                }
            });
        }

        /// <summary>
        /// モニタリング画面の入力信号表示を View に反映させる。
        /// </summary>
        private void UpdateViewInputMonitor()
        {
            // Assigns each monitor directly, without _viewUpdateState. This class attaches no
            // change handler to the InputMonitor controls.
            inputMonitor1.InputSignal = _stateData.InputState1;
            inputMonitor2.InputSignal = _stateData.InputState2;
            inputMonitor3.InputSignal = _stateData.InputState3;
            inputMonitor4.InputSignal = _stateData.InputState4;
            inputMonitor5.InputSignal = _stateData.InputState5;
            inputMonitor6.InputSignal = _stateData.InputState6;
        }

        /// <summary>
        /// 入出力設定タブ上での値の変更をすべて View に反映させる。
        /// </summary>
        private void UpdateViewAllSettingData()
        {
            // The loops stop at the count sentinels, so six combos and four style groups are
            // refreshed, followed by the two options, the mode, the delay and the pulse.
            for (InFuncIndex inFuncNo = InFuncIndex.InFuncIndex1;
                inFuncNo < InFuncIndex.InFuncIndexNum;
                inFuncNo++)
            {
                UpdateViewInFunc(inFuncNo);
            }
            for (OutStyleIndex outStyleNo = OutStyleIndex.OutStyleIndex1;
                outStyleNo < OutStyleIndex.OutStyleIndexNum;
                outStyleNo++)
            {
                UpdateViewOutStyle(outStyleNo);
            }
            UpdateViewChangeBank();
            UpdateViewSaveMaster();
            UpdateViewOutMode();
            UpdateViewDelayOneShot();
            UpdateViewPulseOneShot();
        }

        /// <summary>
        /// 入出力設定タブの更新コマンドの実行中真偽を通知する。
        /// </summary>
        /// <param name="canExecuteData">入出力設定タブの更新コマンドの実行可否。</param>
        /// <returns><see langword="true"/>：実行可能、<see langword="false"/>：実行不能。</returns>
        private bool SetIoSettingCommandCanExecute(object canExecuteData)
        {
            // Ignores its argument and allows execution only in an editable session.
            return _readOnly == false;
        }

        /// <summary>
        /// モニタリングタブの出力テストの変更コマンドの実行中真偽を通知する。
        /// </summary>
        /// <param name="canExecuteData">モニタリングタブの出力テストの変更コマンドの実行可否。</param>
        /// <returns><see langword="true"/>：実行可能、<see langword="false"/>：実行不能。</returns>
        private bool SetOutputStateCommandCanExecute(object canExecuteData)
        {
            // Same rule for the output test command: only an editable session may change outputs.
            return _readOnly == false;
        }
        /// <summary>
        /// A test checkbox paired with its picture box. Because this is a struct, every copy shares
        /// the same two control references.
        /// </summary>
        private struct OutTestControl
        {
            public CheckBox CheckBox { get; set; }
            public PictureBox PictureBox { get; set; }

            /// <summary>
            /// A checked box shows the ON image with the OUT_OFF text, and an unchecked box the OFF
            /// image with the OUT_ON text, so the text always names the opposite state.
            /// </summary>
            public void AdjustState()
            {
                PictureBox.Image = CheckBox.Checked
                    ? Resources.OutputSignalON
                    : Resources.OutputSignalOFF;
                CheckBox.Text = CheckBox.Checked
                    ? StringResources.SID_IO_SETTING_OUT_OFF
                    : StringResources.SID_IO_SETTING_OUT_ON;
            }
        }
        /// <summary>
        /// 入力1用の入力設定を返す。
        /// </summary>
        /// <returns>入力1用の入力設定のリスト。</returns>
        private List<DictionaryEntry> GetInput1List()
        {
            // Input 1 only offers the rising and falling trigger edges, so it can never hold a
            // bank pattern, although the loop in ChangeSelectProgramBit still inspects it.
            var teInPtnCollection = new List<DictionaryEntry>
            {
                // 入力立ち上がり
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_TRIGGER_UP,
                    teIN_PATTERN.IN_PTN_TRIGGER_UP),
                // 入力立ち下がり
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_TRIGGER_DOWN,
                    teIN_PATTERN.IN_PTN_TRIGGER_DN)
            };
            return teInPtnCollection;
        }

        /// <summary>
        /// 入力2～6用の入力設定を返す。
        /// </summary>
        /// <returns>入力2～6用の入力設定のリスト。</returns>
        private List<DictionaryEntry> GetInputList()
        {
            // Keys are the display strings and values the teIN_PATTERN the combo reports through
            // ValueMember. The order here is the order of the drop-down.
            var teInPtnCollection = new List<DictionaryEntry>
            {
                // 機能なし
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_OFF, teIN_PATTERN.IN_PTN_OFF),
                // プログラムバンク：バンク0
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_BANK_0, teIN_PATTERN.IN_PTN_BANK_0),
                // プログラムバンク：バンク1
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_BANK_1, teIN_PATTERN.IN_PTN_BANK_1),
                // プログラムバンク：バンク2
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_BANK_2, teIN_PATTERN.IN_PTN_BANK_2),
                // プログラムバンク：バンク3
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_BANK_3, teIN_PATTERN.IN_PTN_BANK_3),
                // プログラムバンク：バンク4
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_BANK_4, teIN_PATTERN.IN_PTN_BANK_4),
                // エラークリア
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_ERR_CLR, teIN_PATTERN.IN_PTN_ERR_CLR),
                // ティーチング
                new DictionaryEntry(StringResources.SID_IO_SETTING_IN_PTN_TEACH, teIN_PATTERN.IN_PTN_TEACH)
            };
            return teInPtnCollection;
        }

        /// <summary>
        /// Ioセッテイングを取得する。
        /// </summary>
        private void GetIoSetting()
        {
            // A freshly loaded accessor is used each time. Every value is copied into the existing
            // _settingData, whose reference never changes.
            InOutSettingAccessor ioAccessor = new InOutSettingAccessor();
            ioAccessor.Load();

            IoSettingData data = _settingData;

            data.InType = ioAccessor.GetInputSetting().eTypes;

            // 入力設定 
            teIN_PATTERN_Array teInpFuncs = teIN_PATTERN_Array.frompointer(ioAccessor.GetInputSetting().eFuncs); //表示用

            int index;

            // 入力設定
            for (index = 0; index < data.InFunc.Length; index++)
            {
                // Reads as many entries from the wrapped native array as InFunc holds, starting at
                // index 0.
                data.InFunc[index] = teInpFuncs.getitem(index);
            }
            // マスタセーブ
            data.SaveMaster = ioAccessor.GetInputSetting().bSaveMaster;

            // 外部バンク切換
            data.OuterBankSwitch = ioAccessor.GetOuterProgramSwitch();


            // 出力設定
            teOUTPUT_STYLES_Array teOutStyles =
                teOUTPUT_STYLES_Array.frompointer(ioAccessor.GetOutputSetting().eStyle);

            // 出力設定
            for (index = 0; index < data.OutStyle.Length; index++)
            {
                // Same for the output styles, bounded by OutStyle.Length.
                data.OutStyle[index] = teOutStyles.getitem(index);
            }
            // 出力方法（レベル／ワンショット）
            data.OutMode = ioAccessor.GetOutputSetting().eMode;
            // ワンショットパルス時間の値
            data.PulseOneShot = ioAccessor.GetOutputSetting().wPulse;
            // ワンショット遅延時間の値
            data.DelayOneShot = ioAccessor.GetOutputSetting().wDelay;
            // エクステンションライト制御通知信号
            data.ExtLight = ioAccessor.GetOutputSetting().wExtLight;
            // 入出力タイプ
            data.IoType = ioAccessor.GetIOType();

            // View に反映
            UpdateViewAllSettingData();
        }

        /// <summary>
        /// 入力モニタリングを取得する。
        /// </summary>
        private void GetInputState()
        {
            // Works on _stateData in place, so the cache the output test code reads shares the
            // same object.
            IoStateData ioStateData = _stateData;
            // Read-only sessions report every input as low and never load an accessor. Editable
            // sessions load a new accessor on each call, which on the Monitoring tab means on
            // every polling tick.
            if (_readOnly)
            {
                // 読み取り専用を表示しているときはお試し接続しない
                for (short index = 0; index < ioStateData.InputState.Length; index++)
                {
                    ioStateData.InputState[index] = false;
                }
            }
            else
            {
                InOutSettingAccessor ioAccessor = new InOutSettingAccessor();
                ioAccessor.Load();

                for (short index = 0; index < ioStateData.InputState.Length; index++)
                {
                    ioStateData.InputState[index] = ioAccessor.GetInputState(index);
                }
            }

            UpdateViewInputMonitor();
        }

        /// <summary>
        /// 出力モニタリングを取得する。
        /// </summary>
        private void GetOutputState()
        {
            // The same read-only and editable split applies to the outputs. Afterwards all four
            // test checkboxes are set from the cache.
            IoStateData ioStateData = _stateData;
            if (_readOnly)
            {
                // 読み取り専用を表示しているときはお試し接続しない
                for (short index = 0; index < ioStateData.OutputState.Length; index++)
                {
                    ioStateData.OutputState[index] = false;
                }
            }
            else
            {
                InOutSettingAccessor ioAccessor = new InOutSettingAccessor();
                ioAccessor.Load();

                for (short index = 0; index < ioStateData.OutputState.Length; index++)
                {
                    ioStateData.OutputState[index] = ioAccessor.GetOutputState(index);
                }
            }

            // View に反映
            for (OutStyleIndex outStyleNo = OutStyleIndex.OutStyleIndex1;
                outStyleNo < OutStyleIndex.OutStyleIndexNum;
                outStyleNo++)
            {
                UpdateViewOutState(outStyleNo);
            }
        }

        /// <summary>
        /// プログラムバンクの入力を選択状態にしているか判定する。
        /// </summary>
        /// <param name="inPtn">入力設定。</param>
        /// <returns>
        /// <see langword="true"/>：現在選択中のいずれかの入力が<paramref name="inPtn"/>に合致。<br/>
        /// <see langword="false"/>：現在選択中のいずれの入力も<paramref name="inPtn"/>に合致しない。
        /// </returns>
        private bool SelectedProgramBit(teIN_PATTERN inPtn)
        {
            // True only for banks 0 to 4. Off, the trigger edges, error clear and teaching all
            // give false.
            switch (inPtn)
            {
                case teIN_PATTERN.IN_PTN_BANK_0:
                case teIN_PATTERN.IN_PTN_BANK_1:
                case teIN_PATTERN.IN_PTN_BANK_2:
                case teIN_PATTERN.IN_PTN_BANK_3:
                case teIN_PATTERN.IN_PTN_BANK_4:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// プログラムバンクを参照できるようになったか判定する。
        /// </summary>
        /// <param name="inFuncNo">入出力設定の番号。</param>
        /// <returns>
        /// <see langword="true"/>：プログラムバンクを参照できなかったが可能になった。<br/>
        /// <see langword="false"/>：それ以外。
        /// </returns>
        private bool ChangeSelectProgramBit(InFuncIndex inFuncNo)
        {
            // Returns true only when this input now holds a bank, held none in the last snapshot,
            // and no other input holds one. A failed step returns false.
            IoSettingData currentValue = _settingData;

            // 現在プログラムバンクを参照できるか判定
            if (SelectedProgramBit(currentValue.InFunc[(int)inFuncNo]) == false)
            {
                return false;
            }

            // 変更前にプログラムバンクを参照できなかったか判定
            if (SelectedProgramBit(_settingMomento.InFunc[(int)inFuncNo]))
            {
                return false;
            }

            // いずれかの入力でプログラムバンクを参照していないか判定
            bool prevExists = false;
            // The loop covers every input except inFuncNo, input 1 included.
            for (int index = 0; index < currentValue.InFunc.Length; index++)
            {
                if (index != (int)inFuncNo)
                {
                    prevExists |= SelectedProgramBit(currentValue.InFunc[index]);
                }
            }

            return prevExists == false;
        }
        /// <summary>
        /// 文字列をセットする
        /// </summary>
        private void SetStringTable()
        {
            // Every text is taken from StringResources when the form loads, after the constructor
            // has run.
            lblDelayOneShot.Text = StringResources.SID_IO_SETTING_DELAY_ONE_SHOT;
            lblUnitPulseOneShot.Text = StringResources.SID_UNIT_MS;
            lblPulseOneShot.Text = StringResources.SID_IO_SETTING_PULSE_ONE_SHOT;
            rdbOneShot.Text = StringResources.SID_IO_SETTING_ONE_SHOT;
            grpOutputMode.Text = StringResources.SID_IO_SETTING_OUTPUT_MODE;
            rdbLevelOutputMode.Text = StringResources.SID_IO_SETTING_LEVEL_OUTPUT_MODE;
            tabpOutput.Text = StringResources.SID_IO_SETTING_TAB_OUTPUT;
            tabpInput.Text = StringResources.SID_IO_SETTING_TAB_INPUT;
            grpOutputStyle.Text = StringResources.SID_IO_SETTING_OUTPUT_STYLE;
            grpOut4.Text = StringResources.SID_IO_SETTING_OUT4;
            rdbNcOut4.Text = StringResources.SID_IO_SETTING_NC;
            rdbNoOut4.Text = StringResources.SID_IO_SETTING_NO;
            grpOut3.Text = StringResources.SID_IO_SETTING_OUT3;
            rdbNcOut3.Text = StringResources.SID_IO_SETTING_NC;
            rdbNoOut3.Text = StringResources.SID_IO_SETTING_NO;
            grpOut2.Text = StringResources.SID_IO_SETTING_OUT2;
            rdbNcOut2.Text = StringResources.SID_IO_SETTING_NC;
            rdbNoOut2.Text = StringResources.SID_IO_SETTING_NO;
            grpOut1.Text = StringResources.SID_IO_SETTING_OUT1;
            rdbNcOut1.Text = StringResources.SID_IO_SETTING_NC;
            rdbNoOut1.Text = StringResources.SID_IO_SETTING_NO;
            tabpMonitoring.Text = StringResources.SID_IO_SETTING_MONITORING;
            grpOutputTest.Text = StringResources.SID_IO_SETTING_OUTPUT_TEST;
            lblOutTest4.Text = StringResources.SID_IO_SETTING_OUT4;
            lblOutTest3.Text = StringResources.SID_IO_SETTING_OUT3;
            lblOutTest2.Text = StringResources.SID_IO_SETTING_OUT2;
            lblOutTest1.Text = StringResources.SID_IO_SETTING_OUT1;
            grpInputMonitor.Text = StringResources.SID_IO_SETTING_INPUT_MONITOR;
            lblInMonitor6.Text = StringResources.SID_IO_SETTING_MONITOR_IN6;
            lblInMonitor5.Text = StringResources.SID_IO_SETTING_MONITOR_IN5;
            lblInMonitor4.Text = StringResources.SID_IO_SETTING_MONITOR_IN4;
            lblInMonitor3.Text = StringResources.SID_IO_SETTING_MONITOR_IN3;
            lblInMonitor2.Text = StringResources.SID_IO_SETTING_MONITOR_IN2;
            lblInMonitor1.Text = StringResources.SID_IO_SETTING_MONITOR_IN1;
            lblIn6.Text = StringResources.SID_IO_SETTING_IN6;
            lblIn5.Text = StringResources.SID_IO_SETTING_IN5;
            lblIn4.Text = StringResources.SID_IO_SETTING_IN4;
            lblIn3.Text = StringResources.SID_IO_SETTING_IN3;
            lblIn2.Text = StringResources.SID_IO_SETTING_IN2;
            lblIn1.Text = StringResources.SID_IO_SETTING_IN1;
            btnIOChangeIOType.Text = StringResources.SID_IO_SETTING_IO_CHANGE_IO_TYPE;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnClose.Text = StringResources.SID_BTN_CLOSE;
            this.Text = StringResources.SID_IO_SETTING_TITLE;
            lblReadOnly.Text = StringResources.SID_IO_SETTING_READONLY_FOR_RUNNING;
            chkSaveMaster.Text = StringResources.SID_IO_SETTING_DESC_SAVE_MASTER;
            chkChangeBank.Text = StringResources.SID_IO_SETTING_DESC_CHANGE_BANK;
            grpInput.Text = StringResources.SID_IO_SETTING_GRP_INPUT;
            lblColorIN1.Text = StringResources.SID_LINE_COLOR_IN1;
            lblColorIN2.Text = StringResources.SID_LINE_COLOR_IN2;
            lblColorIN3.Text = StringResources.SID_LINE_COLOR_IN3;
            lblColorIN4.Text = StringResources.SID_LINE_COLOR_IN4;
            lblColorIN5.Text = StringResources.SID_LINE_COLOR_IN5;
            lblColorIN6.Text = StringResources.SID_LINE_COLOR_IN6;
            // The range labels take their limits from the up-down controls, passed as arguments 0
            // and 1 of SID_SIGN_RANGE. With the designer values, the pulse label receives 1 and
            // 1000, so changing Minimum or Maximum changes the text too.
            lblRangePulseOneShot.Text = string.Format(StringResources.SID_SIGN_RANGE,
                nupPulseOneShot.Minimum, nupPulseOneShot.Maximum);
            lblRangeDelayOneShot.Text = string.Format(StringResources.SID_SIGN_RANGE,
                nupDelayOneShot.Minimum, nupDelayOneShot.Maximum);
            grpInputOption.Text = StringResources.SID_IO_SETTING_INPUT_OPTION;
        }

        /// <summary>
        /// カスタムフォントをセットする
        /// </summary>
        private void SetCustomFont()
        {
            // A new bold font based on the form's font. This form owns it, so it is stored in
            // _customFonts and freed in Dispose.
            this.lblReadOnly.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            _customFonts = new System.Drawing.Font[] { this.lblReadOnly.Font };
        }
    }
}
