/*
 * A SplitContainer that paints its splitter bar from a stretched background image, with an
 * optional thumb image centred along it. It also caps how large each panel may grow, by turning
 * each panel's maximum size into the other panel's minimum size. AdjustMinSize does this
 * conversion on every resize and while the splitter is dragged; InitializeComponent hooks up the
 * drag handler. The conversion is skipped while the control or any parent is in design mode, a
 * flag that OnCreateControl works out once. Image setters repaint, and Dispose releases both
 * images outside design mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	/// <summary>
	/// カスタムスプリットコンテナクラス
	/// </summary>
	[DesignTimeVisible(true), Designer("System.Windows.Forms.Design.SplitContainerDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Description("カスタムスプリットコンテナクラス")]
	public class AsSplitContainer : SplitContainer
	{
		#region "プライベート変数"

		/// <summary>
		/// デザイナ用コンポーネント
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// プライベート変数_デザインモードフラグ
		/// </summary>
		private bool _designModeFlag = true;

		#endregion
		#region "コンストラクタ"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks>コンストラクタ</remarks>
		public AsSplitContainer() : base()
		{

			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			// この呼び出しおよびイベント ハンドラの動作を置き換えないで、初期化を他の呼び出しと共に行います。
            base.BackgroundImage = null;
            // UserPaint with DoubleBuffer and AllPaintingInWmPaint sends all painting through
            // OnPaint in one buffered pass, and ResizeRedraw repaints on every size change so the
            // stretched splitter image follows the new splitter rectangle.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}

		#endregion
		#region "プロパティ"

        /// <summary>
        /// 背景描画イメージの取得・設定
        /// </summary>
        /// <value>描画する背景用のイメージ</value>
        [Category("表示"), Browsable(true), Description("背景描画イメージの取得・設定")]
        public new Image BackgroundImage
        {
            get
            {
                return _bkgrdImage;
            }
            set
            {
                // Assigning the image already held skips the repaint; the control keeps the
                // reference, and Dispose disposes it outside design mode.
                if ((value != _bkgrdImage))
                {
                    _bkgrdImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// つまみ描画イメージの取得・設定
        /// </summary>
        /// <value>描画するつまみ用のイメージ</value>
        [Browsable(true), Category("表示"), Description("つまみ描画イメージの取得・設定")]
        public Image ThumbImage
        {
            get
            {
                return _thumbImage;
            }
            set
            {
                if ((value != _thumbImage))
                {
                    _thumbImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// デザインモードフラグを取得する
        /// </summary>
        /// <value>デザインモードならそれを表すtrue</value>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool DesignMode
        {
            get
            {
                // The flag starts true and gets its real value only in OnCreateControl, so until
                // then AdjustMinSize does nothing and Dispose leaves the images alone.
                return _designModeFlag;
            }
        }

        /// <summary>
        /// Panel1 の左端または上端から分割線までの最大のピクセル距離を決定します。
        /// (初期値)0, (範囲)0～
        /// </summary>
        [Category("配置"), Browsable(true), DefaultValue(0), Description("Panel1 の左端または上端から分割線までの最大のピクセル距離を決定します。")]
        public int Panel1MaxSize
        {
            get
            {
                return _panel1MaxSize;
            }
            set
            {
                if ((value != _panel1MaxSize))
                {
                    // Zero or less means no limit; the value is applied only at the next resize or
                    // splitter drag, because Invalidate just repaints.
                    _panel1MaxSize = value;					
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Panel2 の右端または下端から分割線までの最大のピクセル距離を決定します。
		/// (初期値)0, (範囲)0～
		/// </summary>
		[Category("配置"), Browsable(true), DefaultValue(0), Description("Panel2 の右端または下端から分割線までの最大のピクセル距離を決定します。")]
		public int Panel2MaxSize {
			get {
				return _panel2MaxSize;
			}
			set {
				if ((value != _panel2MaxSize))
				{
					_panel2MaxSize = value;					
					Invalidate();
				}
			}
		}
		#endregion
		#region "プライベート変数"
		/// <summary>
		/// プライベート変数_Panel1の最大サイズ
		/// </summary>
		private int _panel1MaxSize = 0;
		/// <summary>
		/// プライベート変数_Panel2の最大サイズ
		/// </summary>
		private int _panel2MaxSize = 0;
        /// <summary>
        /// プライベート変数_背景描画用イメージ
        /// </summary>
        private Image _bkgrdImage = null;
        /// <summary>
        /// プライベート変数_つまみ描画用イメージ
        /// </summary>
        private Image _thumbImage = null;
		#endregion

		#region "メソッド"

		/// <summary>
		/// スプリッタの移動制限情報を調整する
		/// </summary>
		private void AdjustMinSize()
		{
			if (this.DesignMode)
			{

				//	デザインモードなので抜ける
				return;

			}

			//	ペイントが始まる前にかかるので、
			//	ペイント前にMinSizeを決めてしまおうぜ。

			base.Panel2.SuspendLayout();
			base.Panel1.SuspendLayout();

			// Vertical orientation places the panels side by side, so the width is the length
			// being split.
			int totalSize = (Orientation == System.Windows.Forms.Orientation.Vertical) ? this.ClientRectangle.Width : this.ClientRectangle.Height;

			if (0 < _panel1MaxSize)
			{
				// Example: width 500, splitter 4, Panel1MaxSize 200 gives Panel2MinSize 296, so
				// the splitter cannot pass distance 200; if the control is too small the result
				// would be negative and the old minimum stays.
				if (0 <= totalSize - this.SplitterWidth - this._panel1MaxSize)
				{
					base.Panel2MinSize = totalSize - this.SplitterWidth - this._panel1MaxSize;
				}
			}
			if (0 < _panel2MaxSize)
			{
				// Mirror case: Panel2MaxSize becomes Panel1MinSize, e.g. 500 - 4 - 150 = 346.
				if (0 <= totalSize - this.SplitterWidth - this._panel2MaxSize)
				{
					base.Panel1MinSize = totalSize - this.SplitterWidth - this._panel2MaxSize;
				}
			}

			base.Panel1.ResumeLayout();
			base.Panel2.ResumeLayout();
		}


		/// <summary>
		/// コントロールの描画に必要なリソースを解放する
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null) {
				components.Dispose();
			}
			// Uses the redefined DesignMode, so images are kept when any sited parent is in the
			// designer.
			if (!DesignMode)
			{
				//	デザインモードじゃないときだけイメージを開放する
				if ((_bkgrdImage != null))
				{
					_bkgrdImage.Dispose();
					_bkgrdImage = null;
				}
				if ((_thumbImage != null))
				{
					_thumbImage.Dispose();
					_thumbImage = null;
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// コントロールが作成された後に発生する
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// 親ユーザーコントロール含めてデザインモードかどうか調べる
			bool designMode = base.DesignMode;	//自分のサイトのデザインモードをチェックしています。

			// base.DesignMode only reflects this control's own site, so each parent up to the top
			// is checked.
			Control wkCtrl = this.Parent ;
			while (wkCtrl != null)
			{
				switch (wkCtrl.Site) {
					case null:
						//サイトなし
						break;
					default:
						// Combined with OR, so once one parent is in design mode the result stays
						// true.
						designMode = designMode || wkCtrl.Site.DesignMode;
						break;
				}
				//次の親
				wkCtrl = wkCtrl.Parent;
			}// while (wkCtrl != null)

			this._designModeFlag = designMode;				//DesignModeの再定義をします。
		}

		/// <summary>
		/// 制限情報を調整してからサイズ変更イベントを発生させる
		/// </summary>
		protected override void OnResize(EventArgs e)
		{

			//	サイズが変わったら調整しよう。
			AdjustMinSize();

			//	ベースクラスのイベント処理実行
			base.OnResize(e);

		}

		/// <summary>
		/// 描画が必要時に発生する
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Without a background image nothing custom is drawn and the base class paints as
			// usual.
			if (_bkgrdImage == null)
			{
				//	背景イメージが無かったら、ベース任せ。
				base.OnPaint(e);
				return;
			}

			// When either panel is collapsed, this method paints nothing. Otherwise the whole
			// background image is stretched into SplitterRectangle, and the thumb is drawn at its
			// natural size, centred on the long axis. Example: splitter height 400 and thumb
			// height 20 give y = 190; in horizontal orientation, width 600 and thumb width 40 give
			// x = 280.
			if ((!Panel1Collapsed && !Panel2Collapsed))
			{
				//通常の描画
				
				//	画面補完方法を常に設定する。
				e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
				// Nearest-neighbour keeps the stretched pixels sharp, and the HighQuality pixel
				// offset avoids a half-pixel shift at the image edges.
				e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
				//	背景描画
				e.Graphics.DrawImage(_bkgrdImage,
							this.SplitterRectangle,
							0, 0, _bkgrdImage.Width, _bkgrdImage.Height,
							GraphicsUnit.Pixel);

				//	つまみイメージが指定されていたら、つまみを描画する。
				if ((_thumbImage != null))
				{

					//	スプリッターの方向の場所判定
					if ((Orientation == System.Windows.Forms.Orientation.Vertical))
					{
						//	左に配置
						e.Graphics.DrawImage(_thumbImage,
							//表示位置
							new Rectangle(this.SplitterRectangle.Left, (this.SplitterRectangle.Height - _thumbImage.Height) / 2, _thumbImage.Width, _thumbImage.Height),
							//転送の元情報
							0, 0, _thumbImage.Width, _thumbImage.Height,
							GraphicsUnit.Pixel);

					} else 
					{
						//	上に配置
						e.Graphics.DrawImage(_thumbImage,
							//表示位置
							new Rectangle((this.SplitterRectangle.Width - _thumbImage.Width) / 2, this.SplitterRectangle.Top, _thumbImage.Width, _thumbImage.Height),
							//転送の元情報
							0, 0, _thumbImage.Width, _thumbImage.Height,
							GraphicsUnit.Pixel);

					}

				}

			}
		}

		/// <summary>
		/// スプリッタの移動時に発生するイベントをハンドルする
		/// </summary>
		private void AsSplitContainer_SplitterMoving(object sender, SplitterCancelEventArgs e)
		{

			//	移動中も値が変わるので調整しなきゃだめだよ。
			AdjustMinSize();

		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// このメソッドはデザイナでを使用して変更しないでください。
		/// コード エディタを使用して変更してください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
            this.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.AsSplitContainer_SplitterMoving);
            this.ResumeLayout(false);
		}
		#endregion

	}

}
