/*
 * Simulator variant of the copy-destination bank selection form that changes only how the wait
 * display behaves around a copy. It wraps the base form's progress-bar show and close: before
 * showing, it saves the progress bar's MinimumTimeShow value and forces it to true, and after the
 * base close it puts the saved value back. The saved value lives in one field shared by the two
 * overrides, so each show must be paired with a close for the original setting to return.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.BankList.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// コピー先装具選択画面クラスのSimulator版
    /// 
    /// 『コピー』ボタン押下時の、待ち時間表示調整を行う
    /// </summary>
    public class FrmCopyBankSim : FrmCopyBank
    {
        #region コード自動生成

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナーサポートに必要なメソッドです。このメソッドの内容を、
        /// コードエディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // FrmCopyBankSim
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        #endregion コード自動生成
        /// <summary>
        /// インスタンスの取得
        /// </summary>
        public static FrmCopyBankSim CreateInstance(short selectedSourceIndex)
        {
            // Factory used instead of a public constructor; the index passes straight through to
            // the base form.
            return new FrmCopyBankSim(selectedSourceIndex);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmCopyBankSim()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmCopyBankSim(short selectedSourceIndex)
            : base(selectedSourceIndex)
        {
        }

        /// <summary>
        /// Holds MinimumTimeShow as it was before ShowFrmProgressBar forced it on, so
        /// CloseFrmProgressBar can restore it.
        /// </summary>
        private bool _oldMinimumTimeShow;

        /// <summary>
        /// 待ち時間表示
        /// </summary>
        protected override void ShowFrmProgressBar()
        {
            // The flag is touched only on a live progress bar; if none exists, the base show runs
            // unchanged.
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                // The value is saved before it is overwritten, so the restore returns the setting
                // the caller had.
                _oldMinimumTimeShow = _frmProgressBar.MinimumTimeShow;
                _frmProgressBar.MinimumTimeShow = true;
            }
            base.ShowFrmProgressBar();
        }

        /// <summary>
        /// 待ち時間画面クローズ
        /// </summary>
        protected override void CloseFrmProgressBar()
        {
            // The base close runs first, so the close still sees MinimumTimeShow as true; the
            // value is restored only afterwards.
            base.CloseFrmProgressBar();
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                _frmProgressBar.MinimumTimeShow = _oldMinimumTimeShow;
            }
        }

    }
}
