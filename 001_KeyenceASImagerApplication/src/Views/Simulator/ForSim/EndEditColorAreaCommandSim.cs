/*
 * A simulator version of the V2 area-editing command that commits the same settings through the
 * inherited Execute but replaces the progress-form show and close hooks with no-ops, so no
 * progress window appears. EndEditColorAreaCommand.CreateInstance routes to it when simulating.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Common.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
	/// <summary>
	/// シミュレータ用　編集色　エリアVSAテストの終了コマンド。
	/// </summary>
	internal class EndEditColorAreaCommandSim : EndEditColorAreaCommandV2
	{
		/// <summary>
		/// インスタンスを生成する。
		/// </summary>
		/// <param name="canExecuteHandler">実行できるかを確認するイベントハンドラ</param>
		/// <returns>インスタンス</returns>
		public static EndEditColorAreaCommandSim CreateInstance(CanExecuteDelegate canExecuteHandler)
		{
            return new EndEditColorAreaCommandSim(canExecuteHandler);
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="canExecuteHandler">このコマンドが実行できるかを確認するイベントハンドラ。</param>
		protected EndEditColorAreaCommandSim(CanExecuteDelegate canExecuteHandler)
			: base(canExecuteHandler)
		{
		}
		/// <summary>
		/// Execute still creates the form in its using block and disposes it; it is just never
		/// displayed.
		/// </summary>
		protected override void ShowFrmProgressBar(FrmProgressBar frm)
		{
			// 処理なし
		}
		protected override void CloseFrmProgressBar(FrmProgressBar frm)
		{
			// 処理なし
		}
	}
}
