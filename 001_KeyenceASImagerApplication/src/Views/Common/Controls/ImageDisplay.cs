/*
 * Shows a 320×240 camera image that a native logic-control layer draws, scaled to a zoom rate,
 * scrolled, and overlaid with guide lines and status messages. CalcViewParam is the central step:
 * it works out the on-screen size, how much of the logical image fits, which scroll bars are
 * needed, and the display position. It then pushes the area size and position to LogicCtrl and
 * invalidates. OnPaint has LogicCtrl render into a logical-size bitmap, scales it into a
 * client-size bitmap, draws the overview and overlays on top, and copies the result to the screen.
 * Scroll bars, arrow keys and mouse drags move the position in LogicCtrl, and SetScrollPoint reads
 * it back into the scroll bars and the remembered centre point.
 */
namespace Keyence.AS.ImagerApplication.Views.Common.Controls {
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using Keyence.AS.ImagerApplication.Exceptions;
	using Keyence.AS.ImagerApplication.Properties;
	using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

	/// <summary>
	/// カメラ画像表示クラス
	/// </summary>
	[Description("カメラ画像表示クラス")]
	[Designer("System.Windows.Forms.Design.ControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[DesignTimeVisible(true)]
	public class ImageDisplay : ControlBase {
		/// <summary>
		/// Step in logical pixels for one arrow-key press or one scroll-arrow click. It is set both
		/// in InitializeComponent and again in CalcViewParam.
		/// </summary>
		private const int SCROOL_SMALLMOVE_SIZE = 10;	// スクロールバーの移動量(小)
		/// <summary>
		/// Logical image size. Every zoom and fit calculation divides by these two values, and they
		/// are also the scroll bar range (Maximum = size − 1).
		/// </summary>
		private const int IMAGE_WIDTH  = 320;	// カメラ画像表示サイズ(幅)
		private const int IMAGE_HEIGHT = 240;	// カメラ画像表示サイズ(高)
		/// <summary>
		/// Light green used for the trapezoid-correction grid that OnPaint draws when
		/// ShowTrapezoidModifyLine is set.
		/// </summary>
		private static readonly Color TRAPEZOID_MODIFY_LINE_COLOR = Color.FromArgb(132, 255, 132); // 台形補正用補助線の色
		/// <summary>
		/// OnPaint steps its grid loop over the already scaled screen size, so lines end up this
		/// many screen pixels apart.
		/// </summary>
		private const int TRAPEZOID_MODIFY_LINE_INTERVAL = 80;	// 台形補正用補助線の間隔(論理サイズ)
		private const int TRAPEZOID_MODIFY_LINE_WIDTH    =  2;	// 台形補正用補助線の幅(描画サイズ)
		/// <summary>
		/// Returned by GetZoomRateIndex when a rate is not in ZOOM_RATE_SCALE.
		/// </summary>
		private const int INVALID_INDEX                  = -1;	// 不正な配列のインデックス
		// 拡大縮小率と最大比率
		private static readonly ZoomRateScale[] ZOOM_RATE_SCALE = new ZoomRateScale[] {
			new ZoomRateScale(PcZoomRate.PcZoomRate100, 1.0f),
			new ZoomRateScale(PcZoomRate.PcZoomRate125, 1.25f),
			new ZoomRateScale(PcZoomRate.PcZoomRate150, 1.5f),
			new ZoomRateScale(PcZoomRate.PcZoomRate200, 2.0f),
			new ZoomRateScale(PcZoomRate.PcZoomRate300, 3.0f),
			new ZoomRateScale(PcZoomRate.PcZoomRate500, 5.0f)};
		/// <summary>
		/// Index order matches ZOOM_RATE_SCALE. ZoomIn and ZoomOut step the index by one, so the
		/// table must stay sorted from smallest to largest scale.
		/// </summary>
		public enum PcZoomRate {
			PcZoomRate100, 
			PcZoomRate125,
			PcZoomRate150,
			PcZoomRate200,
			PcZoomRate300,
			PcZoomRate500,
		}
		/// <summary>
		/// Designer container, disposed only when Dispose is called with disposing set.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// The two scroll bars are shown, hidden, sized and given their ranges by CalcViewParam,
		/// not by the layout engine. Their Anchor is None.
		/// </summary>
		protected internal VScrollBar vscrbarImage;
		protected internal HScrollBar hscrbarImage;
		// 画像インスタンスを生成
		private Bitmap _drawLcImage	= new Bitmap(IMAGE_WIDTH, IMAGE_HEIGHT, PixelFormat.Format24bppRgb);	//論理制御表示画像
		/// <summary>
		/// Client-sized back buffer. OnPaint composes each frame here, and it is copied to the
		/// screen even while DrawStop keeps it from being refreshed.
		/// </summary>
		private Bitmap _drawView = new Bitmap(IMAGE_WIDTH, IMAGE_HEIGHT, PixelFormat.Format32bppRgb);	//画面表示画像
		/// <summary>
		/// Real draw scales used when _drawView was last created. A change of scale or of client
		/// size forces a new bitmap.
		/// </summary>
		private float _drawScaleXLast;
		private float _drawScaleYLast;
		/// <summary>
		/// Current entry in ZOOM_RATE_SCALE. In fit mode this stays at the index for 100%, because
		/// fitting is done through _guiViewSize instead.
		/// </summary>
		private int _zoomRateIndex;	// 表示率配列のインデックス
		/// <summary>
		/// −1 means no fixed zoom has been saved yet. In that case FixedWindowExecute falls back to
		/// CalcFixedWindowZoomOutRate.
		/// </summary>
		private int _lastFixedWindowZoomRateIndex = -1;	// ウィンドウに合わせるを超えて求めた固定表示時の表示率配列のインデックス
		/// <summary>
		/// Logical pixels currently visible (the size sent to avlcSetDisplayAreaSize). It starts as
		/// the full image and shrinks when scroll bars are needed.
		/// </summary>
		private Size _lcViewSize = new Size(IMAGE_WIDTH, IMAGE_HEIGHT);	// 論理制御表示指定サイズ
		/// <summary>
		/// On-screen size of the image at 100% zoom. In fit mode it is the aspect-correct size that
		/// fills the client area; in fixed mode it is at most 320×240. Multiplying by the zoom
		/// scale gives the drawn size.
		/// </summary>
		private Size _guiViewSize;	// 画面表示サイズ
		/// <summary>
		/// Logical coordinate kept at the centre of the view. It is used to keep the same spot
		/// centred when the zoom changes.
		/// </summary>
		private Point _lcShiftCenterPoint;	// 表示中心シフト位置
		private Cursor _defaultCursor;	// デフォルトカーソル
		/// <summary>
		/// True while in "fit to window" mode. Zooming in or out switches to fixed mode.
		/// </summary>
		private bool _fitFlag = true;
		private bool _visibleScrollBar = true;
		private bool _drawClear;
		private bool _drawStop;
		/// <summary>
		/// Backing field for ShowMessageMasterUnregistration. Its setter has side effects, unlike
		/// the other message flags.
		/// </summary>
		private bool _showMessageMasterUnregistration;
		/// <summary>
		/// コンポーネント イニシャライザー
		/// </summary>
		public ImageDisplay() {
			// Double-buffered user painting: OnPaint draws every pixel itself from _drawView, and
			// the control repaints on resize.
			InitializeComponent();

			FontManager.SetCultureFont(this);

			this.SetStyle(ControlStyles.UserPaint|ControlStyles.ResizeRedraw|ControlStyles.AllPaintingInWmPaint|ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Both bitmaps are disposed whether or not disposing is set. They are nulled so that a
		/// second Dispose call skips them.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (_drawLcImage != null) {
				_drawLcImage.Dispose();
				_drawLcImage = null;
			}
			if (_drawView != null) {
				_drawView.Dispose();
				_drawView = null;
			}
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.vscrbarImage = new VScrollBar();
			this.hscrbarImage = new HScrollBar();
			this.SuspendLayout();
			// 
			// vscrbarImage
			// 
			this.vscrbarImage.Anchor = AnchorStyles.None;
			this.vscrbarImage.Cursor = Cursors.Arrow;
			this.vscrbarImage.Location = new Point(623, 0);
			this.vscrbarImage.Name = "vscrbarImage";
			this.vscrbarImage.Size = new Size(17, 463);
			this.vscrbarImage.SmallChange = SCROOL_SMALLMOVE_SIZE;
			this.vscrbarImage.TabIndex = 28;
			this.vscrbarImage.Scroll += new ScrollEventHandler(this.vscrbarImage_Scroll);
			// 
			// hscrbarImage
			// 
			this.hscrbarImage.Anchor = AnchorStyles.None;
			this.hscrbarImage.Cursor = Cursors.Arrow;
			this.hscrbarImage.Location = new Point(0, 463);
			this.hscrbarImage.Name = "hscrbarImage";
			this.hscrbarImage.Size = new Size(623, 17);
			this.hscrbarImage.SmallChange = SCROOL_SMALLMOVE_SIZE;
			this.hscrbarImage.TabIndex = 27;
			this.hscrbarImage.Scroll += new ScrollEventHandler(this.hscrbarImage_Scroll);
			// 
			// ImageDisplay
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.LightGray;
			this.Controls.Add(this.vscrbarImage);
			this.Controls.Add(this.hscrbarImage);
			this.Margin = new Padding(0);
			this.Name = "ImageDisplay";
			this.Size = new Size(640, 480);
			this.ResumeLayout(false);
		}

#region データプロパティ
		/// <summary>
		/// 画像クリア状態の取得情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public bool DrawClear {
			get {
				return _drawClear;
			}
			set {
				// XOR means the block runs only on a real change. Leaving the cleared state
				// recomputes the view, because RecalcWindow and ShowMessageMasterUnregistration
				// are ignored while cleared.
				if (value ^ _drawClear) {
					_drawClear = value;
					if (!_drawClear) {
						CalcViewParam(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate, false);
					}
					Invalidate();
				}
			}
		}
		/// <summary>
		/// 画像更新の取得情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public bool DrawStop {
			get {
				return _drawStop;
			}
			set {
				// Same change check as DrawClear. Here no Invalidate is issued, and OnPaint keeps
				// blitting the last _drawView while stopped.
				if (value ^ _drawStop) {
					_drawStop = value;
					if (!_drawStop) {
						CalcViewParam(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate, false);
					}
				}
			}
		}
		/// <summary>
		/// ウィンドウに合わせる表示の登録情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public bool IsWindowFit {
			get {
				return _fitFlag;
			}
		}
		/// <summary>
		/// ズームアウトの設定
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public bool IsZoomOut {
			// In fit mode zooming out is always offered, since ZoomOut then picks a fixed rate
			// that fits inside the client area.
			get {
				return _fitFlag || (0 < _zoomRateIndex);
			}
		}
		/// <summary>
		/// ズームインの設定
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public bool IsZoomIn {
			get {
				return (_zoomRateIndex < (ZOOM_RATE_SCALE.Length - 1));
			}
		}
		/// <summary>
		/// 現在の拡大率の登録情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public float WindowDrawScale {
			// Mean of the X and Y scales from _guiViewSize and the current rate. For example,
			// _guiViewSize 320×240 at 200% gives (2.0 + 2.0) / 2 = 2.0.
			get {
				return (GetDrawScaleX(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate) + GetDrawScaleY(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate)) / 2;
			}
		}
		/// <summary>
		/// 拡大率(Windowに合わせる)の取得情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public float WindowFitDrawScale {
			get {
				// Scale that fit mode would use: the fitted size at 100% over the logical size. A
				// 640×480 client gives 640/320 and 480/240, so 2.0.
				Size guiViewSize = GetWindowFitDispSize();
				return (GetDrawScaleX(guiViewSize.Width, PcZoomRate.PcZoomRate100) + GetDrawScaleY(guiViewSize.Height, PcZoomRate.PcZoomRate100)) / 2;
			}
		}
		/// <summary>
		/// 実際の描画拡大率の取得情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		private float RealDrawScaleX {
			// Screen pixels per logical pixel as actually painted. This differs from GetDrawScaleX
			// because it is based on the client area left after the centring margin.
			get {
				return GetRealDrawScaleX(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate);
			}
		}
		/// <summary>
		/// 実際の描画拡大率の取得情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		private float RealDrawScaleY {
			get {
				return GetRealDrawScaleY(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate);
			}
		}

		#region ジオメトリプロパティ
		/// <summary>
		/// 拡大率の取得情報
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		private float ZoomScale {
			get {
				return ZOOM_RATE_SCALE[_zoomRateIndex].ZoomScale;
			}
		}
		/// <summary>
		/// 論理制御表示サイズの表示サイズ
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		private Size ClientViewSize {
			// Client area without whichever scroll bars are visible. The centring margin in
			// GetSpaceConsiderPoint is measured against this size.
			get {
				Size clientSize = ClientRectangle.Size;
				if (hscrbarImage.Visible) {
					clientSize.Height -= hscrbarImage.Height;
				}
				if (vscrbarImage.Visible) {
					clientSize.Width  -= vscrbarImage.Width;
				}
				return clientSize;
			}
		}
		#endregion /* ジオメトリプロパティ */
		#region ビジブル属性プロパティ
		/// <summary>
		/// スクロールバーの表示属性
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public bool VisibleScrollBar {
			get {
				return _visibleScrollBar;
			}
			set {
				// Changing this only decides whether CalcViewParam makes the bars visible. Their
				// room is still subtracted from the logical view size.
				if (value ^ _visibleScrollBar) {
					_visibleScrollBar = value;
					RecalcWindow(); // 再計算
				}
			}
		}
		#endregion /* ビジブル属性プロパティ */
		#region その他プロパティ
		/// <summary>
		/// デフォルトカーソルの属性
		/// </summary>
		[ReadOnly(true), Browsable(false)]
		public Cursor DefaultCursor {
			get {
				return _defaultCursor;
			}
			set {
				// Remembered so that MouseCursorChange can restore it, and so that it is not
				// disposed when a handle cursor replaces it.
				this.Cursor = _defaultCursor = value;
			}
		}
		/// <summary>
		/// "トリガ失敗"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageTriggerError {
			get;
			set;
		}
		/// <summary>
		/// "トリガ入力待ち"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageWaitForTrigger {
			get;
			set;
		}
		/// <summary>
		/// "マスター未登録"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageMasterUnregistration {
			get {
				return _showMessageMasterUnregistration;
			}
			// Ignored while cleared or stopped, and the flag is not stored. Turning it on forces
			// fit mode, because the icon and text are centred on the client area.
			set {
				if (value != _showMessageMasterUnregistration) {
					if (_drawClear || _drawStop) {
						return;
					}
					_showMessageMasterUnregistration = value;
					if (value) {
						SetWindowFit(true);
					}
				}
			}
		}
		/// <summary>
		/// "画像更新停止中"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageImageRenewOff {
			get;
			set;
		}
		/// <summary>
		/// "台形補正調整中"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageTrapezoidSimulating {
			get;
			set;
		}
		/// <summary>
		/// "回帰面未登録"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageRegressionUnregistration {
			get;
			set;
		}
		/// <summary>
		/// "ナビ表示中"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageNaviSimulating {
			get;
			set;
		}
		/// <summary>
		/// "シミュレーション用画像を選択してください"メッセージ表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowMessageSelectSimulationImage {
			get;
			set;
		}
		/// <summary>
		/// 台形補正用編集水平／垂直線表示の登録情報
		/// </summary>
		[DefaultValue(false), Browsable(false), ReadOnly(true)]
		public bool ShowTrapezoidModifyLine {
			get;
			set;
		}
		#endregion /* その他プロパティ */
