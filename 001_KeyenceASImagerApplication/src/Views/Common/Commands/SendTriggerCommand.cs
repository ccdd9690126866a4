/*
 * Command whose Execute ignores its data, sends a trigger through LogicCtrl.avlcSendTrigger and
 * passes the returned code to ErrorHandler.VerifyAvlc; SetCanExecuteHandler swaps the can-execute
 * check after construction.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Commands
{
    public class SendTriggerCommand : AsCommandCompleteEvent
    {
        public SendTriggerCommand()
            : base(null)
        {
        }

        public SendTriggerCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        public override void Execute(object executeData)
        {
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSendTrigger());
        }

        public void SetCanExecuteHandler(CanExecuteDelegate canExecuteHandler)
        {
            CanexecuteHandler = canExecuteHandler;
        }
    }
}
