/*
 * A simulator variant of the bank import form that changes how the dialog's start directory is
 * chosen and how the progress bar behaves. The last chosen directory lives in a static field
 * shared by all instances, with the registry value as the fallback until a file has been picked.
 * While the progress bar is shown, MinimumTimeShow is forced to true, and the earlier value is put
 * back after the bar closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

using Keyence.AS.ImagerApplication.Views.BankList.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Exceptions;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
	/// <summary>
	/// FrmImportBankSim の概要の説明です。
	/// </summary>
	public class FrmImportBankSim : FrmImportBank {
		/// <summary>
		/// Empty until the first SaveRefDir; being static, it outlives each form instance.
		/// </summary>
		private static string _refIvaFilePath = string.Empty;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// インスタンスの作成
		/// </summary>
		/// <returns></returns>
		public static FrmImportBankSim CreateInstance(Int16 selectedDestIndex) {
			return new FrmImportBankSim(selectedDestIndex);
		}

		/// <summary>
		/// デフォルト コンストラクタは、直接、使用しない
		/// </summary>
		protected FrmImportBankSim() {
		}

		protected FrmImportBankSim(Int16 selectedDestIndex) : base(selectedDestIndex) {}

		protected override string LoadRefDir() {
			// For example, after saving "dir/file.iva" this returns "dir", and the registry value
			// is used only while nothing has been saved.
			if(!String.IsNullOrEmpty(_refIvaFilePath)) {
				return _refIvaFilePath;
			}
			return RegistryOperation.FileFileDlgDir_Iva.StringValue;
		}

		protected override void SaveRefDir(string saveFilePath) {
			_refIvaFilePath = Path.GetDirectoryName(saveFilePath);
		}

		/// <summary>
		/// Written only when the bar exists at show time; otherwise it keeps its default false, and
		/// CloseFrmProgressBar restores that value.
		/// </summary>
		private bool _oldMinimumTimeShow;

		protected override void ShowFrmProgressBar() {
			if(null != _frmProgressBar && false == _frmProgressBar.IsDisposed) {
				_oldMinimumTimeShow = _frmProgressBar.MinimumTimeShow;
				_frmProgressBar.MinimumTimeShow = true;
			}
			base.ShowFrmProgressBar();
		}

		protected override void CloseFrmProgressBar() {
			// The old value is restored only after the base has closed the bar, and only if the
			// bar has not been disposed.
			base.CloseFrmProgressBar();
			if(null != _frmProgressBar && false == _frmProgressBar.IsDisposed) {
				_frmProgressBar.MinimumTimeShow = _oldMinimumTimeShow;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		}
		#endregion
	}
}
