/*
 * Shows the network restart confirmation screen in a simulator form in which nothing can be
 * changed. The address, mask, gateway and port boxes are disabled, and the inherited OK, Cancel
 * and network reset buttons are hidden. A separate OK button that only closes the form takes their
 * place. The inherited Shown handler is replaced by an empty one, so none of the base screen's
 * work on being shown runs.
 */
using System;
using System.Drawing;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
	/// <summary>
	/// シミュレーター用　ネットワーク再起動確認護画面
	/// </summary>
	public class FrmNetworkSettingChangeSim : FrmNetworkSettingChangeV2
	{
		/// <summary>
		/// 確認画面のインスタンスを取得する
		/// </summary>
		/// <returns>確認画面インスタンス</returns>
        public static FrmNetworkSettingChangeSim CreateInstance()
        {
            return new FrmNetworkSettingChangeSim();
        }

		/// <summary>
		/// コンストラクタ本体
		/// </summary>
        protected FrmNetworkSettingChangeSim()
		{
			// The base constructor has already built the inherited controls, so after the extra
			// button is created the disabling and hiding below can act on them.
			InitializeComponent();

			// 入力出来ないように設定
			VisibleSetSimurating();
		}

		/// <summary>
		/// シミュレーター用の設定
		/// </summary>
		private void VisibleSetSimurating()
		{
			txtIpAddress.Enabled = false;						// IPアドレス
			txtUndefinedIpAddress.Enabled = false;				// 未設定用のIPアドレス

			txtSubnetMask.Enabled = false;						// サブネットマスク
			txtUndefinedSubnetMask.Enabled = false;				// 未設定用のサブネットマスク

            txtDefaultGateway.Enabled = false;					// デフォルトゲートウェイ
			txtUndefinedDefaultGateway.Enabled = false;			// 未設定用のデフォルトゲートウェイ

            txtPortNo.Enabled = false;							// ポート番号

			btnOk.Visible = false;								// OKボタン
            btnCancel.Visible = false;							// キャンセルボタン
            btnNetworkReset.Visible = false;					// ネットワーク初期化
		}

        #region IDisposable メンバ

        /// <summary>
        /// リソースの破棄を行う
        /// </summary>
        /// <param name="disposing">破棄中かどうか</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 生成メンバー

        /// <summary>
        /// Disposed in Dispose only when not null, before the base form releases its own resources.
        /// </summary>
        private System.ComponentModel.IContainer components = null;			// 管理リスト
		protected System.Windows.Forms.Button btnOkSim;						// ネットワーク再起動の実行ボタン

		/// <summary>
		/// 生成メンバー
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOkSim = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnOkSim
			// 
			this.btnOkSim.Location = new System.Drawing.Point(249, 136);
			this.btnOkSim.Name = "btnOkSim";
			this.btnOkSim.Size = new System.Drawing.Size(80, 25);
			this.btnOkSim.TabIndex = 14;
			this.btnOkSim.Text = "OK";
			this.btnOkSim.UseVisualStyleBackColor = true;
			this.btnOkSim.Click += new System.EventHandler(this.btnOkSim_Click);
			// 
			// FrmNetworkSettingChangeSim
			// 
			this.AcceptButton = this.btnOkSim;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(341, 173);
			this.Controls.Add(this.btnOkSim);
			this.Name = "FrmNetworkSettingChangeSim";
			this.Controls.SetChildIndex(this.lblIpAddress, 0);
			this.Controls.SetChildIndex(this.lblSubnetMask, 0);
			this.Controls.SetChildIndex(this.lblDefaultGateway, 0);
			this.Controls.SetChildIndex(this.lblPortNo, 0);
			this.Controls.SetChildIndex(this.btnNetworkReset, 0);
			this.Controls.SetChildIndex(this.txtPortNo, 0);
			this.Controls.SetChildIndex(this.txtIpAddress, 0);
			this.Controls.SetChildIndex(this.txtSubnetMask, 0);
			this.Controls.SetChildIndex(this.txtDefaultGateway, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.txtUndefinedIpAddress, 0);
			this.Controls.SetChildIndex(this.txtUndefinedSubnetMask, 0);
			this.Controls.SetChildIndex(this.txtUndefinedDefaultGateway, 0);
			this.Controls.SetChildIndex(this.btnOkSim, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// シミュレーター用のOKボタンクリック時
		/// </summary>
		private void btnOkSim_Click(object sender, EventArgs e)
		{
			// Only closes the form; no network setting is applied from the simulator screen.
			Close();
		}

		/// <summary>
		/// ウィンドウがアクティブになったとき発生する
		/// </summary>
		protected override void FrmNetworkSettingChange_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// テキスト登録を行います。
		/// </summary>
		protected override void SetStringTable()
		{
			base.SetStringTable();

            // Runs after the base texts are set, replacing the literal OK from InitializeComponent
            // with the resource string.
            btnOkSim.Text = StringResources.SID_BTN_OK;
		}
	}
}