#endregion /* データプロパティ */
#region 関数
		protected override void OnLoad(EventArgs e) {
			// Start centred on the middle of the logical image, so the first
			// AdjustZoomDisplayPosition keeps the view centred. LogicCtrl is set to 100% because
			// zooming here is done on the GUI side.
			base.OnLoad(e);

			// 表示サイズ情報確定
			_lcShiftCenterPoint.X = IMAGE_WIDTH  / 2;
			_lcShiftCenterPoint.Y = IMAGE_HEIGHT / 2;
			if (!DesignMode) {
				ErrorHandler.WithErrorHandler(delegate() { ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetZoomRate(teZOOM_RATE.ZOOM_RATE_100)); });
			}

			RecalcWindow();
		}
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);

			RecalcWindow();
		}
		/// <summary>
		/// ペイント
		/// </summary>
		/// <param name="pe">描画情報</param>
		protected override void OnPaint(PaintEventArgs pe) {
			// In the designer there is no LogicCtrl to draw from, so the control paints nothing.
			if(DesignMode)
				return;
			// 画像クリアの場合は描画内容をクリアする
			if (_drawClear) {
				// Cleared state: grey background with a black rectangle where the scaled image
				// would sit. The space offset is negative when centred, so −space moves the
				// rectangle inward.
				pe.Graphics.Clear(Color.DarkGray);
				Point space = RoundOff(GetSpaceConsiderPoint(new Point(0, 0)));
				RectangleF rect = new RectangleF(-space.X, -space.Y, _lcViewSize.Width * RealDrawScaleX, _lcViewSize.Height * RealDrawScaleY);
				pe.Graphics.FillRectangle(Brushes.Black, rect);
				return;
			}
			// While stopped, the frame is not rebuilt and the previous _drawView is copied again
			// at the bottom.
			if (!_drawStop) {
				// 拡大率または画面サイズを変更した場合は作り直す
				if ((_drawScaleXLast != RealDrawScaleX) || (_drawScaleYLast != RealDrawScaleY)
					||(_drawView.Width != ClientRectangle.Width)
					|| (_drawView.Height != ClientRectangle.Height)) {

					// Dispose before replacing, so the old GDI+ bitmap is not left to the
					// finaliser.
					_drawView.Dispose();
					_drawView = new Bitmap(ClientRectangle.Width, 
						ClientRectangle.Height, PixelFormat.Format32bppRgb);

					_drawScaleXLast = RealDrawScaleX;
					_drawScaleYLast = RealDrawScaleY;
				}
				// 論理サイズ変更時は作り直す
				if ((_drawLcImage.Width != _lcViewSize.Width) || (_drawLcImage.Height != _lcViewSize.Height)) {
					_drawLcImage.Dispose();
					_drawLcImage = new Bitmap(_lcViewSize.Width, _lcViewSize.Height, PixelFormat.Format24bppRgb);
				}

				using (Graphics graphViewshared = Graphics.FromImage(_drawView)) {
					try {
						// ウィンドウ背景色の設定はこの位置
						graphViewshared.Clear(Color.DarkGray);
						// Negative centring margin in screen pixels. For example, a 640×480 client
						// view with _guiViewSize 320×240 at 100% gives (−160, −120).
						Point space = RoundOff(GetSpaceConsiderPoint(new Point(0, 0)));

						using (Graphics graphLcImage = Graphics.FromImage(_drawLcImage)) {
							// 論理制御の画像を更新
							IntPtr hDcCamera = graphLcImage.GetHdc();
							try {
								bool succeeded = false;
								ErrorHandler.WithErrorHandler(delegate() { 
									ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnDraw(hDcCamera));
									succeeded = true;
								});
								// If the native draw fails, OnPaint returns before the final copy
								// to the screen, so nothing from this pass is shown.
								if (!succeeded) {
									return;
								}
							}
							finally {
								graphLcImage.ReleaseHdc(hDcCamera);
							}
						}
						// Nearest-neighbour sampling keeps camera pixels as sharp blocks when
						// zoomed. The transform order is translate first, then scale, so the
						// margin stays in screen pixels while the image is scaled from its
						// top-left.
						graphViewshared.InterpolationMode = InterpolationMode.NearestNeighbor;
						graphViewshared.PixelOffsetMode = PixelOffsetMode.HighQuality;
						graphViewshared.TranslateTransform(-space.X, -space.Y);
						graphViewshared.ScaleTransform(RealDrawScaleX, RealDrawScaleY);
						graphViewshared.DrawImage(_drawLcImage, 0, 0);
						// The overview layer is drawn by LogicCtrl into the same composed bitmap
						// after the scaled camera image, so it lies on top of it.
						IntPtr hDcOverview = graphViewshared.GetHdc();
						try {
							bool succeeded = false;
							ErrorHandler.WithErrorHandler(delegate() {
								ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnDrawOverview(hDcOverview));
								succeeded = true;
							});
							if (!succeeded) {
								return;
							}
						}
						finally {
							graphViewshared.ReleaseHdc(hDcOverview);
						}
						// Everything drawn after this point uses plain screen pixels, not the
						// image transform.
						graphViewshared.ResetTransform();

						// 台形補正用の水平／垂直線を表示
						if (ShowTrapezoidModifyLine) {
							using (Pen pen = new Pen(TRAPEZOID_MODIFY_LINE_COLOR, TRAPEZOID_MODIFY_LINE_WIDTH)) {
								pen.StartCap = pen.EndCap = LineCap.Square;
								// Grid spans the scaled image. For example, a 640-pixel-wide image
								// gives vertical lines at x = 0, 80 … 640 (nine lines), each
								// shifted by −space.X.
								SizeF lcSize = new SizeF(_lcViewSize.Width * RealDrawScaleX, _lcViewSize.Height * RealDrawScaleY);// 画面に表示されているサイズを求める
								// 垂直線を描画
								for (float x = 0; x <= lcSize.Width; x += TRAPEZOID_MODIFY_LINE_INTERVAL) {
									graphViewshared.DrawLine(pen, x - space.X, -space.Y, x - space.X, -space.Y + lcSize.Height);
								}
								// 水平線を描画
								for (float y = 0; y <= lcSize.Height; y += TRAPEZOID_MODIFY_LINE_INTERVAL) {
									graphViewshared.DrawLine(pen, -space.X, y - space.Y, -space.X + lcSize.Width, y - space.Y);
								}
							}
						}
						// 台形補正中の時だけ表示
						if (ShowMessageTrapezoidSimulating) {
							using (Font fnt = new Font(Font.FontFamily, 18)) {
								using (Brush fgBrush = new SolidBrush(Color.White))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									// The current text hint is saved and restored, so the
									// anti-aliasing applies only to the 18-point message.
									TextRenderingHint antiAliasAlias = graphViewshared.TextRenderingHint;
									graphViewshared.TextRenderingHint = TextRenderingHint.AntiAlias;
									string str = StringResources.SID_TRAPEZOID_MODIFICATION_TEXT_SIM;
										SizeF size = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-size.Width)/2, (ClientRectangle.Height-size.Height)/2, size.Width, size.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rect);
									graphViewshared.TextRenderingHint = antiAliasAlias;
								}
							}
						} else if (ShowMessageNaviSimulating) {
							using (Font fnt = new Font(Font.FontFamily, 18)) {
								using (Brush fgBrush = new SolidBrush(Color.White))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									TextRenderingHint antiAliasAlias = graphViewshared.TextRenderingHint;
									graphViewshared.TextRenderingHint = TextRenderingHint.AntiAlias;

									string str = StringResources.SID_NAVI_VIEW_MSG_SIMULATING;
									SizeF size = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-size.Width) / 2, (ClientRectangle.Height-size.Height) / 2, size.Width, size.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rect);

									graphViewshared.TextRenderingHint = antiAliasAlias;
								}
							}
						} else if (ShowMessageSelectSimulationImage) {
							using (Font fnt = new Font(Font.FontFamily, 18)) {
								using (Brush fgBrush = new SolidBrush(Color.White))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									TextRenderingHint antiAliasAlias = graphViewshared.TextRenderingHint;
									graphViewshared.TextRenderingHint = TextRenderingHint.AntiAlias;

									string str = StringResources.SID_STRING_IMAGE_TEXT_SELECT_SIM_IMAGE;
									SizeF sizeF = graphViewshared.MeasureString(str, fnt);
									RectangleF rectF = new RectangleF((ClientRectangle.Width - sizeF.Width) / 2, (ClientRectangle.Height - sizeF.Height) / 2, sizeF.Width, sizeF.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rectF);

									graphViewshared.TextRenderingHint = antiAliasAlias;
								}
							}
						}
						// トリガ入力失敗
						else if (ShowMessageTriggerError) {
							using (Font fnt = new Font(Font.FontFamily, 12)) {
								using (Brush fgBrush = new SolidBrush(Color.Red))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									string str = StringResources.SID_ERRI_TRIG;
									SizeF size = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-size.Width)/2, (ClientRectangle.Height-size.Height)/2, size.Width, size.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rect);
								}
							}
						}
						// トリガ入力待ち
						else if (ShowMessageWaitForTrigger) {
							using (Font fnt = new Font(Font.FontFamily, 12)) {
								using (Brush fgBrush = new SolidBrush(Color.White))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									string str = StringResources.SID_LOGIC_CTRL_TORRIGER_NOT_ENTERED;
									SizeF size = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-size.Width)/2, (ClientRectangle.Height-size.Height)/2, size.Width, size.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rect);
								}
							}
						}
						// マスタ未登録時表示(トリガ待ち中(トリガ入力後に表示できる手段がない)以外)
						else if (ShowMessageMasterUnregistration) {
							// 拡大率100%固定でアイコン表示
							graphViewshared.DrawImage(Resources.MasterNoRegIcon,
								(ClientRectangle.Width - Resources.MasterNoRegIcon.Width) / 2,
								(ClientRectangle.Height - Resources.MasterNoRegIcon.Height) / 2 - 20);
							using (Font fnt = new Font(Font.FontFamily, 20)) {
								using (Brush fgBrush = new SolidBrush(Color.FromArgb(200,200,200))) {
									string str = StringResources.SID_LOGIC_CTRL_MASTER_UNREGISTERED;
									SizeF size = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-size.Width)/2,
										(ClientRectangle.Height-size.Height)/2 + 30,
										size.Width, size.Height);
									graphViewshared.DrawString(str, fnt, fgBrush, rect);
								}
							}
						}
						// 回帰面未登録(マスタ登録の時にも必要)
						else if (ShowMessageRegressionUnregistration) {
							using (Font fnt = new Font(Font.FontFamily, 12)) {
								using (Brush fgBrush = new SolidBrush(Color.White))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									string str = StringResources.SID_STRING_IMAGE_TEXT_UNREGISTERED;
									SizeF size = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-size.Width)/2, (ClientRectangle.Height-size.Height)/2, size.Width, size.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rect);
								}
							}
						}
						// 画像更新停止中
						if (ShowMessageImageRenewOff) {
							using (Font fnt = new Font(Font.FontFamily, 12)) {
								using (Brush fgBrush = new SolidBrush(Color.White))
								using (Brush bgBrush = new SolidBrush(Color.Black)) {
									string str = StringResources.SID_IMG_DISP_PNL_RENEW_OFF;
									SizeF size = new SizeF(_lcViewSize.Width * RealDrawScaleX, _lcViewSize.Height * RealDrawScaleY);

									SizeF text = graphViewshared.MeasureString(str, fnt);
									RectangleF rect = new RectangleF((ClientRectangle.Width-text.Width)/2,
										(size.Height * 3 / 4) - space.Y,
										text.Width, text.Height);
									DrawOutlineString(graphViewshared, str, fnt, fgBrush, bgBrush, rect);
								}
							}
						}
					}
					catch (ForceCloseException) {
						// A ForceCloseException from any step leaves a black image area in
						// _drawView, which is still copied to the screen below.
						Point space = RoundOff(GetSpaceConsiderPoint(new Point(0, 0)));
						RectangleF rect = new RectangleF(-space.X, -space.Y, _lcViewSize.Width * RealDrawScaleX, _lcViewSize.Height * RealDrawScaleY);
						graphViewshared.FillRectangle(Brushes.Black, rect);
					}
				}
			}
			// Copies the composed frame in one blit. This runs for the normal, stopped and
			// force-close paths.
			pe.Graphics.DrawImage(_drawView, 0, 0);
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			// While dragging with the left button, LogicCtrl may move the display position, so the
			// scroll bars and centre point are re-read on each move.
			if (MouseButtons.None != (MouseButtons.Left & e.Button)) {
				SetScrollPoint(true);
				Invalidate();
			}
			base.OnMouseMove(e);
		}
		protected override void OnMouseLeave(EventArgs e) {
			// The active handle is cleared only when the left button is up, so a drag that leaves
			// the control keeps its handle.
			if (MouseButtons.None == (MouseButtons.Left & MouseButtons)) {
				ErrorHandler.WithErrorHandler(delegate() { ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearActiveHandle()); });
				Invalidate();
			}
			base.OnMouseLeave(e);
		}
		/// <summary>
		/// Arrow keys scroll by SmallChange on visible bars only. Every arrow key is consumed
		/// (returns true) even if its bar is hidden; other keys go to the base class.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData) {
			Size moveAmount = new Size(0, 0);
			Keys key = Keys.KeyCode & keyData;

			switch (key) {
			case Keys.Up:
				if (vscrbarImage.Visible) {
					moveAmount.Height = -vscrbarImage.SmallChange;
				}
				break;
			case Keys.Down:
				if (vscrbarImage.Visible) {
					moveAmount.Height = vscrbarImage.SmallChange;
				}
				break;
			case Keys.Left:
				if (hscrbarImage.Visible) {
					moveAmount.Width = -hscrbarImage.SmallChange;
				}
				break;
			case Keys.Right:
				if (hscrbarImage.Visible) {
					moveAmount.Width = hscrbarImage.SmallChange;
				}
				break;
			default:
				return base.ProcessDialogKey(keyData);
			}

			if (0 != moveAmount.Height) {
				int value = vscrbarImage.Value + moveAmount.Height;
				value = (value < vscrbarImage.Minimum) ? vscrbarImage.Minimum : value;
				// Upper clamp is Maximum − visible size + 1. For example, Maximum 319 with 208
				// logical pixels visible allows at most 112.
				value = (vscrbarImage.Maximum - _lcViewSize.Height + 1 < value) ? (vscrbarImage.Maximum - _lcViewSize.Height + 1) : value;

				// The handler runs before Value is assigned, so it passes the clamped value to
				// LogicCtrl itself. SetScrollPoint inside the handler then writes Value from
				// LogicCtrl, and the next line sets it again.
				vscrbarImage_Scroll(vscrbarImage, new ScrollEventArgs((0 < moveAmount.Height) ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement, value));
				vscrbarImage.Value = value;
			}
			if (0 != moveAmount.Width) {
				int value = hscrbarImage.Value + moveAmount.Width;
				value = (value < hscrbarImage.Minimum) ? hscrbarImage.Minimum : value;
				value = (hscrbarImage.Maximum - _lcViewSize.Width + 1 < value) ? (hscrbarImage.Maximum - _lcViewSize.Width + 1) : value;

				hscrbarImage_Scroll(hscrbarImage, new ScrollEventArgs((0 < moveAmount.Width) ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement, value));
				hscrbarImage.Value = value;
			}
			return true;
		}
		/// <summary>
		/// 水平スクロール
		/// </summary>
		private void hscrbarImage_Scroll(object sender, ScrollEventArgs e) {
			// LogicCtrl positions are the negated scroll offsets. The other axis comes from the
			// other bar's current Value.
			ErrorHandler.WithErrorHandler(delegate() { ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDisplayPosition(-e.NewValue, -vscrbarImage.Value)); });
			SetScrollPoint(true);
			Invalidate();
		}
		/// <summary>
		/// 垂直スクロール
		/// </summary>
		private void vscrbarImage_Scroll(object sender, ScrollEventArgs e) {
			ErrorHandler.WithErrorHandler(delegate() { ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDisplayPosition(-hscrbarImage.Value, -e.NewValue)); });
			SetScrollPoint(true);
			Invalidate();
		}

		/// <summary>
		/// 縮小する
		/// </summary>
		/// <returns>縮小できたか</returns>
		public bool ZoomOut() {
			// From fit mode the largest fixed rate whose full image fits is chosen; otherwise the
			// next smaller entry. Index −1 means already at 100%.
			int index = _fitFlag ? GetZoomRateIndex(CalcFixedWindowZoomOutRate()) : (_zoomRateIndex - 1);
			if (index < 0) {
				return false;
			}
			if (_fitFlag) {
				_fitFlag = false;
			}

			// _fitFlag is already false here, so CheckWindowParam goes straight to CalcViewParam
			// for the new index.
			CheckWindowParam(index);
			return true;
		}
		/// <summary>
		/// 拡大する
		/// </summary>
		/// <returns>拡大できたか</returns>
		public bool ZoomIn() {
			// From fit mode the first rate whose full image overflows the client is chosen, so the
			// view really grows; otherwise the next larger entry.
			int index = _fitFlag ? GetZoomRateIndex(CalcFixedWindowZoomInRate()) : (_zoomRateIndex + 1);
			if (ZOOM_RATE_SCALE.Length <= index) {
				return false;
			}
			if (_fitFlag) {
				_fitFlag = false;
			}

			CalcViewParam(ZOOM_RATE_SCALE[index].ZoomRate, false);
			return true;
		}
		/// <summary>
		/// ウィンドウに合わせる切替え
		/// </summary>
		/// <param name="windowFitFlag">ウィンドウに合わせるか</param>
		public void SetWindowFit(bool windowFitFlag) {
			// Nothing happens when the requested mode equals the current one.
			if (!(_fitFlag ^ windowFitFlag)) {
				return;	// ウィンドウに合わせる表示状態に変化なし
			}
			if (windowFitFlag) {
				WindowFitExecute();
			}
			else {
				FixedWindowExecute();
			}
		}
		/// <summary>
		/// 再計算
		/// </summary>
		public void RecalcWindow() {
			// Skipped while cleared or stopped; the DrawClear and DrawStop setters recompute when
			// those states end.
			if (_drawClear || _drawStop) {
				return;
			}

			CheckWindowParam(_zoomRateIndex);
		}

		/// <summary>
		/// 論理制御位置の変換
		/// </summary>
		/// <param name="point">ポイント</param>
		/// <returns>論理制御位置</returns>
		public Point ConvertLogicCtrlPoint(Point point) {
			// Client point → subtract the centring margin → divide by the real scale → round. For
			// example, margin 0 and scale 2.0 turn (100, 50) into logical (50, 25).
			return RealDrawScaleGuiToLogicCtrlRoundOff(GetSpaceConsiderPoint(point), ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate);
		}
		/// <summary>
		/// ウィンドウのパラメータ整合性確認
		/// </summary>
		/// <param name="zoomRateIndex">表示率配列のインデックス</param>
		private void CheckWindowParam(int zoomRateIndex) {
			// フィットフラグがONで論理制御表示サイズが画像サイズ以上の場合
			if (_fitFlag && (IMAGE_WIDTH <= _lcViewSize.Width) && (IMAGE_HEIGHT <= _lcViewSize.Height)) {
				// Fit is re-applied only while the last logical view covered the whole 320×240
				// image. Otherwise a fixed calculation runs even though _fitFlag stays true, and
				// _guiViewSize then keeps its previous value.
				WindowFitExecute();
			}
			else {
				CalcViewParam(ZOOM_RATE_SCALE[zoomRateIndex].ZoomRate, false);
			}
		}
		/// <summary>
		/// ウィンドウに合わせる切替え実行
		/// </summary>
		private void WindowFitExecute() {
			if (!_fitFlag) {
				// The fixed zoom is saved only when leaving fixed mode, so switching back restores
				// it.
				_lastFixedWindowZoomRateIndex = _zoomRateIndex;	// 固定表示を保存する
			}
			_fitFlag = true;

			CalcViewParam(PcZoomRate.PcZoomRate100, true);
		}
		/// <summary>
		/// 固定ウィンドウ切替え実行
		/// </summary>
		private void FixedWindowExecute() {
			_fitFlag = false;
			// With no saved zoom, the largest rate whose full image fits the client is used.
			CalcViewParam((-1 == _lastFixedWindowZoomRateIndex) ? CalcFixedWindowZoomOutRate() : ZOOM_RATE_SCALE[_lastFixedWindowZoomRateIndex].ZoomRate, false);
		}
		/// <summary>
		/// ウィンドウに合わせて表示した場合の論理制御表示サイズの取得
		/// </summary>
		/// <returns>論理制御表示サイズ</returns>
		private Size GetWindowFitDispSize() {
			// Largest 4:3 size inside the client. For example, 800×480 gives 800·240 = 192000 ≥
			// 480·320 = 153600, so width = 480·320/240 = 640, giving 640×480. A client of 640×600
			// gives height 480 instead.
			Size size = ClientRectangle.Size;
			// クライアント領域の縦横比
			if (size.Width * IMAGE_HEIGHT < size.Height * IMAGE_WIDTH) {
				size.Height = RoundOff((size.Width * IMAGE_HEIGHT / (float)IMAGE_WIDTH));
			}
			else {
				size.Width = RoundOff((size.Height * IMAGE_WIDTH / (float)IMAGE_HEIGHT));
			}
			return size;
		}
		/// <summary>
		/// 固定表示時の論理制御表示サイズの取得
		/// </summary>
		/// <returns>論理制御表示サイズ</returns>
		private Size GetFixedWindowDispSize() {
			Size size = ClientRectangle.Size;
			// Like the fit size, but first capped at 320×240. For example, a 200×300 client
			// becomes 200×240, then height = 200·240/320 = 150, giving 200×150.
			size.Width = (ClientRectangle.Width < IMAGE_WIDTH) ? ClientRectangle.Width : IMAGE_WIDTH;
			size.Height = (ClientRectangle.Height < IMAGE_HEIGHT) ? ClientRectangle.Height : IMAGE_HEIGHT;
			// クライアント領域の縦横比
			if (size.Width * IMAGE_HEIGHT < size.Height * IMAGE_WIDTH) {
				size.Height = RoundOff((size.Width * IMAGE_HEIGHT / (float)IMAGE_WIDTH));
			}
			else {
				size.Width = RoundOff((size.Height * IMAGE_WIDTH / (float)IMAGE_HEIGHT));
			}
			return size;
		}
		/// <summary>
		/// 表示比率の配列位置を求める
		/// </summary>
		/// <param name="eZoomRate">表示比率</param>
		/// <returns>配列位置</returns>
		private int GetZoomRateIndex(PcZoomRate eZoomRate) {
			// Linear search of the rate table. A rate not in the table gives INVALID_INDEX.
			for (int index = 0; index < ZOOM_RATE_SCALE.Length; index++) {
				if (eZoomRate == ZOOM_RATE_SCALE[index].ZoomRate) {
					return index;
				}
			}
			return INVALID_INDEX;
		}
		/// <summary>
		/// ウィンドウに合わせられない場合でのズームイン時の拡大率の計算
		/// </summary>
		/// <returns>表示比率</returns>
		private PcZoomRate CalcFixedWindowZoomInRate() {
			SizeF size = new SizeF(); // GetFixedWindowDispSize()は必ずクライアント領域内に収まるのでクライアント領域外の計算はしなくて良い
			// Returns the first rate whose full image is larger than the client on either axis.
			// For a 640×480 client, 200% is exactly 640×480 and still fits, so 300% is returned.
			for (int index = 0; index < ZOOM_RATE_SCALE.Length; index++) {
				size.Width  = IMAGE_WIDTH  * ZOOM_RATE_SCALE[index].ZoomScale;
				size.Height = IMAGE_HEIGHT * ZOOM_RATE_SCALE[index].ZoomScale;
				if ((ClientRectangle.Width < size.Width) || (ClientRectangle.Height < size.Height)) {
					return ZOOM_RATE_SCALE[index].ZoomRate;
				}
			}
			return ZOOM_RATE_SCALE[ZOOM_RATE_SCALE.Length - 1].ZoomRate;	// 拡大する余地はない
		}
		/// <summary>
		/// ウィンドウに合わせられない場合でのズームアウト時の拡大率の計算
		/// </summary>
		/// <returns>ズームアウト時の拡大率</returns>
		private PcZoomRate CalcFixedWindowZoomOutRate() {
			SizeF size = new SizeF();
			// Searches from the largest rate for one strictly smaller than the client on both
			// axes. For 640×480, 200% is not strictly smaller, so 150% (480×360) is returned. If
			// none fits, 100% is returned.
			for (int index = ZOOM_RATE_SCALE.Length - 1; 0 <= index; index--) {
				size.Width  = IMAGE_WIDTH * ZOOM_RATE_SCALE[index].ZoomScale;
				size.Height = IMAGE_HEIGHT * ZOOM_RATE_SCALE[index].ZoomScale;
				if ((size.Width < ClientRectangle.Width) && (size.Height < ClientRectangle.Height)) {
					return ZOOM_RATE_SCALE[index].ZoomRate;
				}
			}
			return ZOOM_RATE_SCALE[0].ZoomRate;
		}
		/// <summary>
		/// 表示上の位置を無視した位置へ変換する
		/// </summary>
		/// <param name="pointF">変換元位置</param>
		/// <returns>変換後位置</returns>
		private PointF GetSpaceConsiderPoint(PointF pointF) {
			return GetSpaceConsiderPoint(ZOOM_RATE_SCALE[_zoomRateIndex].ZoomRate, pointF);
		}
		/// <summary>
		/// 表示上の位置を無視した位置へ変換する
		/// </summary>
		/// <param name="eZoomRate">表示比率</param>
		/// <param name="pointF">変換元位置</param>
		/// <returns>変換後位置</returns>
		private PointF GetSpaceConsiderPoint(PcZoomRate eZoomRate, PointF pointF) {
			// クライアント領域の表示位置計算
			PointF position;
			// Margin = (client view − _guiViewSize × zoom scale) / 2 per axis, clamped to 0 once
			// the image is larger than the view. For example, (640 − 320·1.0) / 2 = 160.
			Size clientSize = ClientViewSize;
			position = new PointF((clientSize.Width  - _guiViewSize.Width  * GetZoomScale(eZoomRate)) / 2,
				(ClientViewSize.Height - _guiViewSize.Height * GetZoomScale(eZoomRate)) / 2);
			if (position.X < 0) {
				position.X = 0;
			}
			if (position.Y < 0) {
				position.Y = 0;
			}
			// Subtracting the margin turns a client point into a point measured from the image's
			// top-left corner.
			return new PointF(pointF.X - position.X, pointF.Y - position.Y);
		}
		/// <summary>
		/// 表示パラメータ計算
		/// </summary>
		/// <param name="eZoomRate">表示比率</param>
		/// <param name="windowFitFlag">UI状態変更時ウィンドウに合わせる操作か</param>
		private void CalcViewParam(PcZoomRate eZoomRate, bool windowFitFlag) {
			// 画面表示サイズを計算
			if (windowFitFlag) {
				// When fit mode is on and this is not a fit request, _guiViewSize is left as it
				// is.
				_guiViewSize = GetWindowFitDispSize();
			}
			else if (!_fitFlag) {
				_guiViewSize = GetFixedWindowDispSize();
			}

			// 表示倍率を考慮したクライアント領域表示サイズ
			Size clientSize = ClientRectangle.Size;
			bool horiScrollbar = false;
			bool vertScrollbar = false;
			// Logical pixels that the whole client area covers at this rate. For example, 640×480
			// at a draw scale of 3.0 gives 213.3×160.
			SizeF lcViewSizeF = DrawScaleGuiToLogicCtrl(clientSize, eZoomRate);
			// 論理制御表示サイズにすると幅やサイズがおかしい場合
			if (float.IsNaN(lcViewSizeF.Width) || float.IsNaN(lcViewSizeF.Height) || (lcViewSizeF.Width < vscrbarImage.Width) || (lcViewSizeF.Height < hscrbarImage.Height)) {
				return;
			}
			// 水平スクロールバーが必要か調べる
			if (RoundOff(lcViewSizeF.Width) < IMAGE_WIDTH) {
				horiScrollbar = true;
				hscrbarImage.Visible = VisibleScrollBar;
				// 水平スクロールバーの高さを引いた垂直サイズをGuiでの論理サイズに変換する
				lcViewSizeF.Height -= DrawScaleYGuiToLogicCtrl(hscrbarImage.Height, eZoomRate);
			}
			else {
				hscrbarImage.Visible = false;
				hscrbarImage.Value = 0;
			}
			// 垂直スクロールバーが必要か調べる
			if (RoundOff(lcViewSizeF.Height) < IMAGE_HEIGHT) {
				vertScrollbar = true;
				vscrbarImage.Visible = VisibleScrollBar;
				// 垂直スクロールバーの幅を引いた水平サイズをGuiでの論理サイズに変換する
				lcViewSizeF.Width -= DrawScaleXGuiToLogicCtrl(vscrbarImage.Width, eZoomRate);
				// 再び水平スクロールバーが必要か調べる
				// ( 水平スクロールバーが必要なく垂直スクロールバーを表示すると幅が足りず 水平スクロールバーが必要になってしまうため )
				if (!horiScrollbar && (RoundOff(lcViewSizeF.Width) < IMAGE_WIDTH)) {
					horiScrollbar = true;
					hscrbarImage.Visible = VisibleScrollBar;
					// 水平スクロールバーの高さを引いた垂直サイズをGuiでの論理サイズに変換する
					lcViewSizeF.Height -= DrawScaleYGuiToLogicCtrl(hscrbarImage.Height, eZoomRate);
				}
			}
			else {
				vscrbarImage.Visible = false;
				vscrbarImage.Value = 0;
			}
			// 各スクロールバー のプロパティ設定
			if (horiScrollbar) {
				// Range 0…319 with LargeChange equal to the visible width, so the thumb reaches
				// the end exactly when the right edge of the image is shown.
				hscrbarImage.Maximum = IMAGE_WIDTH - 1;
				hscrbarImage.SmallChange = SCROOL_SMALLMOVE_SIZE;
				hscrbarImage.Location = new Point(0, ClientRectangle.Bottom - hscrbarImage.Height);
				hscrbarImage.LargeChange = RoundOff(lcViewSizeF.Width);
				vscrbarImage.Height = clientSize.Height - hscrbarImage.Height;
			}
			else {
				// サイズを調整して無限ループ阻止
				lcViewSizeF.Width = IMAGE_WIDTH;
				vscrbarImage.Height = clientSize.Height;
			}
			if (vertScrollbar) {
				vscrbarImage.Maximum = IMAGE_HEIGHT - 1;
				vscrbarImage.SmallChange = SCROOL_SMALLMOVE_SIZE;
				vscrbarImage.Location = new Point(ClientRectangle.Right - vscrbarImage.Width, 0);
				vscrbarImage.LargeChange = RoundOff(lcViewSizeF.Height);
				hscrbarImage.Width = clientSize.Width - vscrbarImage.Width;
			}
			else {
				// サイズを調整して無限ループ阻止
				lcViewSizeF.Height = IMAGE_HEIGHT;
				hscrbarImage.Width = clientSize.Width;
			}

			Size lcViewSize = RoundOff(lcViewSizeF);

			int zoomRateIndex = GetZoomRateIndex(eZoomRate);

			// When the rate is unchanged (for example, on resize or RecalcWindow), the current
			// scroll position is kept; otherwise the centre point is re-centred for the new size.
			bool turnDisplayFlag = !windowFitFlag && (zoomRateIndex == _zoomRateIndex);// 現在の拡大率と変化がない場合は指定座標を維持する

			Point position;
			if (turnDisplayFlag) {
				position = new Point(-hscrbarImage.Value, -vscrbarImage.Value);
			}
			else {
				// 拡大縮小後の表示状態調整のためにウィンドウ中心位置を維持する表示下部左位置を追加
				position = AdjustZoomDisplayPosition(lcViewSize, 
					new Point(-(_lcShiftCenterPoint.X - _lcViewSize.Width / 2), -(_lcShiftCenterPoint.Y - _lcViewSize.Height / 2)));
			}

			_zoomRateIndex = zoomRateIndex;
			_lcViewSize = lcViewSize;

			// 論理制御状態を更新
			if (!DesignMode) {
				ErrorHandler.WithErrorHandler(delegate() {
					ViewInfoAccessor vi = new ViewInfoAccessor();
					vi.Load();
					tsSIZE tsViewSize = vi.GetViewSize();
					// The area size is sent only when it differs from what LogicCtrl already
					// holds. Zero or negative sizes are sent as 1, because the call takes unsigned
					// values.
					if ((_lcViewSize.Width != tsViewSize.lCx) || (_lcViewSize.Height != tsViewSize.lCy)) {
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDisplayAreaSize((0 < _lcViewSize.Width) ? (uint)_lcViewSize.Width : 1, (0 < _lcViewSize.Height) ? (uint)_lcViewSize.Height : 1));
					}
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDisplayPosition(position.X, position.Y));
				});
				// Reads the position back from LogicCtrl so that the scroll bars match it. The
				// centre point is updated only when the scroll position was kept.
				SetScrollPoint(turnDisplayFlag);
			}
			
			Invalidate();
		}
		/// <summary>
		/// 拡大縮小前のGui上描画位置(論理制御の左下位置)から拡大縮小後のGui上描画位置(比率変更後の論理制御の左下位置)を算出する
		/// </summary>
		/// <param name="lcViewSizeNew">拡大縮小後の論理サイズ</param>
		/// <param name="position">拡大縮小前の左下位置</param>
		private Point AdjustZoomDisplayPosition(Size lcViewSizeNew, Point position) {
			// Rebuilds the old visible rectangle and takes its centre. For example, with centre
			// (160, 120) and a new size of 208×155, the new position is (−56, −43) before
			// clamping.
			Rectangle oldRectangle = new Rectangle(-position.X, -position.Y, _lcViewSize.Width, _lcViewSize.Height);
			// 拡大縮小前の位置から拡大縮小後の位置を算出
			Point shiftCenter = new Point((oldRectangle.Left + oldRectangle.Right) / 2, (oldRectangle.Top + oldRectangle.Bottom) / 2);	// 表示中心シフト位置
			Point positionNew = new Point(-(shiftCenter.X - lcViewSizeNew.Width / 2), -(shiftCenter.Y - lcViewSizeNew.Height / 2));
			// Gui表示できる範囲内に補正する
			positionNew.X = AdjustCenterVal(ClientViewSize.Width, lcViewSizeNew.Width, positionNew.X);
			positionNew.Y = AdjustCenterVal(ClientViewSize.Height, lcViewSizeNew.Height, positionNew.Y);
			return positionNew;
		}
		/// <summary>
		/// 中央位置に移動させるよう指定された位置を補正する
		/// </summary>
		/// <param name="viewSize">表示領域サイズ</param>
		/// <param name="imageSize">画像サイズ</param>
		/// <param name="position">位置</param>
		/// <returns>補正後の位置</returns>
		private int AdjustCenterVal(int viewSize, int imageSize, int position) {
			int movePosition = position;
			// 手動補正
			// 画像サイズが表示領域より小さい
			if (viewSize <= imageSize) {
				// When the image does not exceed the view, the position becomes half the
				// difference instead of the requested value.
				movePosition = (imageSize - viewSize) / 2;
			}
			else {
				// 表示領域より下になった
				if (viewSize < imageSize - movePosition) {
					movePosition = imageSize - viewSize;
				}
				// 表示領域より上になった
				if (0 < movePosition) {
					movePosition = 0;
				}
			}
			return movePosition;
		}
		/// <summary>
		/// スクロールポイントの指定
		/// </summary>
		/// <param name="renewShiftPointFlag">表示中心位置を更新するか</param>
		private void SetScrollPoint(bool renewShiftPointFlag) {
			// LogicCtrl holds the current position; this copies it into the scroll bars. Positive
			// values would give negative scroll values, so they leave the bars untouched.
			ViewInfoAccessor vi = new ViewInfoAccessor();
			vi.Load();
			tsPOINT scrollPoint = vi.GetPosition();
			if (scrollPoint.lX <= 0) {
				hscrbarImage.Value = -scrollPoint.lX;
			}
			if (scrollPoint.lY <= 0) {
				vscrbarImage.Value = -scrollPoint.lY;
			}
			if (renewShiftPointFlag) {
				// Centre = top-left logical offset + half the visible size. For example, position
				// (−56, −43) with 208×155 gives (160, 120).
				_lcShiftCenterPoint.X = -scrollPoint.lX + _lcViewSize.Width / 2;
				_lcShiftCenterPoint.Y = -scrollPoint.lY + _lcViewSize.Height / 2;
			}
		}
		/// <summary>
		/// 指定の表示比率での実際の描画拡大率
		/// </summary>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>実際の描画拡大率</returns>
		private float GetRealDrawScaleX(PcZoomRate eZoomRate) {
			// A zero logical size would divide by zero, so a neutral scale of 1 is returned.
			if (_lcViewSize.Width <= 0) {
				return 1;
			}
			PointF space = GetSpaceConsiderPoint(eZoomRate, new Point(0, 0));	// 画面表示の領域位置を足して考慮
			// The client view width minus both margins is the width actually painted. For example,
			// (640 − 2·160) / 320 gives a scale of 1.0.
			return ((ClientViewSize.Width + (space.X * 2)) / (float)_lcViewSize.Width);
		}
		/// <summary>
		/// 指定の表示比率での実際の描画拡大率
		/// </summary>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>実際の描画拡大率</returns>
		private float GetRealDrawScaleY(PcZoomRate eZoomRate) {
			if (_lcViewSize.Height <= 0) {
				return 1;
			}
			PointF space = GetSpaceConsiderPoint(eZoomRate, new Point(0, 0));	// 画面表示の領域位置を足して考慮
			return ((ClientViewSize.Height + (space.Y * 2)) / (float)_lcViewSize.Height);
		}
		/// <summary>
		/// 指定の表示比率と画面サイズでの描画拡大率X
		/// </summary>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>描画拡大率X</returns>
		private float GetDrawScaleX(PcZoomRate eZoomRate) {
			return GetDrawScaleX(_guiViewSize.Width, eZoomRate);
		}
		/// <summary>
		/// 指定の表示比率と画面サイズでの描画拡大率Y
		/// </summary>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>描画拡大率Y</returns>
		private float GetDrawScaleY(PcZoomRate eZoomRate) {
			return GetDrawScaleY(_guiViewSize.Height, eZoomRate);
		}
		/// <summary>
		/// 指定の表示比率での描画拡大率X
		/// </summary>
		/// <param name="width">幅</param>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>描画拡大率X</returns>
		private float GetDrawScaleX(int width, PcZoomRate eZoomRate) {
			// Screen pixels per logical pixel, derived from the 100% screen size. For example, a
			// width of 640 at 100% gives 640·1.0/320 = 2.0.
			return width * GetZoomScale(eZoomRate) / IMAGE_WIDTH;
		}
		/// <summary>
		/// 指定の表示比率での描画拡大率Y
		/// </summary>
		/// <param name="height">高さ</param>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>描画拡大率Y</returns>
		private float GetDrawScaleY(int height, PcZoomRate eZoomRate) {
			return height * GetZoomScale(eZoomRate) / IMAGE_HEIGHT;
		}
		/// <summary>
		/// 指定の表示比率での実際の描画拡大率
		/// </summary>
		/// <param name="eZoomRate">指定の表示比率</param>
		/// <returns>実際の描画拡大率</returns>
		private float GetZoomScale(PcZoomRate eZoomRate) {
			return ZOOM_RATE_SCALE[GetZoomRateIndex(eZoomRate)].ZoomScale;
		}
		/// <summary>
		/// 多数決法(0.5以上で繰り上げ、それ未満で繰り下げ)での丸め操作
		/// </summary>
		/// <param name="valueF">変換元の値</param>
		/// <returns>変換後の値</returns>
		private int RoundOff(float valueF) {
			// Rounds half away from zero by shifting 0.5 toward the sign and then truncating: 2.5
			// → 3, −2.5 → −3, 2.4 → 2.
			return (int)((valueF < 0) ? (valueF - 0.5F) : (valueF + 0.5F));
		}
		/// <summary>
		/// 多数決法(0.5以上で繰り上げ、それ未満で繰り下げ)での丸め操作
		/// </summary>
		/// <param name="pointF">変換元の値</param>
		/// <returns>変換後の値</returns>
		private Point RoundOff(PointF pointF) {
			return new Point(RoundOff(pointF.X), RoundOff(pointF.Y));
		}
		/// <summary>
		/// 多数決法(0.5以上で繰り上げ、それ未満で繰り下げ)での丸め操作
		/// </summary>
		/// <param name="sizeF">変換元の値</param>
		/// <returns>変換後の値</returns>
		private Size RoundOff(SizeF sizeF) {
			return new Size(RoundOff(sizeF.Width), RoundOff(sizeF.Height));
		}
		/// <summary>
		/// 実際の描画拡大率にある座標を論理制御座標位置へ変換した結果を多数決法(0.5以上で繰り上げ、それ未満で繰り下げ)での丸め操作
		/// </summary>
		/// <param name="pointF">変換元の値</param>
		/// <param name="eZoomRate">表示比率</param>
		/// <returns>変換後の値</returns>
		private Point RealDrawScaleGuiToLogicCtrlRoundOff(PointF pointF, PcZoomRate eZoomRate) {
			// Divides by the real painted scale, not the nominal one, so the result matches
			// OnPaint's placement.
			return new Point(RoundOff(pointF.X / GetRealDrawScaleX(eZoomRate)), RoundOff(pointF.Y / GetRealDrawScaleY(eZoomRate)));
		}
		/// <summary>
		/// 描画拡大率を無視した関係を描画拡大率を含んだ関係に変換する
		/// </summary>
		/// <param name="sizeF">変換元の値</param>
		/// <param name="eZoomRate">表示比率</param>
		/// <returns>変換後の値</returns>
		private SizeF DrawScaleGuiToLogicCtrl(SizeF sizeF, PcZoomRate eZoomRate) {
			// Inverse of GetDrawScaleX and GetDrawScaleY: turns screen pixels into logical pixels
			// at the given rate.
			return new SizeF(sizeF.Width / GetDrawScaleX(eZoomRate), sizeF.Height / GetDrawScaleY(eZoomRate));
		}
		/// <summary>
		/// 描画拡大率を無視した関係を描画拡大率を含んだ関係に変換する
		/// </summary>
		/// <param name="valueF">変換元の値</param>
		/// <param name="eZoomRate">表示比率</param>
		/// <returns>変換後の値</returns>
		private float DrawScaleXGuiToLogicCtrl(float valueF, PcZoomRate eZoomRate) {
			return valueF / GetDrawScaleX(eZoomRate);
		}
		/// <summary>
		/// 描画拡大率を無視した関係を描画拡大率を含んだ関係に変換する
		/// </summary>
		/// <param name="valueF">変換元の値</param>
		/// <param name="eZoomRate">表示比率</param>
		/// <returns>変換後の値</returns>
		private float DrawScaleYGuiToLogicCtrl(float valueF, PcZoomRate eZoomRate) {
			return valueF / GetDrawScaleY(eZoomRate);
		}
		/// <summary>
		/// マウスカーソルの変更
		/// </summary>
		/// <param name="eHandleTypes">指定のハンドルタイプ</param>
		/// <param name="angleDegree">角度(度)</param>
		public void MouseCursorChange(teHANDLE_TYPES eHandleTypes, short angleDegree) {
			// While cleared or stopped the cursor stays as it is, because no handles are shown.
			if (_drawClear || _drawStop) {
				return;
			}

			// Angles are in LogicCtrl's scaled units (×ANGLESCALING). The entries are 0, 45, 90,
			// 180 and 360 degrees.
			int[] Degrees	= {
								LogicCtrl.ANGLESCALING * 0, 
								LogicCtrl.ANGLESCALING * 45 , 
								LogicCtrl.ANGLESCALING * 90 , 
								LogicCtrl.ANGLESCALING * 180, 
								LogicCtrl.ANGLESCALING * 360 };
			int HandleAngleAmount = (int)(22.5f * LogicCtrl.ANGLESCALING);
			// Number of 45° sectors in a full turn, which is 8 when 22.5 × ANGLESCALING is whole.
			// The loop below therefore checks nine slots.
			int HandleCursorResource = Degrees[(Degrees.Length - 1)] / (HandleAngleAmount * 2);
			int CursorAngle = Degrees[0];
			//								0 ~ 45 ~  90  ~ 135  ~ 180
			byte[][] CursorResizes	= {Resources.Resize0, Resources.Resize45, Resources.Resize90, Resources.Resize135,
									   Resources.Resize0,Resources.Resize45, Resources.Resize90, Resources.Resize135, Resources.Resize0 };
			//								180 ~ 135 ~  90  ~  45  ~  0
			byte[][] CursorRotations= {Resources.Rotation180, Resources.Rotation135, Resources.Rotation90, Resources.Rotation45,
									   Resources.Rotation0, Resources.Rotation315, Resources.Rotation270, Resources.Rotation225, Resources.Rotation180 };
			byte[][] CursorMoves	= { Resources.Move };
			byte[][] CursorResources = null;
			// 回転は図形の角度に合わせる
			switch (eHandleTypes) {
			case teHANDLE_TYPES.HANDLE_TYPE_TOP:
			case teHANDLE_TYPES.HANDLE_TYPE_BOTTOM:
				// Offsets turn the handle direction into the direction of the resize arrow. For
				// example, top/bottom handles subtract 90° and diagonal handles add or subtract
				// 45°.
				CursorAngle = angleDegree - Degrees[2];
				CursorResources = CursorResizes;
				break;
			case teHANDLE_TYPES.HANDLE_TYPE_LEFT:
			case teHANDLE_TYPES.HANDLE_TYPE_RIGHT:
				CursorAngle = angleDegree;
				CursorResources = CursorResizes;
				break;
			case teHANDLE_TYPES.HANDLE_TYPE_LEFT_TOP:
			case teHANDLE_TYPES.HANDLE_TYPE_RIGHT_BOTTOM:
				CursorAngle = angleDegree + Degrees[1];
				CursorResources = CursorResizes;
				break;
			case teHANDLE_TYPES.HANDLE_TYPE_LEFT_BOTTOM:
			case teHANDLE_TYPES.HANDLE_TYPE_RIGHT_TOP:
				CursorAngle = angleDegree - Degrees[1];
				CursorResources = CursorResizes;
				break;
			case teHANDLE_TYPES.HANDLE_TYPE_RESIZE:
				CursorAngle = angleDegree;
				CursorResources = CursorResizes;
				break;
			case teHANDLE_TYPES.HANDLE_TYPE_ROTATION:
				CursorAngle = angleDegree;
				CursorResources = CursorRotations;
				break;
			case teHANDLE_TYPES.HANDLE_TYPE_MOVE:
				CursorAngle = Degrees[0];
				CursorResources = CursorMoves;
				break;
			}

			// Unknown handle types restore the default cursor. The current cursor is disposed
			// first unless it is the default or the saved one, since those are shared.
			if (CursorResources == null) {
				if (_defaultCursor != this.Cursor && 
					Cursors.Default != this.Cursor ) {
						this.Cursor.Dispose();
				}
				this.Cursor = _defaultCursor;
				return;
			}

			// 角度は180度を超えないようにする
			if (Degrees[3] < CursorAngle) {
				CursorAngle -= Degrees[4];
			}
			if (CursorAngle < -Degrees[3]) {
				CursorAngle += Degrees[4];
			}

			Cursor cursor = null;
			int angle = HandleCursorResource;
			// Thresholds fall by 45°: slot i is taken when the angle exceeds 22.5°·(7 − 2i). For
			// example, 100° fails 157.5° and 112.5°, then passes 67.5°, giving slot 2 (Resize90);
			// 0° gives slot 4.
			for (int i = 0; i <= HandleCursorResource; i++) {
				if (HandleAngleAmount * (angle - 1) < CursorAngle) {
					// A table with one entry (move) always uses its first entry.
					if ((1 < CursorResources.Length) && (i < CursorResources.Length)) {
						using (MemoryStream cursorStream = new MemoryStream(CursorResources[i])) {
							cursor = new Cursor(cursorStream);
						}
					}
					else {
						// 足りない場合は最初のものを使い回す
						using (MemoryStream cursorStream = new MemoryStream(CursorResources[0])) {
							cursor = new Cursor(cursorStream);
						}
					}
					break;
				}
				angle -= 2;
			}
			if (null != cursor) {
				// The cursor being replaced is disposed only if this control created it.
				if (_defaultCursor != this.Cursor && 
					Cursors.Default != this.Cursor ) {
						this.Cursor.Dispose();
				}
				this.Cursor = cursor;
			}
		}
		/// <summary>
		/// アイコンの回転指定
		/// </summary>
		/// <param name="icon">元のアイコンイメージ</param>
		/// <param name="angleDegree">角度(度)</param>
		private Icon RotateIcon(Icon icon, float angleDegree) {
			Bitmap originalIcon = icon.ToBitmap();
			// 縮小回転したアイコンが収まる外接四角形が成す最大の四角形のサイズを計算
			double radian = angleDegree / 180 * Math.PI;
			// Uses the larger of |cos| and |sin|, so the canvas grows as the angle nears 45°. For
			// example, 32 / 0.707 ≈ 45 pixels.
			double cos = Math.Max(Math.Abs(Math.Cos(radian)), Math.Abs(Math.Sin(radian)));
			int maxWidth  = (int)(originalIcon.Width  / cos + 0.5);
			int maxHeight = (int)(originalIcon.Height / cos + 0.5);
			// 画像サイズが最大の四角形となるビットマップを作成する
			Bitmap rotatedIcon = new Bitmap(maxWidth, maxHeight);
			// 指定した角度だけ回転したビットマップに元の画像を描画する
			using (Graphics g = Graphics.FromImage(rotatedIcon)) {
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
				PointF cPoint = new PointF(maxWidth / 2F, maxHeight / 2F);
				// Rotates around the canvas centre: move the centre to the origin, rotate, then
				// move it back, with Append order.
				g.TranslateTransform(-cPoint.X, -cPoint.Y);
				g.RotateTransform(angleDegree, MatrixOrder.Append);
				g.TranslateTransform(cPoint.X, cPoint.Y, MatrixOrder.Append);
				g.DrawImageUnscaled(originalIcon, ((maxWidth - originalIcon.Width) / 2), ((maxHeight - originalIcon.Height) / 2));
			}
			// 指定の角度だけ回転したビットマップからアイコンを生成する
			return Icon.FromHandle(rotatedIcon.GetHicon());
		}
		/// <summary>
		/// フチアリ文字を描画
		/// </summary>
		private void DrawOutlineString(Graphics g, string text, Font font, Brush foreBrush, Brush backBrush, RectangleF rect) {
			// Eight copies offset by one pixel in the background brush, then the text on top, give
			// a one-pixel outline. Only the rectangle's position is used.
			g.DrawString(text, font, backBrush, rect.X- 1, rect.Y- 1);
			g.DrawString(text, font, backBrush, rect.X- 1, rect.Y);
			g.DrawString(text, font, backBrush, rect.X- 1, rect.Y+ 1);
			g.DrawString(text, font, backBrush, rect.X, rect.Y- 1);
			g.DrawString(text, font, backBrush, rect.X, rect.Y+ 1);
			g.DrawString(text, font, backBrush, rect.X+ 1, rect.Y- 1);
			g.DrawString(text, font, backBrush, rect.X+ 1, rect.Y);
			g.DrawString(text, font, backBrush, rect.X+ 1, rect.Y+ 1);
			g.DrawString(text, font, foreBrush, rect.X, rect.Y);
		}
#endregion
	}
}
