/*
 * Collects an address, subnet mask, optional gateway and port for a sensor identified by MAC
 * address. It passes them to ConnectNetworkUndefine through the connector, whose LAN port the
 * caller has already chosen. ModelName and MacAddress must be set before the form loads, since
 * OnLoad copies them into labels once. The mask is prefilled from the PC's port and the port
 * number from the stored default.
 */
using System;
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
            // Null gives an empty label instead of calling FormatMacAddress.
            lblMacAddressValue.Text = MacAddress == null ? string.Empty : ConnectionUtils.FormatMacAddress(MacAddress);
            // The sensor joins the subnet of the PC's port it was found on.
            if (_connector.LocalNetworkInterfaceInfo != null)
            {
                // Skipped when the connector has no local interface, which leaves the mask empty.
                txtSubnetMask.SetTextSplitPoint(_connector.LocalNetworkInterfaceInfo.SubnetMask.ToString());
            }
            // Clamped into 1..65535 because NumericUpDown rejects out-of-range values. For
            // example, a stored 0 shows as 1.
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

            // An empty gateway becomes null rather than an address.
            NetworkInterfaceInfo setting = new NetworkInterfaceInfo
            {
                IPAddress = new IPAddress(txtIpAddress.GetTextByte()),
                SubnetMask = new IPAddress(txtSubnetMask.GetTextByte()),
                DefaultGatewayAddress = txtDefaultGateway.IsEmpty ? null : new IPAddress(txtDefaultGateway.GetTextByte()),
            };
            // The control's range keeps this at most 65535, so the int cast keeps the value.
            int portNo = (int)nudPortNo.Value;

            // The ConnectTargetInfo given to EndConnect repeats the address and port sent to the
            // sensor.
            ConnectionUtils.EndConnect(this, _connector, _connector.ConnectNetworkUndefine(MacAddress, setting, portNo),
                new ConnectTargetInfo { IPAddress = setting.IPAddress, PortNo = portNo });
        }

        /// <summary>
        /// The port box accepts 1..65535 and starts at 1 until OnLoad sets the stored port.
        /// </summary>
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
            nudPortNo = new NumericUpDown { Maximum = ushort.MaxValue, Minimum = 1, Value = 1 };
            btnConnect = new Button();
            btnCancel = new Button();
            btnConnect.Click += new EventHandler(btnConnect_Click);
            ConnectionUtils.LayOutConnectionForm(this, lblDescription, 48, new Control[,]
                {
                    { lblModelName, lblModelNameValue },
                    { lblMacAddress, lblMacAddressValue },
                    { lblIpAddress, txtIpAddress },
                    { lblSubnetMask, txtSubnetMask },
                    { lblDefaultGateway, txtDefaultGateway },
                    { lblPortNo, nudPortNo },
                }, btnConnect, btnCancel);
        }
    }
}
