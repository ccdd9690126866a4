/*
 * Connects to a sensor either by a typed address and port, or by searching the chosen LAN port and
 * picking from a result list. On load it fills the port list and offers the last target from
 * ConnectionUtils. Connecting checks the port choice, the address, and that the address is not
 * this PC's before calling ConnectNetworkSpecify. Searching starts the native camera search and
 * waits on a progress dialog for the finished or failed user message from the main window. It then
 * shows FrmSensorSearch, whose OK also closes this form with OK.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// ネットワーク接続の画面。IPアドレスとポート番号を指定して接続するか、センサを検索して選ぶ。
    /// </summary>
    public class FrmNetworkConnection : KeyDownManualForm
    {
        /// <summary>コネクタ</summary>
        private readonly Connector _connector;

        private Label lblDescription;
        private Label lblNetworkCard;
        private ComboBox cmbNetworkCard;
        private Label lblIpAddress;
        private IpAddressTextBox txtIpAddress;
        private Label lblPortNo;
        private NumericUpDown nudPortNo;
        private Button btnSearchSensor;
        private Button btnConnect;
        private Button btnCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connector">接続を行うコネクタ</param>
        public FrmNetworkConnection(Connector connector)
        {
            _connector = connector;
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = StringResources.SID_NETWORK_CONNECTION_TITLE;
            lblDescription.Text = StringResources.SID_NETWORK_CONNECTION_DESCRIPTION;
            lblNetworkCard.Text = StringResources.SID_NETWORK_CONNECTION_NETWORK_CARD;
            lblIpAddress.Text = StringResources.SID_NETWORK_CONNECTION_IP_ADDRESS;
            lblPortNo.Text = StringResources.SID_NETWORK_CONNECTION_PORT_NO;
            btnSearchSensor.Text = StringResources.SID_NETWORK_CONNECTION_SEARCH_SENSOR;
            btnConnect.Text = StringResources.SID_NETWORK_CONNECTION_START_CONNECT;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;

            ConnectionUtils.ShowNetworkInterfaces(cmbNetworkCard, _connector.SelectableNetworkInterfaceInfos);

            // The last target connected to is offered again.
            ConnectTargetInfo target = ConnectionUtils.GetDefaultConnectTarget();
            if (target.IPAddress != null)
            {
                // With no stored address, the text box is left as InitializeComponent made it.
                txtIpAddress.SetTextSplitPoint(target.IPAddress.ToString());
            }
            // NumericUpDown rejects values outside Minimum..Maximum, so the stored port is clamped
            // to 1..65535: 0 becomes 1, 70000 becomes 65535, and 8500 stays.
            nudPortNo.Value = Math.Max(nudPortNo.Minimum, Math.Min(nudPortNo.Maximum, target.PortNo));
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Checks run in order: LAN port, complete address, then an address not used by this
            // PC. Any failure leaves the form open.
            if (!ConnectionUtils.SetLocalNetworkInterface(_connector, cmbNetworkCard))
            {
                return;
            }
            if (!txtIpAddress.IsFilled)
            {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP, StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The decimal port is at most 65535, so the int cast cannot overflow.
            ConnectTargetInfo target = new ConnectTargetInfo
            {
                IPAddress = new IPAddress(txtIpAddress.GetTextByte()),
                PortNo = (int)nudPortNo.Value
            };
            // A sensor cannot have an address of this PC.
            if (_connector.IsIPAddressUsedByLocalMachine(target.IPAddress))
            {
                AppCtrl.ShowMessageBox(StringResources.SID_NETWORK_CHECK_RESULT_MSG_PC_USING_IP, StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ConnectNetworkSpecify runs first, and its result and the target go to EndConnect.
            ConnectionUtils.EndConnect(this, _connector, _connector.ConnectNetworkSpecify(target), target);
        }

        /// <summary>
        /// 選んだLANポートの先にあるセンサを検索し、検索結果の画面から接続する。
        /// </summary>
        private void btnSearchSensor_Click(object sender, EventArgs e)
        {
            // Short-circuit: no search starts unless the LAN port was set, and the result list is
            // read only after a finished search.
            if (!ConnectionUtils.SetLocalNetworkInterface(_connector, cmbNetworkCard) || !SearchSensor())
            {
                return;
            }

            // The accessor is disposed when this block ends, after FrmSensorSearch has closed.
            using (CameraSearchResultAccessor results = new CameraSearchResultAccessor())
            {
                results.Load();
                // Zero results show a notice and keep this form open.
                if (results.GetResultCount() == 0)
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_SENSOR_SEARCH_SENSOR_NOT_FOUND, StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                using (FrmSensorSearch dlg = new FrmSensorSearch(_connector, results))
                {
                    if (AppCtrl.ShowDialog(dlg, this) == DialogResult.OK)
                    {
                        // OK from the search dialog closes this form with OK too. Any other result
                        // returns here with this form still open.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// センサの検索を実行し、終わるまで待つ。検索できた場合にtrue。
        /// </summary>
        private bool SearchSensor()
        {
            // started turns true only if the lambda gets past both native calls. An early exit
            // from either call skips the progress dialog and returns false.
            bool started = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // Connection info for the chosen port is set before the search is started.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcInitConnectionInfo(ConnectionUtils.ToNetSetting(_connector.LocalNetworkInterfaceInfo)));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSearchCamera());
                started = true;
            });
            if (!started)
            {
                return false;
            }

            // The search ends with a finished or failed message; the progress dialog stays until then.
            bool finished = false;
            using (FrmProgressBar progress = new FrmProgressBar { Message = StringResources.SID_SENSOR_SEARCH_SEARCHING, ShowCancel = false, MaxValue = 0 })
            {
                EventHandler<MessageEventArgs> onSearch = (s, me) =>
                {
                    if (me.Message == teUSER_MESSAGES.UM_SEARCH_CAMERA_FINISHED || me.Message == teUSER_MESSAGES.UM_SEARCH_CAMERA_FAILED)
                    {
                        // FAILED also closes the progress dialog but leaves finished false.
                        finished = (me.Message == teUSER_MESSAGES.UM_SEARCH_CAMERA_FINISHED);
                        progress.Close();
                        me.Done = true;
                    }
                };
                Program.MainWindow.UserMessage += onSearch;
                try
                {
                    AppCtrl.ShowDialog(progress, this);
                }
                finally
                {
                    // Detached in finally so a closed progress form never receives later messages,
                    // even if ShowDialog throws.
                    Program.MainWindow.UserMessage -= onSearch;
                }
            }
            // False if the search failed or the dialog closed without a finished message.
            return finished;
        }

        /// <summary>
        /// The port box starts at 1 and accepts 1 to 65535; OnLoad replaces the value with the
        /// stored port.
        /// </summary>
        private void InitializeComponent()
        {
            lblDescription = new Label();
            lblNetworkCard = new Label();
            cmbNetworkCard = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            lblIpAddress = new Label();
            txtIpAddress = new IpAddressTextBox();
            lblPortNo = new Label();
            nudPortNo = new NumericUpDown { Maximum = ushort.MaxValue, Minimum = 1, Value = 1 };
            btnSearchSensor = new Button();
            btnConnect = new Button();
            btnCancel = new Button();
            btnSearchSensor.Click += new EventHandler(btnSearchSensor_Click);
            btnConnect.Click += new EventHandler(btnConnect_Click);
            ConnectionUtils.LayOutConnectionForm(this, lblDescription, 60, new Control[,]
                {
                    { lblNetworkCard, cmbNetworkCard },
                    { lblIpAddress, txtIpAddress },
                    { lblPortNo, nudPortNo },
                }, btnConnect, btnCancel, btnSearchSensor);
        }
    }
}
