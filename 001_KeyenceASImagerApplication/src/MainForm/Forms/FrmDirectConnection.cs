/*
 * Lets the user pick a LAN port of this PC and connect to a sensor on it. The port list is filled
 * on load from the connector, and the click stores the chosen port in the connector.
 * ConnectionUtils.EndConnect then handles the result of ConnectDirect.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// 直接接続の画面。このPCのLANポートを選んで、そこに直接つながったセンサへ接続する。
    /// </summary>
    public class FrmDirectConnection : KeyDownManualForm
    {
        /// <summary>コネクタ</summary>
        private readonly Connector _connector;

        private Label lblDescription;
        private Label lblNetworkCard;
        private ComboBox cmbNetworkCard;
        private Button btnConnect;
        private Button btnCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connector">接続を行うコネクタ</param>
        public FrmDirectConnection(Connector connector)
        {
            _connector = connector;
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = StringResources.SID_DIRECT_CONNECTION_TITLE;
            lblDescription.Text = StringResources.SID_DIRECT_CONNECTION_DESCRIPTION;
            lblNetworkCard.Text = StringResources.SID_DIRECT_CONNECTION_NETWORK_CARD;
            btnConnect.Text = StringResources.SID_DIRECT_CONNECTION_START_CONNECT;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;

            // Fills the combo box with the connector's selectable interfaces each time the form
            // loads.
            ConnectionUtils.ShowNetworkInterfaces(cmbNetworkCard, _connector.SelectableNetworkInterfaceInfos);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // If no port can be set, the form stays open and no connection is tried.
            if (!ConnectionUtils.SetLocalNetworkInterface(_connector, cmbNetworkCard))
            {
                return;
            }

            // ConnectDirect runs before EndConnect is entered. The target is null here, where the
            // network forms pass the address and port used.
            ConnectionUtils.EndConnect(this, _connector, _connector.ConnectDirect(), null);
        }

        private void InitializeComponent()
        {
            lblDescription = new Label();
            lblNetworkCard = new Label();
            cmbNetworkCard = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            btnConnect = new Button();
            btnCancel = new Button();
            btnConnect.Click += new EventHandler(btnConnect_Click);
            ConnectionUtils.LayOutConnectionForm(this, lblDescription, 60, new Control[,] { { lblNetworkCard, cmbNetworkCard } },
                btnConnect, btnCancel);
        }
    }
}
