/*
 * Provides the simulator version of the system settings window on top of FrmSystemSettingV2,
 * adding two buttons that open the network and field network dialogs. The constructor builds the
 * base form, then adds the buttons and applies resources, then the culture font, then removes or
 * disables the hardware-only tabs and controls. SetControlReadOnly reapplies those restrictions
 * after every base pass. Each sub-dialog is modal, and changes from the camera name and field
 * network dialogs are kept only on OK. The progress bar, trapezoid clear and FTP-tab hooks do
 * nothing, and confirming on OK only stores the FTP setting and reports success.
 */
namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    using Keyence.AS.ImagerApplication.Controllers;
    using Keyence.AS.ImagerApplication.Factories;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Views.Common.Controls;
    using Keyence.AS.ImagerApplication.Views.SystemSetting;
    using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// システム設定画面のクラス　（シミュレーター）
    /// </summary>
    public class FrmSystemSettingSim : FrmSystemSettingV2
    {
        /// <summary>デザイナー管理オブジェクト</summary>
        private IContainer components;
        /// <summary>ネットワーク入力窓表示ボタン</summary>
        protected Button btnNetworkSettingDisplay;
        /// <summary>フィールドネットワーク設定入力窓表示ボタン</summary>
        private Button btnFieldNetworkSettingDisplay;

        /// <summary>
        /// カメラ名設定画面を表示
        /// </summary>
        /// <param name="sender">発生居源</param>
        /// <param name="e">イベント データを格納しているオブジェクト</param>
        protected override void OnCameraNameSetting(object sender, EventArgs e)
        {
            // A new dialog is made on each click, and the using block disposes it when the dialog
            // closes, whatever result it returns.
            using (FrmCameraNameSetting f = FrmCameraNameSetting.CreateInstance())
            {
                // The dialog is seeded with the name currently shown and the shared setting data,
                // so it opens on the present state.
                f.CameraName = txtCameraName.Text;
                f.SettingData = _settingData;

                // Only an OK result passes the edited name on; Cancel leaves the text box and the
                // settings as they were.
                if (AppCtrl.ShowDialog(f, this) == DialogResult.OK)
                {
                    UpdateCameraName(f.CameraName);
                }
            }
        }

        /// <summary>
        /// ネットワーク設定入力窓SHOW
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント データを格納しているオブジェクト</param>
        private void btnNetworkSettingDisplay_Click(object sender, System.EventArgs e)
        {
            using (FrmNetworkSettingChange f = FrmNetworkSettingChange.CreateInstance())
            {
                // The dialog's result is discarded, so nothing from it is written back by this
                // handler.
                AppCtrl.ShowDialog(f, this);
            }
        }

        /// <summary>
        /// フィールドネットワーク設定入力窓SHOW
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント データを格納しているオブジェクト</param>
        private void btnFieldNetworkSettingDisplay_Click(object sender, System.EventArgs e)
        {
            // The dialog starts from the protocol and handshake now held in _settingData.
            using (FrmFieldNetworkSetting f = FrmFieldNetworkSetting.CreateInstance(this._settingData.FieldNetworkProtocol, this._settingData.FieldNetworkDataHandshake))
            {
                if (DialogResult.OK == AppCtrl.ShowDialog(f, this))
                {
                    // Both fields are copied back only on OK, so a cancelled dialog leaves the
                    // stored pair untouched.
                    this._settingData.FieldNetworkProtocol = f.FieldNetworkProtocol;
                    this._settingData.FieldNetworkDataHandshake = f.FieldNetworkDataHandshake;
                    // This runs after both fields are assigned, so it works from the updated pair
                    // rather than a half-changed one.
                    UpdateFieldNetworkSetting();
                }
            }
        }

        /// <summary>
        /// FTPタブ表示時の処理
        /// </summary>
        protected override void OnFtpTabShown()
        {
            //何もしないようにオーバライド
        }

        /// <summary>
        /// 本クラスの新たなインスタンスを初期化する。（シミュレーター）
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <param name="readOnly">読み込み専用判定</param>
        /// <param name="imageDisplayPanel">画像表示パネル</param>
        /// <returns>システム設定画面オブジェクト</returns>
        public static FrmSystemSettingSim CreateInstance(CameraVersion cameraVersion, bool readOnly, ImageDisplayPanel imageDisplayPanel)
        {
            // The factory only forwards its arguments to the protected constructor.
            return new FrmSystemSettingSim(cameraVersion, readOnly, imageDisplayPanel);
        }

        /// <summary>
        /// 本クラスの新たなインスタンスを初期化する。（シミュレーター）
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <param name="readOnly">読み込み専用判定</param>
        /// <param name="imageDisplayPanel">画像表示パネル</param>
        protected FrmSystemSettingSim(CameraVersion cameraVersion, bool readOnly, ImageDisplayPanel imageDisplayPanel)
            : base(cameraVersion, readOnly, imageDisplayPanel)
        {
            // This must follow the base constructor, because it adds the new buttons into
            // inherited group boxes and applies resources to inherited controls.
            InitializeComponent();

            // The font is set after the components exist, so the two added buttons get it too.
            FontManager.SetCultureFont(this);

            // This runs last so that the hidden tabs and disabled controls override whatever the
            // resources and base setup set.
            VisibleSetSimurating();

        }

        /// <summary>
        /// 表示設定（シミュレーター）
        /// </summary>
        private void VisibleSetSimurating()
        {
            //設置タブを表示しない
            tabSystemSetting.TabPages.Remove(tabpMachineOperation);
            //マシン設定タブを表示しない
            tabSystemSetting.TabPages.Remove(tabpMachineSetting);
            //ネットワーク変更ボタンの表示はしない
            btnNetworkSettingChange.Visible = false;
            //AF設定は変更できない
            rdbAFLocal.Enabled = false;
            // Both radio buttons of the pair are disabled, so the choice can't be changed through
            // either one.
            rdbAFGlobal.Enabled = false;
            //台形補正のチェックボックスは変更できない
            chkTrapezoid.Enabled = false;
            //ホワイトバランスのチェックボックスは変更できない
            chkWhiteBalance.Enabled = false;
            //ホワイトバランスの実行ボタンは表示しない
            btnWhiteBalance.Visible = false;
            //カメラの取付向き設定は変更できない
            rdbPictureStandard.Enabled = false;
            rdbPictureReverse.Enabled = false;
            //フィールドネットワークの設定は表示しない
            btnFieldNetworkSetting.Visible = false;
        }

        /// <summary>
        /// 文字列テーブルを設定
        /// </summary>
        protected override void SetStringTable()
        {
            // The base texts are set first, and then the two buttons that exist only in this class
            // get their captions.
            base.SetStringTable();
            btnNetworkSettingDisplay.Text = StringResources.SID_SYSTEM_SETTING_CHANGE_NETWORK_SIM;
            btnFieldNetworkSettingDisplay.Text = StringResources.SID_SYSTEM_SETTING_BTN_FIELD_NETWORK_SETTING;
        }

        /// <summary>
        /// 全コントロールを読み込み専用に設定
        /// </summary>
        /// <param name="readOnly">読み込み専用判定</param>
        protected override void SetControlReadOnly(bool readOnly)
        {
            base.SetControlReadOnly(readOnly);
            // The restrictions are reapplied after the base read-only pass, so the simulator
            // limits hold whatever readOnly value was passed.
            VisibleSetSimurating();
        }
        /// <summary>
        /// 進捗バー表示
        /// </summary>
        protected override void ShowFrmProgressBar()
        {
            //何もしない
        }
        /// <summary>
        /// 進捗バー非表
        /// </summary>
        protected override void CloseFrmProgressBar()
        {
            //何もしない
        }


        /// <summary>
        /// FTP設定の読み込み専用判定
        /// </summary>
        /// <returns>読み込み専用判定（ 読み込み専用判定：trueㅤ・・・ 読み込み専用）</returns>
        protected override bool IsFtpSettingReadOnly()
        {
            // Returning false keeps the FTP settings editable in the simulator.
            return false;
        }

        /// <summary>
        /// 台形状補正の補正値クリア
        /// </summary>
        protected override void TrapezoidClear()
        {
            //何もしない
        }
        /// <summary>
        /// OKボタン押下時の設定適用確認後の処理
        /// </summary>
        /// <returns>成功判定（true：成功ㅤㅤfalse：失敗）</returns>
        protected override bool OnConfirmingSetting()
        {
            // On OK, the FTP setting is the only thing stored here, and success is always
            // reported.
            UpdateFtpSetting();
            return true;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合はtrue、破棄されない場合はfalse</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs in both cases, so inherited resources are released too.
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントデザイナー サポートに必要なメソッドです。
        /// コードエディターを使用して変更しないください
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemSettingSim));
            this.btnNetworkSettingDisplay = new System.Windows.Forms.Button();
            this.btnFieldNetworkSettingDisplay = new System.Windows.Forms.Button();
            this.grpFieldNetwork.SuspendLayout();
            this.grpFtpFunction.SuspendLayout();
            this.grpFtpOptionSetting.SuspendLayout();
            this.tabSystemSetting.SuspendLayout();
            this.tabpInstallation.SuspendLayout();
            this.tabpMachineSetting.SuspendLayout();
            this.tabpSystemInfo.SuspendLayout();
            this.grpTrapezoidModify.SuspendLayout();
            this.grpWhiteBalance.SuspendLayout();
            this.grpPictureReverse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureStandard)).BeginInit();
            this.tabpMachineOperation.SuspendLayout();
            this.tabpSystemSetting.SuspendLayout();
            this.grpAutoFocus.SuspendLayout();
            this.grpSecurity.SuspendLayout();
            this.grpEnvironSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFieldNetwork
            // 
            this.grpFieldNetwork.AccessibleDescription = null;
            this.grpFieldNetwork.AccessibleName = null;
            resources.ApplyResources(this.grpFieldNetwork, "grpFieldNetwork");
            this.grpFieldNetwork.BackgroundImage = null;
            this.grpFieldNetwork.Controls.Add(this.btnFieldNetworkSettingDisplay);
            this.grpFieldNetwork.Font = null;
            this.grpFieldNetwork.Controls.SetChildIndex(this.lblProtocol, 0);
            this.grpFieldNetwork.Controls.SetChildIndex(this.txtProtocol, 0);
            this.grpFieldNetwork.Controls.SetChildIndex(this.lblDataHandshake, 0);
            this.grpFieldNetwork.Controls.SetChildIndex(this.txtDataHandshake, 0);
            this.grpFieldNetwork.Controls.SetChildIndex(this.btnFieldNetworkSetting, 0);
            this.grpFieldNetwork.Controls.SetChildIndex(this.btnFieldNetworkSettingDisplay, 0);
            // 
            // txtProtocol
            // 
            this.txtProtocol.AccessibleDescription = null;
            this.txtProtocol.AccessibleName = null;
            resources.ApplyResources(this.txtProtocol, "txtProtocol");
            this.txtProtocol.BackgroundImage = null;
            this.txtProtocol.Font = null;
            // 
            // lblProtocol
            // 
            this.lblProtocol.AccessibleDescription = null;
            this.lblProtocol.AccessibleName = null;
            resources.ApplyResources(this.lblProtocol, "lblProtocol");
            this.lblProtocol.Font = null;
            // 
            // btnFieldNetworkSetting
            // 
            this.btnFieldNetworkSetting.AccessibleDescription = null;
            this.btnFieldNetworkSetting.AccessibleName = null;
            resources.ApplyResources(this.btnFieldNetworkSetting, "btnFieldNetworkSetting");
            this.btnFieldNetworkSetting.BackgroundImage = null;
            this.btnFieldNetworkSetting.Font = null;
            // 
            // txtDataHandshake
            // 
            this.txtDataHandshake.AccessibleDescription = null;
            this.txtDataHandshake.AccessibleName = null;
            resources.ApplyResources(this.txtDataHandshake, "txtDataHandshake");
            this.txtDataHandshake.BackgroundImage = null;
            this.txtDataHandshake.Font = null;
            // 
            // lblDataHandshake
            // 
            this.lblDataHandshake.AccessibleDescription = null;
            this.lblDataHandshake.AccessibleName = null;
            resources.ApplyResources(this.lblDataHandshake, "lblDataHandshake");
            this.lblDataHandshake.Font = null;
            // 
            // btnFtpConnectionSetting
            // 
            this.btnFtpConnectionSetting.AccessibleDescription = null;
            this.btnFtpConnectionSetting.AccessibleName = null;
            resources.ApplyResources(this.btnFtpConnectionSetting, "btnFtpConnectionSetting");
            this.btnFtpConnectionSetting.BackgroundImage = null;
            this.btnFtpConnectionSetting.Font = null;
            // 
            // rdbFtpDisable
            // 
            this.rdbFtpDisable.AccessibleDescription = null;
            this.rdbFtpDisable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpDisable, "rdbFtpDisable");
            this.rdbFtpDisable.BackgroundImage = null;
            this.rdbFtpDisable.Font = null;
            // 
            // rdbFtpEnable
            // 
            this.rdbFtpEnable.AccessibleDescription = null;
            this.rdbFtpEnable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpEnable, "rdbFtpEnable");
            this.rdbFtpEnable.BackgroundImage = null;
            this.rdbFtpEnable.Font = null;
            // 
            // grpFtpFunction
            // 
            this.grpFtpFunction.AccessibleDescription = null;
            this.grpFtpFunction.AccessibleName = null;
            resources.ApplyResources(this.grpFtpFunction, "grpFtpFunction");
            this.grpFtpFunction.BackgroundImage = null;
            this.grpFtpFunction.Font = null;
            // 
            // grpFtpOptionSetting
            // 
            this.grpFtpOptionSetting.AccessibleDescription = null;
            this.grpFtpOptionSetting.AccessibleName = null;
            resources.ApplyResources(this.grpFtpOptionSetting, "grpFtpOptionSetting");
            this.grpFtpOptionSetting.BackgroundImage = null;
            this.grpFtpOptionSetting.Font = null;
            // 
            // rdbFtpTransferTriggerNGOnly
            // 
            this.rdbFtpTransferTriggerNGOnly.AccessibleDescription = null;
            this.rdbFtpTransferTriggerNGOnly.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpTransferTriggerNGOnly, "rdbFtpTransferTriggerNGOnly");
            this.rdbFtpTransferTriggerNGOnly.BackgroundImage = null;
            this.rdbFtpTransferTriggerNGOnly.Font = null;
            // 
            // rdbFtpTransferTriggerAll
            // 
            this.rdbFtpTransferTriggerAll.AccessibleDescription = null;
            this.rdbFtpTransferTriggerAll.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpTransferTriggerAll, "rdbFtpTransferTriggerAll");
            this.rdbFtpTransferTriggerAll.BackgroundImage = null;
            this.rdbFtpTransferTriggerAll.Font = null;
            // 
            // lblFtpTransferTrigger
            // 
            this.lblFtpTransferTrigger.AccessibleDescription = null;
            this.lblFtpTransferTrigger.AccessibleName = null;
            resources.ApplyResources(this.lblFtpTransferTrigger, "lblFtpTransferTrigger");
            this.lblFtpTransferTrigger.Font = null;
            // 
            // rdbFtpAppendResultEnable
            // 
            this.rdbFtpAppendResultEnable.AccessibleDescription = null;
            this.rdbFtpAppendResultEnable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpAppendResultEnable, "rdbFtpAppendResultEnable");
            this.rdbFtpAppendResultEnable.BackgroundImage = null;
            this.rdbFtpAppendResultEnable.Font = null;
            // 
            // rdbFtpAppendResultDisable
            // 
            this.rdbFtpAppendResultDisable.AccessibleDescription = null;
            this.rdbFtpAppendResultDisable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpAppendResultDisable, "rdbFtpAppendResultDisable");
            this.rdbFtpAppendResultDisable.BackgroundImage = null;
            this.rdbFtpAppendResultDisable.Font = null;
            // 
            // lblFtpAppendResult
            // 
            this.lblFtpAppendResult.AccessibleDescription = null;
            this.lblFtpAppendResult.AccessibleName = null;
            resources.ApplyResources(this.lblFtpAppendResult, "lblFtpAppendResult");
            this.lblFtpAppendResult.Font = null;
            // 
            // tabSystemSetting
            // 
            this.tabSystemSetting.AccessibleDescription = null;
            this.tabSystemSetting.AccessibleName = null;
            resources.ApplyResources(this.tabSystemSetting, "tabSystemSetting");
            this.tabSystemSetting.BackgroundImage = null;
            this.tabSystemSetting.Font = null;
            // 
            // tabpInstallation
            // 
            this.tabpInstallation.AccessibleDescription = null;
            this.tabpInstallation.AccessibleName = null;
            resources.ApplyResources(this.tabpInstallation, "tabpInstallation");
            this.tabpInstallation.BackgroundImage = null;
            this.tabpInstallation.Font = null;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            // 
            // tabpMachineSetting
            // 
            this.tabpMachineSetting.AccessibleDescription = null;
            this.tabpMachineSetting.AccessibleName = null;
            resources.ApplyResources(this.tabpMachineSetting, "tabpMachineSetting");
            this.tabpMachineSetting.BackgroundImage = null;
            this.tabpMachineSetting.Font = null;
            // 
            // tabpSystemInfo
            // 
            this.tabpSystemInfo.AccessibleDescription = null;
            this.tabpSystemInfo.AccessibleName = null;
            resources.ApplyResources(this.tabpSystemInfo, "tabpSystemInfo");
            this.tabpSystemInfo.BackgroundImage = null;
            this.tabpSystemInfo.Font = null;
            // 
            // grpTrapezoidModify
            // 
            this.grpTrapezoidModify.AccessibleDescription = null;
            this.grpTrapezoidModify.AccessibleName = null;
            resources.ApplyResources(this.grpTrapezoidModify, "grpTrapezoidModify");
            this.grpTrapezoidModify.BackgroundImage = null;
            this.grpTrapezoidModify.Font = null;
            // 
            // btnTrapezoidModify
            // 
            this.btnTrapezoidModify.AccessibleDescription = null;
            this.btnTrapezoidModify.AccessibleName = null;
            resources.ApplyResources(this.btnTrapezoidModify, "btnTrapezoidModify");
            this.btnTrapezoidModify.BackgroundImage = null;
            this.btnTrapezoidModify.Font = null;
            // 
            // grpWhiteBalance
            // 
            this.grpWhiteBalance.AccessibleDescription = null;
            this.grpWhiteBalance.AccessibleName = null;
            resources.ApplyResources(this.grpWhiteBalance, "grpWhiteBalance");
            this.grpWhiteBalance.BackgroundImage = null;
            this.grpWhiteBalance.Font = null;
            // 
            // btnWhiteBalance
            // 
            this.btnWhiteBalance.AccessibleDescription = null;
            this.btnWhiteBalance.AccessibleName = null;
            resources.ApplyResources(this.btnWhiteBalance, "btnWhiteBalance");
            this.btnWhiteBalance.BackgroundImage = null;
            this.btnWhiteBalance.Font = null;
            // 
            // chkWhiteBalance
            // 
            this.chkWhiteBalance.AccessibleDescription = null;
            this.chkWhiteBalance.AccessibleName = null;
            resources.ApplyResources(this.chkWhiteBalance, "chkWhiteBalance");
            this.chkWhiteBalance.BackgroundImage = null;
            this.chkWhiteBalance.Font = null;
            // 
            // txtSysInfoCameraName
            // 
            this.txtSysInfoCameraName.AccessibleDescription = null;
            this.txtSysInfoCameraName.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoCameraName, "txtSysInfoCameraName");
            this.txtSysInfoCameraName.BackgroundImage = null;
            this.txtSysInfoCameraName.Font = null;
            // 
            // txtSysInfoIpAddress
            // 
            this.txtSysInfoIpAddress.AccessibleDescription = null;
            this.txtSysInfoIpAddress.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoIpAddress, "txtSysInfoIpAddress");
            this.txtSysInfoIpAddress.BackgroundImage = null;
            this.txtSysInfoIpAddress.Font = null;
            // 
            // txtSysInfoMacAddress
            // 
            this.txtSysInfoMacAddress.AccessibleDescription = null;
            this.txtSysInfoMacAddress.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoMacAddress, "txtSysInfoMacAddress");
            this.txtSysInfoMacAddress.BackgroundImage = null;
            this.txtSysInfoMacAddress.Font = null;
            // 
            // txtSysInfoSerialNumber
            // 
            this.txtSysInfoSerialNumber.AccessibleDescription = null;
            this.txtSysInfoSerialNumber.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoSerialNumber, "txtSysInfoSerialNumber");
            this.txtSysInfoSerialNumber.BackgroundImage = null;
            this.txtSysInfoSerialNumber.Font = null;
            // 
            // txtSysInfoVersion
            // 
            this.txtSysInfoVersion.AccessibleDescription = null;
            this.txtSysInfoVersion.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoVersion, "txtSysInfoVersion");
            this.txtSysInfoVersion.BackgroundImage = null;
            this.txtSysInfoVersion.Font = null;
            // 
            // txtSysInfoModelType
            // 
            this.txtSysInfoModelType.AccessibleDescription = null;
            this.txtSysInfoModelType.AccessibleName = null;
            resources.ApplyResources(this.txtSysInfoModelType, "txtSysInfoModelType");
            this.txtSysInfoModelType.BackgroundImage = null;
            this.txtSysInfoModelType.Font = null;
            // 
            // lblSysInfoCameraName
            // 
            this.lblSysInfoCameraName.AccessibleDescription = null;
            this.lblSysInfoCameraName.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoCameraName, "lblSysInfoCameraName");
            this.lblSysInfoCameraName.Font = null;
            // 
            // lblSysInfoIpAddress
            // 
            this.lblSysInfoIpAddress.AccessibleDescription = null;
            this.lblSysInfoIpAddress.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoIpAddress, "lblSysInfoIpAddress");
            this.lblSysInfoIpAddress.Font = null;
            // 
            // lblSysInfoMacAddress
            // 
            this.lblSysInfoMacAddress.AccessibleDescription = null;
            this.lblSysInfoMacAddress.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoMacAddress, "lblSysInfoMacAddress");
            this.lblSysInfoMacAddress.Font = null;
            // 
            // lblSysInfoSerialNumber
            // 
            this.lblSysInfoSerialNumber.AccessibleDescription = null;
            this.lblSysInfoSerialNumber.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoSerialNumber, "lblSysInfoSerialNumber");
            this.lblSysInfoSerialNumber.Font = null;
            // 
            // lblSysInfoVersion
            // 
            this.lblSysInfoVersion.AccessibleDescription = null;
            this.lblSysInfoVersion.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoVersion, "lblSysInfoVersion");
            this.lblSysInfoVersion.Font = null;
            // 
            // lblSysInfoModelType
            // 
            this.lblSysInfoModelType.AccessibleDescription = null;
            this.lblSysInfoModelType.AccessibleName = null;
            resources.ApplyResources(this.lblSysInfoModelType, "lblSysInfoModelType");
            this.lblSysInfoModelType.Font = null;
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.AccessibleDescription = null;
            this.btnLoadSettings.AccessibleName = null;
            resources.ApplyResources(this.btnLoadSettings, "btnLoadSettings");
            this.btnLoadSettings.BackgroundImage = null;
            this.btnLoadSettings.Font = null;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.AccessibleDescription = null;
            this.btnSaveSettings.AccessibleName = null;
            resources.ApplyResources(this.btnSaveSettings, "btnSaveSettings");
            this.btnSaveSettings.BackgroundImage = null;
            this.btnSaveSettings.Font = null;
            // 
            // lbLoadSettings
            // 
            this.lbLoadSettings.AccessibleDescription = null;
            this.lbLoadSettings.AccessibleName = null;
            resources.ApplyResources(this.lbLoadSettings, "lbLoadSettings");
            this.lbLoadSettings.Font = null;
            // 
            // lbSaveSettings
            // 
            this.lbSaveSettings.AccessibleDescription = null;
            this.lbSaveSettings.AccessibleName = null;
            resources.ApplyResources(this.lbSaveSettings, "lbSaveSettings");
            this.lbSaveSettings.Font = null;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.Font = null;
            // 
            // grpPictureReverse
            // 
            this.grpPictureReverse.AccessibleDescription = null;
            this.grpPictureReverse.AccessibleName = null;
            resources.ApplyResources(this.grpPictureReverse, "grpPictureReverse");
            this.grpPictureReverse.BackgroundImage = null;
            this.grpPictureReverse.Font = null;
            // 
            // rdbPictureStandard
            // 
            this.rdbPictureStandard.AccessibleDescription = null;
            this.rdbPictureStandard.AccessibleName = null;
            resources.ApplyResources(this.rdbPictureStandard, "rdbPictureStandard");
            this.rdbPictureStandard.BackgroundImage = null;
            this.rdbPictureStandard.Font = null;
            // 
            // rdbPictureReverse
            // 
            this.rdbPictureReverse.AccessibleDescription = null;
            this.rdbPictureReverse.AccessibleName = null;
            resources.ApplyResources(this.rdbPictureReverse, "rdbPictureReverse");
            this.rdbPictureReverse.BackgroundImage = null;
            this.rdbPictureReverse.Font = null;
            // 
            // picPictureReverse
            // 
            this.picPictureReverse.AccessibleDescription = null;
            this.picPictureReverse.AccessibleName = null;
            resources.ApplyResources(this.picPictureReverse, "picPictureReverse");
            this.picPictureReverse.BackgroundImage = null;
            this.picPictureReverse.Font = null;
            this.picPictureReverse.ImageLocation = null;
            // 
            // picPictureStandard
            // 
            this.picPictureStandard.AccessibleDescription = null;
            this.picPictureStandard.AccessibleName = null;
            resources.ApplyResources(this.picPictureStandard, "picPictureStandard");
            this.picPictureStandard.BackgroundImage = null;
            this.picPictureStandard.Font = null;
            this.picPictureStandard.ImageLocation = null;
            // 
            // chkTrapezoid
            // 
            this.chkTrapezoid.AccessibleDescription = null;
            this.chkTrapezoid.AccessibleName = null;
            resources.ApplyResources(this.chkTrapezoid, "chkTrapezoid");
            this.chkTrapezoid.BackgroundImage = null;
            this.chkTrapezoid.Font = null;
            // 
            // lblReadOnly
            // 
            this.lblReadOnly.AccessibleDescription = null;
            this.lblReadOnly.AccessibleName = null;
            resources.ApplyResources(this.lblReadOnly, "lblReadOnly");
            // 
            // tabpMachineOperation
            // 
            this.tabpMachineOperation.AccessibleDescription = null;
            this.tabpMachineOperation.AccessibleName = null;
            resources.ApplyResources(this.tabpMachineOperation, "tabpMachineOperation");
            this.tabpMachineOperation.BackgroundImage = null;
            this.tabpMachineOperation.Font = null;
            // 
            // lblInitilizeSettings
            // 
            this.lblInitilizeSettings.AccessibleDescription = null;
            this.lblInitilizeSettings.AccessibleName = null;
            resources.ApplyResources(this.lblInitilizeSettings, "lblInitilizeSettings");
            this.lblInitilizeSettings.Font = null;
            // 
            // lblFirmUpdate
            // 
            this.lblFirmUpdate.AccessibleDescription = null;
            this.lblFirmUpdate.AccessibleName = null;
            resources.ApplyResources(this.lblFirmUpdate, "lblFirmUpdate");
            this.lblFirmUpdate.Font = null;
            // 
            // btnInitilizeSettings
            // 
            this.btnInitilizeSettings.AccessibleDescription = null;
            this.btnInitilizeSettings.AccessibleName = null;
            resources.ApplyResources(this.btnInitilizeSettings, "btnInitilizeSettings");
            this.btnInitilizeSettings.BackgroundImage = null;
            this.btnInitilizeSettings.Font = null;
            // 
            // btnFirmUpdate
            // 
            this.btnFirmUpdate.AccessibleDescription = null;
            this.btnFirmUpdate.AccessibleName = null;
            resources.ApplyResources(this.btnFirmUpdate, "btnFirmUpdate");
            this.btnFirmUpdate.BackgroundImage = null;
            this.btnFirmUpdate.Font = null;
            // 
            // tabpSystemSetting
            // 
            this.tabpSystemSetting.AccessibleDescription = null;
            this.tabpSystemSetting.AccessibleName = null;
            resources.ApplyResources(this.tabpSystemSetting, "tabpSystemSetting");
            this.tabpSystemSetting.BackgroundImage = null;
            this.tabpSystemSetting.Font = null;
            // 
            // grpAutoFocus
            // 
            this.grpAutoFocus.AccessibleDescription = null;
            this.grpAutoFocus.AccessibleName = null;
            resources.ApplyResources(this.grpAutoFocus, "grpAutoFocus");
            this.grpAutoFocus.BackgroundImage = null;
            this.grpAutoFocus.Font = null;
            // 
            // rdbAFLocal
            // 
            this.rdbAFLocal.AccessibleDescription = null;
            this.rdbAFLocal.AccessibleName = null;
            resources.ApplyResources(this.rdbAFLocal, "rdbAFLocal");
            this.rdbAFLocal.BackgroundImage = null;
            this.rdbAFLocal.Font = null;
            // 
            // rdbAFGlobal
            // 
            this.rdbAFGlobal.AccessibleDescription = null;
            this.rdbAFGlobal.AccessibleName = null;
            resources.ApplyResources(this.rdbAFGlobal, "rdbAFGlobal");
            this.rdbAFGlobal.BackgroundImage = null;
            this.rdbAFGlobal.Font = null;
            // 
            // grpSecurity
            // 
            this.grpSecurity.AccessibleDescription = null;
            this.grpSecurity.AccessibleName = null;
            resources.ApplyResources(this.grpSecurity, "grpSecurity");
            this.grpSecurity.BackgroundImage = null;
            this.grpSecurity.Font = null;
            // 
            // btnPasswdUndo
            // 
            this.btnPasswdUndo.AccessibleDescription = null;
            this.btnPasswdUndo.AccessibleName = null;
            resources.ApplyResources(this.btnPasswdUndo, "btnPasswdUndo");
            this.btnPasswdUndo.BackgroundImage = null;
            this.btnPasswdUndo.Font = null;
            // 
            // txtPasswdReEnter
            // 
            this.txtPasswdReEnter.AccessibleDescription = null;
            this.txtPasswdReEnter.AccessibleName = null;
            resources.ApplyResources(this.txtPasswdReEnter, "txtPasswdReEnter");
            this.txtPasswdReEnter.BackgroundImage = null;
            this.txtPasswdReEnter.Font = null;
            // 
            // lblPasswdReEnter
            // 
            this.lblPasswdReEnter.AccessibleDescription = null;
            this.lblPasswdReEnter.AccessibleName = null;
            resources.ApplyResources(this.lblPasswdReEnter, "lblPasswdReEnter");
            this.lblPasswdReEnter.Font = null;
            // 
            // txtPasswdEnter
            // 
            this.txtPasswdEnter.AccessibleDescription = null;
            this.txtPasswdEnter.AccessibleName = null;
            resources.ApplyResources(this.txtPasswdEnter, "txtPasswdEnter");
            this.txtPasswdEnter.BackgroundImage = null;
            this.txtPasswdEnter.Font = null;
            // 
            // lblPasswdEnter
            // 
            this.lblPasswdEnter.AccessibleDescription = null;
            this.lblPasswdEnter.AccessibleName = null;
            resources.ApplyResources(this.lblPasswdEnter, "lblPasswdEnter");
            this.lblPasswdEnter.Font = null;
            // 
            // chkEnablePasswd
            // 
            this.chkEnablePasswd.AccessibleDescription = null;
            this.chkEnablePasswd.AccessibleName = null;
            resources.ApplyResources(this.chkEnablePasswd, "chkEnablePasswd");
            this.chkEnablePasswd.BackgroundImage = null;
            this.chkEnablePasswd.Font = null;
            // 
            // grpEnvironSetting
            // 
            this.grpEnvironSetting.AccessibleDescription = null;
            this.grpEnvironSetting.AccessibleName = null;
            resources.ApplyResources(this.grpEnvironSetting, "grpEnvironSetting");
            this.grpEnvironSetting.BackgroundImage = null;
            this.grpEnvironSetting.Controls.Add(this.btnNetworkSettingDisplay);
            this.grpEnvironSetting.Font = null;
            this.grpEnvironSetting.Controls.SetChildIndex(this.btnCameraNameSetting, 0);
            this.grpEnvironSetting.Controls.SetChildIndex(this.lblCameraName, 0);
            this.grpEnvironSetting.Controls.SetChildIndex(this.txtCameraName, 0);
            this.grpEnvironSetting.Controls.SetChildIndex(this.lblMacAddress, 0);
            this.grpEnvironSetting.Controls.SetChildIndex(this.txtMacAddress, 0);
            this.grpEnvironSetting.Controls.SetChildIndex(this.btnNetworkSettingChange, 0);
            this.grpEnvironSetting.Controls.SetChildIndex(this.btnNetworkSettingDisplay, 0);
            // 
            // btnNetworkSettingChange
            // 
            this.btnNetworkSettingChange.AccessibleDescription = null;
            this.btnNetworkSettingChange.AccessibleName = null;
            resources.ApplyResources(this.btnNetworkSettingChange, "btnNetworkSettingChange");
            this.btnNetworkSettingChange.BackgroundImage = null;
            this.btnNetworkSettingChange.Font = null;
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.AccessibleDescription = null;
            this.txtMacAddress.AccessibleName = null;
            resources.ApplyResources(this.txtMacAddress, "txtMacAddress");
            this.txtMacAddress.BackgroundImage = null;
            this.txtMacAddress.Font = null;
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.AccessibleDescription = null;
            this.lblMacAddress.AccessibleName = null;
            resources.ApplyResources(this.lblMacAddress, "lblMacAddress");
            this.lblMacAddress.Font = null;
            // 
            // txtCameraName
            // 
            this.txtCameraName.AccessibleDescription = null;
            this.txtCameraName.AccessibleName = null;
            resources.ApplyResources(this.txtCameraName, "txtCameraName");
            this.txtCameraName.BackgroundImage = null;
            this.txtCameraName.Font = null;
            // 
            // lblCameraName
            // 
            this.lblCameraName.AccessibleDescription = null;
            this.lblCameraName.AccessibleName = null;
            resources.ApplyResources(this.lblCameraName, "lblCameraName");
            this.lblCameraName.Font = null;
            // 
            // btnCameraNameSetting
            // 
            this.btnCameraNameSetting.AccessibleDescription = null;
            this.btnCameraNameSetting.AccessibleName = null;
            resources.ApplyResources(this.btnCameraNameSetting, "btnCameraNameSetting");
            this.btnCameraNameSetting.BackgroundImage = null;
            this.btnCameraNameSetting.Font = null;
            // 
            // btnNetworkSettingDisplay
            // 
            this.btnNetworkSettingDisplay.AccessibleDescription = null;
            this.btnNetworkSettingDisplay.AccessibleName = null;
            resources.ApplyResources(this.btnNetworkSettingDisplay, "btnNetworkSettingDisplay");
            this.btnNetworkSettingDisplay.BackgroundImage = null;
            this.btnNetworkSettingDisplay.Font = null;
            this.btnNetworkSettingDisplay.Name = "btnNetworkSettingDisplay";
            this.btnNetworkSettingDisplay.UseVisualStyleBackColor = true;
            this.btnNetworkSettingDisplay.Click += new System.EventHandler(this.btnNetworkSettingDisplay_Click);
            // 
            // btnFieldNetworkSettingDisplay
            // 
            this.btnFieldNetworkSettingDisplay.AccessibleDescription = null;
            this.btnFieldNetworkSettingDisplay.AccessibleName = null;
            resources.ApplyResources(this.btnFieldNetworkSettingDisplay, "btnFieldNetworkSettingDisplay");
            this.btnFieldNetworkSettingDisplay.BackgroundImage = null;
            this.btnFieldNetworkSettingDisplay.Font = null;
            this.btnFieldNetworkSettingDisplay.Name = "btnFieldNetworkSettingDisplay";
            this.btnFieldNetworkSettingDisplay.UseVisualStyleBackColor = true;
            this.btnFieldNetworkSettingDisplay.Click += new System.EventHandler(this.btnFieldNetworkSettingDisplay_Click);
            // 
            // FrmSystemSettingSim
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmSystemSettingSim";
            this.grpFieldNetwork.ResumeLayout(false);
            this.grpFieldNetwork.PerformLayout();
            this.grpFtpFunction.ResumeLayout(false);
            this.grpFtpFunction.PerformLayout();
            this.grpFtpOptionSetting.ResumeLayout(false);
            this.grpFtpOptionSetting.PerformLayout();
            this.tabSystemSetting.ResumeLayout(false);
            this.tabpInstallation.ResumeLayout(false);
            this.tabpMachineSetting.ResumeLayout(false);
            this.tabpSystemInfo.ResumeLayout(false);
            this.tabpSystemInfo.PerformLayout();
            this.grpTrapezoidModify.ResumeLayout(false);
            this.grpTrapezoidModify.PerformLayout();
            this.grpWhiteBalance.ResumeLayout(false);
            this.grpWhiteBalance.PerformLayout();
            this.grpPictureReverse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPictureReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureStandard)).EndInit();
            this.tabpMachineOperation.ResumeLayout(false);
            this.tabpSystemSetting.ResumeLayout(false);
            this.grpAutoFocus.ResumeLayout(false);
            this.grpAutoFocus.PerformLayout();
            this.grpSecurity.ResumeLayout(false);
            this.grpSecurity.PerformLayout();
            this.grpEnvironSetting.ResumeLayout(false);
            this.grpEnvironSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
