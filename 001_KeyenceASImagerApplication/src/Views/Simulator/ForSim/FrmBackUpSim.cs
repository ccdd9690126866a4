/*
 * Simulator backup form. As soon as it is shown it ticks the image-log option, runs the backup
 * without asking, and closes itself. Its overrides change the steps the base form drives: the save
 * dialog opens on the file path held by Program.OperationState, and the chosen folder is stored in
 * the FileFileDlgDir_Iva registry value. The memory and settings steps call the simulator
 * LogicCtrl functions, and the loading dialog is never shown. The casts expect
 * Program.OperationState to be an OperationSimurator, and an OperationSimuratorLoadFile once a
 * backup succeeds.
 */
using System.IO;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim {
	public class FrmBackUpSim : FrmBackUpV2 {
		#region コンポーネントデザイナで生成されたコード

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		}
		#endregion

		#region メンバメソッド

		/// <summary>
		/// TopMost is set after construction, so the caller decides whether the form stays above
		/// other windows; isShowCancel goes straight to the base constructor.
		/// </summary>
		public static FrmBackUp CreateInstance(bool isShowCancel, bool isTopMost) {
			var instance = new FrmBackUpSim(isShowCancel);
			instance.TopMost = isTopMost;
			return instance;
		}

		public static FrmBackUp CreateInstance() {
			return new FrmBackUpSim();
		}

		public FrmBackUpSim(bool isShowCancel)
			: base(new bool?(true), isShowCancel) {
		}

		/// <summary>
		/// Both constructors pass true as the base's nullable first argument; this one also passes
		/// true for the cancel option.
		/// </summary>
		public FrmBackUpSim() : base(new bool?(true), true) {
		}

		/// <summary>
		/// Shown時処理
		/// </summary>
		protected override void OnShownProcess() {
			// The option is ticked before Execute so the run uses it. Close follows at once, so
			// the form stays open only while Execute runs.
			chkSaveImageLog.Checked = true;
			// Simulatorは確認メッセージなしでThrough処理
			Execute();
			// バックアップ処理後、閉じる
			this.Close();
		}

		/// <summary>
		/// バックアップデータの保存ディレクトリを取得する
		/// </summary>
		/// <returns>バックアップのデータの保存ディレクトリ</returns>
		protected override string LoadBackUpDir() {
			//FileDialog - ファイルの種類：センサフォルダのパスを維持
			return RegistryOperation.FileFileDlgDir_Iva.StringValue;
		}

		/// <summary>
		/// バックアップデータのファイル保存先を保存する
		/// 個別にディレクトリのみの取得・保存をしてください
		/// </summary>
		/// <param name="saveFilePath">バックアップのファイルの保存先</param>
		protected override void SaveBackUpDir(string saveFilePath) {
			//FileDialog - ファイルの種類：センサフォルダのパスを維持
			RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(saveFilePath);
		}

		/// <summary>
		/// Dialogのプロパティを設定する
		/// </summary>
		/// <param name="fileDialog">設定対象</param>
		protected override void SetAsSaveFileDialogProperty(AsSaveFileDialog fileDialog) {
			// A null dialog is left untouched instead of causing an exception.
			if (fileDialog == null) {
				return;
			}
			// Folder and file name both come from the simulator's current file path, so the dialog
			// opens on the file now in use; for a path ending in \data\line1.sim the name shown is
			// line1.sim.
			fileDialog.InitialFullFileName = ((OperationSimurator)Program.OperationState).FilePath;
			fileDialog.FileName = Path.GetFileName(((OperationSimurator)Program.OperationState).FilePath);
			fileDialog.OverwriteMessage = OverwriteMessage;
		}

		/// <summary>
		/// 実行時確認
		/// </summary>
		/// <returns>True：実行可、False：実行不可</returns>
		protected override bool ConfirmToExecute() {
			// Simulatorは確認メッセージなしでThrough処理
			return true;
		}

		/// <summary>
		/// メモリバックアップ実行
		/// </summary>
		/// <param name="saveFilePath">保存パス</param>
		/// <param name="bankFlags">保存BANK</param>
		/// <param name="getLogCount">保存Logデータ数</param>
		/// <param name="counter">カウンタ</param>
		/// <returns>True：成功、False：失敗</returns>
		protected override bool ExecuteBackupMemory(string saveFilePath, uint bankFlags, short getLogCount, uint counter) {
			// succeeded is set only after VerifyAvlc returns, so any exit from the lambda before
			// that line makes the method return false.
			var succeeded = false;
			ErrorHandler.WithErrorHandler(() => {
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupSimulatorMemory(saveFilePath, bankFlags, getLogCount, counter));
				succeeded = true;
			});
			return succeeded;
		}

		/// <summary>
		/// バックアップ完了処理
		/// </summary>
		/// <param name="saveFilePath">バックアップファイルパス</param>
		protected override bool BackupMemoryFinished(string saveFilePath) {
			// Same pattern as the memory step: the result becomes true only if the settings call
			// and its check both complete.
			var succeeded = false;
			ErrorHandler.WithErrorHandler(() => {
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupSimulatorSetting());
				succeeded = true;
			});
			// The current file path moves to the new backup only after a successful settings step.
			// A failed backup keeps the old path, and the next save dialog opens on the new file.
			if (succeeded) {
				((OperationSimuratorLoadFile)Program.OperationState).SetFilePath(saveFilePath);
			}
			return succeeded;
		}

		/// <summary>
		/// バックアップ情報ロード中ダイアログ表示
		/// </summary>
		/// <param name="frm">表示対象</param>
		protected override void ShowBackupDataInfoLoading(FrmProgressBar frm) {
			// なにもしない！
		}

		/// <summary>
		/// バックアップ情報ロード中ダイアログを閉じる
		/// </summary>
		/// <param name="frm">閉じる対象</param>
		protected override void CloseBackupDataInfoLoading(FrmProgressBar frm) {
			// なにもしない！
		}
		#endregion
	}
}
