/*
 * Sends the on/off state of one output to the logic controller and then reports the command
 * complete.
 */
using System;
using System.Linq;

using Keyence.AS.ImagerApplication.ASCommand;


namespace Keyence.AS.ImagerApplication.Views.IoSetting.Command
{
    public class SetOutputStateCommand : AsCommandCompleteEvent
    {
        public SetOutputStateCommand( CanExecuteDelegate canExecuteHandler ) :
            base( canExecuteHandler )
        {
        }
        public override void Execute( Object executeData )
        {
            // This is a direct cast, so any other type throws InvalidCastException; null passes
            // the cast but then fails when outdata.Index is read.
            IoOutputTestData outdata = ( IoOutputTestData )executeData;
            Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcSendOutputState(outdata.Index, outdata.On));
            NotifyCommandCompleted( null );
        }
    }
}
