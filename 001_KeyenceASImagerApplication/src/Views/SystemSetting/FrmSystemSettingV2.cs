/*
 * Extends the base system-setting dialog with a field-network group and an FTP tab, reading both
 * from accessors, showing them in controls, checking input, and writing them back to the camera.
 * The overrides depend on each other's order: InitializeAccessors creates the two accessors,
 * LoadAccessors loads them and sets text limits, DoGetMachineSettings copies their values into
 * _settingData, _ftpEnabled and _ftpSetting, and SetMachineSetting puts those values into the
 * controls. UpdateFtpSetting copies the controls back into _ftpEnabled and _ftpSetting;
 * IsModified, OnConfirmingSetting and CommitSubSetting call it before they compare, confirm or
 * send. Sub-dialogs that reboot the camera end by setting Program.Reconnecting and force-closing
 * the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.MainForm.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    /// <summary>
    /// Adds field-network and FTP handling on top of FrmSystemSetting. It reuses the base's
    /// _settingData, _connectionInfoAc, _readOnly and _currentTab, and hooks into the base through
    /// its protected virtual members.
    /// </summary>
    public class FrmSystemSettingV2 : FrmSystemSetting
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox grpFieldNetwork;
        protected System.Windows.Forms.TextBox txtProtocol;
        protected System.Windows.Forms.Label lblProtocol;
        protected System.Windows.Forms.Button btnFieldNetworkSetting;
        protected System.Windows.Forms.TextBox txtDataHandshake;
        protected System.Windows.Forms.Label lblDataHandshake;
        private System.Windows.Forms.TabPage tabpFtp;
        protected System.Windows.Forms.Button btnFtpConnectionSetting;
        protected System.Windows.Forms.RadioButton rdbFtpDisable;
        protected System.Windows.Forms.RadioButton rdbFtpEnable;
        protected System.Windows.Forms.GroupBox grpFtpFunction;
        protected System.Windows.Forms.GroupBox grpFtpOptionSetting;
        protected System.Windows.Forms.RadioButton rdbFtpTransferTriggerNGOnly;
        protected System.Windows.Forms.RadioButton rdbFtpTransferTriggerAll;
        protected System.Windows.Forms.Label lblFtpTransferTrigger;
        private System.Windows.Forms.Label lblFtpDirectory;
        private AsMaskedTextBox txtFtpDirectory;
        private AsNumberMaskedTextBox txtFtpMaxImageIndex;
        private System.Windows.Forms.Label lblFtpMaxImageIndex;
        private AsMaskedTextBox txtFtpPrefix;
        private System.Windows.Forms.Label lblFtpPrefix;
        private System.Windows.Forms.Label lblFtpFileType;
        private System.Windows.Forms.RadioButton rdbFtpCreateSubDirectoryDisable;
        private System.Windows.Forms.RadioButton rdbFtpCreateSubDirectoryEnable;
        private System.Windows.Forms.Label lblFtpCreateSubDirectory;
        private System.Windows.Forms.RadioButton rdbFtpFileTypeBmp;
        private System.Windows.Forms.RadioButton rdbFtpFileTypeIva;
        private System.Windows.Forms.GroupBox grpFtpDirectorySetting;
        private System.Windows.Forms.RadioButton rdbFtpErrorDisable;
        private System.Windows.Forms.RadioButton rdbFtpErrorEnable;
        private System.Windows.Forms.Panel pnlFtpCreateSubDirectory;
        private System.Windows.Forms.Panel pnlFtpFileType;
        private System.Windows.Forms.Panel pnlFtpTransferTrigger;
        private System.Windows.Forms.Panel pnlFtpError;
        private System.Windows.Forms.Label lblFtpError;
        private System.Windows.Forms.Panel pnlFtpAppendResult;
        protected System.Windows.Forms.RadioButton rdbFtpAppendResultEnable;
        protected System.Windows.Forms.RadioButton rdbFtpAppendResultDisable;
        protected System.Windows.Forms.Label lblFtpAppendResult;
        private System.Windows.Forms.Label lblFtpRangeImageIndex;

        /// <summary>
        /// Created in InitializeAccessors and loaded in LoadAccessors. Its GetProtocol result is
        /// the camera-side value that IsModified compares with _settingData, and it also decides
        /// whether sub-dialogs need PrepareToSubSetting.
        /// </summary>
        private FieldNetworkAccessor _fieldNetworkAc;
        /// <summary>
        /// Holds the FTP state as loaded from the camera. IsModified and OnConfirmingSetting
        /// compare the edited _ftpEnabled and _ftpSetting against it.
        /// </summary>
        private FtpSettingAccessor _ftpSettingAc;
        /// <summary>
        /// The FTP enable flag, first taken from the accessor and then overwritten from
        /// rdbFtpEnable each time UpdateFtpSetting runs. SetControlReadOnly also reads it.
        /// </summary>
        private bool _ftpEnabled;
        /// <summary>
        /// The FTP setting object returned by GetSetting. UpdateFtpSetting edits it in place, it is
        /// handed to the connection dialog and to avlcSetFtpSetting, and Dispose releases it.
        /// </summary>
        private tsFTP_SETTING _ftpSetting;
        /// <summary>
        /// Keeps the direct-connection FTP guide message to a single showing for the life of this
        /// form instance.
        /// </summary>
        private bool _directConnectionFtpGuideMessageShown;

        #endregion

        #region Overrides

        /// <summary>
        /// Releases the accessors and the FTP setting only when disposing is true. The null checks
        /// cover the case where InitializeAccessors or DoGetMachineSettings never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_fieldNetworkAc != null)
                {
                    _fieldNetworkAc.Dispose();
                }

                if (_ftpSettingAc != null)
                {
                    _ftpSettingAc.Dispose();
                }
                if (_ftpSetting != null)
                {
                    _ftpSetting.Dispose();
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // OnClosed removes this handler by building a new delegate for the same method on the
            // same instance; C# delegate equality compares target and method, so the removal
            // matches this subscription.
            Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
        }

        protected override void OnClosed(EventArgs e)
        {
            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            base.OnClosed(e);
        }

        /// <summary>
        /// Reacts only to UM_ACTIVE_SETTING_CHANGED. Setting Done marks the message as handled for
        /// the sender; every other message passes through untouched.
        /// </summary>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            if (e.Message == teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED)
            {
                OnActiveSettingChanged();
                e.Done = true;
            }
        }

        /// <summary>
        /// Reloads the camera system setting and copies the camera name into the form only when it
        /// differs from _settingData. Nothing happens when the base never created
        /// _cameraSystemSettingAc.
        /// </summary>
        protected virtual void OnActiveSettingChanged()
        {
            if (_cameraSystemSettingAc != null)
            {
                _cameraSystemSettingAc.Load();
                String cameraName = _cameraSystemSettingAc.GetCameraName();
                if (cameraName != _settingData.CameraName)
                {
                    // The chained assignment gives _settingData and both name text boxes the same
                    // string, and SaveCameraName then stores it.
                    _settingData.CameraName = txtCameraName.Text = txtSysInfoCameraName.Text = cameraName;
                    _settingData.SaveCameraName();
                }
            }
        }

        /// <summary>
        /// Runs the base handling first, then blocks the tab change when the FTP page fails
        /// validation. In the designer it returns early, because no accessors exist there.
        /// </summary>
        protected override void tabSystemSetting_Selecting(object sender, TabControlCancelEventArgs e)
        {
            base.tabSystemSetting_Selecting(sender, e);

            if (DesignMode)
            {
                return;
            }

            // InputValid runs only when _currentTab is the FTP page. A failure sets Cancel, so the
            // selection does not change and the user stays where the error tooltip is shown.
            if (_currentTab == tabpFtp)
            {
                if (!InputValid())
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void tabSystemSetting_Selected(object sender, TabControlEventArgs e)
        {
            base.tabSystemSetting_Selected(sender, e);

            if (DesignMode)
            {
                return;
            }

            if (e.TabPage == tabpFtp)
            {
                OnFtpTabShown();
            }
        }

        /// <summary>
        /// With a direct connection, the FTP settings are read-only (see IsFtpSettingReadOnly). The
        /// guide message box appears on the first visit to the tab only, because of the flag set
        /// right after it.
        /// </summary>
        protected virtual void OnFtpTabShown()
        {
            if (_connectionInfoAc.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_DIRECT)
            {
                if (_directConnectionFtpGuideMessageShown == false)
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_ADVANCEDNET_FTP_DIRECT,
                                                    StringResources.SID_APPLICATION_NAME,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Asterisk);
                    _directConnectionFtpGuideMessageShown = true;
                }
            }
        }

        #endregion

        #region Ftp string constraint accessors

        /// <summary>
        /// FTPの使用可能な文字の正規表現文字列
        /// </summary>
        public static readonly string FTP_VALID_FILE_NAME_CHARS_REGEX_STRING = CreateFtpValidFileNameCharsRegexString(FTP_VALID_FILE_NAME_AVAILABLE_SIGN_CHARS);
        /// <summary>
        /// Same character class as the file-name one, except that "/" is also allowed so directory
        /// paths can contain separators. The consts below are compile-time values, so these static
        /// initializers can refer to them even though they are declared later.
        /// </summary>
        private static readonly string FTP_VALID_DIRECTORY_NAME_CHARS_REGEX_STRING = CreateFtpValidFileNameCharsRegexString(FTP_VALID_DIRECTORY_NAME_AVAILABLE_SIGN_CHARS);
        public const string FTP_VALID_FILE_NAME_AVAILABLE_SIGN_CHARS = "()+-.=_!#$%&'@";
        private const string FTP_VALID_DIRECTORY_NAME_AVAILABLE_SIGN_CHARS = "()+-.=_!#$%&'@/";
        /// <summary>
        /// Inclusive range for the maximum image index. The upper bound 65535 is the largest
        /// ushort, which matches UInt16.TryParse in ValidateFtpSetting and ushort.Parse in
        /// UpdateFtpSetting. It also fixes the text box MaxLength at 5 digits.
        /// </summary>
        private const uint FTP_MAX_IMAGE_INDEX_MIN = 0;
        private const uint FTP_MAX_IMAGE_INDEX_MAX = 65535;

        #endregion

        #region Overrides

        /// <summary>
        /// PrepareToSubSetting is needed only when the camera's field-network protocol is PROFINET;
        /// if it returns false, the dialog is not opened. After the dialog, a required reboot
        /// writes the new name with the current security setting, reboots, and force-closes on
        /// success. Otherwise a required commit only writes the setting. An OK result then updates
        /// the displayed name.
        /// </summary>
        protected override void OnCameraNameSetting(object sender, EventArgs e)
        {
            if (_fieldNetworkAc.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
            {
                if (!PrepareToSubSetting(sender))
                {
                    return;
                }
            }

            using (FrmCameraNameSetting form = FrmCameraNameSetting.CreateInstance())
            {
                form.CameraName = txtCameraName.Text;
                form.SettingData = _settingData;
                AppCtrl.ShowDialog(form, this);

                if (form.RebootRequired)
                {
                    bool succeeded = false;
                    // succeeded becomes true only after both VerifyAvlc calls return. If either
                    // fails inside WithErrorHandler, the form stays open and continues to the
                    // DialogResult check.
                    ErrorHandler.WithErrorHandler(delegate
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetCameraSystemSetting(form.CameraName, _settingData.Security));
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcRebootSensor());
                            succeeded = true;
                        });
                    if (succeeded)
                    {
                        Program.Reconnecting = true;
                        AppCtrl.ForceClose();
                        return;
                    }
                }
                else if (form.CommitRequired)
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetCameraSystemSetting(form.CameraName, _settingData.Security));
                }

                if (form.DialogResult == DialogResult.OK)
                {
                    UpdateCameraName(form.CameraName);
                }
            }
        }

        /// <summary>
        /// Always requires PrepareToSubSetting. Once the dialog closes, there are three outcomes in
        /// this order: a reboot request ends the method whether or not the reboot succeeded; a
        /// disconnect cancels and closes this form; an OK result refreshes the system information.
        /// </summary>
        protected override void OnNetworkSettingChange(object sender, EventArgs e)
        {
            if (!PrepareToSubSetting(sender))
            {
                return;
            }

            using (FrmNetworkSettingChange frm = FrmNetworkSettingChange.CreateInstance())
            {
                AppCtrl.ShowDialog(frm);

                if (frm.CameraRebooting)
                {
                    bool succeeded = false;

                    ErrorHandler.WithErrorHandler(delegate
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcRebootSensor());
                        succeeded = true;
                    });

                    if (succeeded)
                    {
                        // The reconnect target is saved only when the dialog supplied one, and
                        // this happens before the application force-closes for reconnection.
                        if (frm.ReconnectTarget != null)
                        {
                            ConnectionUtils.SaveDefaultConnectTarget(frm.ReconnectTarget);
                        }

                        Program.Reconnecting = true;
                        AppCtrl.ForceClose();
                    }
                    return;
                }

                _disconnecting = frm.Disconnecting;
                if (_disconnecting)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }

                if (frm.DialogResult == DialogResult.OK)
                {
                    SetSystemInformation();
                }
            }
        }

        #endregion

        #region New member

        /// <summary>
        /// Reloads the connection state into a fresh ConnectionInfoAccessor and requires
        /// PrepareToSubSetting unless the camera is offline. Protocol and handshake are copied back
        /// into _settingData whatever the dialog result. A reboot request sends them to the camera
        /// and reboots; on success it may arm auto-reconnect and then force-closes.
        /// </summary>
        protected virtual void btnFieldNetworkSetting_Click(object sender, EventArgs e)
        {
            using (LogicCtrlWrapper.ConnectionInfoAccessor ac = new ConnectionInfoAccessor())
            {
                // ここで接続状況を更新
                ac.Load();

                if (ac.GetType() != teCONNECTION_TYPES.CONNECTION_TYPE_OFFLINE)
                {
                    if (!PrepareToSubSetting(sender))
                    {
                        return;
                    }
                }
            }

            using (FrmFieldNetworkSetting frm = FrmFieldNetworkSetting.CreateInstance(_settingData.FieldNetworkProtocol,
                                                                                      _settingData.FieldNetworkDataHandshake))
            {
                AppCtrl.ShowDialog(frm);
                _settingData.FieldNetworkProtocol = frm.FieldNetworkProtocol;
                _settingData.FieldNetworkDataHandshake = frm.FieldNetworkDataHandshake;

                if (frm.CameraRebooting)
                {
                    bool succeeded = false;
                    bool autoReconnect = false;

                    ErrorHandler.WithErrorHandler(delegate
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFieldNetwork(_settingData.FieldNetworkProtocol,
                                                                                  _settingData.FieldNetworkDataHandshake));
                            // The network-memory comparison is skipped for PROFINET, so
                            // autoReconnect stays false for that protocol. For the other protocols
                            // it becomes true only when the camera reports its network memory as
                            // matching.
                            if (_settingData.FieldNetworkProtocol != teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
                            {
                                // イメージャ本体のネットワーク設定がFieldNetwork有効に同期しているか確認する
                                bool cameraNetworkMemoryIsSame = false;
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareCameraNetworkMemory(ref cameraNetworkMemoryIsSame));
                                if (cameraNetworkMemoryIsSame)
                                {
                                    //　本体のネットワーク設定がFieldNetworkの設定と一致していれば、リブート後に再接続できる設定を保存する
                                    autoReconnect = true;
                                }
                            }
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcRebootSensor());
                            succeeded = true;
                        });

                    if (succeeded)
                    {
                        if (autoReconnect)
                        {
                            Program.SetAutoReconnectorAfterCameraReboot();
                        }

                        Program.Reconnecting = true;
                        AppCtrl.ForceClose();
                        return;
                    }
                }

                if (frm.DialogResult == DialogResult.OK)
                {
                    UpdateFieldNetworkSetting();
                }
            }
        }


        /// <summary>
        /// Wired to both the enable and disable radio buttons, so either click recomputes which FTP
        /// controls are enabled.
        /// </summary>
        private void rdbFtpEnable_Click(object sender, EventArgs e)
        {
            AdjustFtpControlState();
        }

        /// <summary>
        /// When the settings are editable, the tab's values are first checked and copied into
        /// _ftpSetting, so the dialog works on the current edits; a failed check stops before the
        /// dialog opens. When read-only, the dialog opens in read-only mode and its result is
        /// ignored. On OK, only the sConnection part is taken back from the dialog.
        /// </summary>
        private void btnFtpConnectionSetting_Click(object sender, EventArgs e)
        {
            bool readOnly = IsFtpSettingReadOnly();
            if (readOnly == false)
            {
                // 値をコントロールから取得
                if (!ValidateFtpSetting())
                {
                    return;
                }
                UpdateFtpSetting();
            }

            using (FrmFtpConnectionSetting frm = FrmFtpConnectionSetting.CreateInstance(readOnly))
            {
                frm.Setting = _ftpSetting;
                DialogResult result = AppCtrl.ShowDialog(frm);

                if (readOnly == false)
                {
                    if (result == DialogResult.OK)
                    {
                        _ftpSetting.sConnection = frm.Setting.sConnection;
                    }
                }
            }
        }

        /// <summary>
        /// Lets only the digits 0–9 and backspace (0x08) through; any other key is swallowed by
        /// setting Handled. The handler acts on key presses only.
        /// </summary>
        private void txtFtpMaxImageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs after focus leaves the box. Text that parses as a uint but is above 65535 is
        /// clamped, so "70000" becomes "65535". Text that does not parse is cleared. Empty text is
        /// left empty, and ValidateFtpSetting reports it later.
        /// </summary>
        private void txtFtpMaxImageIndex_Validated(object sender, EventArgs e)
        {
            // 値の範囲を超えていれば書き換える
            if (txtFtpMaxImageIndex.Text != string.Empty)
            {
                uint index;
                if (UInt32.TryParse(txtFtpMaxImageIndex.Text, out index) != false)
                {
                    uint min = FTP_MAX_IMAGE_INDEX_MIN;
                    uint max = FTP_MAX_IMAGE_INDEX_MAX;
                    if (index < min)
                    {
                        txtFtpMaxImageIndex.Text = min.ToString();
                    }
                    else if (index > max)
                    {
                        txtFtpMaxImageIndex.Text = max.ToString();
                    }
                }
                else
                {
                    txtFtpMaxImageIndex.Text = string.Empty;
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the public constructor with CameraVersion2, an editable form and no image
        /// display panel.
        /// </summary>
        protected FrmSystemSettingV2() : this(CameraVersion.CameraVersion2, false, null) { }

        /// <summary>
        /// Builds the controls, applies the culture font, then rebuilds the tab collection so the
        /// FTP page sits second, between the system settings and installation pages.
        /// InitializeFtpControls sets the character rules that need no camera data; the length
        /// limits from LogicCtrl are applied later in LoadAccessors.
        /// </summary>
        public FrmSystemSettingV2(CameraVersion cameraVersion, bool readOnly, ImageDisplayPanel imageDisplayPanel)
            : base(cameraVersion, readOnly, imageDisplayPanel)
        {
            InitializeComponent();

            FontManager.SetCultureFont(this);


            // デザイン時には追加しにくいので、ここで追加する
            tabSystemSetting.TabPages.Clear();
            tabSystemSetting.TabPages.AddRange(new TabPage[] { tabpSystemSetting, tabpFtp, tabpInstallation, tabpMachineSetting, tabpMachineOperation, tabpSystemInfo});

            InitializeFtpControls();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Creates the field-network and FTP controls and applies localized resources to them and
        /// to the inherited controls. It wires the field-network and FTP connection buttons, the
        /// key and validation handlers of the max-index box, and both FTP enable radio buttons. The
        /// regex properties of the two masked text boxes are left empty here and filled in by
        /// InitializeFtpControls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemSettingV2));
            this.grpFieldNetwork = new System.Windows.Forms.GroupBox();
            this.btnFieldNetworkSetting = new System.Windows.Forms.Button();
            this.txtDataHandshake = new System.Windows.Forms.TextBox();
            this.lblDataHandshake = new System.Windows.Forms.Label();
            this.txtProtocol = new System.Windows.Forms.TextBox();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.tabpFtp = new System.Windows.Forms.TabPage();
            this.grpFtpDirectorySetting = new System.Windows.Forms.GroupBox();
            this.txtFtpDirectory = new AsMaskedTextBox();
            this.lblFtpDirectory = new System.Windows.Forms.Label();
            this.txtFtpPrefix = new AsMaskedTextBox();
            this.pnlFtpCreateSubDirectory = new System.Windows.Forms.Panel();
            this.rdbFtpCreateSubDirectoryEnable = new System.Windows.Forms.RadioButton();
            this.rdbFtpCreateSubDirectoryDisable = new System.Windows.Forms.RadioButton();
            this.lblFtpPrefix = new System.Windows.Forms.Label();
            this.txtFtpMaxImageIndex = new AsNumberMaskedTextBox();
            this.lblFtpCreateSubDirectory = new System.Windows.Forms.Label();
            this.lblFtpMaxImageIndex = new System.Windows.Forms.Label();
            this.lblFtpRangeImageIndex = new System.Windows.Forms.Label();
            this.grpFtpOptionSetting = new System.Windows.Forms.GroupBox();
            this.pnlFtpAppendResult = new System.Windows.Forms.Panel();
            this.rdbFtpAppendResultEnable = new System.Windows.Forms.RadioButton();
            this.rdbFtpAppendResultDisable = new System.Windows.Forms.RadioButton();
            this.lblFtpAppendResult = new System.Windows.Forms.Label();
            this.pnlFtpError = new System.Windows.Forms.Panel();
            this.rdbFtpErrorDisable = new System.Windows.Forms.RadioButton();
            this.rdbFtpErrorEnable = new System.Windows.Forms.RadioButton();
            this.lblFtpError = new System.Windows.Forms.Label();
            this.pnlFtpFileType = new System.Windows.Forms.Panel();
            this.rdbFtpFileTypeIva = new System.Windows.Forms.RadioButton();
            this.rdbFtpFileTypeBmp = new System.Windows.Forms.RadioButton();
            this.pnlFtpTransferTrigger = new System.Windows.Forms.Panel();
            this.rdbFtpTransferTriggerAll = new System.Windows.Forms.RadioButton();
            this.rdbFtpTransferTriggerNGOnly = new System.Windows.Forms.RadioButton();
            this.lblFtpFileType = new System.Windows.Forms.Label();
            this.lblFtpTransferTrigger = new System.Windows.Forms.Label();
            this.grpFtpFunction = new System.Windows.Forms.GroupBox();
            this.btnFtpConnectionSetting = new System.Windows.Forms.Button();
            this.rdbFtpDisable = new System.Windows.Forms.RadioButton();
            this.rdbFtpEnable = new System.Windows.Forms.RadioButton();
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
            this.grpFieldNetwork.SuspendLayout();
            this.tabpFtp.SuspendLayout();
            this.grpFtpDirectorySetting.SuspendLayout();
            this.pnlFtpCreateSubDirectory.SuspendLayout();
            this.grpFtpOptionSetting.SuspendLayout();
            this.pnlFtpAppendResult.SuspendLayout();
            this.pnlFtpError.SuspendLayout();
            this.pnlFtpFileType.SuspendLayout();
            this.pnlFtpTransferTrigger.SuspendLayout();
            this.grpFtpFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSystemSetting
            // 
            this.tabSystemSetting.AccessibleDescription = null;
            this.tabSystemSetting.AccessibleName = null;
            resources.ApplyResources(this.tabSystemSetting, "tabSystemSetting");
            this.tabSystemSetting.BackgroundImage = null;
            this.tabSystemSetting.Controls.Add(this.tabpFtp);
            this.tabSystemSetting.Font = null;
            this.tabSystemSetting.Controls.SetChildIndex(this.tabpFtp, 0);
            this.tabSystemSetting.Controls.SetChildIndex(this.tabpSystemInfo, 0);
            this.tabSystemSetting.Controls.SetChildIndex(this.tabpMachineOperation, 0);
            this.tabSystemSetting.Controls.SetChildIndex(this.tabpMachineSetting, 0);
            this.tabSystemSetting.Controls.SetChildIndex(this.tabpInstallation, 0);
            this.tabSystemSetting.Controls.SetChildIndex(this.tabpSystemSetting, 0);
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
            this.tabpSystemSetting.Controls.Add(this.grpFieldNetwork);
            this.tabpSystemSetting.Font = null;
            this.tabpSystemSetting.Controls.SetChildIndex(this.grpAutoFocus, 0);
            this.tabpSystemSetting.Controls.SetChildIndex(this.grpSecurity, 0);
            this.tabpSystemSetting.Controls.SetChildIndex(this.grpFieldNetwork, 0);
            this.tabpSystemSetting.Controls.SetChildIndex(this.grpEnvironSetting, 0);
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
            this.grpEnvironSetting.Font = null;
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
            // grpFieldNetwork
            // 
            this.grpFieldNetwork.AccessibleDescription = null;
            this.grpFieldNetwork.AccessibleName = null;
            resources.ApplyResources(this.grpFieldNetwork, "grpFieldNetwork");
            this.grpFieldNetwork.BackgroundImage = null;
            this.grpFieldNetwork.Controls.Add(this.btnFieldNetworkSetting);
            this.grpFieldNetwork.Controls.Add(this.txtDataHandshake);
            this.grpFieldNetwork.Controls.Add(this.lblDataHandshake);
            this.grpFieldNetwork.Controls.Add(this.txtProtocol);
            this.grpFieldNetwork.Controls.Add(this.lblProtocol);
            this.grpFieldNetwork.Font = null;
            this.grpFieldNetwork.Name = "grpFieldNetwork";
            this.grpFieldNetwork.TabStop = false;
            // 
            // btnFieldNetworkSetting
            // 
            this.btnFieldNetworkSetting.AccessibleDescription = null;
            this.btnFieldNetworkSetting.AccessibleName = null;
            resources.ApplyResources(this.btnFieldNetworkSetting, "btnFieldNetworkSetting");
            this.btnFieldNetworkSetting.BackgroundImage = null;
            this.btnFieldNetworkSetting.Font = null;
            this.btnFieldNetworkSetting.Name = "btnFieldNetworkSetting";
            this.btnFieldNetworkSetting.UseVisualStyleBackColor = true;
            this.btnFieldNetworkSetting.Click += new System.EventHandler(this.btnFieldNetworkSetting_Click);
            // 
            // txtDataHandshake
            // 
            this.txtDataHandshake.AccessibleDescription = null;
            this.txtDataHandshake.AccessibleName = null;
            resources.ApplyResources(this.txtDataHandshake, "txtDataHandshake");
            this.txtDataHandshake.BackColor = System.Drawing.SystemColors.Control;
            this.txtDataHandshake.BackgroundImage = null;
            this.txtDataHandshake.Font = null;
            this.txtDataHandshake.Name = "txtDataHandshake";
            this.txtDataHandshake.ReadOnly = true;
            // 
            // lblDataHandshake
            // 
            this.lblDataHandshake.AccessibleDescription = null;
            this.lblDataHandshake.AccessibleName = null;
            resources.ApplyResources(this.lblDataHandshake, "lblDataHandshake");
            this.lblDataHandshake.Font = null;
            this.lblDataHandshake.Name = "lblDataHandshake";
            // 
            // txtProtocol
            // 
            this.txtProtocol.AccessibleDescription = null;
            this.txtProtocol.AccessibleName = null;
            resources.ApplyResources(this.txtProtocol, "txtProtocol");
            this.txtProtocol.BackColor = System.Drawing.SystemColors.Control;
            this.txtProtocol.BackgroundImage = null;
            this.txtProtocol.Font = null;
            this.txtProtocol.Name = "txtProtocol";
            this.txtProtocol.ReadOnly = true;
            // 
            // lblProtocol
            // 
            this.lblProtocol.AccessibleDescription = null;
            this.lblProtocol.AccessibleName = null;
            resources.ApplyResources(this.lblProtocol, "lblProtocol");
            this.lblProtocol.Font = null;
            this.lblProtocol.Name = "lblProtocol";
            // 
            // tabpFtp
            // 
            this.tabpFtp.AccessibleDescription = null;
            this.tabpFtp.AccessibleName = null;
            resources.ApplyResources(this.tabpFtp, "tabpFtp");
            this.tabpFtp.BackgroundImage = null;
            this.tabpFtp.Controls.Add(this.grpFtpDirectorySetting);
            this.tabpFtp.Controls.Add(this.grpFtpOptionSetting);
            this.tabpFtp.Controls.Add(this.grpFtpFunction);
            this.tabpFtp.Font = null;
            this.tabpFtp.Name = "tabpFtp";
            this.tabpFtp.UseVisualStyleBackColor = true;
            // 
            // grpFtpDirectorySetting
            // 
            this.grpFtpDirectorySetting.AccessibleDescription = null;
            this.grpFtpDirectorySetting.AccessibleName = null;
            resources.ApplyResources(this.grpFtpDirectorySetting, "grpFtpDirectorySetting");
            this.grpFtpDirectorySetting.BackgroundImage = null;
            this.grpFtpDirectorySetting.Controls.Add(this.txtFtpDirectory);
            this.grpFtpDirectorySetting.Controls.Add(this.lblFtpDirectory);
            this.grpFtpDirectorySetting.Controls.Add(this.txtFtpPrefix);
            this.grpFtpDirectorySetting.Controls.Add(this.pnlFtpCreateSubDirectory);
            this.grpFtpDirectorySetting.Controls.Add(this.lblFtpPrefix);
            this.grpFtpDirectorySetting.Controls.Add(this.txtFtpMaxImageIndex);
            this.grpFtpDirectorySetting.Controls.Add(this.lblFtpCreateSubDirectory);
            this.grpFtpDirectorySetting.Controls.Add(this.lblFtpMaxImageIndex);
            this.grpFtpDirectorySetting.Controls.Add(this.lblFtpRangeImageIndex);
            this.grpFtpDirectorySetting.Font = null;
            this.grpFtpDirectorySetting.Name = "grpFtpDirectorySetting";
            this.grpFtpDirectorySetting.TabStop = false;
            // 
            // txtFtpDirectory
            // 
            this.txtFtpDirectory.AccessibleDescription = null;
            this.txtFtpDirectory.AccessibleName = null;
            resources.ApplyResources(this.txtFtpDirectory, "txtFtpDirectory");
            this.txtFtpDirectory.BackgroundImage = null;
            this.txtFtpDirectory.Font = null;
            this.txtFtpDirectory.Name = "txtFtpDirectory";
            this.txtFtpDirectory.RegexErrorToolTipCharListString = "";
            this.txtFtpDirectory.RegexErrorToolTipString = "";
            this.txtFtpDirectory.ValidCharsRegexString = "";
            // 
            // lblFtpDirectory
            // 
            this.lblFtpDirectory.AccessibleDescription = null;
            this.lblFtpDirectory.AccessibleName = null;
            resources.ApplyResources(this.lblFtpDirectory, "lblFtpDirectory");
            this.lblFtpDirectory.Font = null;
            this.lblFtpDirectory.Name = "lblFtpDirectory";
            // 
            // txtFtpPrefix
            // 
            this.txtFtpPrefix.AccessibleDescription = null;
            this.txtFtpPrefix.AccessibleName = null;
            resources.ApplyResources(this.txtFtpPrefix, "txtFtpPrefix");
            this.txtFtpPrefix.BackgroundImage = null;
            this.txtFtpPrefix.Font = null;
            this.txtFtpPrefix.Name = "txtFtpPrefix";
            this.txtFtpPrefix.RegexErrorToolTipCharListString = "";
            this.txtFtpPrefix.RegexErrorToolTipString = "";
            this.txtFtpPrefix.ValidCharsRegexString = "";
            // 
            // pnlFtpCreateSubDirectory
            // 
            this.pnlFtpCreateSubDirectory.AccessibleDescription = null;
            this.pnlFtpCreateSubDirectory.AccessibleName = null;
            resources.ApplyResources(this.pnlFtpCreateSubDirectory, "pnlFtpCreateSubDirectory");
            this.pnlFtpCreateSubDirectory.BackgroundImage = null;
            this.pnlFtpCreateSubDirectory.Controls.Add(this.rdbFtpCreateSubDirectoryEnable);
            this.pnlFtpCreateSubDirectory.Controls.Add(this.rdbFtpCreateSubDirectoryDisable);
            this.pnlFtpCreateSubDirectory.Font = null;
            this.pnlFtpCreateSubDirectory.Name = "pnlFtpCreateSubDirectory";
            // 
            // rdbFtpCreateSubDirectoryEnable
            // 
            this.rdbFtpCreateSubDirectoryEnable.AccessibleDescription = null;
            this.rdbFtpCreateSubDirectoryEnable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpCreateSubDirectoryEnable, "rdbFtpCreateSubDirectoryEnable");
            this.rdbFtpCreateSubDirectoryEnable.BackgroundImage = null;
            this.rdbFtpCreateSubDirectoryEnable.Font = null;
            this.rdbFtpCreateSubDirectoryEnable.Name = "rdbFtpCreateSubDirectoryEnable";
            this.rdbFtpCreateSubDirectoryEnable.TabStop = true;
            this.rdbFtpCreateSubDirectoryEnable.UseVisualStyleBackColor = true;
            // 
            // rdbFtpCreateSubDirectoryDisable
            // 
            this.rdbFtpCreateSubDirectoryDisable.AccessibleDescription = null;
            this.rdbFtpCreateSubDirectoryDisable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpCreateSubDirectoryDisable, "rdbFtpCreateSubDirectoryDisable");
            this.rdbFtpCreateSubDirectoryDisable.BackgroundImage = null;
            this.rdbFtpCreateSubDirectoryDisable.Font = null;
            this.rdbFtpCreateSubDirectoryDisable.Name = "rdbFtpCreateSubDirectoryDisable";
            this.rdbFtpCreateSubDirectoryDisable.TabStop = true;
            this.rdbFtpCreateSubDirectoryDisable.UseVisualStyleBackColor = true;
            // 
            // lblFtpPrefix
            // 
            this.lblFtpPrefix.AccessibleDescription = null;
            this.lblFtpPrefix.AccessibleName = null;
            resources.ApplyResources(this.lblFtpPrefix, "lblFtpPrefix");
            this.lblFtpPrefix.Font = null;
            this.lblFtpPrefix.Name = "lblFtpPrefix";
            // 
            // txtFtpMaxImageIndex
            // 
            this.txtFtpMaxImageIndex.AccessibleDescription = null;
            this.txtFtpMaxImageIndex.AccessibleName = null;
            resources.ApplyResources(this.txtFtpMaxImageIndex, "txtFtpMaxImageIndex");
            this.txtFtpMaxImageIndex.BackgroundImage = null;
            this.txtFtpMaxImageIndex.Font = null;
            this.txtFtpMaxImageIndex.Name = "txtFtpMaxImageIndex";
            this.txtFtpMaxImageIndex.Validated += new System.EventHandler(this.txtFtpMaxImageIndex_Validated);
            this.txtFtpMaxImageIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFtpMaxImageIndex_KeyPress);
            // 
            // lblFtpCreateSubDirectory
            // 
            this.lblFtpCreateSubDirectory.AccessibleDescription = null;
            this.lblFtpCreateSubDirectory.AccessibleName = null;
            resources.ApplyResources(this.lblFtpCreateSubDirectory, "lblFtpCreateSubDirectory");
            this.lblFtpCreateSubDirectory.Font = null;
            this.lblFtpCreateSubDirectory.Name = "lblFtpCreateSubDirectory";
            // 
            // lblFtpMaxImageIndex
            // 
            this.lblFtpMaxImageIndex.AccessibleDescription = null;
            this.lblFtpMaxImageIndex.AccessibleName = null;
            resources.ApplyResources(this.lblFtpMaxImageIndex, "lblFtpMaxImageIndex");
            this.lblFtpMaxImageIndex.Font = null;
            this.lblFtpMaxImageIndex.Name = "lblFtpMaxImageIndex";
            // 
            // lblFtpRangeImageIndex
            // 
            this.lblFtpRangeImageIndex.AccessibleDescription = null;
            this.lblFtpRangeImageIndex.AccessibleName = null;
            resources.ApplyResources(this.lblFtpRangeImageIndex, "lblFtpRangeImageIndex");
            this.lblFtpRangeImageIndex.Font = null;
            this.lblFtpRangeImageIndex.Name = "lblFtpRangeImageIndex";
            // 
            // grpFtpOptionSetting
            // 
            this.grpFtpOptionSetting.AccessibleDescription = null;
            this.grpFtpOptionSetting.AccessibleName = null;
            resources.ApplyResources(this.grpFtpOptionSetting, "grpFtpOptionSetting");
            this.grpFtpOptionSetting.BackgroundImage = null;
            this.grpFtpOptionSetting.Controls.Add(this.pnlFtpAppendResult);
            this.grpFtpOptionSetting.Controls.Add(this.lblFtpAppendResult);
            this.grpFtpOptionSetting.Controls.Add(this.pnlFtpError);
            this.grpFtpOptionSetting.Controls.Add(this.lblFtpError);
            this.grpFtpOptionSetting.Controls.Add(this.pnlFtpFileType);
            this.grpFtpOptionSetting.Controls.Add(this.pnlFtpTransferTrigger);
            this.grpFtpOptionSetting.Controls.Add(this.lblFtpFileType);
            this.grpFtpOptionSetting.Controls.Add(this.lblFtpTransferTrigger);
            this.grpFtpOptionSetting.Font = null;
            this.grpFtpOptionSetting.Name = "grpFtpOptionSetting";
            this.grpFtpOptionSetting.TabStop = false;
            // 
            // pnlFtpAppendResult
            // 
            this.pnlFtpAppendResult.AccessibleDescription = null;
            this.pnlFtpAppendResult.AccessibleName = null;
            resources.ApplyResources(this.pnlFtpAppendResult, "pnlFtpAppendResult");
            this.pnlFtpAppendResult.BackgroundImage = null;
            this.pnlFtpAppendResult.Controls.Add(this.rdbFtpAppendResultEnable);
            this.pnlFtpAppendResult.Controls.Add(this.rdbFtpAppendResultDisable);
            this.pnlFtpAppendResult.Font = null;
            this.pnlFtpAppendResult.Name = "pnlFtpAppendResult";
            // 
            // rdbFtpAppendResultEnable
            // 
            this.rdbFtpAppendResultEnable.AccessibleDescription = null;
            this.rdbFtpAppendResultEnable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpAppendResultEnable, "rdbFtpAppendResultEnable");
            this.rdbFtpAppendResultEnable.BackgroundImage = null;
            this.rdbFtpAppendResultEnable.Font = null;
            this.rdbFtpAppendResultEnable.Name = "rdbFtpAppendResultEnable";
            this.rdbFtpAppendResultEnable.TabStop = true;
            this.rdbFtpAppendResultEnable.UseVisualStyleBackColor = true;
            // 
            // rdbFtpAppendResultDisable
            // 
            this.rdbFtpAppendResultDisable.AccessibleDescription = null;
            this.rdbFtpAppendResultDisable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpAppendResultDisable, "rdbFtpAppendResultDisable");
            this.rdbFtpAppendResultDisable.BackgroundImage = null;
            this.rdbFtpAppendResultDisable.Font = null;
            this.rdbFtpAppendResultDisable.Name = "rdbFtpAppendResultDisable";
            this.rdbFtpAppendResultDisable.TabStop = true;
            this.rdbFtpAppendResultDisable.UseVisualStyleBackColor = true;
            // 
            // lblFtpAppendResult
            // 
            this.lblFtpAppendResult.AccessibleDescription = null;
            this.lblFtpAppendResult.AccessibleName = null;
            resources.ApplyResources(this.lblFtpAppendResult, "lblFtpAppendResult");
            this.lblFtpAppendResult.Font = null;
            this.lblFtpAppendResult.Name = "lblFtpAppendResult";
            // 
            // pnlFtpError
            // 
            this.pnlFtpError.AccessibleDescription = null;
            this.pnlFtpError.AccessibleName = null;
            resources.ApplyResources(this.pnlFtpError, "pnlFtpError");
            this.pnlFtpError.BackgroundImage = null;
            this.pnlFtpError.Controls.Add(this.rdbFtpErrorDisable);
            this.pnlFtpError.Controls.Add(this.rdbFtpErrorEnable);
            this.pnlFtpError.Font = null;
            this.pnlFtpError.Name = "pnlFtpError";
            // 
            // rdbFtpErrorDisable
            // 
            this.rdbFtpErrorDisable.AccessibleDescription = null;
            this.rdbFtpErrorDisable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpErrorDisable, "rdbFtpErrorDisable");
            this.rdbFtpErrorDisable.BackgroundImage = null;
            this.rdbFtpErrorDisable.Font = null;
            this.rdbFtpErrorDisable.Name = "rdbFtpErrorDisable";
            this.rdbFtpErrorDisable.TabStop = true;
            this.rdbFtpErrorDisable.UseVisualStyleBackColor = true;
            // 
            // rdbFtpErrorEnable
            // 
            this.rdbFtpErrorEnable.AccessibleDescription = null;
            this.rdbFtpErrorEnable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpErrorEnable, "rdbFtpErrorEnable");
            this.rdbFtpErrorEnable.BackgroundImage = null;
            this.rdbFtpErrorEnable.Font = null;
            this.rdbFtpErrorEnable.Name = "rdbFtpErrorEnable";
            this.rdbFtpErrorEnable.TabStop = true;
            this.rdbFtpErrorEnable.UseVisualStyleBackColor = true;
            // 
            // lblFtpError
            // 
            this.lblFtpError.AccessibleDescription = null;
            this.lblFtpError.AccessibleName = null;
            resources.ApplyResources(this.lblFtpError, "lblFtpError");
            this.lblFtpError.Font = null;
            this.lblFtpError.Name = "lblFtpError";
            // 
            // pnlFtpFileType
            // 
            this.pnlFtpFileType.AccessibleDescription = null;
            this.pnlFtpFileType.AccessibleName = null;
            resources.ApplyResources(this.pnlFtpFileType, "pnlFtpFileType");
            this.pnlFtpFileType.BackgroundImage = null;
            this.pnlFtpFileType.Controls.Add(this.rdbFtpFileTypeIva);
            this.pnlFtpFileType.Controls.Add(this.rdbFtpFileTypeBmp);
            this.pnlFtpFileType.Font = null;
            this.pnlFtpFileType.Name = "pnlFtpFileType";
            // 
            // rdbFtpFileTypeIva
            // 
            this.rdbFtpFileTypeIva.AccessibleDescription = null;
            this.rdbFtpFileTypeIva.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpFileTypeIva, "rdbFtpFileTypeIva");
            this.rdbFtpFileTypeIva.BackgroundImage = null;
            this.rdbFtpFileTypeIva.Font = null;
            this.rdbFtpFileTypeIva.Name = "rdbFtpFileTypeIva";
            this.rdbFtpFileTypeIva.TabStop = true;
            this.rdbFtpFileTypeIva.UseVisualStyleBackColor = true;
            // 
            // rdbFtpFileTypeBmp
            // 
            this.rdbFtpFileTypeBmp.AccessibleDescription = null;
            this.rdbFtpFileTypeBmp.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpFileTypeBmp, "rdbFtpFileTypeBmp");
            this.rdbFtpFileTypeBmp.BackgroundImage = null;
            this.rdbFtpFileTypeBmp.Font = null;
            this.rdbFtpFileTypeBmp.Name = "rdbFtpFileTypeBmp";
            this.rdbFtpFileTypeBmp.TabStop = true;
            this.rdbFtpFileTypeBmp.UseVisualStyleBackColor = true;
            // 
            // pnlFtpTransferTrigger
            // 
            this.pnlFtpTransferTrigger.AccessibleDescription = null;
            this.pnlFtpTransferTrigger.AccessibleName = null;
            resources.ApplyResources(this.pnlFtpTransferTrigger, "pnlFtpTransferTrigger");
            this.pnlFtpTransferTrigger.BackgroundImage = null;
            this.pnlFtpTransferTrigger.Controls.Add(this.rdbFtpTransferTriggerAll);
            this.pnlFtpTransferTrigger.Controls.Add(this.rdbFtpTransferTriggerNGOnly);
            this.pnlFtpTransferTrigger.Font = null;
            this.pnlFtpTransferTrigger.Name = "pnlFtpTransferTrigger";
            // 
            // rdbFtpTransferTriggerAll
            // 
            this.rdbFtpTransferTriggerAll.AccessibleDescription = null;
            this.rdbFtpTransferTriggerAll.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpTransferTriggerAll, "rdbFtpTransferTriggerAll");
            this.rdbFtpTransferTriggerAll.BackgroundImage = null;
            this.rdbFtpTransferTriggerAll.Font = null;
            this.rdbFtpTransferTriggerAll.Name = "rdbFtpTransferTriggerAll";
            this.rdbFtpTransferTriggerAll.TabStop = true;
            this.rdbFtpTransferTriggerAll.UseVisualStyleBackColor = true;
            // 
            // rdbFtpTransferTriggerNGOnly
            // 
            this.rdbFtpTransferTriggerNGOnly.AccessibleDescription = null;
            this.rdbFtpTransferTriggerNGOnly.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpTransferTriggerNGOnly, "rdbFtpTransferTriggerNGOnly");
            this.rdbFtpTransferTriggerNGOnly.BackgroundImage = null;
            this.rdbFtpTransferTriggerNGOnly.Font = null;
            this.rdbFtpTransferTriggerNGOnly.Name = "rdbFtpTransferTriggerNGOnly";
            this.rdbFtpTransferTriggerNGOnly.TabStop = true;
            this.rdbFtpTransferTriggerNGOnly.UseVisualStyleBackColor = true;
            // 
            // lblFtpFileType
            // 
            this.lblFtpFileType.AccessibleDescription = null;
            this.lblFtpFileType.AccessibleName = null;
            resources.ApplyResources(this.lblFtpFileType, "lblFtpFileType");
            this.lblFtpFileType.Font = null;
            this.lblFtpFileType.Name = "lblFtpFileType";
            // 
            // lblFtpTransferTrigger
            // 
            this.lblFtpTransferTrigger.AccessibleDescription = null;
            this.lblFtpTransferTrigger.AccessibleName = null;
            resources.ApplyResources(this.lblFtpTransferTrigger, "lblFtpTransferTrigger");
            this.lblFtpTransferTrigger.Font = null;
            this.lblFtpTransferTrigger.Name = "lblFtpTransferTrigger";
            // 
            // grpFtpFunction
            // 
            this.grpFtpFunction.AccessibleDescription = null;
            this.grpFtpFunction.AccessibleName = null;
            resources.ApplyResources(this.grpFtpFunction, "grpFtpFunction");
            this.grpFtpFunction.BackgroundImage = null;
            this.grpFtpFunction.Controls.Add(this.btnFtpConnectionSetting);
            this.grpFtpFunction.Controls.Add(this.rdbFtpDisable);
            this.grpFtpFunction.Controls.Add(this.rdbFtpEnable);
            this.grpFtpFunction.Font = null;
            this.grpFtpFunction.Name = "grpFtpFunction";
            this.grpFtpFunction.TabStop = false;
            // 
            // btnFtpConnectionSetting
            // 
            this.btnFtpConnectionSetting.AccessibleDescription = null;
            this.btnFtpConnectionSetting.AccessibleName = null;
            resources.ApplyResources(this.btnFtpConnectionSetting, "btnFtpConnectionSetting");
            this.btnFtpConnectionSetting.BackgroundImage = null;
            this.btnFtpConnectionSetting.Font = null;
            this.btnFtpConnectionSetting.Name = "btnFtpConnectionSetting";
            this.btnFtpConnectionSetting.UseVisualStyleBackColor = true;
            this.btnFtpConnectionSetting.Click += new System.EventHandler(this.btnFtpConnectionSetting_Click);
            // 
            // rdbFtpDisable
            // 
            this.rdbFtpDisable.AccessibleDescription = null;
            this.rdbFtpDisable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpDisable, "rdbFtpDisable");
            this.rdbFtpDisable.BackgroundImage = null;
            this.rdbFtpDisable.Font = null;
            this.rdbFtpDisable.Name = "rdbFtpDisable";
            this.rdbFtpDisable.TabStop = true;
            this.rdbFtpDisable.UseVisualStyleBackColor = true;
            this.rdbFtpDisable.Click += new System.EventHandler(this.rdbFtpEnable_Click);
            // 
            // rdbFtpEnable
            // 
            this.rdbFtpEnable.AccessibleDescription = null;
            this.rdbFtpEnable.AccessibleName = null;
            resources.ApplyResources(this.rdbFtpEnable, "rdbFtpEnable");
            this.rdbFtpEnable.BackgroundImage = null;
            this.rdbFtpEnable.Font = null;
            this.rdbFtpEnable.Name = "rdbFtpEnable";
            this.rdbFtpEnable.TabStop = true;
            this.rdbFtpEnable.UseVisualStyleBackColor = true;
            this.rdbFtpEnable.Click += new System.EventHandler(this.rdbFtpEnable_Click);
            // 
            // FrmSystemSettingV2
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmSystemSettingV2";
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
            this.grpFieldNetwork.ResumeLayout(false);
            this.grpFieldNetwork.PerformLayout();
            this.tabpFtp.ResumeLayout(false);
            this.grpFtpDirectorySetting.ResumeLayout(false);
            this.grpFtpDirectorySetting.PerformLayout();
            this.pnlFtpCreateSubDirectory.ResumeLayout(false);
            this.pnlFtpCreateSubDirectory.PerformLayout();
            this.grpFtpOptionSetting.ResumeLayout(false);
            this.grpFtpOptionSetting.PerformLayout();
            this.pnlFtpAppendResult.ResumeLayout(false);
            this.pnlFtpAppendResult.PerformLayout();
            this.pnlFtpError.ResumeLayout(false);
            this.pnlFtpError.PerformLayout();
            this.pnlFtpFileType.ResumeLayout(false);
            this.pnlFtpFileType.PerformLayout();
            this.pnlFtpTransferTrigger.ResumeLayout(false);
            this.pnlFtpTransferTrigger.PerformLayout();
            this.grpFtpFunction.ResumeLayout(false);
            this.grpFtpFunction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Initializing,Loading,Retrieving machine data

        /// <summary>
        /// The base accessors are created first; the field-network and FTP accessors must exist
        /// before LoadAccessors calls Load on them.
        /// </summary>
        protected override void InitializeAccessors()
        {
            base.InitializeAccessors();

            _fieldNetworkAc = new FieldNetworkAccessor();
            _ftpSettingAc = new FtpSettingAccessor();
        }

        /// <summary>
        /// Loads both accessors after the base ones, then applies the LogicCtrl string-length
        /// limits to the directory and prefix boxes.
        /// </summary>
        protected override void LoadAccessors()
        {
            base.LoadAccessors();

            _fieldNetworkAc.Load();
            _ftpSettingAc.Load();

            InitializeFtpControlsWithLogicCtrl();
        }

        /// <summary>
        /// Copies the camera values into the edit state. _ftpSetting must be set here before
        /// ShowFtpSetting, UpdateFtpSetting or the connection dialog touch it.
        /// </summary>
        protected override void DoGetMachineSettings()
        {
            base.DoGetMachineSettings();

            _settingData.FieldNetworkProtocol = _fieldNetworkAc.GetProtocol();
            _settingData.FieldNetworkDataHandshake = _fieldNetworkAc.GetHandshake();

            _ftpEnabled = _ftpSettingAc.GetEnabled();
            _ftpSetting = _ftpSettingAc.GetSetting();
        }

        /// <summary>
        /// Shows the field-network values and the FTP values after the base has shown its own
        /// settings.
        /// </summary>
        protected override void SetMachineSetting()
        {
            base.SetMachineSetting();

            ShowFieldNetworkSetting();
            ShowFtpSetting();
        }

        /// <summary>
        /// Enum values without a mapping show as empty text.
        /// </summary>
        private void ShowFieldNetworkSetting()
        {
            txtProtocol.Text = FieldNetworkProtocolToString(_settingData.FieldNetworkProtocol);
            txtDataHandshake.Text = FieldNetworkDataHandshakeToString(_settingData.FieldNetworkDataHandshake);
        }

        /// <summary>
        /// Applies the read-only state first, then checks one radio button in each group from
        /// _ftpEnabled and _ftpSetting, and fills the text boxes. It ends with
        /// AdjustFtpControlState so that the groups' Enabled state follows the enable radio button.
        /// </summary>
        protected virtual void ShowFtpSetting()
        {
            SetFtpSettingReadOnly(IsFtpSettingReadOnly());

            // ファンクション有効無効
            if (_ftpEnabled)
            {
                rdbFtpEnable.Checked = true;
            }
            else
            {
                rdbFtpDisable.Checked = true;
            }

            // 転送トリガー
            switch (_ftpSetting.sTransfer.eTrigger)
            {
                case teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_ALL:
                    rdbFtpTransferTriggerAll.Checked = true;
                    break;
                case teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_NG:
                    rdbFtpTransferTriggerNGOnly.Checked = true;
                    break;
                // Unknown trigger values are shown as NG only.
                default:
                    rdbFtpTransferTriggerNGOnly.Checked = true;
                    break;
            }

            // ファイル種別
            switch (_ftpSetting.eImageFormat)
            {
                case teFTP_FILE_TYPE.FTP_FILE_TYPE_IVP:
                    rdbFtpFileTypeIva.Checked = true;
                    break;
                case teFTP_FILE_TYPE.FTP_FILE_TYPE_BMP:
                    rdbFtpFileTypeBmp.Checked = true;
                    break;
                // Unknown file types are shown as BMP.
                default:
                    rdbFtpFileTypeBmp.Checked = true;
                    break;
            }

            // 判定結果の添付
            if (_ftpSetting.bAppendResult)
            {
                rdbFtpAppendResultEnable.Checked = true;
            }
            else
            {
                rdbFtpAppendResultDisable.Checked = true;
            }

            // エラー
            if (_ftpSetting.bError)
            {
                rdbFtpErrorEnable.Checked = true;
            }
            else
            {
                rdbFtpErrorDisable.Checked = true;
            }

            // FTPディレクトリ
            txtFtpDirectory.Text = GetFtpString(_ftpSetting.sTransfer.awcDirectory);
            
            // ファイル接頭文字
            txtFtpPrefix.Text = GetFtpString(_ftpSetting.sTransfer.awcFilePrefix);

            // 最大画像インデックス
            txtFtpMaxImageIndex.Text = _ftpSetting.sTransfer.wMaxFileIndex.ToString();

            // サブディレクトリ機能
            if (_ftpSetting.sTransfer.bSubDir)
            {
                rdbFtpCreateSubDirectoryEnable.Checked = true;
            }
            else
            {
                rdbFtpCreateSubDirectoryDisable.Checked = true;
            }

            // Must run after rdbFtpEnable or rdbFtpDisable has been checked above, because it
            // reads rdbFtpEnable.Checked.
            AdjustFtpControlState();
        }

        /// <summary>
        /// The connection-setting button follows the enable radio button even when the settings are
        /// read-only, so the connection dialog can still be opened for viewing. The option and
        /// directory groups are touched only when editable, leaving the state set by
        /// SetFtpSettingReadOnly in place.
        /// </summary>
        private void AdjustFtpControlState()
        {
            // ファンクション有効無効
            bool ftpEnable = rdbFtpEnable.Checked;

            btnFtpConnectionSetting.Enabled = ftpEnable;

            if (IsFtpSettingReadOnly() == false)
            {
                grpFtpOptionSetting.Enabled = ftpEnable;
                grpFtpDirectorySetting.Enabled = ftpEnable;
            }
        }

        /// <summary>
        /// FTP settings are read-only when the whole form is read-only or when the connection type
        /// is direct.
        /// </summary>
        protected virtual bool IsFtpSettingReadOnly()
        {
            bool readOnly = (_readOnly || _connectionInfoAc.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_DIRECT);
            return readOnly;
        }

        /// <summary>
        /// Reads the 16-bit array behind the pointer one unit at a time, casts each to char, and
        /// stops at the first zero. For example, units 'a','b',0 give "ab". At most
        /// MAX_FTP_STR_LENGTH + 1 units are read, and a null array gives an empty string.
        /// </summary>
        public static string GetFtpString(SWIGTYPE_p_unsigned_short ftpString)
        {
            StringBuilder sb = new StringBuilder();
            WORD_Array array = WORD_Array.frompointer(ftpString);
            if (array != null)
            {
                for (int i = 0; i < LogicCtrl.MAX_FTP_STR_LENGTH + 1; i++)
                {
                    ushort chr = array.getitem(i);
                    if (chr == 0)
                    {
                        break;
                    }
                    sb.Append((char)chr);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Clears all MAX_FTP_STR_LENGTH + 1 slots to zero, then copies characters into the first
        /// MAX_FTP_STR_LENGTH slots. A longer value is cut to that many characters, and the last
        /// slot always stays zero as the terminator. A null array leaves nothing changed; a null
        /// value throws on value.Length.
        /// </summary>
        public static void SetFtpString(SWIGTYPE_p_unsigned_short ftpString, string value)
        {
            WORD_Array array = WORD_Array.frompointer(ftpString);
            if (array == null)
            {
                return;
            }

            // 配列を0で初期化
            for (int i = 0; i < LogicCtrl.MAX_FTP_STR_LENGTH + 1; i++)
            {
                array.setitem(i, (ushort)0);
            }
            // セットする文字数をFTPの最大文字数と比較
            // FTPの最大文字数が上回っていれば、FTP最大文字数
            // 下回っていれば、下回っている分
            for (int i = 0; i < value.Length; i++)
            {
                if (i < LogicCtrl.MAX_FTP_STR_LENGTH)
                {
                    array.setitem(i, value[i]);
                }
            }
        }

        /// <summary>
        /// Enabled on a container also governs its children. The FTP connection button is not in
        /// this list; AdjustFtpControlState handles it.
        /// </summary>
        protected virtual void SetFtpSettingReadOnly(bool readOnly)
        {
            // コントロールが有効かどうか
            bool enabled = !readOnly;

            // 子コントロールが含まれるため、親コントロールだけを操作する
            Control[] controles = new Control[] {rdbFtpEnable,
                                                rdbFtpDisable,
                                                grpFtpOptionSetting,
                                                grpFtpDirectorySetting};

            foreach (Control control in controles)
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// Refreshes the protocol and handshake text boxes from _settingData after the
        /// field-network dialog closes with OK.
        /// </summary>
        protected void UpdateFieldNetworkSetting()
        {
            ShowFieldNetworkSetting();
        }

        /// <summary>
        /// Beyond the base handling, it locks the field-network group when read-only and decides
        /// whether settings can be loaded. Read-only with FTP enabled gives disabled; read-only
        /// with FTP off and PROFINET gives disabled; read-only with FTP off and another protocol
        /// gives enabled; editable always gives enabled.
        /// </summary>
        protected override void SetControlReadOnly(bool readOnly)
        {
            base.SetControlReadOnly(readOnly);

            // フィールドネットワーク
            grpFieldNetwork.Enabled = !readOnly;

            // カメラ設定の読込は以下の時に可能。それ以外ではオフにする
            // ・ログインしていたら可能
            // ・ログインしていなかったら以下の場合だけ可能
            //  ・FTP無効の時
            //  ・フィールドネットワークプロトコルがPROFINET以外の時
            bool enabled;

            if (readOnly)
            {
                if (_ftpEnabled)
                {
                    enabled = false;
                }
                else if (_fieldNetworkAc.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
                {
                    enabled = false;
                }
                else
                {
                    enabled = true;
                }
            }
            else
            {
                enabled = true;
            }
            btnLoadSettings.Enabled = enabled;
            lbLoadSettings.Enabled = enabled;
        }

        #endregion

        #region Initializing,Loading,Retrieving of SetStringTable

        /// <summary>
        /// Sets the localized texts for the field-network and FTP controls after the base texts.
        /// The directory and prefix boxes also get the tooltip text and the list of allowed symbols
        /// shown when their character check fails.
        /// </summary>
        protected override void SetStringTable()
        {
            base.SetStringTable();

            // FieldNetwork
            grpFieldNetwork.Text = StringResources.SID_SYSTEM_SETTING_GRP_FIELD_NETWROK;
            lblProtocol.Text = StringResources.SID_SYSTEM_SETTING_LBL_PROTOCOL;
            lblDataHandshake.Text = StringResources.SID_SYSTEM_SETTING_LBL_DATA_HANDSHAKE;
            btnFieldNetworkSetting.Text = StringResources.SID_SYSTEM_SETTING_BTN_FIELD_NETWORK_SETTING;

            // Ftp
            tabpFtp.Text = StringResources.SID_SYSTEM_SETTING_TAB_PAGE_FTP;
            // Ftp function
            grpFtpFunction.Text = StringResources.SID_SYSTEM_SETTING_GRP_FTP_FUNCTION;
            rdbFtpEnable.Text = StringResources.SID_ENABLE;
            rdbFtpDisable.Text = StringResources.SID_DISABLE;
            btnFtpConnectionSetting.Text = StringResources.SID_SYSTEM_SETTING_BTN_FTP_CONNECTION_SETTING;

            // Ftp Option setting
            grpFtpOptionSetting.Text = StringResources.SID_SYSTEM_SETTING_GRP_FTP_OPTION_SETTING;
            lblFtpTransferTrigger.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_TRANSFER_TRIGGER;
            rdbFtpTransferTriggerAll.Text = StringResources.SID_FTP_TRANSFER_TRIG_ALL;
            rdbFtpTransferTriggerNGOnly.Text = StringResources.SID_FTP_TRANSFER_TRIG_NG;
            lblFtpFileType.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_FILE_TYPE;
            rdbFtpFileTypeIva.Text = StringResources.SID_FTP_IMAGE_FORMAT_IVP;
            rdbFtpFileTypeBmp.Text = StringResources.SID_FTP_IMAGE_FORMAT_BMP;
            lblFtpAppendResult.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_APPEND_RESULTS;
            rdbFtpAppendResultEnable.Text = StringResources.SID_ENABLE;
            rdbFtpAppendResultDisable.Text = StringResources.SID_DISABLE;

            rdbFtpErrorEnable.Text = StringResources.SID_ENABLE;
            rdbFtpErrorDisable.Text = StringResources.SID_DISABLE;
            lblFtpError.Text = StringResources.SID_SYSTEM_SETTING_GRP_FTP_ERROR;
            rdbFtpErrorEnable.Text = StringResources.SID_ENABLE;
            rdbFtpErrorDisable.Text = StringResources.SID_DISABLE;

            // Ftp directory setting
            grpFtpDirectorySetting.Text = StringResources.SID_SYSTEM_SETTING_GRP_FTP_DIRECTORY_SETTING;
            lblFtpDirectory.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_DIRECTORY;
            txtFtpDirectory.RegexErrorToolTipString = StringResources.SID_MASKED_TEXT_ALNUMSPACE_AND_FOLLOWING_CHARS_REGEX_ERROR;
            txtFtpDirectory.RegexErrorToolTipCharListString = FTP_VALID_DIRECTORY_NAME_AVAILABLE_SIGN_CHARS;
            lblFtpPrefix.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_PREFIX;
            txtFtpPrefix.RegexErrorToolTipString = StringResources.SID_MASKED_TEXT_ALNUMSPACE_AND_FOLLOWING_CHARS_REGEX_ERROR;
            txtFtpPrefix.RegexErrorToolTipCharListString = FTP_VALID_FILE_NAME_AVAILABLE_SIGN_CHARS;
            lblFtpMaxImageIndex.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_MAX_IMAGE_INDEX;
            // The range label is formatted with the constants 0 and 65535, so it always agrees
            // with the limits used by the clamping and parsing code.
            lblFtpRangeImageIndex.Text = string.Format(StringResources.SID_SIGN_RANGE, FTP_MAX_IMAGE_INDEX_MIN, FTP_MAX_IMAGE_INDEX_MAX);
            lblFtpCreateSubDirectory.Text = StringResources.SID_SYSTEM_SETTING_LBL_FTP_CREATE_SUB_DIRECTORY;
            rdbFtpCreateSubDirectoryEnable.Text = StringResources.SID_ENABLE;
            rdbFtpCreateSubDirectoryDisable.Text = StringResources.SID_DISABLE;
        }

        /// <summary>
        /// Maps the three known protocols to display strings; any other value returns an empty
        /// string.
        /// </summary>
        public static string FieldNetworkProtocolToString(teFIELD_NETWORK_PROTOCOL protocol)
        {
            switch (protocol)
            {
                case teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE:
                    return StringResources.SID_FIELD_NETWORK_PROTOCOL_DISABLE;
                case teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_ETHERNET_IP:
                    return StringResources.SID_FIELD_NETWORK_PROTOCOL_ETHERNET_IP;
                case teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET:
                    return StringResources.SID_FIELD_NETWORK_PROTOCOL_PROFINET;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps enable and disable to the shared strings; any other value returns an empty string.
        /// </summary>
        public static string FieldNetworkDataHandshakeToString(teFIELD_NETWORK_DATA_HANDSHAKE dataHandshake)
        {
            switch (dataHandshake)
            {
                case teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_DISABLE:
                    return StringResources.SID_DISABLE;
                case teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_ENABLE:
                    return StringResources.SID_ENABLE;
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// The base checks come first; the FTP checks run only when the base passes.
        /// </summary>
        protected override bool InputValid()
        {
            if (!base.InputValid())
            {
                return false;
            }

            if (!ValidateFtpSetting())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in this order, and the first failure returns false: directory characters,
        /// directory path format as judged by avlcCheckFtpDirectory, prefix characters, an empty
        /// max index, the max index's own character check, and finally parsing it as a ushort.
        /// These checks run whether FTP is enabled or disabled.
        /// </summary>
        private bool ValidateFtpSetting()
        {
            // FTP
            //Asmaskedtextbox チェック
            if (txtFtpDirectory.CheckString(true) == false)
            {
                return false;
            }

            // FTPディレクトリパスフォーマットチェック
            bool succeeded = false;
            bool dirPathFormatCheckResult = false;
            // If the camera-side check call fails, succeeded stays false and validation fails.
            // dirPathFormatCheckResult is only read after the call returned.
            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckFtpDirectory(txtFtpDirectory.Text, ref dirPathFormatCheckResult));
                succeeded = true;
            });
            if (!succeeded)
            {
                return false;
            }

            if (!dirPathFormatCheckResult)
            {
                txtFtpDirectory.ShowErrorToopTip(StringResources.SID_MASKED_TEXT_FTP_DIR_PATH_FORMAT_ERROR);
                return false;
            }

            // Asmaskedtextbox チェック
            if (txtFtpPrefix.CheckString(true) == false)
            {
                return false;
            }

            // Asnumbermaskedtextbox チェック
            if (txtFtpMaxImageIndex.Text == string.Empty)
            {
                txtFtpMaxImageIndex.ShowErrorToopTip(StringResources.SID_MASKED_TEXT_EMPTY_ERROR);
                // BeginInvoke queues this delegate on the form's UI thread, so the focus change
                // happens after the current event handler returns.
                MethodInvoker focusInvoker = delegate
                {
                    txtFtpMaxImageIndex.Focus();
                };
                // Validatingイベント内でFocus()をコールするとフリーズするので バックグラウンド処理化
                BeginInvoke(focusInvoker);

                return false;
            }

            if (txtFtpMaxImageIndex.CheckString(true) == false)
            {
                return false;
            }

            ushort value;
            // Passing this parse means the later ushort.Parse in UpdateFtpSetting gets text it
            // accepts.
            if (!UInt16.TryParse(txtFtpMaxImageIndex.Text, out value))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the control state into _ftpEnabled and the fields of _ftpSetting in place.
        /// ushort.Parse throws on empty or out-of-range text, so the max-index box must hold a
        /// value from 0 to 65535 when this runs.
        /// </summary>
        protected void UpdateFtpSetting()
        {
            // ファンクション有効無効
            _ftpEnabled = (rdbFtpEnable.Checked == true);

            // 転送トリガー
            if (rdbFtpTransferTriggerAll.Checked)
            {
                _ftpSetting.sTransfer.eTrigger = teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_ALL;
            }
            else if (rdbFtpTransferTriggerNGOnly.Checked)
            {
                _ftpSetting.sTransfer.eTrigger = teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_NG;
            }
            else
            {
                // When neither trigger button is checked, NG only is stored.
                _ftpSetting.sTransfer.eTrigger = teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_NG;
            }

            // ファイル種別
            if (rdbFtpFileTypeIva.Checked)
            {
                _ftpSetting.eImageFormat = teFTP_FILE_TYPE.FTP_FILE_TYPE_IVP;
            }
            else if (rdbFtpFileTypeBmp.Checked)
            {
                _ftpSetting.eImageFormat = teFTP_FILE_TYPE.FTP_FILE_TYPE_BMP;
            }
            else
            {
                // When neither file-type button is checked, IVP is stored.
                _ftpSetting.eImageFormat = teFTP_FILE_TYPE.FTP_FILE_TYPE_IVP;
            }

            // 判定結果
            _ftpSetting.bAppendResult = rdbFtpAppendResultEnable.Checked;

            // エラー
            _ftpSetting.bError = rdbFtpErrorEnable.Checked;

            // FTPディレクトリ
            SetFtpString(_ftpSetting.sTransfer.awcDirectory, txtFtpDirectory.Text);

            // ファイル接頭文字
            SetFtpString(_ftpSetting.sTransfer.awcFilePrefix, txtFtpPrefix.Text);

            // 最大画像インデックス
            _ftpSetting.sTransfer.wMaxFileIndex = ushort.Parse(txtFtpMaxImageIndex.Text);

            // サブディレクトリ機能
            _ftpSetting.sTransfer.bSubDir = rdbFtpCreateSubDirectoryEnable.Checked;
        }

        /// <summary>
        /// Field-network edits count as modified unless the sender is the field-network button. The
        /// FTP state is always refreshed from the controls first, which also overwrites
        /// _ftpSetting, and is then compared with the camera copy through GetEnabled and
        /// CompareSetting.
        /// </summary>
        protected override bool IsModified(object sender)
        {
            bool isModified = base.IsModified(sender);

            // Field Network
            if (btnFieldNetworkSetting != sender)
            {
                if (_fieldNetworkAc.GetProtocol() != _settingData.FieldNetworkProtocol || 
                    _fieldNetworkAc.GetHandshake() != _settingData.FieldNetworkDataHandshake)
                {
                    isModified = true;
                }
            }

            // Ftp
            UpdateFtpSetting();
            if (_ftpSettingAc.GetEnabled() != _ftpEnabled ||
                !_ftpSettingAc.CompareSetting(_ftpSetting))
            {
                isModified = true;
            }

            return isModified;
        }

        /// <summary>
        /// When the FTP enable state is about to change, the maximum picture-log count for the new
        /// state is read and shown in an OK/Cancel box whose default button is Cancel. For example,
        /// turning FTP on shows GetMaxCountFtpEnabled. Any answer other than OK stops the
        /// confirmation.
        /// </summary>
        protected override bool OnConfirmingSetting()
        {
            if (!base.OnConfirmingSetting())
            {
                return false;
            }

            // 更新
            UpdateFtpSetting();

            // FTP有効無効が変更される場合、PictureLogsの保存上限値を通知
            if (_ftpSettingAc.GetEnabled() != _ftpEnabled)
            {
                ushort maxSaveCount;
                using (PictureLogConditionAccessor ac = new PictureLogConditionAccessor())
                {
                    // ここで保存上限値を取得
                    ac.Load();
                    maxSaveCount = (_ftpEnabled) ? ac.GetMaxCountFtpEnabled() : ac.GetMaxCountFtpDisabled();
                }

                DialogResult result = AppCtrl.ShowMessageBox(string.Format(StringResources.SID_MSG_CAMERA_FTP_CHANGE_CONFIRM, maxSaveCount),
                                                             StringResources.SID_APPLICATION_NAME,
                                                             MessageBoxButtons.OKCancel,
                                                             MessageBoxIcon.Asterisk,
                                                             MessageBoxDefaultButton.Button2);
                if (result != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// After the base commit succeeds, the field-network and FTP settings are sent in one
        /// error-handled block. If the field-network call fails, the FTP setting is not sent, and
        /// the method returns false.
        /// </summary>
        protected override bool CommitSubSetting()
        {
            if (!base.CommitSubSetting())
            {
                return false;
            }

            // 更新
            UpdateFtpSetting();

            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFieldNetwork(_settingData.FieldNetworkProtocol,
                                                                      _settingData.FieldNetworkDataHandshake));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFtpSetting(_ftpEnabled, _ftpSetting));
                succeeded = true;
            });
            return succeeded;
        }

        #endregion


        #region Event Handlers

        /// <summary>
        /// Applies the allowed-character patterns. It also limits the max-index box to the digit
        /// count of 65535, which is 5.
        /// </summary>
        private void InitializeFtpControls()
        {
            // バリデーションのための入力制限プロパティ
            txtFtpDirectory.ValidCharsRegexString = FTP_VALID_DIRECTORY_NAME_CHARS_REGEX_STRING;
            txtFtpPrefix.ValidCharsRegexString = FTP_VALID_FILE_NAME_CHARS_REGEX_STRING;
            txtFtpMaxImageIndex.MaxLength = FTP_MAX_IMAGE_INDEX_MAX.ToString().Length;
        }

        /// <summary>
        /// Called from LoadAccessors, because the limit comes from LogicCtrl. It matches the slot
        /// count that SetFtpString copies.
        /// </summary>
        private void InitializeFtpControlsWithLogicCtrl()
        {
            // バリデーションのための文字数制限プロパティ
            txtFtpDirectory.MaxLength = LogicCtrl.MAX_FTP_STR_LENGTH;
            txtFtpPrefix.MaxLength = LogicCtrl.MAX_FTP_STR_LENGTH;
        }

        /// <summary>
        /// Builds a single-character class of digits, ASCII letters, space and the given symbols,
        /// each escaped with Regex.Escape. Regex.Escape leaves "-" alone, and inside a class it
        /// would form a range, so it is escaped by hand. "()+-.=_!#$%&amp;'@" gives "[0-9a-zA-Z
        /// \(\)\+\-\.=_!\#\$%&amp;'@]".
        /// </summary>
        private static string CreateFtpValidFileNameCharsRegexString(string availableSignChars)
        {
            // 指定した文字列に、マルチバイト文字が存在する場合はエスケープされない為、
            // TextElementEnumeratorを使って文字単位で処理を行う。

            TextElementEnumerator charEnumerator = StringInfo.GetTextElementEnumerator(availableSignChars);
            StringBuilder signBuilder = new StringBuilder();
            while (charEnumerator.MoveNext())
            {
                string textElement = charEnumerator.GetTextElement();
                if (textElement == "-")
                {
                    // ハイフンの場合はエスケープ
                    signBuilder.Append("\\-");
                }
                else
                {
                    signBuilder.Append(Regex.Escape(textElement));
                }
            }

            string signChars = signBuilder.ToString();

            string regex = @"[0-9a-zA-Z " + signChars + "]";
            return regex;
        }
        #endregion
    }
}
