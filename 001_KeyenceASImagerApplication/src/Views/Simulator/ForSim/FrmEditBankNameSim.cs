/*
 * Extends the bank-name editing form for the simulator. While the inherited progress bar is shown,
 * this form forces its minimum display time on to prevent flicker, then restores the earlier
 * setting after the base class closes the bar. The constructors are protected, so instances come
 * from CreateInstance.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.BankList.Forms;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// バンク名変更画面のシミュレータ用拡張クラスです。
    /// </summary>
    public class FrmEditBankNameSim : FrmEditBankName
    {
        /// <summary>ちらつき防止の為プログレスバーの最小時間表示名前をの一時退避変数です。</summary>
        private bool _oldMinimumTimeShow = false;

        private IContainer components;

        /// <summary>
        /// Factory used because the constructors are protected; it always builds a new form for the
        /// given bank data.
        /// </summary>
        public static FrmEditBankNameSim CreateInstance(BankListData selectedBankData)
        {
            return new FrmEditBankNameSim(selectedBankData);
        }

        /// <summary>
        /// プログレスバーの最小時間表示設定を ON にして 親クラスの ShowFrmProgressBar を呼びます。
        /// </summary>
        protected override void ShowFrmProgressBar()
        {
            // If the bar is null or disposed, nothing is saved, and _oldMinimumTimeShow keeps its
            // previous value (false at first). CloseFrmProgressBar may later restore that value.
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                _oldMinimumTimeShow = _frmProgressBar.MinimumTimeShow;
                _frmProgressBar.MinimumTimeShow = true;
            }

            base.ShowFrmProgressBar();
        }

        /// <summary>
        /// 親クラスの CloseFrmProgressBar を呼び親クラス処理完了後 プログレスバーの最小時間表示設定を一時退避していた値で戻します。
        /// </summary>
        protected override void CloseFrmProgressBar()
        {
            // The base close runs first, so the forced minimum display time still applies while
            // the bar closes; only afterwards is the saved value put back.
            base.CloseFrmProgressBar();

            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                _frmProgressBar.MinimumTimeShow = _oldMinimumTimeShow;
            }
        }

        protected FrmEditBankNameSim() : base()
        {
            // 何もしない
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="selectedBankData">現在選択されているバンクのデータ</param>
        protected FrmEditBankNameSim(BankListData selectedBankData) : base(selectedBankData)
        {
        }

        /// <summary>
        /// Disposeメソッドをオーバーライドします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal and only if it exists; the base
            // class then releases the rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
    }
}
