using System;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// 通信設定が未定義のセンサの通信設定画面。入力したアドレスをMACアドレスで指定したセンサに設定して接続する。
    /// </summary>
    public class FrmNetworkSetting : KeyDownManualForm
    {
        /// <summary>コネクタ</summary>
        private readonly Connector _connector;

        private Label lblDescription;
        private Label lblModelName;
        private Label lblModelNameValue;
        private Label lblMacAddress;
        private Label lblMacAddressValue;
        private Label lblIpAddress;
        private IpAddressTextBox txtIpAddress;
        private Label lblSubnetMask;
        private IpAddressTextBox txtSubnetMask;
        private Label lblDefaultGateway;
        private IpAddressTextBox txtDefaultGateway;
        private Label lblPortNo;
        private NumericUpDown nudPortNo;
        private Button btnConnect;
        private Button btnCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connector">接続を行うコネクタ。LANポートは選択済み。</param>
        public FrmNetworkSetting(Connector connector)
        {
            _connector = connector;
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>型式</summary>
        public string ModelName { get; set; }

        /// <summary>設定するセンサのMACアドレス</summary>
        public PhysicalAddress MacAddress { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = StringResources.SID_NETWORK_SETTING_TITLE;
            lblDescription.Text = StringResources.SID_NETWORK_SETTING_DESCRIPTION;
            lblModelName.Text = StringResources.SID_NETWORK_SETTING_MODEL_NAME;
            lblMacAddress.Text = StringResources.SID_NETWORK_SETTING_MAC_ADDRESS;
            lblIpAddress.Text = StringResources.SID_NETWORK_SETTING_IP_ADDRESS;
            lblSubnetMask.Text = StringResources.SID_NETWORK_SETTING_SUBNET_MASK;
            lblDefaultGateway.Text = StringResources.SID_NETWORK_SETTING_DEFAULT_GATEWAY;
            lblPortNo.Text = StringResources.SID_NETWORK_SETTING_PORT_NO;
            btnConnect.Text = StringResources.SID_NETWORK_SETTING_START_CONNECT;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;

            lblModelNameValue.Text = ModelName;
            lblMacAddressValue.Text = MacAddress == null ? string.Empty : ConnectionUtils.FormatMacAddress(MacAddress);
            // The sensor joins the subnet of the PC's port it was found on.
            if (_connector.LocalNetworkInterfaceInfo != null)
            {
                txtSubnetMask.SetTextSplitPoint(_connector.LocalNetworkInterfaceInfo.SubnetMask.ToString());
            }
            nudPortNo.Value = Math.Max(nudPortNo.Minimum, Math.Min(nudPortNo.Maximum, ConnectionUtils.GetDefaultConnectTargetPortNo()));
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The gateway may stay empty; the address and the mask are needed.
            if (!txtIpAddress.IsFilled || !txtSubnetMask.IsFilled || !(txtDefaultGateway.IsFilled || txtDefaultGateway.IsEmpty))
            {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP, StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            NetworkInterfaceInfo setting = new NetworkInterfaceInfo
            {
                IPAddress = new IPAddress(txtIpAddress.GetTextByte()),
                SubnetMask = new IPAddress(txtSubnetMask.GetTextByte()),
                DefaultGatewayAddress = txtDefaultGateway.IsEmpty ? null : new IPAddress(txtDefaultGateway.GetTextByte()),
            };
            int portNo = (int)nudPortNo.Value;

            ConnectResult result = _connector.ConnectNetworkUndefine(MacAddress, setting, portNo);
            ConnectionUtils.ShowConnectResult(result);
            if (result.Succeeded)
            {
                _connector.SaveLocalNetworkInterfaceInfo();
                ConnectionUtils.SaveDefaultConnectTarget(new ConnectTargetInfo { IPAddress = setting.IPAddress, PortNo = portNo });
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            lblDescription = new Label();
            lblModelName = new Label();
            lblModelNameValue = new Label();
            lblMacAddress = new Label();
            lblMacAddressValue = new Label();
            lblIpAddress = new Label();
            txtIpAddress = new IpAddressTextBox();
            lblSubnetMask = new Label();
            txtSubnetMask = new IpAddressTextBox();
            lblDefaultGateway = new Label();
            txtDefaultGateway = new IpAddressTextBox();
            lblPortNo = new Label();
            nudPortNo = new NumericUpDown();
            btnConnect = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)nudPortNo).BeginInit();
            SuspendLayout();

            lblDescription.Location = new Point(12, 12);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(436, 48);
            lblDescription.TabIndex = 0;

            // The rows below are a caption at x 12 and a value at x 158, 30 pixels apart.
            Control[,] rows =
            {
                { lblModelName, lblModelNameValue },
                { lblMacAddress, lblMacAddressValue },
                { lblIpAddress, txtIpAddress },
                { lblSubnetMask, txtSubnetMask },
                { lblDefaultGateway, txtDefaultGateway },
                { lblPortNo, nudPortNo },
            };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                rows[i, 0].Location = new Point(12, 72 + 30 * i);
                rows[i, 0].Size = new Size(140, 20);
                rows[i, 1].Location = new Point(158, 70 + 30 * i);
                rows[i, 1].Size = new Size(rows[i, 1] is Label ? 290 : 102, 19);
                rows[i, 0].TabIndex = 1 + 2 * i;
                rows[i, 1].TabIndex = 2 + 2 * i;
                Controls.Add(rows[i, 0]);
                Controls.Add(rows[i, 1]);
            }
            nudPortNo.Maximum = ushort.MaxValue;
            nudPortNo.Minimum = 1;
            nudPortNo.Value = 1;

            btnConnect.Location = new Point(222, 256);
            btnConnect.Name = "btnConnect";
            btnConnect.Size = new Size(130, 25);
            btnConnect.TabIndex = 13;
            btnConnect.UseVisualStyleBackColor = true;
            btnConnect.Click += new EventHandler(btnConnect_Click);

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(358, 256);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 25);
            btnCancel.TabIndex = 14;
            btnCancel.UseVisualStyleBackColor = true;

            AcceptButton = btnConnect;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new Size(460, 293);
            Controls.Add(lblDescription);
            Controls.Add(btnConnect);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNetworkSetting";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)nudPortNo).EndInit();
            ResumeLayout(false);
        }
    }
}
