/*
 * Deletes the currently active setting: it loads the settings accessor, reads the active index,
 * asks the logic layer to delete that entry, passes the return code to ErrorHandler.VerifyAvlc and
 * then reports completion with the deleted index.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// VSA削除クラス
    /// </summary>
    public class DeleteVsaCommand : AsCommandCompleteEvent
    {
		public DeleteVsaCommand(CanExecuteDelegate canExecuteHandler)
				: base(canExecuteHandler)
		{

		}

		public override void Execute(object executeData)
		{
			VsaSettingAccessor accessor = new VsaSettingAccessor();
			accessor.Load();

			short activeVsaIndex = accessor.GetActiveVsaIndex();
			ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteVsaSetting(activeVsaIndex));

            NotifyCommandCompleted(new CommandCompletedEventArgs(activeVsaIndex));
		}
    }
}
