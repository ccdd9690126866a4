using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	/// <summary>
	/// VsaPanel の数量用オリジナルコンテロール
	/// </summary>
	public class VsaPanelCount : VsaPanel
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary VsaName="value">
		/// 見出し(ラベル部分の文字列)プロパティ(PropertyPageView専用)
		/// ヘッダーラベル:
		///   1 :基準        ユーザー領域名
		///   2 :判定        ツール選択頁ー判定
		///   3 :計測        ツール選択頁ー実測値または差
		///   4 - :共通      VSA名
		/// カウント判定:
		///   1 : 基準        ユーザー領域名
		///   2 : 判定        判定差－上限、下限判定結果
		/// </summary>
		public override string VsaName
		{
			// Only a setter is overridden, so reading VsaName uses the base getter; the displayed
			// tool name is rebuilt from Index, VsaType and the new name on each set.
			set
			{
				// 基本のVsaNameをセットして
				base.VsaName = value;

				// 名称変更
				this.vsaCtrl.ToolName = VsaUtility.GetVsaNameForView(this.Index, this.VsaType, this.VsaName);
			}
		}

		private UInt16 _lowerWorkCount;
		/// <summary>
		/// 作業数量下限設定値
		/// </summary>
		public UInt16 LowerWorkCount
		{
			get { return this._lowerWorkCount; }
			// The field and vsaCtrl.JudgmentLowerValue are kept in step; no range check is made
			// here against UpperWorkCount or vsaCtrl.MaxValue.
			set
			{
				this._lowerWorkCount = value;
				this.vsaCtrl.JudgmentLowerValue = this._lowerWorkCount;
			}
		}

		private bool _enableUpperCountLimit;
		/// <summary>
		/// 作業数量上限設定有無
		/// </summary>
		public bool EnableUpperCountLimit
		{
			get { return this._enableUpperCountLimit; }
			// Turning the upper limit off only hides it on vsaCtrl; UpperWorkCount keeps its
			// value.
			set
			{
				this._enableUpperCountLimit = value;
				this.vsaCtrl.UpperLimitShow = this._enableUpperCountLimit;
			}
		}

		private UInt16 _upperWorkCount;
		/// <summary>
		/// 作業数量上限設定値
		/// </summary>
		public UInt16 UpperWorkCount
		{
			get { return this._upperWorkCount; }
			// Written through to vsaCtrl.JudgmentUpperValue whether or not EnableUpperCountLimit
			// is set.
			set
			{
				this._upperWorkCount = value;
				this.vsaCtrl.JudgmentUpperValue = this._upperWorkCount;
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private VsaPanelCount()
		{
			this.InitializeComponent();

			// Runs after InitializeComponent so the culture font is applied to the controls it
			// created.
			FontManager.SetCultureFont(this);
		}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VsaPanelCount(short index)
            : this()
        {
            // Index and VsaType are set after the private constructor has built the controls, and
            // before any VsaName set reads them for the tool name.
            this.Index = index;
            this.VsaType = teVSA_KIND.VSA_KIND_COUNT;
        }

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
			// The base Dispose runs in both paths, so base resources are released even when
			// components is null.
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// vsaCtrl
			// 
			this.vsaCtrl.MaxValue = 20;
			// 
			// VsaPanelCount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.DoubleBuffered = true;
			this.Name = "VsaPanelCount";
			this.ResumeLayout(false);
		}
	}
}
