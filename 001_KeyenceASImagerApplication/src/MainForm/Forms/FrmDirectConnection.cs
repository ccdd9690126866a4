using System;
using System.Drawing;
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

            ConnectionUtils.ShowNetworkInterfaces(cmbNetworkCard, _connector.SelectableNetworkInterfaceInfos);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (!ConnectionUtils.SetLocalNetworkInterface(_connector, cmbNetworkCard))
            {
                return;
            }

            ConnectResult result = _connector.ConnectDirect();
            ConnectionUtils.ShowConnectResult(result);
            if (result.Succeeded)
            {
                _connector.SaveLocalNetworkInterfaceInfo();
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            lblDescription = new Label();
            lblNetworkCard = new Label();
            cmbNetworkCard = new ComboBox();
            btnConnect = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblDescription
            // 
            lblDescription.Location = new Point(12, 12);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(436, 60);
            lblDescription.TabIndex = 0;
            // 
            // lblNetworkCard
            // 
            lblNetworkCard.Location = new Point(12, 84);
            lblNetworkCard.Name = "lblNetworkCard";
            lblNetworkCard.Size = new Size(140, 20);
            lblNetworkCard.TabIndex = 1;
            // 
            // cmbNetworkCard
            // 
            cmbNetworkCard.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNetworkCard.Location = new Point(158, 81);
            cmbNetworkCard.Name = "cmbNetworkCard";
            cmbNetworkCard.Size = new Size(290, 20);
            cmbNetworkCard.TabIndex = 2;
            // 
            // btnConnect
            // 
            btnConnect.Location = new Point(222, 122);
            btnConnect.Name = "btnConnect";
            btnConnect.Size = new Size(130, 25);
            btnConnect.TabIndex = 3;
            btnConnect.UseVisualStyleBackColor = true;
            btnConnect.Click += new EventHandler(btnConnect_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(358, 122);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 25);
            btnCancel.TabIndex = 4;
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmDirectConnection
            // 
            AcceptButton = btnConnect;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new Size(460, 159);
            Controls.Add(lblDescription);
            Controls.Add(lblNetworkCard);
            Controls.Add(cmbNetworkCard);
            Controls.Add(btnConnect);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDirectConnection";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
