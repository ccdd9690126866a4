/*
 * Connects to a device by automatic search, retries failed attempts every 500 ms for up to 60 s,
 * and asks the user before a connection that needs confirmation goes ahead. DoBeginConnect starts
 * the device-side auto connect and installs onWaiting as NextUserMessageHandler. The overridden
 * MainWindow_UserMessage forwards every main-window user message to whatever handler is current,
 * so clearing the property stops processing and setting it again resumes it. A failure that allows
 * a retry clears the handler, waits through DelayInvoke on the UI thread, then restarts the
 * connect and puts the handler back. Final messages clear the handler and end the attempt through
 * EndConnect.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Controllers;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    class OperationPractice : Operation
    {
        /// <summary>
        /// Total retry budget in milliseconds, counted from the start of DoBeginConnect; once it is
        /// used up, failures are no longer retried.
        /// </summary>
        private const int DIRECT_CONNECT_TIMEOUT = 60000;
        /// <summary>
        /// Delay in milliseconds between a retryable failure and the next attempt.
        /// </summary>
        private const int DIRECT_CONNECT_RETRY_INTERVAL = 500;

        public override bool IsSimurating
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Handler for the current state. When it is null, incoming messages are ignored, which
        /// keeps gaps such as the retry delay quiet.
        /// </summary>
        protected EventHandler<MessageEventArgs> NextUserMessageHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Only the first request acts: it sets the flag and then asks the device to cancel the
        /// auto connect. Any later press is ignored.
        /// </summary>
        protected override void DoCancelConnect()
        {
            if(!ConnectCancelRequested)
            {
                base.DoCancelConnect();
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelAutoConnect());
                });
            }
        }

        protected override bool DoBeginConnect()
        {
            bool ret = false;

            ErrorHandler.WithErrorHandler(() =>
            {
                // Start of the retry window. The net setting is built once here and reused by
                // every retry.
                int startTick = Environment.TickCount;
                LogicCtrlWrapper.tsNET_SETTING monitorSetting = ConnectionUtils.ToNetSetting(Connector.LocalNetworkInterfaceInfo);
                // Starts an automatic search with no specific target; Action here is the nested
                // parameterless delegate from Operation.
                Action startConnect = new Action(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoConnect(teCONNECTS.CONNECT_AUTO, null, monitorSetting));
                });


                // Declared before it is assigned so that the lambda can refer to itself when it is
                // reinstalled after a retry.
                EventHandler<MessageEventArgs> onWaiting = null;
                onWaiting = (sender, e) =>
                {
                    switch (e.Message)
                    {
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED:
                            {
                                teCONNECT_ERRORS connectError = (teCONNECT_ERRORS)(int)e.LhsParam;
                                bool enableRetry = true;

                                // Cleared at once so that nothing is handled until a retry
                                // restarts or the attempt ends.
                                NextUserMessageHandler = null;

                                // These errors end the attempt at once; any other error may be
                                // retried.
                                switch (connectError)
                                {
                                    case teCONNECT_ERRORS.CONNECT_ERROR_NEW_VERSION:
                                    case teCONNECT_ERRORS.CONNECT_ERROR_OCCUPATION:
                                    case teCONNECT_ERRORS.CONNECT_ERROR_BOOTING:
                                    case teCONNECT_ERRORS.CONNECT_ERROR_DETECT_ANOTHER:
                                        enableRetry = false;
                                        break;
                                }

                                if (enableRetry)
                                {
                                    // Milliseconds elapsed since startTick. Example: a failure at
                                    // 59,800 ms still retries, while one at 60,100 ms ends the
                                    // attempt with the failed result.
                                    int now = Environment.TickCount - startTick;

                                    if (now >= DIRECT_CONNECT_TIMEOUT)
                                    {
                                        enableRetry = false;
                                    }
                                }

                                if (enableRetry)
                                {
                                    // A cancel pressed before the failure arrived ends the attempt
                                    // now instead of scheduling another try.
                                    if (ConnectCancelRequested)
                                    {
                                        EndConnect(ConnectResultType.Canceled);
                                    }
                                    else
                                    {
                                        Action invokeAction = null;

                                        if(invokeAction == null)
                                        {
                                            invokeAction = () =>
                                            {
                                                // Checked again because Cancel may have been pressed
                                                // during the 500 ms delay.
                                                if(ConnectCancelRequested)
                                                {
                                                    EndConnect(ConnectResultType.Canceled);
                                                }
                                                else {
                                                    // Re-enabled because a CONTINUE message in the
                                                    // earlier attempt may have disabled the button.
                                                    EnableCancel(true);
                                                    bool restarted = false;
                                                    ErrorHandler.WithErrorHandler(() =>
                                                    {
                                                        startConnect();
                                                        restarted = true;
                                                    });
                                                    // restarted stays false if startConnect did not
                                                    // complete. The attempt then ends with the failed
                                                    // result built from the original failure message e.
                                                    if (restarted)
                                                    {
                                                        NextUserMessageHandler = onWaiting;
                                                    }
                                                    else
                                                    {
                                                        EndConnect(CreateAutoConnectFailedResult(e));
                                                    }
                                                }
                                            };
                                        }

                                        DelayInvoke(invokeAction, DIRECT_CONNECT_RETRY_INTERVAL);
                                    }
                                }
                                else
                                {
                                    EndConnect(CreateAutoConnectFailedResult(e));
                                }

                                // Marked Done at once, even though a retry may follow later.
                                e.Done = true;
                                break;
                            }
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED:
                            NextUserMessageHandler = null;
                            EndConnect(CreateAutoConnectSucceededResult(e));
                            e.Done = true;
                            break;
                        // Disables the Cancel button; the attempt stays open and the handler stays
                        // in place.
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_CONTINUE:
                            DisableCancel();
                            e.Done = true;
                            break;
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_CANCELED:
                            NextUserMessageHandler = null;
                            EndConnect(ConnectResultType.Canceled);
                            e.Done = true;
                            break;
                        // The device asks for confirmation. A pending cancel, or any answer other
                        // than OK, declines it and ends the attempt as Canceled. Otherwise a
                        // PROFINET-type confirmation first shows the resume notice, then the
                        // connection is accepted and the handler stays in place to receive the
                        // final message.
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_CONFIRM:
                            if (ConnectCancelRequested ||
                                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CONNECT_CONFIRM, StringResources.SID_APPLICATION_NAME,
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmAutoConnect(false));
                                NextUserMessageHandler = null;
                                EndConnect(ConnectResultType.Canceled);
                            }
                            else
                            {
                                teAUTO_CONNECT_CONFIRM_TYPES confirmType = (teAUTO_CONNECT_CONFIRM_TYPES)(int)e.LhsParam;

                                if (confirmType == teAUTO_CONNECT_CONFIRM_TYPES.AUTO_CONNECT_CONFIRM_TYPE_PROFINET)
                                {
                                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_RESUME_PROFINET, StringResources.SID_APPLICATION_NAME,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }

                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmAutoConnect(true));
                            }
                            e.Done = true;
                            break;
                        // Progress messages need no action and are not marked Done.
                        case teUSER_MESSAGES.UM_AUTO_CONNECT_PROGRESS:
                            break;
                    }
                };

                // The request is sent before the handler is installed. ret becomes true only after
                // both steps, so if sending throws, Connect reports Failed without showing the
                // dialog.
                startConnect();
                NextUserMessageHandler = onWaiting;

                ret = true;
            });

            return ret;
        }

        /// <summary>
        /// Runs action once on the main window's UI thread after delay milliseconds. The one-shot
        /// timer raises Elapsed on a thread-pool thread, so the call is marshalled through
        /// BeginInvoke, and the timer is disposed there before action runs.
        /// </summary>
        protected static void DelayInvoke(Action action, int delay)
        {
            var timer = new System.Timers.Timer
            {
                AutoReset = false,
                Interval = delay
            };

            timer.Elapsed += (sender, e) => {
                Program.MainWindow.BeginInvoke((Action)(() =>
                {
                    timer.Dispose();
                    action();
                }));
            };
            timer.Start();
        }

        /// <summary>
        /// Cancel is offered throughout a direct search.
        /// </summary>
        protected override void DoInitializeConnectProgressForm(FrmProgressBar frmProgressBar)
        {
            frmProgressBar.Message = StringResources.SID_CONNECTION_CONNECTING_DIRECT;
            frmProgressBar.ShowCancel = true;
        }

        /// <summary>
        /// Replaces the base handling entirely. The handler is read into a local first, so a
        /// handler that reassigns NextUserMessageHandler during the call does not change which one
        /// runs, and any exception it throws goes through the error handler.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            EventHandler<MessageEventArgs> handler = NextUserMessageHandler;

            if (handler != null)
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    handler(sender, e);
                });
            }
        }
    }
}
