/*
 * A command that loads VSA settings, takes the active index, and asks LogicCtrl to undo that
 * entry's area mask and then reset the edit tool to none, checking each returned code with
 * ErrorHandler.VerifyAvlc.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
	/// <summary>
	/// マスク編集編集をキャンセルするコマンドクラスです。
	/// </summary>
	public class CancelEditMaskCommand : AsCommandCompleteEvent
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="canExecuteHandler">コマンドが実行できるかどうかの判定処理を返すデリゲート</param>
		public CancelEditMaskCommand( CanExecuteDelegate canExecuteHandler ) : base( canExecuteHandler )
		{
		}

		/// <summary>
		/// コマンドを実行します。
		/// </summary>
		/// <param name="executeData">コマンドの実行パラメータ</param>
		public override void Execute( object executeData )
		{
			// executeData is not used; the settings are loaded afresh on every run to find the
			// active index.
			VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
			vsaSettingAccessor.Load();

			short activeIndex = vsaSettingAccessor.GetActiveVsaIndex();

			ErrorHandler.VerifyAvlc( LogicCtrl.avlcUndoVsaAreaMask( activeIndex ) );
			ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetEditVsaTool( teDRAW_TOOL.DRAW_TOOL_NONE ) );
		}
	}
}
