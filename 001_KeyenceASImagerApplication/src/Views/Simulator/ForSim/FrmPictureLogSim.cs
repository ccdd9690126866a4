/*
 * Simulator variant of the picture log form. It swaps the save button on the toolbar for a
 * save-images button. It also adds a title and button text for the simulator and keeps the new
 * button's enabled state in step with the rest of the tool menu. The base constructor builds the
 * form. This class then hides toolBtnSave, shows toolBtnSaveImages and attaches the click handler.
 * Clicking the button goes straight to SaveImageHistorys with no confirmation step.
 */
using System;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.PictureLog;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// 画像ログ画面クラスのシミュレーター版
    /// 　ログの動画出力を画像一括保存機能に置き換える
    ///   メガネ本体に保存された機能のみの為、PCへの動画出力機能を一切追加していない
    /// </summary>
    public class FrmPictureLogSim : FrmPictureLog
    {
        /// <summary>
        /// インスタンスの取得
        /// </summary>
        public static FrmPictureLogSim CreateInstance(CameraVersion cameraVersion, teDRAW_MODE teDrawMode, bool stopLoggingFlag)
        {
            
            // Factory that passes all three arguments unchanged to the base form constructor.
            return new FrmPictureLogSim(cameraVersion, teDrawMode, stopLoggingFlag);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmPictureLogSim(CameraVersion cameraVersion, teDRAW_MODE teDrawMode, bool stopLoggingFlag)
            : base(cameraVersion, teDrawMode, stopLoggingFlag)
        {

            // The designer method here is empty; all the controls used below come from the base
            // form.
            InitializeComponent();

            // Runs after the base constructor has created toolBtnSave and toolBtnSaveImages.
            VisibleSetSimurating();


            // イベントハンドラ追加
            toolBtnSaveImages.Click += toolBtnSaveImages_Click;

        }

        /// <summary>
        /// シュミレータ用の表示調整
        /// </summary>
        private void VisibleSetSimurating()
        {
            // Hiding the save button and showing the save-images button makes the save-images
            // button the only save entry on the toolbar.
            toolBtnSave.Visible = false;
            toolBtnSaveImages.Visible = true;
        }

        /// <summary>
        /// 表示コントロールの文字列設定
        /// </summary>
        protected override void SetStringTable()
        {
            // The base strings are set first, so the assignments below replace the title and the
            // save-images text that the base may set.
            base.SetStringTable();

            Text = StringResources.SID_PICTURE_LOG_TITLE_SIM;                // 画像ログSim

            // The same resource string is used for the button label and its tooltip.
            toolBtnSaveImages.Text = StringResources.SID_PICTURE_LOG_FILESAVE;         // 一括保存
            toolBtnSaveImages.ToolTipText = StringResources.SID_PICTURE_LOG_FILESAVE;  // 一括保存

        }

        /// <summary>
        /// ツールメニュー利用状態変更
        /// </summary>
        /// <param name="isEnable">true:有効、false：無効</param>
        protected override void SetToolMenuEnable(bool isEnable)
        {
            // Whenever the base enables or disables the tool menu, the save-images button follows
            // with the same value.
            base.SetToolMenuEnable(isEnable);
            toolBtnSaveImages.Enabled = isEnable;

        }



        /// <summary>
        /// 一括保存ボタン押下イベント
        /// 保存済み一覧の全画像を保存する
        /// </summary>
        void toolBtnSaveImages_Click(object sender, EventArgs e)
        {
            // 確認ダイアログ無しでそのまま保存ダイアログを表示
            SaveImageHistorys();
        }


        #region コード自動生成

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose and only if it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を、
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
        #endregion
    }
}
