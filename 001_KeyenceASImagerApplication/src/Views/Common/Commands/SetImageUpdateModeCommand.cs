/*
 * A command that passes a boolean taken from its execute parameter to
 * LogicCtrl.avlcSetImageUpdateMode and hands the returned code to ErrorHandler.VerifyAvlc; its
 * can-execute check can be replaced after construction.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Commands
{
	/// <summary>
	/// 画像を更新するか、しないかの選択をする
	/// </summary>
	public class SetImageUpdateModeCommand : AsCommandCompleteEvent
	{
		//コンストラクタ
        #region Constructor

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SetImageUpdateModeCommand()
			: this( null )
		{
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SetImageUpdateModeCommand( CanExecuteDelegate canExecuteHandler )
			: base( canExecuteHandler )
		{
		}

        #endregion

		#region Command method

		/// <summary>
		/// コマンドを実行します。
		/// </summary>
		/// <param name="executeData">コマンドの実行パラメータ(true:更新,false:非更新)</param>
		public override void Execute( object executeData )
		{
			// executeData must be a boxed bool (true to update, false not to); null or any other
			// type makes the cast throw before the call is made.
			ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetImageUpdateMode( ( bool )executeData ) );
		}

		/// <summary>
		/// コマンド操作可能判定メソッド更新
		/// </summary>
		/// <param name="canExecuteHandler">判定メソッドを紐づける</param>
		public void SetCanExecuteHandler( CanExecuteDelegate canExecuteHandler )
		{
			// Replaces the check given at construction, including the null one passed by the
			// parameterless constructor.
			CanexecuteHandler = canExecuteHandler;
		}

		#endregion
	}
}
