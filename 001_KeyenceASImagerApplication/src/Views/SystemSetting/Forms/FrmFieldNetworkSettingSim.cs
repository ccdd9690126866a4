/*
 * Runs the field network setting screen in the simulator. The protocol and handshake chosen by the
 * caller go to the base form, and the inputs are made editable once the base load has run. The
 * base work on being shown is replaced by nothing. Confirming stores the chosen values without any
 * camera restart.
 */
using System;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// 現場ネットワーク設定画面の、シミュレーション環境向けの型
    /// </summary>
    public class FrmFieldNetworkSettingSim : FrmFieldNetworkSetting
    {
        #region 生成メンバー

        #region IDisposable メンバ

        /// <summary>
        /// リソースの破棄を行います。
        /// </summary>
        /// <param name="disposing">下記の両方にあてはまる場合はtrue、あてはまらない場合はfalse。
        /// ・マネージドオブジェクトとアンマネージドオブジェクトの両方を解放 
        /// ・アンマネージドオブジェクトのみを解放</param>
        /// <remarks>
        /// アンマネージドオブジェクト  ハンドル構造体、ポインタ構造体等
        /// マネージドオブジェクト      NET環境のクラス
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposes this form's own container first, then lets the base form release its
            // resources.
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmFieldNetworkSettingSim";
        }
        #endregion

        #endregion
        /// <summary>
        /// フォームがロードされた時のイベントハンドラ
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Called after base.OnLoad, so editing is enabled on top of whatever state the base
            // load left.
            SetReadOnly(false);
        }

        /// <summary>
        /// フォームがShownに遷移した時のイベントハンドラ
        /// </summary>
        protected override void DoOnShown(EventArgs e)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmFieldNetworkSettingSim(teFIELD_NETWORK_PROTOCOL protocol, teFIELD_NETWORK_DATA_HANDSHAKE handshake)
            : base(protocol, handshake)
        {
            // Runs after the base constructor, so the base form is fully built before the
            // simulator sets its own scaling mode and title.
            InitializeComponent();
        }

        /// デバッグレスポンスの問題で、通信手順変更するとレスポンスが返らないのでシミュレータのみ再起動しない実装にする
        protected override bool ConfirmSetting()
        {
            FieldNetProtocol = GetSelectedProtocol();
            FieldNetHandshake = GetSelectedDataHandshake();
            // Always false here, so code reading CameraRebooting after confirmation sees no
            // restart pending; returning true accepts the setting without asking the user.
            CameraRebooting = false;

            return true;
        }
    }
}
