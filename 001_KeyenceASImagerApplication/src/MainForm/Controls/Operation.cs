/*
 * Runs one connection attempt as a modal progress dialog and turns the device's asynchronous
 * auto-connect messages into a single ConnectResult. Connect installs a one-shot completion
 * callback, lets the subclass start the attempt through DoBeginConnect, and then waits in the
 * dialog. User messages from the main window reach MainWindow_UserMessage, which builds a result
 * and passes it to EndConnect. The callback closes the dialog and stores the result that Connect
 * then returns. Cancel presses go to DoCancelConnect, and while the dialog is up, subclasses
 * switch its Cancel button through EnableCancel. NullOperation is a shared placeholder that
 * subscribes to nothing and cannot connect.
 */
using System;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Controllers;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    /// <summary>
    /// The constructor subscribes to the main window's user messages and Dispose removes the
    /// subscription, so each instance must be disposed to detach from the main window.
    /// </summary>
    public abstract class Operation : IDisposable
    {
        /// <summary>
        /// Inside this class and its subclasses the name Action means this parameterless delegate,
        /// which is why the generic delegates here are written out as System.Action.
        /// </summary>
        protected delegate void Action();

        protected const short MAX_BUFF_LEN = 16;

        /// <summary>
        /// Completion callback for the attempt in progress. Connect sets it, and it is cleared
        /// after its first use in EndConnect or when Connect returns, so a late or repeated end
        /// message has no effect.
        /// </summary>
        private System.Action<ConnectResult> _endConnectAction;
        /// <summary>
        /// Never null, because the setter replaces null with a do-nothing delegate; EnableCancel
        /// and DisableCancel can therefore be called even when no dialog is showing.
        /// </summary>
        private System.Action<bool> _enableCancelAction = canceled => { };
        protected System.Action<bool> EnableCancel
        {
            get
            {
                return _enableCancelAction;
            }
            set
            {
                if (value == null)
                {
                    _enableCancelAction = canceled => { };
                }
                else
                {
                    _enableCancelAction = value;
                }
            }
        }

        public Connector Connector
        {
            get;
            set;
        }

        /// <summary>
        /// Subscribes through the overridable DoConstruct so that a subclass can skip the
        /// subscription, as NullOperation does.
        /// </summary>
        protected Operation()
        {
            DoConstruct();
        }

        protected virtual void DoConstruct()
        {
            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;
        }

        public ConnectResult Connect(Connector connector)
        {
            this.Connector = connector;
            System.Action<bool> handler;
            EventHandler cancelHandler = null;
            handler = null;

            using (var connectDialog = new FrmProgressBar())
            {
                // Returned unchanged if the dialog closes without EndConnect having run.
                ConnectResult ret = new ConnectResult();

                // Runs from EndConnect. It closes the dialog first, which lets ShowDialog return.
                // On success the connector's connected handler then runs under the error handler,
                // and finally the result is stored in ret.
                _endConnectAction = connectResult =>
                {
                    ErrorHandler.Action e = null;

                    connectDialog.Close();

                    if (connectResult.Succeeded)
                    {
                        if(e == null)
                        {
                            e = new ErrorHandler.Action(()=>{
                                this.Connector.ConnectedEventHandler();
                            });
                        }
                        ErrorHandler.WithErrorHandler(e);
                    }

                    ret = connectResult;
                };
                if (handler == null)
                {
                    handler = enable =>
                    {
                        connectDialog.EnableCancel = enable;
                    };
                }
                // Sends subclass calls to EnableCancel to the Cancel button of this dialog.
                EnableCancel = handler;

                // Cleared before each attempt so that a cancel left over from an earlier attempt
                // does not end this one.
                ConnectCancelRequested = false;
                if (DoBeginConnect())
                {
                    DoInitializeConnectProgressForm(connectDialog);
                    if(cancelHandler == null)
                    {
                        cancelHandler = (sender , e) => {
                            DoCancelConnect();
                        };
                    }
                    // Cancel presses reach DoCancelConnect, which subclasses override.
                    connectDialog.Canceled += cancelHandler;
                    // Returns once the dialog closes, normally through _endConnectAction; by then
                    // ret holds the result that was passed to EndConnect.
                    AppCtrl.ShowDialog(connectDialog);
                    // Detaches both callbacks so that later messages can neither touch the
                    // disposed dialog nor change the result.
                    EnableCancel = null;
                    _endConnectAction = null;
                    return ret;
                }
                else
                {
                    // DoBeginConnect returned false, so no dialog is shown and Failed is returned
                    // at once.
                    EnableCancel = null;
                    _endConnectAction = null;
                    return new ConnectResult
                    {
                        ResultType = ConnectResultType.Failed
                    };
                }
            }
        }

        protected void EndConnect(ConnectResultType resultType)
        {
            EndConnect(new ConnectResult { ResultType = resultType });
        }
        /// <summary>
        /// Only the first call per attempt has an effect, because the callback is cleared after it
        /// runs; with no attempt in progress the call does nothing.
        /// </summary>
        protected void EndConnect(ConnectResult result)
        {
            if (_endConnectAction == null)
            {
                return;
            }
            _endConnectAction(result);
            _endConnectAction = null;
        }

        protected ConnectResult CreateAutoConnectSucceededResult(MessageEventArgs e)
        {
            // RhsParam carries the warning code, and codes not listed below still give Succeeded,
            // only without warning messages. Example: CONNECT_WARNING_FNW_PROFINET gives Succeeded
            // with two messages, the FTP-on warning followed by the PROFINET resume notice.
            teCONNECT_WARNINGS connectWarnings = (teCONNECT_WARNINGS)(int)e.RhsParam;
            ConnectResult ret = new ConnectResult();

            ret.ResultType = ConnectResultType.Succeeded;
            switch (connectWarnings)
            {
                case teCONNECT_WARNINGS.CONNECT_WARNING_FNW_FTP_ON:
                    ret.WarningMessages.Add(StringResources.SID_MSG_CONNECT_WARNING_FNW_FTP_ON);
                    break;
                case teCONNECT_WARNINGS.CONNECT_WARNING_FNW_PROFINET:
                    ret.WarningMessages.Add(StringResources.SID_MSG_CONNECT_WARNING_FNW_FTP_ON);
                    ret.WarningMessages.Add(StringResources.SID_MSG_RESUME_PROFINET);
                    break;
            }

            return ret;
        }

        protected ConnectResult CreateAutoConnectFailedResult(MessageEventArgs e)
        {
            // LhsParam carries the connect error and RhsParam the detail code. OTHER and
            // OCCUPATION give ErriError with only Erri set and no message text. Every other error,
            // NEW_VERSION included, gives Failed with a text from ConnectionUtils as well as Erri.
            teCONNECT_ERRORS connectError = (teCONNECT_ERRORS)(int)e.LhsParam;
            teERRI erri = (teERRI)(int)e.RhsParam;
            ConnectResult ret = new ConnectResult();

            switch (connectError)
            {
                case teCONNECT_ERRORS.CONNECT_ERROR_OTHER:
                case teCONNECT_ERRORS.CONNECT_ERROR_OCCUPATION:
                    ret.ResultType = ConnectResultType.ErriError;
                    ret.Erri = erri;
                    break;
                case teCONNECT_ERRORS.CONNECT_ERROR_NEW_VERSION:
                default:
                    ret.ResultType = ConnectResultType.Failed;
                    ret.ErrorMessage = ConnectionUtils.GetConnectErrorMessage(connectError, erri);
                    ret.Erri = erri;
                    break;
            }

            return ret;
        }

        protected virtual void DoInitializeConnectProgressForm(FrmProgressBar frmProgressBar)
        {
        }
        /// <summary>
        /// The base version only raises the flag; subclasses check it, or override this method to
        /// also stop the attempt on the device side.
        /// </summary>
        protected virtual void DoCancelConnect()
        {
            ConnectCancelRequested = true;
        }

        protected bool ConnectCancelRequested
        {
            get;
            set;
        }

        protected void DisableCancel()
        {
            EnableCancel(false);
        }

        protected abstract bool DoBeginConnect();
        public abstract bool IsSimurating
        {
            get;
        }

        /// <summary>
        /// Used by subclasses that don't override it: finished and failed auto-connect messages end
        /// the attempt and are marked Done, and any other message is left unhandled.
        /// </summary>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED:
                    EndConnect(CreateAutoConnectSucceededResult(e));
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED:
                    EndConnect(CreateAutoConnectFailedResult(e));
                    e.Done = true;
                    break;
            }
        }

        public virtual void Dispose()
        {
            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
        }
    }

    /// <summary>
    /// Shared singleton used where no real operation exists. It never subscribes, so Dispose has
    /// nothing to remove, and Connect throws NotSupportedException from DoBeginConnect before any
    /// dialog is shown.
    /// </summary>
    public class NullOperation : Operation
    {
        public static NullOperation Instance
        {
            get
            {
                return INSTANCE;
            }
        }
        static readonly NullOperation INSTANCE = new NullOperation();
        private NullOperation()
        {
        }
        protected override void DoConstruct()
        {
        }
        public override bool IsSimurating
        {
            get
            {
                return false;
            }
        }
        protected override bool DoBeginConnect()
        {
            throw new NotSupportedException();
        }
        public override void Dispose()
        {
        }
    }
}
