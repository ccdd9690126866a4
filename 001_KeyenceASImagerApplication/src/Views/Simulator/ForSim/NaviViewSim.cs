/*
 * Navigation view used while simulating, created through CreateInstance with a camera version. It
 * answers the finish-time "settings changed" prompt with Yes without asking, and it runs the
 * finish-button processing when the form closes with changed data. While the progress bar is
 * shown, it forces MinimumTimeShow on and keeps the previous value in _oldMinimumTimeShow.
 * CloseFrmProgressBar writes that value back, so the show and close overrides must run as a pair.
 */
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Forms;


namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    public class NaviViewSim : NaviView
    {
        #region デバッグ用変数

        /// <summary>
        /// Holds the progress bar's MinimumTimeShow from before ShowFrmProgressBar. Only written if
        /// the bar existed and was not disposed at that time; otherwise it keeps its earlier value
        /// (false at first), and that value is what CloseFrmProgressBar restores.
        /// </summary>
        private bool _oldMinimumTimeShow;

        #endregion デバッグ用変数

        private System.ComponentModel.IContainer components;


        #region インスタンス化メソッド

        // インスタンス化メソッド
        public static NaviViewSim CreateInstance(CameraVersion cameraVersion)
        {
            return new NaviViewSim(cameraVersion);
        }

        #endregion インスタンス化メソッド

        // コンストラクタ
        protected NaviViewSim(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // The window title is set after InitializeComponent.
            InitializeComponent();

            SetStringTable();
        }

        //---- 出力にて設定が変更された場合の確認メッセージは表示せず、Yes として扱う
        protected override DialogResult ShowFinishSettingChangedMessage()
        {
            // Skips the dialog entirely, so callers always proceed as if the user confirmed.
            return DialogResult.Yes;
        }
		// 画面を閉じる際にデータが変更されていた場合は終了ボタンの処理を行う
        protected override bool OnFormClosingDataChanged()
        {
            // Whatever the finish processing returns is handed back unchanged as the closing
            // result.
            return this.btnFinish_Click_Processing();
        }

        //--------- プログレスバー表示中は MinimumTimeShow を一時的に変更する
        protected override void ShowFrmProgressBar() {
            if (_progressBar != null && !_progressBar.IsDisposed) {
                // Saved before being overwritten, so the caller's setting can be put back after
                // the bar closes.
                this._oldMinimumTimeShow = _progressBar.MinimumTimeShow;
                _progressBar.MinimumTimeShow = true;
            }

            base.ShowFrmProgressBar();
        }

        protected override void CloseFrmProgressBar() {
            // The base close runs first; the saved flag is restored only if the bar object is
            // still usable afterwards.
            base.CloseFrmProgressBar();

            if (_progressBar != null && !_progressBar.IsDisposed) {
                _progressBar.MinimumTimeShow = this._oldMinimumTimeShow;
            }
        }
        //---------

        private void SetStringTable()
        {
            // Replaces the title inherited from NaviView with the simulator title.
            this.Text = StringResources.SID_NAVI_VIEW_TITLE_SIM;
        }

        #region Windows Form Designer による自動生成メソッド

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        #endregion
    }
}
