/*
 * Connects to a device at a given IP address and port, either as a new connection or, when
 * Reconnecting is set, as a change of the current one. DoBeginConnect resets the device-side
 * connection info using the local interface setting, sends a targeted auto-connect request, and
 * installs a single message handler. Unlike the automatic-search parent, any failure ends the
 * attempt at once without a retry, and confirmation messages are ignored.
 */
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using System.Net;


namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    class OperationPracticeNetworkSpecify : OperationPractice
    {

        public IPAddress TargetAddress
        {
            get;
            set;
        }

        public int TargetPortNo
        {
            get;
            set;
        }

        /// <summary>
        /// When set, the request uses CONNECT_CHANGE instead of CONNECT_SPECIFY and the dialog
        /// hides its Cancel button.
        /// </summary>
        public bool Reconnecting
        {
            get;
            set;
        }

        protected override bool DoBeginConnect()
        {
            bool ret = false;

            ErrorHandler.WithErrorHandler(() =>
            {
                // Both device calls must succeed before ret becomes true; otherwise Connect
                // returns Failed without showing the dialog.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcInitConnectionInfo(ConnectionUtils.ToNetSetting(Connector.LocalNetworkInterfaceInfo)));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoConnect(
                    Reconnecting ? teCONNECTS.CONNECT_CHANGE : teCONNECTS.CONNECT_SPECIFY,
                    ConnectionUtils.ToConnectTarget(TargetAddress, TargetPortNo),
                    ConnectionUtils.ToNetSetting(Connector.LocalNetworkInterfaceInfo)));
                // Installed only after the request has been sent; this replaces the retrying
                // handler used by the parent.
                NextUserMessageHandler = (sender, e) =>
                {
                    switch (e.Message)
                    {
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED:
                            NextUserMessageHandler = null;
                            EndConnect(CreateAutoConnectFailedResult(e));
                            e.Done = true;
                            break;
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED:
                            NextUserMessageHandler = null;
                            EndConnect(CreateAutoConnectSucceededResult(e));
                            e.Done = true;
                            break;
                        // Disables the Cancel button while the attempt stays open.
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_CONTINUE:
                            DisableCancel();
                            e.Done = true;
                            break;
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_CANCELED:
                            NextUserMessageHandler = null;
                            EndConnect(ConnectResultType.Canceled);
                            e.Done = true;
                            break;
                        // Progress messages need no action and are not marked Done.
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_PROGRESS:
                            break;
                    }
                };

                ret = true;
            });

            return ret;
        }

        protected override void DoInitializeConnectProgressForm(FrmProgressBar frmProgressBar)
        {
            // The dialog text names the target address.
            frmProgressBar.Message = string.Format(StringResources.SID_CONNECTION_CONNECTING_NETWORK_FORMAT, ConnectionUtils.FormatIPAddress(TargetAddress));
            frmProgressBar.ShowCancel = !Reconnecting;
        }

    }
}
