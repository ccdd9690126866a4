/*
 * Command that starts a capture through LogicCtrl.avlcCaptureExecute and hands the returned code
 * to ErrorHandler.VerifyAvlc. The full path given as execute data is split into folder and file
 * name first.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Path = System.IO.Path;

namespace Keyence.AS.ImagerApplication.Views.Common.Commands
{
    public class CaptureExecuteCommand : AsCommandCompleteEvent
    {
        public CaptureExecuteCommand()
            : base(null)
        {
        }

        public CaptureExecuteCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        public override void Execute(object executeData)
        {
            // Data that is not a string gives null here, and Path then returns null for both the
            // folder and the file name.
            var fullPath = executeData as string;

            ErrorHandler.VerifyAvlc(LogicCtrl.avlcCaptureExecute(true, true, Path.GetDirectoryName(fullPath), Path.GetFileName(fullPath)));
        }

        public void SetCanExecuteHandler(CanExecuteDelegate canExecuteHandler)
        {
            CanexecuteHandler = canExecuteHandler;
        }
    }
}
