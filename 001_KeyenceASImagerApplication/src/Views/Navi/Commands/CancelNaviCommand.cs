/*
 * Command that, when executed, confirms the bank setting through the logic layer with false,
 * checks the result with the error handler, marks itself executed and then reports completion with
 * no data.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.ASCommand;


namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
	#region アプリ終了に関するコマンド

	#region キャンセルメニュー用コマンド

	/// <summary>
	/// キャンセルメニュー用コマンド
	/// </summary>
	public class CancelNaviCommand : AsCommandCompleteEvent
	{
		public CancelNaviCommand(CanExecuteDelegate canExecuteHandler)
			: base( canExecuteHandler )
		{
		}

		/// <summary>
		/// 実行済みであるか否か
		/// </summary>
		public bool Executed { get; private set; } 

		/// <summary>
		/// <see cref="AsCommandBase.Execute(object)"/>
		/// </summary>
		public override void Execute(object executeData)
		{
			ErrorHandler.VerifyAvlc(
				LogicCtrl.avlcConfirmBankSetting(false)
			);

			// Runs only if VerifyAvlc returns normally; if it throws, Executed stays false and
			// completion is not notified.
			this.Executed = true;

			this.NotifyCommandCompleted(null);
		}
	}

	#endregion

	#endregion

}
