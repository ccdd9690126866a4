/*
 * Simulator version of the bank list dialog, created through CreateInstance. While the progress
 * bar is shown, MinimumTimeShow is forced to true, and after it closes the earlier value is put
 * back. The two overrides share _oldMinimumTimeShow, so ShowFrmProgressBar has to run before
 * CloseFrmProgressBar for the right value to be restored.
 */
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.BankList;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// バンク情報用ダイアログクラス
    /// </summary>
    public class FrmBankListSim : FrmBankList
    {
        /// <summary>
        /// Factory
        /// </summary>
        /// <param name="cameraVersion">起動している機種（v1.0はサポートしていない）</param>
        /// <param name="teDrawMode">Reference Mode</param>
        public static FrmBankListSim CreateInstance(CameraVersion cameraVersion, teDRAW_MODE teDrawMode)
        {
            return new FrmBankListSim(cameraVersion, teDrawMode);
        }
        /// <param name="cameraVersion">起動している機種（v1.0はサポートしていない）</param>
        /// <param name="teDrawMode">Reference Mode</param>
        protected FrmBankListSim(CameraVersion cameraVersion, teDRAW_MODE teDrawMode) : base(cameraVersion, teDrawMode) { }

        /// <summary>
        /// プログレス表示を行う
        /// </summary>
        protected override void ShowFrmProgressBar()
        {
            //プログレスバーを起動するのに最低限必要な状態にしています。
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                // Saves the current setting so CloseFrmProgressBar can restore it; if the bar is
                // null or disposed, nothing is saved or changed.
                _oldMinimumTimeShow = _frmProgressBar.MinimumTimeShow;
                _frmProgressBar.MinimumTimeShow = true;
            }
            // The base call runs after the override, so the bar is shown with MinimumTimeShow
            // already true.
            base.ShowFrmProgressBar();
        }
        /// <summary>
        /// プログレス表示を消す
        /// </summary>
        protected override void CloseFrmProgressBar()
        {
            //プログレスバーを閉じるのに最低限必要な状態にしています。
            base.CloseFrmProgressBar();
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                // Restores the value saved at show time only after the base class has closed the
                // bar. If no show saved a value, the field's default of false is written.
                _frmProgressBar.MinimumTimeShow = _oldMinimumTimeShow;
            }
        }
        private bool _oldMinimumTimeShow;

        #region コンポーネント デザイナーで生成されたコード
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not on a finalizer
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        #endregion
    }
}
