/*
 * A command that switches LogicCtrl into mask editing for the active VSA index, adds a mask in the
 * add or subtract mode chosen by a bool parameter, and reports the resulting value to listeners
 * through NotifyCommandCompleted.
 */
using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
	/// <summary>
	/// マスク編集を開始するコマンドクラスです。
	/// </summary>
	public class StartEditMaskCommand : AsCommandCompleteEvent
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="canExecuteHandler">コマンドが実行できるかどうかの判定処理を返すデリゲート</param>
		public StartEditMaskCommand( CanExecuteDelegate canExecuteHandler ) : base( canExecuteHandler )
		{
		}

		/// <summary>
		/// コマンドを実行します。
		/// </summary>
		/// <param name="executeData">コマンドの実行パラメータ</param>
		public override void Execute( object executeData )
		{
			VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
			vsaSettingAccessor.Load();

			short activeIndex = vsaSettingAccessor.GetActiveVsaIndex();

			ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetEditVsaTool( teDRAW_TOOL.DRAW_TOOL_MASK_EDITING ) );

			// executeData must be a boxed bool; Convert.ToByte turns true into 1 and false into 0
			// for the call.
			bool isAddOrSub = ( bool )executeData;
			teADD_MASK_RESULT result = teADD_MASK_RESULT.ADD_MASK_RESULT_NONE;
			ErrorHandler.VerifyAvlc( LogicCtrl.avlcAddVsaAreaMask( activeIndex, Convert.ToByte( isAddOrSub ), ref result ) );

			// result starts as ADD_MASK_RESULT_NONE and keeps that value unless the call writes to
			// it through the ref parameter.
			this.NotifyCommandCompleted( new CommandCompletedEventArgs( result ) );
		}
	}
}
