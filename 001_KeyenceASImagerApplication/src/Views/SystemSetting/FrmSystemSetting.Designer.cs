using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Properties;

using SID = Keyence.AS.ImagerApplication.Properties.StringResources;
using System;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Exceptions;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    /// <summary>
    /// 「カメラ詳細設定」画面のクラス
    /// </summary>
    public partial class FrmSystemSetting
    {

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        protected TabControl tabSystemSetting;
        protected TabPage tabpInstallation;

        protected Button btnCancel;
        protected TabPage tabpMachineSetting;
        protected TabPage tabpSystemInfo;
        protected GroupBox grpTrapezoidModify;
        protected Button btnTrapezoidModify;
        protected GroupBox grpWhiteBalance;
        protected Button btnWhiteBalance;
        protected CheckBox chkWhiteBalance;

        protected TextBox txtSysInfoCameraName;
        protected TextBox txtSysInfoIpAddress;
        protected TextBox txtSysInfoMacAddress;
        protected TextBox txtSysInfoSerialNumber;
        protected TextBox txtSysInfoVersion;
        protected TextBox txtSysInfoModelType;
        protected Label lblSysInfoCameraName;
        protected Label lblSysInfoIpAddress;
        protected Label lblSysInfoMacAddress;
        protected Label lblSysInfoSerialNumber;
        protected Label lblSysInfoVersion;
        protected Label lblSysInfoModelType;
        protected Button btnLoadSettings;
        protected Button btnSaveSettings;
        protected Label lbLoadSettings;
        protected Label lbSaveSettings;
        protected Button btnOk;


        protected GroupBox grpPictureReverse;
        protected RadioButton rdbPictureStandard;
        protected RadioButton rdbPictureReverse;
        protected PictureBox picPictureReverse;
        protected PictureBox picPictureStandard;
        protected CheckBox chkTrapezoid;


        protected Label lblReadOnly;

        protected TabPage tabpMachineOperation;
        protected Label lblInitilizeSettings;
        protected Label lblFirmUpdate;
        protected Button btnInitilizeSettings;
        protected Button btnFirmUpdate;

        protected TabPage tabpSystemSetting;
        protected GroupBox grpAutoFocus;
        protected RadioButton rdbAFLocal;
        protected RadioButton rdbAFGlobal;
        protected GroupBox grpSecurity;
        protected Button btnPasswdUndo;
        protected AsPasswordMaskedTextBox txtPasswdReEnter;
        protected Label lblPasswdReEnter;
        protected AsPasswordMaskedTextBox txtPasswdEnter;
        protected Label lblPasswdEnter;
        protected CheckBox chkEnablePasswd;
        protected GroupBox grpEnvironSetting;
        protected Button btnNetworkSettingChange;
        protected TextBox txtMacAddress;
        protected Label lblMacAddress;
        protected AsUniCodeMaskedTextBox txtCameraName;
        protected Label lblCameraName;
        protected Button btnCameraNameSetting;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // if 破棄フラグがtrueで独自フォントのフォント保存されてたら
            if (disposing && this._customFonts != null && this._customFonts.Length > 0)
            {
                // 保存している全てのフォント: 順次
                foreach (Font font in this._customFonts)
                {
                    // リソース解放（フォント）
                    font.Dispose();
                }
                // 保存しているフォントリスト: 空
                this._customFonts = null;
            }

            // if 破棄フラグがtrueでカメラシステム設定がnullでなかったら
            if (disposing && _cameraSystemSettingAc != null)
            {
                // リソース解放（カメラ名称、パスワード）
                _cameraSystemSettingAc.Dispose();
            }
            // if 破棄フラグがtrueで撮像条件がnullでなかったら
            if (disposing && _shootingConditionAc != null)
            {
                // リソース解放
                _shootingConditionAc.Dispose();
            }
            // if 破棄フラグがtrueで接続情報がnullでなかったら
            if (disposing && _connectionInfoAc != null)
            {
                // リソース解放
                _connectionInfoAc.Dispose();
            }
            // if 破棄フラグがtrueで設置設定がnullでなかったら
            if (disposing && _installSettingAc != null)
            {
                // リソース解放
                _installSettingAc.Dispose();
            }
            // if 破棄フラグがtrueでネットワーク設定がnullでなかったら
            if (disposing && _cameraNetworkSettingAc != null)
            {
                // リソース解放
                _cameraNetworkSettingAc.Dispose();
            }
            // if 破棄フラグがtrueで画像ログ条件がnullでなかったら
            if (disposing && _pictureLogConditionAc != null)
            {
                // リソース解放
                _pictureLogConditionAc.Dispose();
            }
            
            // if 破棄フラグがtrueでカメラ基本情報がnullでなかったら
            if (disposing && _cameraSystemInfoAc != null)
            {
                // リソース解放
                _cameraSystemInfoAc.Dispose();
            }

            // if 破棄フラグがtrueでコンポーネントがnullでなかったら
            if (disposing && (components != null))
            {
                // リソース解放（コンポーネント）
                components.Dispose();
            }
            // 基底クラスメソッドをコール
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemSetting));
            this.tabSystemSetting = new System.Windows.Forms.TabControl();
            this.tabpSystemSetting = new System.Windows.Forms.TabPage();
            this.grpAutoFocus = new System.Windows.Forms.GroupBox();
            this.rdbAFLocal = new System.Windows.Forms.RadioButton();
            this.rdbAFGlobal = new System.Windows.Forms.RadioButton();
            this.grpSecurity = new System.Windows.Forms.GroupBox();
            this.btnPasswdUndo = new System.Windows.Forms.Button();
            this.txtPasswdReEnter = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPasswordMaskedTextBox();
            this.lblPasswdReEnter = new System.Windows.Forms.Label();
            this.txtPasswdEnter = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPasswordMaskedTextBox();
            this.lblPasswdEnter = new System.Windows.Forms.Label();
            this.chkEnablePasswd = new System.Windows.Forms.CheckBox();
            this.grpEnvironSetting = new System.Windows.Forms.GroupBox();
            this.btnNetworkSettingChange = new System.Windows.Forms.Button();
            this.txtMacAddress = new System.Windows.Forms.TextBox();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.btnCameraNameSetting = new System.Windows.Forms.Button();
            this.txtCameraName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsUniCodeMaskedTextBox();
            this.lblCameraName = new System.Windows.Forms.Label();
            this.tabpInstallation = new System.Windows.Forms.TabPage();
            this.grpPictureReverse = new System.Windows.Forms.GroupBox();
            this.picPictureReverse = new System.Windows.Forms.PictureBox();
            this.picPictureStandard = new System.Windows.Forms.PictureBox();
            this.rdbPictureReverse = new System.Windows.Forms.RadioButton();
            this.rdbPictureStandard = new System.Windows.Forms.RadioButton();
            this.grpWhiteBalance = new System.Windows.Forms.GroupBox();
            this.btnWhiteBalance = new System.Windows.Forms.Button();
            this.chkWhiteBalance = new System.Windows.Forms.CheckBox();
            this.grpTrapezoidModify = new System.Windows.Forms.GroupBox();
            this.chkTrapezoid = new System.Windows.Forms.CheckBox();
            this.btnTrapezoidModify = new System.Windows.Forms.Button();
            this.tabpMachineSetting = new System.Windows.Forms.TabPage();
            this.lbLoadSettings = new System.Windows.Forms.Label();
            this.btnSaveSettings = new System.Windows.Forms.Button();
            this.lbSaveSettings = new System.Windows.Forms.Label();
            this.btnLoadSettings = new System.Windows.Forms.Button();
            this.tabpMachineOperation = new System.Windows.Forms.TabPage();
            this.lblInitilizeSettings = new System.Windows.Forms.Label();
            this.lblFirmUpdate = new System.Windows.Forms.Label();
            this.btnInitilizeSettings = new System.Windows.Forms.Button();
            this.btnFirmUpdate = new System.Windows.Forms.Button();
            this.tabpSystemInfo = new System.Windows.Forms.TabPage();
            this.txtSysInfoCameraName = new System.Windows.Forms.TextBox();
            this.txtSysInfoIpAddress = new System.Windows.Forms.TextBox();
            this.txtSysInfoMacAddress = new System.Windows.Forms.TextBox();
            this.txtSysInfoSerialNumber = new System.Windows.Forms.TextBox();
            this.txtSysInfoVersion = new System.Windows.Forms.TextBox();
            this.txtSysInfoModelType = new System.Windows.Forms.TextBox();
            this.lblSysInfoCameraName = new System.Windows.Forms.Label();
            this.lblSysInfoIpAddress = new System.Windows.Forms.Label();
            this.lblSysInfoMacAddress = new System.Windows.Forms.Label();
            this.lblSysInfoSerialNumber = new System.Windows.Forms.Label();
            this.lblSysInfoVersion = new System.Windows.Forms.Label();
            this.lblSysInfoModelType = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblReadOnly = new System.Windows.Forms.Label();
            this.tabSystemSetting.SuspendLayout();
            this.tabpSystemSetting.SuspendLayout();
            this.grpAutoFocus.SuspendLayout();
            this.grpSecurity.SuspendLayout();
            this.grpEnvironSetting.SuspendLayout();
            this.tabpInstallation.SuspendLayout();
            this.grpPictureReverse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureStandard)).BeginInit();
            this.grpWhiteBalance.SuspendLayout();
            this.grpTrapezoidModify.SuspendLayout();
            this.tabpMachineSetting.SuspendLayout();
            this.tabpMachineOperation.SuspendLayout();
            this.tabpSystemInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSystemSetting
            // 
            this.tabSystemSetting.AccessibleDescription = null;
            this.tabSystemSetting.AccessibleName = null;
            resources.ApplyResources(this.tabSystemSetting, "tabSystemSetting");
            this.tabSystemSetting.BackgroundImage = null;
            this.tabSystemSetting.Controls.Add(this.tabpSystemSetting);
            this.tabSystemSetting.Controls.Add(this.tabpInstallation);
            this.tabSystemSetting.Controls.Add(this.tabpMachineSetting);
            this.tabSystemSetting.Controls.Add(this.tabpMachineOperation);
            this.tabSystemSetting.Controls.Add(this.tabpSystemInfo);
            this.tabSystemSetting.Font = null;
            this.tabSystemSetting.Name = "tabSystemSetting";
            this.tabSystemSetting.SelectedIndex = 0;
            this.tabSystemSetting.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSystemSetting_Selecting);
            this.tabSystemSetting.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabSystemSetting_Selected);
            // 
            // tabpSystemSetting
            // 
            this.tabpSystemSetting.AccessibleDescription = null;
            this.tabpSystemSetting.AccessibleName = null;
            resources.ApplyResources(this.tabpSystemSetting, "tabpSystemSetting");
            this.tabpSystemSetting.BackgroundImage = null;
            this.tabpSystemSetting.Controls.Add(this.grpAutoFocus);
            this.tabpSystemSetting.Controls.Add(this.grpSecurity);
            this.tabpSystemSetting.Controls.Add(this.grpEnvironSetting);
            this.tabpSystemSetting.Font = null;
            this.tabpSystemSetting.Name = "tabpSystemSetting";
            this.tabpSystemSetting.UseVisualStyleBackColor = true;
            // 
            // grpAutoFocus
            // 
            this.grpAutoFocus.AccessibleDescription = null;
            this.grpAutoFocus.AccessibleName = null;
            resources.ApplyResources(this.grpAutoFocus, "grpAutoFocus");
            this.grpAutoFocus.BackgroundImage = null;
            this.grpAutoFocus.Controls.Add(this.rdbAFLocal);
            this.grpAutoFocus.Controls.Add(this.rdbAFGlobal);
            this.grpAutoFocus.Font = null;
            this.grpAutoFocus.Name = "grpAutoFocus";
            this.grpAutoFocus.TabStop = false;
            // 
            // rdbAFLocal
            // 
            this.rdbAFLocal.AccessibleDescription = null;
            this.rdbAFLocal.AccessibleName = null;
            resources.ApplyResources(this.rdbAFLocal, "rdbAFLocal");
            this.rdbAFLocal.BackgroundImage = null;
            this.rdbAFLocal.Font = null;
            this.rdbAFLocal.Name = "rdbAFLocal";
            this.rdbAFLocal.TabStop = true;
            this.rdbAFLocal.UseVisualStyleBackColor = true;
            // 
            // rdbAFGlobal
            // 
            this.rdbAFGlobal.AccessibleDescription = null;
            this.rdbAFGlobal.AccessibleName = null;
            resources.ApplyResources(this.rdbAFGlobal, "rdbAFGlobal");
            this.rdbAFGlobal.BackgroundImage = null;
            this.rdbAFGlobal.Font = null;
            this.rdbAFGlobal.Name = "rdbAFGlobal";
            this.rdbAFGlobal.TabStop = true;
            this.rdbAFGlobal.UseVisualStyleBackColor = true;
            this.rdbAFGlobal.CheckedChanged += new System.EventHandler(this.AutoFocus_CheckedChanged);
            // 
            // grpSecurity
            // 
            this.grpSecurity.AccessibleDescription = null;
            this.grpSecurity.AccessibleName = null;
            resources.ApplyResources(this.grpSecurity, "grpSecurity");
            this.grpSecurity.BackgroundImage = null;
            this.grpSecurity.Controls.Add(this.btnPasswdUndo);
            this.grpSecurity.Controls.Add(this.txtPasswdReEnter);
            this.grpSecurity.Controls.Add(this.lblPasswdReEnter);
            this.grpSecurity.Controls.Add(this.txtPasswdEnter);
            this.grpSecurity.Controls.Add(this.lblPasswdEnter);
            this.grpSecurity.Controls.Add(this.chkEnablePasswd);
            this.grpSecurity.Font = null;
            this.grpSecurity.Name = "grpSecurity";
            this.grpSecurity.TabStop = false;
            // 
            // btnPasswdUndo
            // 
            this.btnPasswdUndo.AccessibleDescription = null;
            this.btnPasswdUndo.AccessibleName = null;
            resources.ApplyResources(this.btnPasswdUndo, "btnPasswdUndo");
            this.btnPasswdUndo.BackgroundImage = null;
            this.btnPasswdUndo.Font = null;
            this.btnPasswdUndo.Name = "btnPasswdUndo";
            this.btnPasswdUndo.UseVisualStyleBackColor = true;
            this.btnPasswdUndo.Click += new System.EventHandler(this.btnPasswdUndo_Click);
            // 
            // txtPasswdReEnter
            // 
            this.txtPasswdReEnter.AccessibleDescription = null;
            this.txtPasswdReEnter.AccessibleName = null;
            resources.ApplyResources(this.txtPasswdReEnter, "txtPasswdReEnter");
            this.txtPasswdReEnter.BackgroundImage = null;
            this.txtPasswdReEnter.Font = null;
            this.txtPasswdReEnter.Name = "txtPasswdReEnter";
            this.txtPasswdReEnter.TextChanged += new System.EventHandler(this.txtPasswdReEnter_TextChanged);
            this.txtPasswdReEnter.Validated += new System.EventHandler(this.txtPasswdReEnter_Validated);
            this.txtPasswdReEnter.Enter += new System.EventHandler(this.txtPasswdReEnter_Enter);
            // 
            // lblPasswdReEnter
            // 
            this.lblPasswdReEnter.AccessibleDescription = null;
            this.lblPasswdReEnter.AccessibleName = null;
            resources.ApplyResources(this.lblPasswdReEnter, "lblPasswdReEnter");
            this.lblPasswdReEnter.Font = null;
            this.lblPasswdReEnter.Name = "lblPasswdReEnter";
            // 
            // txtPasswdEnter
            // 
            this.txtPasswdEnter.AccessibleDescription = null;
            this.txtPasswdEnter.AccessibleName = null;
            resources.ApplyResources(this.txtPasswdEnter, "txtPasswdEnter");
            this.txtPasswdEnter.BackgroundImage = null;
            this.txtPasswdEnter.Font = null;
            this.txtPasswdEnter.Name = "txtPasswdEnter";
            this.txtPasswdEnter.TextChanged += new System.EventHandler(this.txtPasswdEnter_TextChanged);
            this.txtPasswdEnter.Validated += new System.EventHandler(this.txtPasswdEnter_Validated);
            this.txtPasswdEnter.Enter += new System.EventHandler(this.txtPasswdEnter_Enter);
            // 
            // lblPasswdEnter
            // 
            this.lblPasswdEnter.AccessibleDescription = null;
            this.lblPasswdEnter.AccessibleName = null;
            resources.ApplyResources(this.lblPasswdEnter, "lblPasswdEnter");
            this.lblPasswdEnter.Font = null;
            this.lblPasswdEnter.Name = "lblPasswdEnter";
            // 
            // chkEnablePasswd
            // 
            this.chkEnablePasswd.AccessibleDescription = null;
            this.chkEnablePasswd.AccessibleName = null;
            resources.ApplyResources(this.chkEnablePasswd, "chkEnablePasswd");
            this.chkEnablePasswd.BackgroundImage = null;
            this.chkEnablePasswd.Font = null;
            this.chkEnablePasswd.Name = "chkEnablePasswd";
            this.chkEnablePasswd.UseVisualStyleBackColor = true;
            this.chkEnablePasswd.CheckedChanged += new System.EventHandler(this.chkEnablePassword_CheckedChanged);
            // 
            // grpEnvironSetting
            // 
            this.grpEnvironSetting.AccessibleDescription = null;
            this.grpEnvironSetting.AccessibleName = null;
            resources.ApplyResources(this.grpEnvironSetting, "grpEnvironSetting");
            this.grpEnvironSetting.BackgroundImage = null;
            this.grpEnvironSetting.Controls.Add(this.btnNetworkSettingChange);
            this.grpEnvironSetting.Controls.Add(this.txtMacAddress);
            this.grpEnvironSetting.Controls.Add(this.lblMacAddress);
            this.grpEnvironSetting.Controls.Add(this.btnCameraNameSetting);
            this.grpEnvironSetting.Controls.Add(this.txtCameraName);
            this.grpEnvironSetting.Controls.Add(this.lblCameraName);
            this.grpEnvironSetting.Font = null;
            this.grpEnvironSetting.Name = "grpEnvironSetting";
            this.grpEnvironSetting.TabStop = false;
            // 
            // btnNetworkSettingChange
            // 
            this.btnNetworkSettingChange.AccessibleDescription = null;
            this.btnNetworkSettingChange.AccessibleName = null;
            resources.ApplyResources(this.btnNetworkSettingChange, "btnNetworkSettingChange");
            this.btnNetworkSettingChange.BackgroundImage = null;
            this.btnNetworkSettingChange.Font = null;
            this.btnNetworkSettingChange.Name = "btnNetworkSettingChange";
            this.btnNetworkSettingChange.UseVisualStyleBackColor = true;
            this.btnNetworkSettingChange.Click += new System.EventHandler(this.btnNetworkSettingChange_Click);
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.AccessibleDescription = null;
            this.txtMacAddress.AccessibleName = null;
            resources.ApplyResources(this.txtMacAddress, "txtMacAddress");
            this.txtMacAddress.BackgroundImage = null;
            this.txtMacAddress.Font = null;
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.ReadOnly = true;
            this.txtMacAddress.TabStop = false;
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.AccessibleDescription = null;
            this.lblMacAddress.AccessibleName = null;
            resources.ApplyResources(this.lblMacAddress, "lblMacAddress");
            this.lblMacAddress.Font = null;
            this.lblMacAddress.Name = "lblMacAddress";
            // 
            // btnCameraNameSetting
            // 
            this.btnCameraNameSetting.AccessibleDescription = null;
            this.btnCameraNameSetting.AccessibleName = null;
            resources.ApplyResources(this.btnCameraNameSetting, "btnCameraNameSetting");
            this.btnCameraNameSetting.BackgroundImage = null;
            this.btnCameraNameSetting.Font = null;
            this.btnCameraNameSetting.Name = "btnCameraNameSetting";
            this.btnCameraNameSetting.UseVisualStyleBackColor = true;
            this.btnCameraNameSetting.Click += new System.EventHandler(this.btnCameraNameSetting_Click);
            // 
            // txtCameraName
            // 
            this.txtCameraName.AccessibleDescription = null;
            this.txtCameraName.AccessibleName = null;
            resources.ApplyResources(this.txtCameraName, "txtCameraName");
            this.txtCameraName.BackgroundImage = null;
            this.txtCameraName.Font = null;
            this.txtCameraName.Name = "txtCameraName";
            this.txtCameraName.ReadOnly = true;
            this.txtCameraName.TabStop = false;
            this.txtCameraName.Validated += new System.EventHandler(this.txtCameraName_Validated);
            // 
            // lblCameraName
            // 
            this.lblCameraName.AccessibleDescription = null;
            this.lblCameraName.AccessibleName = null;
            resources.ApplyResources(this.lblCameraName, "lblCameraName");
            this.lblCameraName.Font = null;
            this.lblCameraName.Name = "lblCameraName";
            // 
            // tabpInstallation
            // 
            this.tabpInstallation.AccessibleDescription = null;
            this.tabpInstallation.AccessibleName = null;
            resources.ApplyResources(this.tabpInstallation, "tabpInstallation");
            this.tabpInstallation.BackgroundImage = null;
            this.tabpInstallation.Controls.Add(this.grpPictureReverse);
            this.tabpInstallation.Controls.Add(this.grpWhiteBalance);
            this.tabpInstallation.Controls.Add(this.grpTrapezoidModify);
            this.tabpInstallation.Font = null;
            this.tabpInstallation.Name = "tabpInstallation";
            this.tabpInstallation.UseVisualStyleBackColor = true;
            // 
            // grpPictureReverse
            // 
            this.grpPictureReverse.AccessibleDescription = null;
            this.grpPictureReverse.AccessibleName = null;
            resources.ApplyResources(this.grpPictureReverse, "grpPictureReverse");
            this.grpPictureReverse.BackgroundImage = null;
            this.grpPictureReverse.Controls.Add(this.picPictureReverse);
            this.grpPictureReverse.Controls.Add(this.picPictureStandard);
            this.grpPictureReverse.Controls.Add(this.rdbPictureReverse);
            this.grpPictureReverse.Controls.Add(this.rdbPictureStandard);
            this.grpPictureReverse.Font = null;
            this.grpPictureReverse.Name = "grpPictureReverse";
            this.grpPictureReverse.TabStop = false;
            // 
            // picPictureReverse
            // 
            this.picPictureReverse.AccessibleDescription = null;
            this.picPictureReverse.AccessibleName = null;
            resources.ApplyResources(this.picPictureReverse, "picPictureReverse");
            this.picPictureReverse.BackgroundImage = null;
            this.picPictureReverse.Font = null;
            this.picPictureReverse.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ImageDisplayReverse;
            this.picPictureReverse.ImageLocation = null;
            this.picPictureReverse.Name = "picPictureReverse";
            this.picPictureReverse.TabStop = false;
            // 
            // picPictureStandard
            // 
            this.picPictureStandard.AccessibleDescription = null;
            this.picPictureStandard.AccessibleName = null;
            resources.ApplyResources(this.picPictureStandard, "picPictureStandard");
            this.picPictureStandard.BackgroundImage = null;
            this.picPictureStandard.Font = null;
            this.picPictureStandard.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ImageDisplayStandard;
            this.picPictureStandard.ImageLocation = null;
            this.picPictureStandard.Name = "picPictureStandard";
            this.picPictureStandard.TabStop = false;
            // 
            // rdbPictureReverse
            // 
            this.rdbPictureReverse.AccessibleDescription = null;
            this.rdbPictureReverse.AccessibleName = null;
            resources.ApplyResources(this.rdbPictureReverse, "rdbPictureReverse");
            this.rdbPictureReverse.BackgroundImage = null;
            this.rdbPictureReverse.Font = null;
            this.rdbPictureReverse.Name = "rdbPictureReverse";
            this.rdbPictureReverse.UseVisualStyleBackColor = true;
            // 
            // rdbPictureStandard
            // 
            this.rdbPictureStandard.AccessibleDescription = null;
            this.rdbPictureStandard.AccessibleName = null;
            resources.ApplyResources(this.rdbPictureStandard, "rdbPictureStandard");
            this.rdbPictureStandard.BackgroundImage = null;
            this.rdbPictureStandard.Checked = true;
            this.rdbPictureStandard.Font = null;
            this.rdbPictureStandard.Name = "rdbPictureStandard";
            this.rdbPictureStandard.TabStop = true;
            this.rdbPictureStandard.UseVisualStyleBackColor = true;
            this.rdbPictureStandard.CheckedChanged += new System.EventHandler(this.rdbPictureReverse_CheckedChanged);
            // 
            // grpWhiteBalance
            // 
            this.grpWhiteBalance.AccessibleDescription = null;
            this.grpWhiteBalance.AccessibleName = null;
            resources.ApplyResources(this.grpWhiteBalance, "grpWhiteBalance");
            this.grpWhiteBalance.BackgroundImage = null;
            this.grpWhiteBalance.Controls.Add(this.btnWhiteBalance);
            this.grpWhiteBalance.Controls.Add(this.chkWhiteBalance);
            this.grpWhiteBalance.Font = null;
            this.grpWhiteBalance.Name = "grpWhiteBalance";
            this.grpWhiteBalance.TabStop = false;
            // 
            // btnWhiteBalance
            // 
            this.btnWhiteBalance.AccessibleDescription = null;
            this.btnWhiteBalance.AccessibleName = null;
            resources.ApplyResources(this.btnWhiteBalance, "btnWhiteBalance");
            this.btnWhiteBalance.BackgroundImage = null;
            this.btnWhiteBalance.Font = null;
            this.btnWhiteBalance.Name = "btnWhiteBalance";
            this.btnWhiteBalance.UseVisualStyleBackColor = true;
            this.btnWhiteBalance.Click += new System.EventHandler(this.btnWhiteBalance_Click);
            // 
            // chkWhiteBalance
            // 
            this.chkWhiteBalance.AccessibleDescription = null;
            this.chkWhiteBalance.AccessibleName = null;
            resources.ApplyResources(this.chkWhiteBalance, "chkWhiteBalance");
            this.chkWhiteBalance.BackgroundImage = null;
            this.chkWhiteBalance.Font = null;
            this.chkWhiteBalance.Name = "chkWhiteBalance";
            this.chkWhiteBalance.UseVisualStyleBackColor = true;
            this.chkWhiteBalance.CheckedChanged += new System.EventHandler(this.chkWhiteBalance_CheckedChanged);
            // 
            // grpTrapezoidModify
            // 
            this.grpTrapezoidModify.AccessibleDescription = null;
            this.grpTrapezoidModify.AccessibleName = null;
            resources.ApplyResources(this.grpTrapezoidModify, "grpTrapezoidModify");
            this.grpTrapezoidModify.BackgroundImage = null;
            this.grpTrapezoidModify.Controls.Add(this.chkTrapezoid);
            this.grpTrapezoidModify.Controls.Add(this.btnTrapezoidModify);
            this.grpTrapezoidModify.Font = null;
            this.grpTrapezoidModify.Name = "grpTrapezoidModify";
            this.grpTrapezoidModify.TabStop = false;
            // 
            // chkTrapezoid
            // 
            this.chkTrapezoid.AccessibleDescription = null;
            this.chkTrapezoid.AccessibleName = null;
            resources.ApplyResources(this.chkTrapezoid, "chkTrapezoid");
            this.chkTrapezoid.BackgroundImage = null;
            this.chkTrapezoid.Font = null;
            this.chkTrapezoid.Name = "chkTrapezoid";
            this.chkTrapezoid.UseVisualStyleBackColor = true;
            this.chkTrapezoid.CheckedChanged += new System.EventHandler(this.chkTrapezoid_CheckedChanged);
            // 
            // btnTrapezoidModify
            // 
            this.btnTrapezoidModify.AccessibleDescription = null;
            this.btnTrapezoidModify.AccessibleName = null;
            resources.ApplyResources(this.btnTrapezoidModify, "btnTrapezoidModify");
            this.btnTrapezoidModify.BackgroundImage = null;
            this.btnTrapezoidModify.Font = null;
            this.btnTrapezoidModify.Name = "btnTrapezoidModify";
            this.btnTrapezoidModify.UseVisualStyleBackColor = true;
            this.btnTrapezoidModify.Click += new System.EventHandler(this.btnSettingTrapezoidModification_Click);
            // 
            // tabpMachineSetting
            // 
            this.tabpMachineSetting.AccessibleDescription = null;
            this.tabpMachineSetting.AccessibleName = null;
            resources.ApplyResources(this.tabpMachineSetting, "tabpMachineSetting");
            this.tabpMachineSetting.BackgroundImage = null;
            this.tabpMachineSetting.Controls.Add(this.lbLoadSettings);
            this.tabpMachineSetting.Controls.Add(this.btnSaveSettings);
            this.tabpMachineSetting.Controls.Add(this.lbSaveSettings);
            this.tabpMachineSetting.Controls.Add(this.btnLoadSettings);
            this.tabpMachineSetting.Font = null;
            this.tabpMachineSetting.Name = "tabpMachineSetting";
            this.tabpMachineSetting.UseVisualStyleBackColor = true;
            // 
            // lbLoadSettings
            // 
            this.lbLoadSettings.AccessibleDescription = null;
            this.lbLoadSettings.AccessibleName = null;
            resources.ApplyResources(this.lbLoadSettings, "lbLoadSettings");
            this.lbLoadSettings.Font = null;
            this.lbLoadSettings.Name = "lbLoadSettings";
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.AccessibleDescription = null;
            this.btnSaveSettings.AccessibleName = null;
            resources.ApplyResources(this.btnSaveSettings, "btnSaveSettings");
            this.btnSaveSettings.BackgroundImage = null;
            this.btnSaveSettings.Font = null;
            this.btnSaveSettings.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SaveSetting;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // lbSaveSettings
            // 
            this.lbSaveSettings.AccessibleDescription = null;
            this.lbSaveSettings.AccessibleName = null;
            resources.ApplyResources(this.lbSaveSettings, "lbSaveSettings");
            this.lbSaveSettings.Font = null;
            this.lbSaveSettings.Name = "lbSaveSettings";
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.AccessibleDescription = null;
            this.btnLoadSettings.AccessibleName = null;
            resources.ApplyResources(this.btnLoadSettings, "btnLoadSettings");
            this.btnLoadSettings.BackgroundImage = null;
            this.btnLoadSettings.Font = null;
            this.btnLoadSettings.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.LoadSetting;
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // tabpMachineOperation
            // 
            this.tabpMachineOperation.AccessibleDescription = null;
            this.tabpMachineOperation.AccessibleName = null;
            resources.ApplyResources(this.tabpMachineOperation, "tabpMachineOperation");
            this.tabpMachineOperation.BackgroundImage = null;
            this.tabpMachineOperation.Controls.Add(this.lblInitilizeSettings);
            this.tabpMachineOperation.Controls.Add(this.lblFirmUpdate);
            this.tabpMachineOperation.Controls.Add(this.btnInitilizeSettings);
            this.tabpMachineOperation.Controls.Add(this.btnFirmUpdate);
            this.tabpMachineOperation.Font = null;
            this.tabpMachineOperation.Name = "tabpMachineOperation";
            this.tabpMachineOperation.UseVisualStyleBackColor = true;
            // 
            // lblInitilizeSettings
            // 
            this.lblInitilizeSettings.AccessibleDescription = null;
            this.lblInitilizeSettings.AccessibleName = null;
            resources.ApplyResources(this.lblInitilizeSettings, "lblInitilizeSettings");
            this.lblInitilizeSettings.Font = null;
            this.lblInitilizeSettings.Name = "lblInitilizeSettings";
            // 
            // lblFirmUpdate
            // 
            this.lblFirmUpdate.AccessibleDescription = null;
            this.lblFirmUpdate.AccessibleName = null;
            resources.ApplyResources(this.lblFirmUpdate, "lblFirmUpdate");
            this.lblFirmUpdate.Font = null;
            this.lblFirmUpdate.Name = "lblFirmUpdate";
            // 
            // btnInitilizeSettings
            // 
            this.btnInitilizeSettings.AccessibleDescription = null;
            this.btnInitilizeSettings.AccessibleName = null;
            resources.ApplyResources(this.btnInitilizeSettings, "btnInitilizeSettings");
            this.btnInitilizeSettings.BackgroundImage = null;
            this.btnInitilizeSettings.Font = null;
            this.btnInitilizeSettings.Name = "btnInitilizeSettings";
            this.btnInitilizeSettings.UseVisualStyleBackColor = true;
            this.btnInitilizeSettings.Click += new System.EventHandler(this.btnInitilizeSettings_Click);
            // 
            // btnFirmUpdate
            // 
            this.btnFirmUpdate.AccessibleDescription = null;
            this.btnFirmUpdate.AccessibleName = null;
            resources.ApplyResources(this.btnFirmUpdate, "btnFirmUpdate");
            this.btnFirmUpdate.BackgroundImage = null;
            this.btnFirmUpdate.Font = null;
            this.btnFirmUpdate.Name = "btnFirmUpdate";
            this.btnFirmUpdate.UseVisualStyleBackColor = true;
            this.btnFirmUpdate.Click += new System.EventHandler(this.btnFirmUpdate_Click);
            // 
            // tabpSystemInfo
            // 
            this.tabpSystemInfo.AccessibleDescription = null;
            this.tabpSystemInfo.AccessibleName = null;
            resources.ApplyResources(this.tabpSystemInfo, "tabpSystemInfo");
            this.tabpSystemInfo.BackgroundImage = null;
            this.tabpSystemInfo.Controls.Add(this.txtSysInfoCameraName);
            this.tabpSystemInfo.Controls.Add(this.txtSysInfoIpAddress);
            this.tabpSystemInfo.Controls.Add(this.txtSysInfoMacAddress);
            this.tabpSystemInfo.Controls.Add(this.txtSysInfoSerialNumber);
            this.tabpSystemInfo.Controls.Add(this.txtSysInfoVersion);
            this.tabpSystemInfo.Controls.Add(this.txtSysInfoModelType);
            this.tabpSystemInfo.Controls.Add(this.lblSysInfoCameraName);
            this.tabpSystemInfo.Controls.Add(this.lblSysInfoIpAddress);
            this.tabpSystemInfo.Controls.Add(this.lblSysInfoMacAddress);
            this.tabpSystemInfo.Controls.Add(this.lblSysInfoSerialNumber);
            this.tabpSystemInfo.Controls.Add(this.lblSysInfoVersion);
            this.tabpSystemInfo.Controls.Add(this.lblSysInfoModelType);
            this.tabpSystemInfo.Font = null;
            this.tabpSystemInfo.Name = "tabpSystemInfo";
            this.tabpSystemInfo.UseVisualStyleBackColor = true;
            // 
            // txtSysInfoCameraName
            // 
            this.txtSysInfoCameraName.AccessibleDescription = null;
            this.txtSysInfoCameraName.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoCameraName, "txtSysInfoCameraName");
            this.txtSysInfoCameraName.BackgroundImage = null;
            this.txtSysInfoCameraName.Font = null;
            this.txtSysInfoCameraName.Name = "txtSysInfoCameraName";
            this.txtSysInfoCameraName.ReadOnly = true;
            this.txtSysInfoCameraName.TabStop = false;
            // 
            // txtSysInfoIpAddress
            // 
            this.txtSysInfoIpAddress.AccessibleDescription = null;
            this.txtSysInfoIpAddress.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoIpAddress, "txtSysInfoIpAddress");
            this.txtSysInfoIpAddress.BackgroundImage = null;
            this.txtSysInfoIpAddress.Font = null;
            this.txtSysInfoIpAddress.Name = "txtSysInfoIpAddress";
            this.txtSysInfoIpAddress.ReadOnly = true;
            this.txtSysInfoIpAddress.TabStop = false;
            // 
            // txtSysInfoMacAddress
            // 
            this.txtSysInfoMacAddress.AccessibleDescription = null;
            this.txtSysInfoMacAddress.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoMacAddress, "txtSysInfoMacAddress");
            this.txtSysInfoMacAddress.BackgroundImage = null;
            this.txtSysInfoMacAddress.Font = null;
            this.txtSysInfoMacAddress.Name = "txtSysInfoMacAddress";
            this.txtSysInfoMacAddress.ReadOnly = true;
            this.txtSysInfoMacAddress.TabStop = false;
            // 
            // txtSysInfoSerialNumber
            // 
            this.txtSysInfoSerialNumber.AccessibleDescription = null;
            this.txtSysInfoSerialNumber.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoSerialNumber, "txtSysInfoSerialNumber");
            this.txtSysInfoSerialNumber.BackgroundImage = null;
            this.txtSysInfoSerialNumber.Font = null;
            this.txtSysInfoSerialNumber.Name = "txtSysInfoSerialNumber";
            this.txtSysInfoSerialNumber.ReadOnly = true;
            this.txtSysInfoSerialNumber.TabStop = false;
            // 
            // txtSysInfoVersion
            // 
            this.txtSysInfoVersion.AccessibleDescription = null;
            this.txtSysInfoVersion.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoVersion, "txtSysInfoVersion");
            this.txtSysInfoVersion.BackgroundImage = null;
            this.txtSysInfoVersion.Font = null;
            this.txtSysInfoVersion.Name = "txtSysInfoVersion";
            this.txtSysInfoVersion.ReadOnly = true;
            this.txtSysInfoVersion.TabStop = false;
            // 
            // txtSysInfoModelType
            // 
            this.txtSysInfoModelType.AccessibleDescription = null;
            this.txtSysInfoModelType.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoModelType, "txtSysInfoModelType");
            this.txtSysInfoModelType.BackgroundImage = null;
            this.txtSysInfoModelType.Font = null;
            this.txtSysInfoModelType.Name = "txtSysInfoModelType";
            this.txtSysInfoModelType.ReadOnly = true;
            this.txtSysInfoModelType.TabStop = false;
            // 
            // lblSysInfoCameraName
            // 
            this.lblSysInfoCameraName.AccessibleDescription = null;
            this.lblSysInfoCameraName.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoCameraName, "lblSysInfoCameraName");
            this.lblSysInfoCameraName.Font = null;
            this.lblSysInfoCameraName.Name = "lblSysInfoCameraName";
            // 
            // lblSysInfoIpAddress
            // 
            this.lblSysInfoIpAddress.AccessibleDescription = null;
            this.lblSysInfoIpAddress.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoIpAddress, "lblSysInfoIpAddress");
            this.lblSysInfoIpAddress.Font = null;
            this.lblSysInfoIpAddress.Name = "lblSysInfoIpAddress";
            // 
            // lblSysInfoMacAddress
            // 
            this.lblSysInfoMacAddress.AccessibleDescription = null;
            this.lblSysInfoMacAddress.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoMacAddress, "lblSysInfoMacAddress");
            this.lblSysInfoMacAddress.Font = null;
            this.lblSysInfoMacAddress.Name = "lblSysInfoMacAddress";
            // 
            // lblSysInfoSerialNumber
            // 
            this.lblSysInfoSerialNumber.AccessibleDescription = null;
            this.lblSysInfoSerialNumber.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoSerialNumber, "lblSysInfoSerialNumber");
            this.lblSysInfoSerialNumber.Font = null;
            this.lblSysInfoSerialNumber.Name = "lblSysInfoSerialNumber";
            // 
            // lblSysInfoVersion
            // 
            this.lblSysInfoVersion.AccessibleDescription = null;
            this.lblSysInfoVersion.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoVersion, "lblSysInfoVersion");
            this.lblSysInfoVersion.Font = null;
            this.lblSysInfoVersion.Name = "lblSysInfoVersion";
            // 
            // lblSysInfoModelType
            // 
            this.lblSysInfoModelType.AccessibleDescription = null;
            this.lblSysInfoModelType.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoModelType, "lblSysInfoModelType");
            this.lblSysInfoModelType.Font = null;
            this.lblSysInfoModelType.Name = "lblSysInfoModelType";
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
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblReadOnly
            // 
            this.lblReadOnly.AccessibleDescription = null;
            this.lblReadOnly.AccessibleName = null;
            resources.ApplyResources(this.lblReadOnly, "lblReadOnly");
            this.lblReadOnly.ForeColor = System.Drawing.Color.Red;
            this.lblReadOnly.Name = "lblReadOnly";
            // 
            // FrmSystemSetting
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblReadOnly);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabSystemSetting);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemSetting";
            this.ShowInTaskbar = false;
            this.tabSystemSetting.ResumeLayout(false);
            this.tabpSystemSetting.ResumeLayout(false);
            this.grpAutoFocus.ResumeLayout(false);
            this.grpAutoFocus.PerformLayout();
            this.grpSecurity.ResumeLayout(false);
            this.grpSecurity.PerformLayout();
            this.grpEnvironSetting.ResumeLayout(false);
            this.grpEnvironSetting.PerformLayout();
            this.tabpInstallation.ResumeLayout(false);
            this.grpPictureReverse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPictureReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureStandard)).EndInit();
            this.grpWhiteBalance.ResumeLayout(false);
            this.grpWhiteBalance.PerformLayout();
            this.grpTrapezoidModify.ResumeLayout(false);
            this.grpTrapezoidModify.PerformLayout();
            this.tabpMachineSetting.ResumeLayout(false);
            this.tabpMachineOperation.ResumeLayout(false);
            this.tabpSystemInfo.ResumeLayout(false);
            this.tabpSystemInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
