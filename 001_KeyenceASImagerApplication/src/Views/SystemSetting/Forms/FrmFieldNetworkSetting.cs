/*
 * Presents a modal dialog for choosing a field network protocol (disabled, EtherNet/IP or
 * PROFINET) and whether data handshake is on, starting from the values the caller passes to
 * CreateInstance. On load it fills the captions, loads ConnectionInfoAccessor and mirrors the
 * passed values in the controls. When that accessor's type reads as 0, the dialog becomes
 * read-only and shows an information message once it is visible. OK runs ConfirmSetting, which
 * asks for confirmation when the protocol differs from the starting one and then stores the
 * choices. After a DialogResult of OK, the caller reads FieldNetworkProtocol,
 * FieldNetworkDataHandshake and CameraRebooting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    /// <summary>
    /// The constructor is protected, so instances come from CreateInstance or from subclasses such
    /// as the simulator form it returns.
    /// </summary>
    public class FrmFieldNetworkSetting : KeyDownManualForm
    {
        #region プロパティ
        /// <summary>
        /// カメラ再起動要否を取得します。
        /// </summary>
        public Boolean CameraRebooting { get; protected set; }
        /// <summary>
        /// Returns the value given to the constructor until ConfirmSetting succeeds, then the
        /// user's choice; cancelling leaves it unchanged.
        /// </summary>
        public teFIELD_NETWORK_PROTOCOL FieldNetworkProtocol
        {
            get { return FieldNetProtocol; }
        }
        public teFIELD_NETWORK_DATA_HANDSHAKE FieldNetworkDataHandshake
        {
            get { return FieldNetHandshake; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Order matters: the accessor must be loaded before the connection-type check reads it.
        /// SetReadOnly runs last so that its AdjustControlState call overrides the one inside
        /// ShowSettings, which still saw _readOnly as false.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer everything below is skipped, leaving _connectionInfo null.
            if (DesignMode)
            {
                return;
            }
            SetStringTable();
            _connectionInfo = new ConnectionInfoAccessor();
            _connectionInfo.Load();
            ShowSettings();
            // A connection type of 0 locks the dialog: only btnClose shows and both groups are
            // disabled.
            if ((int)_connectionInfo.GetType() == 0)
            {
                SetReadOnly(true);
            }
            else
            {
                SetReadOnly(false);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (DesignMode)
            {
                return;
            }
            DoOnShown(e);
        }

        /// <summary>
        /// Virtual so a subclass can replace what happens after showing; it reads _connectionInfo,
        /// which OnLoad must already have set.
        /// </summary>
        protected virtual void DoOnShown(EventArgs e)
        {
            if ((int)_connectionInfo.GetType() == 0)
            {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_ADVANCEDNET_FIELDNET_DIRECT,
                                 StringResources.SID_APPLICATION_NAME,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
            }
        }
        #endregion

        #region イベント

        /// <summary>
        /// Wired to all three protocol radio buttons, so one selection change can raise it twice
        /// (one unchecked, one checked); both calls leave the same state.
        /// </summary>
        private void rdbProtocol_CheckedChanged(object sender, EventArgs e)
        {
            AdjustControlState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When ConfirmSetting returns false, the dialog stays open with the current selection.
            if (ConfirmSetting())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion



        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        #region メソッド
        /// <summary>
        /// Only stores the starting values; the controls show them once ShowSettings runs in
        /// OnLoad.
        /// </summary>
        protected FrmFieldNetworkSetting(teFIELD_NETWORK_PROTOCOL protocol, teFIELD_NETWORK_DATA_HANDSHAKE handshake)
        {
            FieldNetProtocol = protocol;
            FieldNetHandshake = handshake;
            InitializeComponent();
        }

        public static FrmFieldNetworkSetting CreateInstance(teFIELD_NETWORK_PROTOCOL protocol, teFIELD_NETWORK_DATA_HANDSHAKE handshake)
        {
            // Under simulation the simulator form is returned instead, with the same starting
            // values.
            if (Program.OperationState.IsSimurating)
            {
                return new Views.Simulator.ForSim.FrmFieldNetworkSettingSim(protocol, handshake);
            }
            else
            {
                return new FrmFieldNetworkSetting(protocol, handshake);
            }
        }

        /// <summary>
        /// Editable mode shows OK and Cancel and maps Enter/Esc to them; read-only mode shows only
        /// btnClose, which takes both keys. btnClose sits where btnCancel does, and the two are
        /// never visible together.
        /// </summary>
        protected virtual void SetReadOnly(Boolean readOnly)
        {
            _readOnly = readOnly;

            btnOK.Visible = !readOnly;
            btnCancel.Visible = !readOnly;
            btnClose.Visible = readOnly;

            if (!readOnly)
            {
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
            }
            else
            {
                this.AcceptButton = btnClose;
                this.CancelButton = btnClose;
            }

            AdjustControlState();
        }

        /// <summary>
        /// テキスト設定を行います。
        /// </summary>
        protected virtual void SetStringTable()
        {
            Text = StringResources.SID_FIELD_NETWORK_SETTING_TITLE;
            grpProtocol.Text = StringResources.SID_FIELD_NETWORK_SETTING_GRP_PROTOCOL;
            rdbProtocolDisable.Text = StringResources.SID_FIELD_NETWORK_PROTOCOL_DISABLE;
            rdbProtocolEthernetIP.Text = StringResources.SID_FIELD_NETWORK_PROTOCOL_ETHERNET_IP;
            rdbProtocolProfinet.Text = StringResources.SID_FIELD_NETWORK_PROTOCOL_PROFINET;
            grpOption.Text = StringResources.SID_FIELD_NETWORK_SETTING_GRP_OPTION;
            chkEnableDataHandshake.Text = StringResources.SID_FIELD_NETWORK_SETTING_CHK_ENABLE_DATA_HANDSHAKE;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
            btnClose.Text = StringResources.SID_BTN_OK;
        }

        /// <summary>
        /// 設定を表示します。
        /// </summary>
        protected virtual void ShowSettings()
        {
            // A protocol value outside the three known ones is shown as Disable. Pressing OK then
            // counts as a protocol change, because Disable differs from the starting value, and
            // the reboot prompt appears.
            switch (FieldNetProtocol)
            {
                case teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE:
                    rdbProtocolDisable.Checked = true;
                    break;
                case teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_ETHERNET_IP:
                    rdbProtocolEthernetIP.Checked = true;
                    break;
                case teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET:
                    rdbProtocolProfinet.Checked = true;
                    break;
                default:
                    rdbProtocolDisable.Checked = true;
                    break;
            }

            // Any handshake value other than ENABLE leaves the box unchecked.
            switch (FieldNetHandshake)
            {
                case teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_DISABLE:
                    chkEnableDataHandshake.Checked = false;
                    break;
                case teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_ENABLE:
                    chkEnableDataHandshake.Checked = true;
                    break;
                default:
                    chkEnableDataHandshake.Checked = false;
                    break;
            }

            AdjustControlState();
        }

        /// <summary>
        /// Only a protocol change counts as needing a reboot; a handshake-only change is stored
        /// without a prompt. Example: the dialog started with EtherNet/IP and the user picks
        /// PROFINET, so needCameraReboot is true. Any answer but OK returns false and nothing is
        /// stored.
        /// </summary>
        protected virtual bool ConfirmSetting()
        {
            teFIELD_NETWORK_PROTOCOL selectedProtocol = GetSelectedProtocol();
            teFIELD_NETWORK_DATA_HANDSHAKE selectedHandshake = GetSelectedDataHandshake();

            bool needCameraReboot = (selectedProtocol != FieldNetProtocol);
            if ((needCameraReboot) &&
                (AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_FIELDNET_REBOOT, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question) != DialogResult.OK))
            {
                return false;
            }

            // Reached with no protocol change or after the user agreed; CameraRebooting tells the
            // caller whether to reboot.
            FieldNetProtocol = selectedProtocol;
            FieldNetHandshake = selectedHandshake;
            CameraRebooting = needCameraReboot;
            return true;
        }

        protected teFIELD_NETWORK_PROTOCOL GetSelectedProtocol()
        {
            if (rdbProtocolDisable.Checked)
            {
                return teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE;
            }
            else if (rdbProtocolEthernetIP.Checked)
            {
                return teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_ETHERNET_IP;
            }
            else if (rdbProtocolProfinet.Checked)
            {
                return teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET;
            }
            // If no radio button is checked, the result falls back to Disable.
            return teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE;
        }

        /// <summary>
        /// Disabling grpOption does not clear the box, so with protocol Disable the returned
        /// handshake still follows its checked state.
        /// </summary>
        protected teFIELD_NETWORK_DATA_HANDSHAKE GetSelectedDataHandshake()
        {
            if (!chkEnableDataHandshake.Checked)
            {
                return teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_DISABLE;
            }
            return teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_ENABLE;
        }

        protected virtual void AdjustControlState()
        {
            grpProtocol.Enabled = (!_readOnly);
            // The option group is enabled only when the dialog is editable and a protocol other
            // than Disable is selected.
            grpOption.Enabled = ((!_readOnly) && (!rdbProtocolDisable.Checked));
        }

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // _connectionInfo exists only if OnLoad ran outside design mode, hence the null check.
            if (disposing && (_connectionInfo != null))
            {
                _connectionInfo.Dispose();
            }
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
            this.grpProtocol = new System.Windows.Forms.GroupBox();
            this.rdbProtocolProfinet = new System.Windows.Forms.RadioButton();
            this.rdbProtocolEthernetIP = new System.Windows.Forms.RadioButton();
            this.rdbProtocolDisable = new System.Windows.Forms.RadioButton();
            this.grpOption = new System.Windows.Forms.GroupBox();
            this.chkEnableDataHandshake = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpProtocol.SuspendLayout();
            this.grpOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProtocol
            // 
            this.grpProtocol.Controls.Add(this.rdbProtocolProfinet);
            this.grpProtocol.Controls.Add(this.rdbProtocolEthernetIP);
            this.grpProtocol.Controls.Add(this.rdbProtocolDisable);
            this.grpProtocol.Location = new System.Drawing.Point(12, 12);
            this.grpProtocol.Name = "grpProtocol";
            this.grpProtocol.Size = new System.Drawing.Size(257, 92);
            this.grpProtocol.TabIndex = 0;
            this.grpProtocol.TabStop = false;
            this.grpProtocol.Text = "プロトコル";
            // 
            // rdbProtocolProfinet
            // 
            this.rdbProtocolProfinet.AutoSize = true;
            this.rdbProtocolProfinet.Location = new System.Drawing.Point(16, 62);
            this.rdbProtocolProfinet.Name = "rdbProtocolProfinet";
            this.rdbProtocolProfinet.Size = new System.Drawing.Size(78, 16);
            this.rdbProtocolProfinet.TabIndex = 2;
            this.rdbProtocolProfinet.TabStop = true;
            this.rdbProtocolProfinet.Text = "PROFINET";
            this.rdbProtocolProfinet.UseVisualStyleBackColor = true;
            this.rdbProtocolProfinet.CheckedChanged += new System.EventHandler(this.rdbProtocol_CheckedChanged);
            // 
            // rdbProtocolEthernetIP
            // 
            this.rdbProtocolEthernetIP.AutoSize = true;
            this.rdbProtocolEthernetIP.Location = new System.Drawing.Point(16, 40);
            this.rdbProtocolEthernetIP.Name = "rdbProtocolEthernetIP";
            this.rdbProtocolEthernetIP.Size = new System.Drawing.Size(84, 16);
            this.rdbProtocolEthernetIP.TabIndex = 1;
            this.rdbProtocolEthernetIP.TabStop = true;
            this.rdbProtocolEthernetIP.Text = "EtherNet/IP";
            this.rdbProtocolEthernetIP.UseVisualStyleBackColor = true;
            this.rdbProtocolEthernetIP.CheckedChanged += new System.EventHandler(this.rdbProtocol_CheckedChanged);
            // 
            // rdbProtocolDisable
            // 
            this.rdbProtocolDisable.AutoSize = true;
            this.rdbProtocolDisable.Location = new System.Drawing.Point(16, 18);
            this.rdbProtocolDisable.Name = "rdbProtocolDisable";
            this.rdbProtocolDisable.Size = new System.Drawing.Size(47, 16);
            this.rdbProtocolDisable.TabIndex = 0;
            this.rdbProtocolDisable.TabStop = true;
            this.rdbProtocolDisable.Text = "無効";
            this.rdbProtocolDisable.UseVisualStyleBackColor = true;
            this.rdbProtocolDisable.CheckedChanged += new System.EventHandler(this.rdbProtocol_CheckedChanged);
            // 
            // grpOption
            // 
            this.grpOption.Controls.Add(this.chkEnableDataHandshake);
            this.grpOption.Location = new System.Drawing.Point(12, 110);
            this.grpOption.Name = "grpOption";
            this.grpOption.Size = new System.Drawing.Size(257, 47);
            this.grpOption.TabIndex = 1;
            this.grpOption.TabStop = false;
            this.grpOption.Text = "オプション";
            // 
            // chkEnableDataHandshake
            // 
            this.chkEnableDataHandshake.AutoSize = true;
            this.chkEnableDataHandshake.Location = new System.Drawing.Point(16, 18);
            this.chkEnableDataHandshake.Name = "chkEnableDataHandshake";
            this.chkEnableDataHandshake.Size = new System.Drawing.Size(175, 16);
            this.chkEnableDataHandshake.TabIndex = 0;
            this.chkEnableDataHandshake.Text = "データハンドシェイクを有効にする";
            this.chkEnableDataHandshake.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(103, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(189, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(189, 166);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmFieldNetworkSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(281, 203);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpOption);
            this.Controls.Add(this.grpProtocol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFieldNetworkSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "フィールドネットワーク";
            this.grpProtocol.ResumeLayout(false);
            this.grpProtocol.PerformLayout();
            this.grpOption.ResumeLayout(false);
            this.grpOption.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #region 変数

        /// <summary>
        /// Written by SetReadOnly and read by AdjustControlState; it stays false until OnLoad
        /// decides the mode.
        /// </summary>
        protected Boolean _readOnly;
        /// <summary>
        /// Created and loaded in OnLoad, read by OnLoad and DoOnShown, and disposed in Dispose.
        /// </summary>
        private ConnectionInfoAccessor _connectionInfo;

        /// <summary>
        /// The initialisers are always overwritten by the constructor; ConfirmSetting later
        /// replaces the values with the user's choice.
        /// </summary>
        protected teFIELD_NETWORK_PROTOCOL FieldNetProtocol = teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE;
        protected teFIELD_NETWORK_DATA_HANDSHAKE FieldNetHandshake = teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_DISABLE;
        #endregion

        private GroupBox grpProtocol;
        private RadioButton rdbProtocolProfinet;
        private RadioButton rdbProtocolEthernetIP;
        private RadioButton rdbProtocolDisable;
        private GroupBox grpOption;
        private CheckBox chkEnableDataHandshake;
        /// <summary>
        /// Protected, unlike the other controls, so subclasses can reach the OK and Cancel buttons.
        /// </summary>
        protected Button btnOK;
        protected Button btnCancel;
        /// <summary>
        /// Shown only in read-only mode; this class wires no Click handler to it.
        /// </summary>
        private Button btnClose;
    }
}
