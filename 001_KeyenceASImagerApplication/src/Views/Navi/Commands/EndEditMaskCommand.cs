/*
 * Ends mask editing when executed: Execute ignores its argument, sets the edit tool to none
 * through the logic controller and passes the return code to ErrorHandler.VerifyAvlc.
 */
using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
	public class EndEditMaskCommand : AsCommandCompleteEvent
	{
		public EndEditMaskCommand(CanExecuteDelegate canExecuteHandler)
			: base(canExecuteHandler)
		{
		}

		public override void Execute(Object executeData)
		{
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_NONE));
        }
	}
}
