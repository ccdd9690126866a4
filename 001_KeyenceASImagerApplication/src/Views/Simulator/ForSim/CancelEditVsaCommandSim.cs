/*
 * Subclass of the edit-cancel command used in the simulator. CreateInstance builds it with the
 * caller's can-execute delegate. Both progress-bar hooks are empty, so the base cancel flow runs
 * without showing or closing the FrmProgressBar it passes in.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim {
	internal class CancelEditVsaCommandSim : CancelEditVsaCommand {
		#region メンバメソッド

		/// <summary>
		/// Returns the base type so callers can keep a plain CancelEditVsaCommand; the constructor
		/// is protected, so this is the way to get one.
		/// </summary>
		public static CancelEditVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler) {
			return new CancelEditVsaCommandSim(canExecuteHandler);
		}

		protected CancelEditVsaCommandSim(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler) {
		}

		/// <summary>
		/// VSA編集作業開始ダイアログ表示
		/// </summary>
		/// <param name="frm">表示対象</param>
		protected override void ShowFrmProgressBar(FrmProgressBar frm) {
			// なにもしない！
		}

		/// <summary>
		/// 編集終了ダイアログを閉じる
		/// </summary>
		/// <param name="frm">閉じる対象</param>
		protected override void CloseFrmProgressBar(FrmProgressBar frm) {
			// なにもしない！
		}
		#endregion
	}
}
