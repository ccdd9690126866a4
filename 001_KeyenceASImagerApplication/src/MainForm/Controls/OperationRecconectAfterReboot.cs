/*
 * Reconnects to the camera after it reboots. DoBeginConnect starts a native auto-connect in
 * reboot-wait mode and installs one handler. That handler stays in NextUserMessageHandler until a
 * failed, finished or canceled message ends the operation.
 */
namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    using Exceptions;
    using LogicCtrlWrapper;
    using Properties;
    using Views.Common.Events;
    using Views.Common.Forms;

    internal class OperationRecconectAfterReboot : OperationPractice
    {
        protected override bool DoBeginConnect()
        {
            bool ret = false;
            ErrorHandler.WithErrorHandler(
                delegate ()
                {
                    // No target is passed; only the reboot-wait mode and the local interface
                    // setting go to the auto-connect.
                    ErrorHandler.VerifyAvlc(
                        LogicCtrlWrapper.LogicCtrl.avlcAutoConnect(
                            teCONNECTS.CONNECT_REBOOT_WAIT,
                            null,
                            ConnectionUtils.ToNetSetting(this.Connector.LocalNetworkInterfaceInfo)));

                    // The handler is installed only after avlcAutoConnect succeeds, so ret stays
                    // false when that call fails.
                    this.NextUserMessageHandler = delegate (object sender, MessageEventArgs e)
                    {
                        switch (e.Message)
                        {
                            case teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED:
                                this.NextUserMessageHandler = null;
                                this.EndConnect(this.CreateAutoConnectFailedResult(e));
                                e.Done = true;
                                break;

                            case teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED:
                                this.NextUserMessageHandler = null;
                                this.EndConnect(this.CreateAutoConnectSucceededResult(e));
                                e.Done = true;
                                break;

                            case teUSER_MESSAGES.UM_AUTO_CONNECT_CONTINUE:
                                // CONTINUE keeps the handler in place and only disables cancel.
                                this.DisableCancel();
                                e.Done = true;
                                break;

                            case teUSER_MESSAGES.UM_AUTO_CONNECT_CANCELED:
                                this.NextUserMessageHandler = null;
                                this.EndConnect(ConnectResultType.Canceled);
                                e.Done = true;
                                break;

                            case teUSER_MESSAGES.UM_AUTO_CONNECT_CONFIRM:
                                // A confirmation request is answered with true without asking the
                                // user.
                                ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcConfirmAutoConnect(true));
                                e.Done = true;
                                break;

                            // Progress is left with Done unset, and message types not listed are
                            // ignored.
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
            // The progress text follows the saved connection type. A direct connection gets a
            // fixed text, a network connection shows the saved IP address, and any other type
            // leaves the message as it was. GetType here is the accessor's own method and returns
            // a connection type.
            using (ConnectionInfoAccessor con = new ConnectionInfoAccessor())
            {
                con.Load();
                if (con.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_DIRECT)
                {
                    frmProgressBar.Message = StringResources.SID_CONNECTION_CONNECTING_DIRECT;
                }
                else if (con.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK)
                {
                    frmProgressBar.Message = string.Format(StringResources.SID_CONNECTION_CONNECTING_NETWORK_FORMAT, ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(con.GetIPAddr().abyAddr)));
                }
            }

            // Cancel is hidden for every connection type.
            frmProgressBar.ShowCancel = false;
        }
    }
}
