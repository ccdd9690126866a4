/*
 * Connects to a camera whose network is not yet set up by writing a chosen network setting to the
 * camera with a given MAC address and then connecting to it. DoBeginConnect starts the first
 * native call and returns at once. The rest runs as a chain of delegates stored in
 * NextUserMessageHandler: each one issues the next native call and replaces itself with the
 * delegate for that call's completion message. The stages are parameter check, setting write and
 * auto-connect. Each ending path clears the handler before calling EndConnect, so later messages
 * are not handled by a stale stage.
 */
namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    using System.Net.NetworkInformation;
    using System.Windows.Forms;
    using Keyence.AS.ImagerApplication.Controllers;
    using Keyence.AS.ImagerApplication.Exceptions;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Views.Common.Forms;

    internal class OperationPracticeNetworkUndefine : OperationPractice
    {
        public OperationPracticeNetworkUndefine()
        {
            // The port starts as the default from the saved connection info, so a caller sets
            // TargetPortNo only to use another port.
            ConnectionInfoAccessor con = new ConnectionInfoAccessor();
            con.Load();
            this.TargetPortNo = con.GetDefaultPortNo();
        }

        /// <summary>
        /// Names the camera to configure. This and TargetNetworkInterfaceInfo are read when
        /// DoBeginConnect runs, so both must be set before then. TargetNetworkInterfaceInfo also
        /// supplies the IP shown by DoInitializeConnectProgressForm.
        /// </summary>
        public PhysicalAddress TargetMacAddress { get; set; }

        public NetworkInterfaceInfo TargetNetworkInterfaceInfo { get; set; }

        public int TargetPortNo { get; set; }

        protected override bool DoBeginConnect()
        {
            // Set true only at the end of the outer delegate. False therefore means a native call
            // failed before the first handler was installed, and no message stage is waiting.
            bool ret = false;
            ErrorHandler.WithErrorHandler(
                    delegate ()
                    {
                        // The settings are converted up front. targetMacAddr and targetSetting are
                        // captured by the later handlers and reused when the setting is written to
                        // the camera.
                        LogicCtrlWrapper.tsNET_SETTING localNetworkSetting = ConnectionUtils.ToNetSetting(this.Connector.LocalNetworkInterfaceInfo);
                        LogicCtrlWrapper.tsMAC_ADDR targetMacAddr = ConnectionUtils.ToMacAddr(this.TargetMacAddress);
                        LogicCtrlWrapper.tsNET_SETTING targetSetting = ConnectionUtils.ToNetSetting(this.TargetNetworkInterfaceInfo);
                        // Connection info is initialised with the local interface before the check
                        // starts. The check's outcome is awaited as the UM_CHECK_NETWORK_PARAMETER
                        // messages in the handler installed below.
                        ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcInitConnectionInfo(localNetworkSetting));
                        ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcCheckNetworkParameter(true, targetSetting, (ushort)this.TargetPortNo, false, localNetworkSetting, null));

                        // This handler covers only the two check messages. Any other message
                        // passes through with e.Done left unset.
                        this.NextUserMessageHandler = delegate (object sender, Views.Common.Events.MessageEventArgs e)
                        {
                            if (e.Message == teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FINISHED)
                            {
                                // A cancel requested while the check ran ends the operation here,
                                // before the result is shown or acted on.
                                if (this.ConnectCancelRequested)
                                {
                                    this.NextUserMessageHandler = null;
                                    this.EndConnect(ConnectResultType.Canceled);
                                    e.Done = true;
                                    return;
                                }

                                // The check result comes in LhsParam and its detail code in
                                // RhsParam. The detail chooses both the error text and the default
                                // button of the warning box.
                                LogicCtrlWrapper.teNETWORK_CHECK_RESULTS result = (LogicCtrlWrapper.teNETWORK_CHECK_RESULTS)(int)e.LhsParam;
                                LogicCtrlWrapper.teNETWORK_CHECK_DETAILS detail = (LogicCtrlWrapper.teNETWORK_CHECK_DETAILS)(int)e.RhsParam;
                                bool cancel = false;
                                bool succeeded = false;
                                string message = string.Empty;
                                // NG stores the detail's error text, skips the write and so ends
                                // as Failed below. WARNING asks the user, and any answer but OK
                                // sets cancel. Any other result goes straight to the write. For
                                // example, WARNING answered with Cancel ends as Canceled, not
                                // Failed.
                                if (result == LogicCtrlWrapper.teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG)
                                {
                                    message = ConnectionUtils.GetNetworkParameterCheckErrorMessage(detail);
                                }
                                else if (result == LogicCtrlWrapper.teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_WARNING
                                    && AppCtrl.ShowMessageBox(
                                        ConnectionUtils.GetNetworkParameterCheckErrorMessage(detail)
                                        , StringResources.SID_APPLICATION_NAME
                                        , MessageBoxButtons.OKCancel
                                        , MessageBoxIcon.Exclamation
                                        , ConnectionUtils.GetNetworkParameterCheckDefaultButton(detail))
                                    != DialogResult.OK)
                                {
                                    cancel = true;
                                }

                                if (!cancel)
                                {
                                    // Only a result other than NG writes the setting to the
                                    // camera.
                                    if (result != LogicCtrlWrapper.teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG)
                                    {
                                        ErrorHandler.WithErrorHandler(
                                            delegate ()
                                            {
                                                // Writes targetSetting to the camera with
                                                // targetMacAddr. The handler installed next awaits
                                                // UM_SET_UNDEFINED_NETWORK_FINISHED or _FAILED.
                                                ErrorHandler.VerifyAvlc(
                                                    LogicCtrlWrapper.LogicCtrl.avlcSetUndefinedCameraNetwork(
                                                        targetMacAddr,
                                                        targetSetting));

                                                // Replacing the check handler means any later check
                                                // message is no longer handled by this operation.
                                                this.NextUserMessageHandler = delegate (object senderConnecting, Views.Common.Events.MessageEventArgs eConnecting)
                                                {
                                                    if (eConnecting.Message == teUSER_MESSAGES.UM_SET_UNDEFINED_NETWORK_FINISHED)
                                                    {
                                                        // A cancel requested during the write ends the
                                                        // operation before auto-connect starts.
                                                        if (this.ConnectCancelRequested)
                                                        {
                                                            this.NextUserMessageHandler = null;
                                                            this.EndConnect(ConnectResultType.Canceled);
                                                            eConnecting.Done = true;
                                                            return;
                                                        }

                                                        // Stays false unless avlcAutoConnect succeeds and
                                                        // its handler is installed.
                                                        bool connectingSucceeded = false;

                                                        ErrorHandler.WithErrorHandler(
                                                            delegate ()
                                                            {
                                                                // Connects in CONNECT_SET_UNDEFINE mode to the
                                                                // target's IP and port, using a freshly converted
                                                                // local setting.
                                                                ErrorHandler.VerifyAvlc(
                                                                    LogicCtrlWrapper.LogicCtrl.avlcAutoConnect(
                                                                        teCONNECTS.CONNECT_SET_UNDEFINE,
                                                                        ConnectionUtils.ToConnectTarget(this.TargetNetworkInterfaceInfo.IPAddress, this.TargetPortNo),
                                                                        ConnectionUtils.ToNetSetting(this.Connector.LocalNetworkInterfaceInfo)));

                                                                // This is the final stage. FAILED, FINISHED and
                                                                // CANCELED each end the operation with a matching
                                                                // result. CONTINUE keeps this handler for the
                                                                // messages that follow and only disables cancel.
                                                                this.NextUserMessageHandler = delegate (object senderAutoConnect, Views.Common.Events.MessageEventArgs eAutoConnect)
                                                                {
                                                                    if (eAutoConnect.Message == teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED)
                                                                    {
                                                                        this.NextUserMessageHandler = null;
                                                                        this.EndConnect(this.CreateAutoConnectFailedResult(eAutoConnect));
                                                                        eAutoConnect.Done = true;
                                                                    }
                                                                    else if (eAutoConnect.Message == teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED)
                                                                    {
                                                                        this.NextUserMessageHandler = null;
                                                                        this.EndConnect(this.CreateAutoConnectSucceededResult(eAutoConnect));
                                                                        eAutoConnect.Done = true;
                                                                    }
                                                                    else if (eAutoConnect.Message == teUSER_MESSAGES.UM_AUTO_CONNECT_CONTINUE)
                                                                    {
                                                                        this.DisableCancel();

                                                                        eAutoConnect.Done = true;
                                                                    }
                                                                    else if (eAutoConnect.Message == teUSER_MESSAGES.UM_AUTO_CONNECT_CANCELED)
                                                                    {
                                                                        this.NextUserMessageHandler = null;
                                                                        this.EndConnect(ConnectResultType.Canceled);
                                                                        eAutoConnect.Done = true;
                                                                    }
                                                                };

                                                                connectingSucceeded = true;
                                                            });

                                                        // If auto-connect could not be started, no stage
                                                        // waits for an auto-connect message, so the
                                                        // operation ends here as Failed.
                                                        if (!connectingSucceeded)
                                                        {
                                                            this.NextUserMessageHandler = null;
                                                            this.EndConnect(ConnectResultType.Failed);
                                                        }

                                                        eConnecting.Done = true;
                                                    }
                                                    else if (eConnecting.Message == teUSER_MESSAGES.UM_SET_UNDEFINED_NETWORK_FAILED)
                                                    {
                                                        // A failed write ends with the no-response error
                                                        // text for the undefined-camera connect.
                                                        this.NextUserMessageHandler = null;
                                                        this.EndConnect(
                                                            new ConnectResult()
                                                            {
                                                                ResultType = ConnectResultType.Failed,
                                                                ErrorMessage = ConnectionUtils.GetConnectErrorMessage(teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_UNDEFINE, teERRI.ERRI_NONE)
                                                            });
                                                        eConnecting.Done = true;
                                                    }
                                                };

                                                succeeded = true;
                                            });
                                    }

                                    // This is reached for NG, where message holds the check error.
                                    // It is also reached when the write could not be started;
                                    // message is then still empty, because it is set only for NG.
                                    if (!succeeded)
                                    {
                                        this.NextUserMessageHandler = null;
                                        this.EndConnect(new ConnectResult() { ResultType = ConnectResultType.Failed, ErrorMessage = message });
                                    }
                                }
                                else
                                {
                                    // The user declined the warning.
                                    this.NextUserMessageHandler = null;
                                    this.EndConnect(ConnectResultType.Canceled);
                                }

                                // The check message is marked done whichever branch ran.
                                e.Done = true;
                            }
                            else if (e.Message == teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FAILED)
                            {
                                // The check itself reported failure, so the operation ends as
                                // Failed with no error text.
                                this.NextUserMessageHandler = null;
                                this.EndConnect(ConnectResultType.Failed);
                                e.Done = true;
                            }
                        };

                        ret = true;
                    });

            return ret;
        }

        protected override void DoInitializeConnectProgressForm(FrmProgressBar frmProgressBar)
        {
            // The progress text shows the target IP, and the cancel button is hidden.
            frmProgressBar.Message = string.Format(StringResources.SID_CONNECTION_CONNECTING_NETWORK_FORMAT, ConnectionUtils.FormatIPAddress(this.TargetNetworkInterfaceInfo.IPAddress));
            frmProgressBar.ShowCancel = false;
        }
    }
}
