/*
 * Draws a bar histogram as a Windows Forms control. The layers are a panel image as a frame, NG
 * and OK background bands split at a lower and an optional upper judgment value, one
 * image-stretched bar per DataArray entry, and value labels on both axes. The public properties
 * store settings and invalidate the control, so every repaint runs OnPaint and then DrawHistogram.
 * DrawHistogram first calls RecalcDrawRect to rebuild the panel, graph and tick rectangles from
 * the client area, padding, margin and image sizes. The vertical scale comes from
 * GetScaleMaxValue, which rounds the largest count up to a fixed list of steps. The column width
 * is the OK line image width, widened when ScaleXFixed is false.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Properties;

#endregion
namespace Keyence.AS.ImagerApplication.Views.Common.Controls {

    /// <summary>
    /// ヒストグラム表示コントロール
    /// </summary>
    [Description("ヒストグラム表示コントロールクラス")]
    [Designer("System.Windows.Forms.Design.ControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    public class AsHistogramControl : ControlBase {
        #region public const define

        /// <summary>目盛り値</summary>
        public const int DEF_HISTOGRAM_VALUE_MIN = 0;
        /// <summary>目盛り値</summary>
        public const int DEF_HISTOGRAM_VALUE_MAX = 100;

        /// <summary>ヒストグラム枠太さ</summary>
        public const int DEF_HISTOGRAM_DRAW_MARGIN = 13;
        /// <summary>ヒストグラムグラフ枠太さ</summary>
        public const int DEF_HISTOGRAM_EDGE_WIDTH = 5;

        /// <summary>ヒストグラム最大データ数</summary>
        public const int HISTOGRAM_DATA_MAX = 101;
        /// <summary>ヒストグラム最小データ数</summary>
        public const int HISTOGRAM_DATA_MIN = 2;

        #endregion
        #region private

        /// <summary>
        /// Y-axis full-scale steps. GetScaleMaxValue picks the first entry at or above the largest
        /// count, and counts beyond the last entry are clipped to it. The first entry also caps the
        /// random design-time data in OnLoad.
        /// </summary>
        private readonly uint[] _scaleMaxCountValue = { 40, 100, 200, 500, 1000, 2000, 5000, 10000,
                                                        20000, 50000, 100000, 200000, 500000, 1000000 };

        /// <summary>
        /// Number of value intervals on the X axis. The tick value step is the tick range divided
        /// by this, and the tick pixel spacing is a tenth of the column span counted from
        /// DataArray.
        /// </summary>
        private const int TICKS_DIV_NUM = 10;

        private const int DEF_TICKS_LINE_WIDTH = 1;
        private const int DEF_TICKS_LINE_LENGTH = 3;
        private const int DEF_TICKS_VALUE_INTERVAL = 1;

        /// <summary>
        /// MaxValue settings with special handling. The MaxValue setter maps them to a column step
        /// of 2 or 10 values, and RecalcDrawRect maps them to 100 or 99 as the last column when
        /// sizing the graph.
        /// </summary>
        private const int HISTOGRAM_VALUE_200 = 200;
        private const int HISTOGRAM_VALUE_999 = 999;
        private const int TICKS_INTERVAL_200 = 2;
        private const int TICKS_INTERVAL_999 = 10;
        
        /// <summary>
        /// Values per column, used by the judgment positions and the bar colouring; it is 1 for
        /// every MaxValue other than the two special ones.
        /// </summary>
        private const int DEF_TICKS_INTERVAL = 1;

        private const int DEF_DRAW_RANGE_RIGHT_POSITION = 100;

        #endregion
        #region private define

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Value range and judgment limits, in X-axis units. The lower limit is drawn whenever it
        /// lies inside the range; the upper one is drawn only when UseJudgmentUpperLimit is also
        /// true.
        /// </summary>
        private int _minValue;
        private int _judgmentLowerValue;
        private int _maxValue = DEF_HISTOGRAM_VALUE_MAX;
        private int _judgmentUpperValue = DEF_HISTOGRAM_VALUE_MAX;
        private bool _useJudgmentUpperLimitFlag = false;

        /// <summary>
        /// Images drawn by DrawHistogram and disposed in Dispose outside design mode. The panel
        /// image sets the panel size and the OK line image width sets one column's width, so layout
        /// depends on both being set. Only the two background images are checked for null before
        /// drawing.
        /// </summary>
        private Image _histogramPanelImage = Resources.Histogram_Bkgrd;
        private Image _histogramBkgrdNgImage = Resources.Histogram_Bkgrd_NG;
        private Image _histogramBkgrdOkImage = Resources.Histogram_Bkgrd_OK;
        private Image _lineJudgmentLowerValueImage = Resources.Histogram_Line_Threshold;
        private Image _lineJudgmentUpperValueImage = Resources.Histogram_Line_Threshold;
        private Image _lineNgValueImage = Resources.Histogram_Line_NG;
        private Image _lineOkValueImage = Resources.Histogram_Line_OK;

        /// <summary>
        /// Offset from the client area's top-left corner to the graph area. The panel image is
        /// drawn at this offset minus the margin, so its frame surrounds the graph.
        /// </summary>
        private Point _paddingPoint = new Point(DEF_HISTOGRAM_DRAW_MARGIN, DEF_HISTOGRAM_DRAW_MARGIN);
        /// <summary>
        /// Frame thickness of the panel image around the graph area, per side.
        /// </summary>
        private Padding _drawGraphMarginPadding = new Padding(DEF_HISTOGRAM_EDGE_WIDTH);

        private int _ticksLineWidth = DEF_TICKS_LINE_WIDTH;
        private int _ticksLineLength = DEF_TICKS_LINE_LENGTH;
        private int _ticksValueInterval = DEF_TICKS_VALUE_INTERVAL;

        private Color _ticksValueColor = SystemColors.ControlText;
        private Color _ticksLineColor = Color.Gray;

        /// <summary>
        /// Layout rectangles rebuilt by RecalcDrawRect on every paint and on each read of
        /// TicksXDrawRect; they hold no layout until the first such call.
        /// </summary>
        private Rect _panelDrawRect;
        private Rect _graphAroundRect;
        private Rect _graphDrawRect;
        private Rect _ticksXDrawRect;
        private Rect _ticksYDrawRect;

        /// <summary>
        /// Counts per column, drawn left to right starting from MinValue, with 101 entries until
        /// replaced. When ScaleXFixed is false its length also sets the column widening, which
        /// divides by Length − 1, so it needs at least two entries.
        /// </summary>
        private uint[] _dataArray = new uint[HISTOGRAM_DATA_MAX];
        /// <summary>
        /// True draws each column at the OK line image width. False multiplies that width by 100 /
        /// (DataArray.Length − 1), so 11 entries give columns ten times wider over the same span.
        /// </summary>
        private bool _scaleXFixed = true;

        /// <summary>
        /// Values per column, set only by the MaxValue setter.
        /// </summary>
        private int _ticksInterval = DEF_TICKS_INTERVAL;

        #endregion

        #region constructor and destructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsHistogramControl() {
            // InitializeComponent makes the control transparent and fixes 360 × 174 as both its
            // default and minimum size.
            InitializeComponent();

            #region CultureFont対応(メッセージ、ダイアログなどのフォント設定)

            FontManager.SetCultureFont(this);

            #endregion

            // The control paints everything itself in OnPaint, repaints on every resize, and draws
            // into a back buffer so the stacked image draws do not flicker.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// 破棄処理を行うメソッド動作をオーバーライドすることによって、
        /// コンポーネントの一覧に対して明示の処理を行ってから基本クラスに対して破棄処理を行います。
        /// </summary>
        /// <param name="disposing">マネージ オブジェクトを破棄する場合はTrue、そうでない場合はFalse。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Images are disposed only outside design mode. Each field is set to null afterwards
            // so that a second Dispose call skips it.
            if (!DesignMode) {
                if (_histogramPanelImage != null) {
                    _histogramPanelImage.Dispose();
                    _histogramPanelImage = null;
                }
                if (_histogramBkgrdNgImage != null) {
                    _histogramBkgrdNgImage.Dispose();
                    _histogramBkgrdNgImage = null;
                }
                if (_histogramBkgrdOkImage != null) {
                    _histogramBkgrdOkImage.Dispose();
                    _histogramBkgrdOkImage = null;
                }
                if (_lineJudgmentUpperValueImage != null) {
                    _lineJudgmentUpperValueImage.Dispose();
                    _lineJudgmentUpperValueImage = null;
                }
                if (_lineJudgmentLowerValueImage != null) {
                    _lineJudgmentLowerValueImage.Dispose();
                    _lineJudgmentLowerValueImage = null;
                }
                if (_lineNgValueImage != null) {
                    _lineNgValueImage.Dispose();
                    _lineNgValueImage = null;
                }
                if (_lineOkValueImage != null) {
                    _lineOkValueImage.Dispose();
                    _lineOkValueImage = null;
                }
            }
            // Base disposal runs last, after this control's own images and container are released.
            base.Dispose(disposing);
        }

        #endregion

        #region Declared by mouse

        /// <summary>Windows フォーム デザイナで必要です。</summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // AsHistogramControl
            //
            this.BackColor = Color.Transparent;
            this.MinimumSize = new System.Drawing.Size(360, 174);
            this.Name = "AsHistogramControl";
            this.Size = new System.Drawing.Size(360, 174);
            this.ResumeLayout(false);

        }

        #endregion
        #region プロパティ

        /// <summary>
        /// ヒストグラムパネル描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラムパネル描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image HistogramPanelImage {
            get {
                return _histogramPanelImage;
            }
            // Like the other settings that follow, this setter repaints only when the value
            // actually changes.
            set {
                if (_histogramPanelImage != value) {
                    _histogramPanelImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラムNG値背景描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラムNG値背景描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image HistogramBkgrdNgImage {
            get {
                return _histogramBkgrdNgImage;
            }
            set {
                if (_histogramBkgrdNgImage != value) {
                    _histogramBkgrdNgImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラムOK値背景描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラムOK値背景描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image HistogramBkgrdOkImage {
            get {
                return _histogramBkgrdOkImage;
            }
            set {
                if (_histogramBkgrdOkImage != value) {
                    _histogramBkgrdOkImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラム判定上限ライン値描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラム判定上限ライン値描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image LineJudgmentUpperValueImage {
            get {
                return _lineJudgmentUpperValueImage;
            }
            set {
                if (_lineJudgmentUpperValueImage != value) {
                    _lineJudgmentUpperValueImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラム判定下限ライン値描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラム判定下限ライン値描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image LineJudgmentLowerValueImage {
            get {
                return _lineJudgmentLowerValueImage;
            }
            set {
                if (_lineJudgmentLowerValueImage != value) {
                    _lineJudgmentLowerValueImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラムNGライン値描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラムNGライン値描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image LineNgValueImage {
            get {
                return _lineNgValueImage;
            }
            set {
                if (_lineNgValueImage != value) {
                    _lineNgValueImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラムOKライン値描画イメージの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラムOKライン値描画イメージの取得・設定")]
        [Localizable(false), Browsable(true)]
        public System.Drawing.Image LineOkValueImage {
            get {
                return _lineOkValueImage;
            }
            set {
                if (_lineOkValueImage != value) {
                    _lineOkValueImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値上限値使用有無の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("判定値上限値使用有無の取得・設定")]
        [DefaultValue(false), Browsable(true)]
        public bool UseJudgmentUpperLimit {
            get {
                return _useJudgmentUpperLimitFlag;
            }
            set {
                // Switches the background between three bands (NG, OK, NG) and two bands (NG, OK),
                // and adds the upper bound to the bar colouring.
                if (value != _useJudgmentUpperLimitFlag) {
                    _useJudgmentUpperLimitFlag = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛り値文字色の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("目盛り値文字色の取得・設定")]
        [DefaultValue(typeof(SystemColors), "ControlText"), Browsable(true)]
        public Color TicksValueColor {
            get {
                return _ticksValueColor;
            }
            set {
                if (_ticksValueColor != value) {
                    _ticksValueColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りライン色の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("目盛りライン色の取得・設定")]
        [DefaultValue(typeof(Color), "Gray"), Browsable(true)]
        public Color TicksLineColor {
            get {
                return _ticksLineColor;
            }
            set {
                if (_ticksLineColor != value) {
                    _ticksLineColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// コントロールの内部スペースを指定します
        /// </summary>
        [Category("配置")]
        [Description("コントロールの内部スペースを指定します")]
        [DefaultValue(typeof(Point), "10, 10"), Browsable(true)]
        public Point Padding {
            get {
                return _paddingPoint;
            }
            set {
                if (_paddingPoint != value) {
                    _paddingPoint = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラムグラフ描画マージン（枠の太さ）の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("ヒストグラムグラフ描画マージン（枠の太さ）の取得・設定")]
        [DefaultValue(DEF_HISTOGRAM_DRAW_MARGIN), Browsable(true)]
        public Padding DrawGraphMargin {
            get {
                return _drawGraphMarginPadding;
            }
            set {
                if (_drawGraphMarginPadding != value) {
                    // Moves the graph origin by the change in the left and top margins, so the
                    // panel image, drawn at padding minus margin, stays where it was. Example:
                    // changing the left margin from 5 to 8 with padding X 13 gives padding X 16,
                    // and the panel's left offset stays 8.
                    _paddingPoint.X += value.Left - _drawGraphMarginPadding.Left;
                    _paddingPoint.Y += value.Top - _drawGraphMarginPadding.Top;
                    _drawGraphMarginPadding = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りライン幅（ドット）の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("目盛りライン幅（ドット）の取得・設定")]
        [DefaultValue(DEF_TICKS_LINE_WIDTH), Browsable(true)]
        public int TicksLineWidth {
            get {
                return _ticksLineWidth;
            }
            set {
                if (_ticksLineWidth != value) {
                    _ticksLineWidth = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りライン長さ（ドット）の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("目盛りライン長さ（ドット）の取得・設定")]
        [DefaultValue(DEF_TICKS_LINE_LENGTH), Browsable(true)]
        public int TicksLineLength {
            get {
                return _ticksLineLength;
            }
            set {
                if (_ticksLineLength != value) {
                    _ticksLineLength = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りラインと目盛り値の間隔（ドット）の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("目盛りラインと目盛り値の間隔（ドット）の取得・設定")]
        [DefaultValue(DEF_TICKS_VALUE_INTERVAL), Browsable(true)]
        public int TicksValueInterval {
            get {
                return _ticksValueInterval;
            }
            set {
                if (_ticksValueInterval != value) {
                    _ticksValueInterval = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値下限値の取得・設定
        /// </summary>
        [Category("データ")]
        [Description("判定値下限値の取得・設定")]
        [DefaultValue(0), Browsable(true)]
        public int JudgmentLowerValue {
            get {
                return _judgmentLowerValue;
            }
            set {
                // When this lies outside MinValue to MaxValue, the lower line and both OK bands
                // are not drawn.
                if (value != _judgmentLowerValue) {
                    _judgmentLowerValue = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値上限値の取得・設定
        /// </summary>
        [Category("データ")]
        [Description("判定値上限値の取得・設定")]
        [DefaultValue(100), Browsable(true)]
        public int JudgmentUpperValue {
            get {
                return _judgmentUpperValue;
            }
            set {
                // Used only when UseJudgmentUpperLimit is true. A value outside the range falls
                // back to the two-band background.
                if (value != _judgmentUpperValue) {
                    _judgmentUpperValue = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最小値の取得・設定
        /// </summary>
        [Category("データ")]
        [Description("最小値の取得・設定")]
        [DefaultValue(0), Browsable(true)]
        public int MinValue {
            get {
                return _minValue;
            }
            set {
                // Shifts the value of every column: DataArray entry 0 is drawn as MinValue, and
                // the tick labels start here.
                if (value != _minValue) {
                    _minValue = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最大値の取得・設定
        /// </summary>
        [Category("データ")]
        [Description("最大値の取得・設定")]
        [DefaultValue(100), Browsable(true)]
        public int MaxValue {
            get {
                return _maxValue;
            }
            set {
                if (value != _maxValue) {
                    _maxValue = value;
                    // Picks the values-per-column step used by DrawHistogram: 200 gives 2, 999
                    // gives 10, and any other value gives 1. The step is recomputed only when
                    // MaxValue changes.
                    if (_maxValue == HISTOGRAM_VALUE_200) {
                        _ticksInterval = TICKS_INTERVAL_200;
                    } else if (_maxValue == HISTOGRAM_VALUE_999) {
                        _ticksInterval = TICKS_INTERVAL_999;
                    } else {
                        _ticksInterval = DEF_TICKS_INTERVAL;
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// １データ描画幅の取得
        /// </summary>
        [Category("データ")]
        [Description("１データ描画幅の取得")]
        [Browsable(true)]
        public int DrawDataWidth {
            get {
                // Without an OK line image there is no column width, so this reports 0.
                if (_lineOkValueImage == null) {
                    return 0;
                }
                // 100分割表示の場合に対応
                int valueDiv = (_dataArray != null && 1 < _dataArray.Length) ? (_dataArray.Length - 1) : 1;
                // Mirrors the widening in RecalcDrawRect, derived from the array length in the
                // same way.
                int scaleXFixed = (_scaleXFixed == true) ? 1 : (100 / valueDiv);
                // Example: a 3-pixel OK line image with 11 entries and ScaleXFixed false gives 3 ×
                // (100 / 10) = 30 pixels per column; with ScaleXFixed true it stays 3.
                return _lineOkValueImage.Width * scaleXFixed;
            }
        }

        /// <summary>
        /// X目盛線描画矩形領域の取得
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public Rect TicksXDrawRect {
            get {
                // Rebuilds the layout first, so callers outside painting get rectangles that match
                // the current size and settings.
                RecalcDrawRect();
                return _ticksXDrawRect;
            }
        }

        /// <summary>
        /// 横軸固定スケーリング設定の取得・設定
        /// </summary>
        [Category("表示")]
        [Description("横軸固定スケーリング設定の取得・設定")]
        [DefaultValue(true)]
        public bool ScaleXFixed {
            get {
                return _scaleXFixed;
            }
            set {
                if (value != _scaleXFixed) {
                    _scaleXFixed = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// ヒストグラムデータの取得・設定
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public uint[] DataArray {
            get {
                return _dataArray;
            }
            set {
                // There is no equality check here, so assigning the same array again after
                // changing its contents still repaints. The reference is stored as given.
                _dataArray = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 目盛り最大値を10倍数フラグの取得・設定
        /// </summary>
        [Category("表示")]
        [Description("目盛り最大値を10倍数フラグの取得・設定")]
        [DefaultValue(false), Browsable(true)]
        public bool TicksMultiplesOfTen {
            // Read when drawing the X ticks: true rounds the tick range down to a multiple of 10.
            get;
            set;
        }

        #endregion
        #region protected メソッド

        /// <summary>
        /// Load時イベント プロシージャ(OnLoad)
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLoad(EventArgs e) {
            // Base loading runs first; the designer preview data below replaces DataArray only in
            // design mode.
            base.OnLoad(e);
            // デザイナ上で見たい場合のみ有効にする
            if (DesignMode) {
                // Fills one random count below the first scale step for each value from MinValue
                // to MaxValue, capped at 101 entries, so the layout can be previewed in the
                // designer.
                Random rd = new Random();
                int dataNum = Math.Min(DEF_HISTOGRAM_VALUE_MAX + 1, _maxValue - _minValue + 1);
                _dataArray = new uint[dataNum];
                for (uint i = 0; i < dataNum; i++) {
                    _dataArray[i] = (uint)rd.Next((int)_scaleMaxCountValue[0]);
                }
            }
        }

        /// <summary>
        /// 描画イベント プロシージャ(OnPaint)
        /// </summary>
        /// <param name="pe">イベント引数</param>
        protected override void OnPaint(PaintEventArgs pe) {
            // Delegates all drawing to DrawHistogram. base.OnPaint is not called from here.
            DrawHistogram(pe.Graphics);
        }

        #endregion

        #region private メソッド

        // 描画領域を再計算する
        private void RecalcDrawRect() {

            // パネル描画矩形
            _panelDrawRect = new Rect(this.ClientRectangle);
            // The panel origin is the client corner moved in by padding minus margin. Its size is
            // the panel image's own size, so the image is drawn unscaled.
            _panelDrawRect.Left += _paddingPoint.X - _drawGraphMarginPadding.Left;
            _panelDrawRect.Top += _paddingPoint.Y - _drawGraphMarginPadding.Top;
            _panelDrawRect.Width = _histogramPanelImage.Width;
            _panelDrawRect.Height = _histogramPanelImage.Height;

            // スケールX値（表示スケーリング幅）
            int valueDiv = (_scaleXFixed == true) ? 1 : (100 / (_dataArray.Length - 1));

            // グラフ枠描画矩形
            _graphAroundRect = new Rect(
                _panelDrawRect.Left + _drawGraphMarginPadding.Left,
                _panelDrawRect.Top + _drawGraphMarginPadding.Top,
                _panelDrawRect.Right - _drawGraphMarginPadding.Right,
                _panelDrawRect.Bottom - _drawGraphMarginPadding.Bottom);

            // 最大値の修正
            int maxValue = _maxValue;
            // For 200 and 999 the column step covers several values, so the graph width is
            // computed as if the range ended at 100 or 99. Example: MaxValue 200, MinValue 0 and
            // 3-pixel columns give a graph width of (100 − 0 + 1) × 3 = 303 pixels.
            if (_maxValue == HISTOGRAM_VALUE_200) {
                maxValue = 100;
            } else if (_maxValue == HISTOGRAM_VALUE_999) {
                maxValue = 99;
            }

            // グラフ描画矩形
            _graphDrawRect = new Rect(
                 _graphAroundRect.Left,
                 _graphAroundRect.Top,
                 _panelDrawRect.Left + _drawGraphMarginPadding.Left
                    + (((maxValue - _minValue) + 1) * _lineOkValueImage.Width * valueDiv),
                 _graphAroundRect.Bottom);

            // X目盛線描画矩形
            int elementWidth = (_lineOkValueImage.Width * valueDiv + 1) / 2;
            // The X tick band runs from the centre of the first column to the centre of the last
            // one, just under the panel. elementWidth is half a column rounded up: a 3-pixel
            // column gives (3 + 1) / 2 = 2.
            _ticksXDrawRect = new Rect(
                _graphDrawRect.Left + elementWidth,
                _panelDrawRect.Bottom + 1,
                _graphDrawRect.Left + elementWidth
                    + _lineOkValueImage.Width * valueDiv * ((maxValue) - _minValue),
                _panelDrawRect.Bottom + _ticksLineLength);

            // Y目盛線描画矩形
            _ticksYDrawRect = new Rect(
                _panelDrawRect.Right + _ticksValueInterval,
                _graphDrawRect.Top,
                this.ClientRectangle.Right,
                _graphDrawRect.Bottom + 1);
        }

        // ヒストグラム描画
        private void DrawHistogram(Graphics graphics) {

            // 描画領域を再計算する
            RecalcDrawRect();

            // Full-scale count for the Y axis; taller bars are clipped to it.
            uint scaleMaxValue = GetScaleMaxValue();
            // Must match the column widening in RecalcDrawRect so the bars line up with the graph
            // and tick rectangles.
            int valueDiv = (_scaleXFixed == true) ? 1 : (100 / (_dataArray.Length - 1));

            // Pixels per count: the panel height less the top and bottom margins, divided by the
            // scale. Example: a 110-pixel panel with 5-pixel margins and a scale of 200 gives 100
            // / 200 = 0.5.
            float drawTimesY = (float)(
                (_panelDrawRect.Height - _drawGraphMarginPadding.Vertical) /
                (float)scaleMaxValue);

            // Nearest-neighbour scaling keeps the thin line and background images sharp when they
            // are stretched to column and band sizes.
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // ---------------------------
            // ヒストグラムパネルを描画
            // ---------------------------
            graphics.DrawImage(
                _histogramPanelImage,
                _panelDrawRect.Rectangle);

            // ---------------------------
            // ヒストグラムノード背景を描画
            // ---------------------------

            // 判定下限のX座標
            int posX = _graphDrawRect.Left
                      + (_lineNgValueImage.Width * valueDiv
                        * Convert.ToInt32(Math.Floor(((double)_judgmentLowerValue - (double)_minValue) / _ticksInterval)));
            // posX is the left edge of the column holding the lower limit; columns count from
            // MinValue and each covers _ticksInterval values. Example: MinValue 0, lower limit 50,
            // step 2 and 3-pixel columns give 3 × floor(50 / 2) = 75 pixels from the graph's left.
            int posY = _graphDrawRect.Top;

            // 判定上限のX座標
            int posUpperX;
            // With MaxValue exactly 21, the upper line sits at the right edge of the upper limit's
            // column, less the line image width, and the column step is not applied. Example:
            // MinValue 0, upper 10, 15-pixel columns and a 2-pixel line give 15 × 11 − 2 = 163.
            // Any other MaxValue places the line at the column's left edge, as with the lower
            // line.
            if (_maxValue == 21) {
                posUpperX = _graphDrawRect.Left
                    + (_lineNgValueImage.Width * valueDiv * (_judgmentUpperValue - _minValue + 1))
                    - _lineJudgmentUpperValueImage.Width;
            } else {
                posUpperX = _graphDrawRect.Left
                    + (_lineNgValueImage.Width * valueDiv * Convert.ToInt32(Math.Floor(((double)_judgmentUpperValue - (double)_minValue) / _ticksInterval)));
            }
            int posUpperY = _graphDrawRect.Top;

            // Starts as a zero-width strip at the graph's left and becomes the lower line's
            // rectangle only when that line is drawn. Both OK bands require a positive width, so
            // no OK band appears when the lower limit is outside the range.
            Rectangle drawHistoFillRect = new Rectangle(
                    _graphDrawRect.Left, _graphDrawRect.Top, 0, _graphDrawRect.Height);

            Point pos;
            Rectangle drawAroundRect;
            Point posUpper;
            Rectangle drawLowerLineRect;
            Rectangle drawNodeRect;
            Rectangle lineRect;
            Rectangle drawUpperLineRect;
            Rectangle drawUpperLowerLineRect;
            Rectangle drawTmpRect;
            Rectangle drawHistoOkRect;              
            // 位置変数調整
            int dataNum = 0;
            uint drawPointData = 0;
            int lowerInterval = 0;
            int upperInterval = 0;
            bool isBkgrdNg = false;
            Image drawHistoImage;
            Pen ticksLinePen;
            Font ticksValueFont;
            Point[] ticksLinePos;
            int rangeValue;
            int diffValue;
            int divTimes;
            int modTimes;
            int ticksValue;
            float ticksValueInterval; 
            float ticksPosition;
            string valueStr;          
            Size ticksStrSize;
            Rect ticksStrRect;
            uint ticksValueY;
            // ---------------------------
            // 判定下限以下のNGバックグラウンドを描画
            // ---------------------------
            if (_minValue <= _judgmentLowerValue
                && _judgmentLowerValue <= _maxValue) {

                pos = new Point();

                pos.X = posX;
                pos.Y = posY;

                if (_histogramBkgrdNgImage != null) {
                    drawAroundRect = new Rectangle();
                    drawAroundRect.X = _graphDrawRect.Left;
                    drawAroundRect.Y = _graphDrawRect.Top;
                    // The NG band covers from the graph's left edge up to and including the lower
                    // line's position.
                    drawAroundRect.Width = pos.X - _graphDrawRect.Left + 1;
                    drawAroundRect.Height = _graphDrawRect.Height;
                    graphics.DrawImage(
                       _histogramBkgrdNgImage,
                       drawAroundRect,
                       new Rectangle(0, 0, _histogramBkgrdNgImage.Width, _histogramBkgrdNgImage.Height),
                       GraphicsUnit.Pixel);    
               }

                drawLowerLineRect = new Rectangle();
                drawLowerLineRect.X = pos.X;
                drawLowerLineRect.Y = pos.Y;
                drawLowerLineRect.Width = _lineJudgmentLowerValueImage.Width;
                drawLowerLineRect.Height = _graphDrawRect.Height;
                // Keeping the lower line's rectangle lets the OK band start at its right edge.
                drawHistoFillRect = drawLowerLineRect;

                graphics.DrawImage(
                    _lineJudgmentLowerValueImage,
                    drawHistoFillRect,
                    new Rectangle(0, 0, _lineJudgmentLowerValueImage.Width, _lineJudgmentLowerValueImage.Height),
                    GraphicsUnit.Pixel);
            }

            // 判定上限設定がtrue、かつ最大最小値内に収まる場合
            if (_useJudgmentUpperLimitFlag == true
                && _minValue <= _judgmentUpperValue
                && _judgmentUpperValue <= _maxValue) {

                // 判定上限の描画位置の算出
                posUpper = new Point();
                posUpper.X = posUpperX;
                posUpper.Y = posUpperY;

                // ---------------------------
                // 判定同士間のOKバックグラウンドを描画
                // ---------------------------
                if (_histogramBkgrdOkImage != null && 0 < drawHistoFillRect.Width) {
                    // The OK band runs from the right edge of the lower line through the upper
                    // line's position, inclusive.
                    drawNodeRect = new Rectangle();
                    drawNodeRect.X = drawHistoFillRect.Right;
                    drawNodeRect.Y = drawHistoFillRect.Top;
                    drawNodeRect.Width = posUpper.X - drawHistoFillRect.Right + 1;
                    drawNodeRect.Height = _graphDrawRect.Height;

                    drawHistoOkRect = drawNodeRect;
                    graphics.DrawImage(
                        _histogramBkgrdOkImage,
                        drawHistoOkRect,
                        new Rectangle(0, 0, _histogramBkgrdOkImage.Width, _histogramBkgrdOkImage.Height),
                        GraphicsUnit.Pixel);
                }

                // ---------------------------
                // 判定上限のラインを描画
                // ---------------------------

                lineRect = new Rectangle();
                lineRect.X = posUpper.X;
                lineRect.Y = posUpper.Y;
                lineRect.Width = _lineJudgmentUpperValueImage.Width;
                lineRect.Height = _graphDrawRect.Height;

                drawUpperLineRect = lineRect;
                graphics.DrawImage(
                    _lineJudgmentUpperValueImage,
                    drawUpperLineRect,
                    new Rectangle(0, 0, _lineJudgmentUpperValueImage.Width, _lineJudgmentUpperValueImage.Height),
                    GraphicsUnit.Pixel);
                if (_histogramBkgrdNgImage != null) {
                    // ------------------------
                    // 判定上限以上のNGバックグラウンドを描画
                    // ------------------------

                    drawUpperLowerLineRect = new Rectangle();
                    // The upper NG band fills from the upper line's right edge to the graph
                    // frame's right edge, so it also covers any frame space past the last column.
                    drawUpperLowerLineRect.X = drawUpperLineRect.Right ;
                    drawUpperLowerLineRect.Y = drawUpperLineRect.Top;
                    drawUpperLowerLineRect.Width = _graphAroundRect.Right - drawUpperLineRect.Right + 1;
                    drawUpperLowerLineRect.Height = _graphDrawRect.Height;

                    drawTmpRect = drawUpperLowerLineRect;

                    graphics.DrawImage(
                        _histogramBkgrdNgImage,
                        drawTmpRect,
                        new Rectangle(0, 0, _histogramBkgrdNgImage.Width, _histogramBkgrdNgImage.Height),
                        GraphicsUnit.Pixel);
                }
            } else {
                // 判定上限設定がfalse又は、最大最小値内に収まらない場合

                // ---------------------------
                // 判定下限以上のOKバックグラウンドを描画
                // ---------------------------
                if (_histogramBkgrdOkImage != null && 0 < drawHistoFillRect.Width) {
                    // Without an upper band, the OK band fills everything right of the lower line
                    // up to the graph frame's right edge.
                    drawTmpRect = new Rectangle();
                    drawTmpRect.X = drawHistoFillRect.Right;
                    drawTmpRect.Y = drawHistoFillRect.Top;
                    drawTmpRect.Width = _graphAroundRect.Right - drawHistoFillRect.Right + 1;
                    drawTmpRect.Height = _graphDrawRect.Height;

                    drawHistoOkRect = drawTmpRect;

                    graphics.DrawImage(
                        _histogramBkgrdOkImage,
                        drawHistoOkRect,
                        new Rectangle(0, 0, _histogramBkgrdOkImage.Width, _histogramBkgrdOkImage.Height),
                        GraphicsUnit.Pixel);
                }
            }

            // ---------------------------
            // ヒストグラムバーの描画
            // ---------------------------
            drawTmpRect = new Rectangle();
            // One bar per DataArray entry, each one column wide, placed left to right from the
            // graph's left edge.
            for (dataNum = 0; dataNum < _dataArray.Length; dataNum++) {

                // Clamping makes a count above the full scale draw as a full-height bar instead of
                // extending above the graph.
                drawPointData = Math.Min(_dataArray[dataNum], scaleMaxValue);

                drawTmpRect.X = _graphDrawRect.Left + (_lineOkValueImage.Width * valueDiv * dataNum);
                // The bar top sits below the graph top by the unused part of the scale, rounded to
                // the nearest pixel. Example: scale 200, count 50 and 0.5 pixels per count give
                // (150 × 0.5 + 0.5) truncated, which is 75 pixels down.
                drawTmpRect.Y = _graphDrawRect.Top +
                        (int)(((float)(scaleMaxValue - drawPointData) * drawTimesY) + 0.5f);
                drawTmpRect.Width = _lineOkValueImage.Width * valueDiv;
                drawTmpRect.Height = _graphDrawRect.Bottom - drawTmpRect.Y + 1;

                // Skips a bar whose rounded top falls past the graph bottom.
                if (0 < drawTmpRect.Height) {

                    lowerInterval = _minValue + dataNum;
                    upperInterval = _minValue + dataNum;

                    // isBkgrdNg true selects the OK image. A column's value is MinValue plus its
                    // index, compared with the limits divided by the column step. With the upper
                    // limit in use and below MaxValue, a column is OK when diffValue < value <
                    // rangeValue; otherwise it is OK when value > diffValue. Example: step 1,
                    // lower 30, upper 70 give diffValue 29 and rangeValue 71, so columns 30 to 70
                    // are OK.
                    diffValue = Convert.ToInt32(Math.Floor((double)(_judgmentLowerValue - 1) / (double)_ticksInterval));
                    rangeValue = Convert.ToInt32(Math.Floor((double)(_judgmentUpperValue + 1) / (double)_ticksInterval));
                    isBkgrdNg = ((_useJudgmentUpperLimitFlag == true) && (_judgmentUpperValue < _maxValue)) ?
                        ((diffValue < lowerInterval)
                        && (upperInterval < rangeValue)) : (diffValue < lowerInterval);

                    drawHistoImage = (isBkgrdNg == true) ? _lineOkValueImage : _lineNgValueImage;

                    graphics.DrawImage(
                        drawHistoImage,
                        drawTmpRect,
                        new Rectangle(0, 0, drawHistoImage.Width, drawHistoImage.Height),
                        GraphicsUnit.Pixel);
                }
            }

            // ---------------------------
            // 目盛りの描画
            // ---------------------------
            using (ticksLinePen = new Pen(_ticksLineColor, (float)_ticksLineWidth))
            using (ticksValueFont = new Font("Microsoft Sans Serif", 8.25f)) {

                // One two-point line is reused for every X tick; its top stays at the tick band
                // top and its X positions are set per tick.
                ticksLinePos = new Point[] {
                    new Point(_ticksXDrawRect.Left, _ticksXDrawRect.Top),
                    new Point(_ticksXDrawRect.Left, _ticksXDrawRect.Bottom),
                };
                            
                // 目盛り範囲の算出
                if (TicksMultiplesOfTen == true) {
                    // The tick range is MaxValue, at least 10, and is rounded down to a multiple
                    // of 10 when TicksMultiplesOfTen is true. Example: MaxValue 255 gives 250 when
                    // rounded, 255 otherwise.
                    rangeValue = ((_maxValue < TICKS_DIV_NUM)) ? TICKS_DIV_NUM : (((_maxValue / TICKS_DIV_NUM) * TICKS_DIV_NUM));
                } else {
                    rangeValue = (_maxValue < TICKS_DIV_NUM) ? TICKS_DIV_NUM : _maxValue;
                }
                // The value step per tick is a tenth of the span from MinValue to the range. If
                // the range does not exceed MinValue, MaxValue − MinValue is used instead, or 1
                // when they are equal, so the span is never zero.
                diffValue = (rangeValue > _minValue) ? (rangeValue - _minValue)
                    : ((_maxValue != _minValue) ? (_maxValue - _minValue) : 1);
                ticksValueInterval = (float)diffValue / TICKS_DIV_NUM;

                // Tick pixel spacing comes from the data length, not from MinValue and MaxValue:
                // one tenth of the column span, with the span rounded down to a multiple of 10
                // columns. Example: 101 entries and 3-pixel columns give divTimes 100 and modTimes
                // 3 × 100 / 10 = 30.
                divTimes = ((_dataArray.Length - 1) / TICKS_DIV_NUM) * TICKS_DIV_NUM;
                modTimes = ((_lineOkValueImage.Width * valueDiv) * divTimes) / TICKS_DIV_NUM;

                ticksPosition = _minValue;
                // Walks tick values up from MinValue by ticksValueInterval until they pass
                // MaxValue; dataNum counts the ticks so each one sits modTimes pixels after the
                // last.
                for (dataNum = 0; (int)ticksPosition <= _maxValue; dataNum++) {

                    ticksValue = (int)(ticksPosition + 0.5f);
                    // The tick equal to MaxValue is pinned to the right end of the tick band,
                    // whatever its index.
                    if (ticksValue == _maxValue) {
                        ticksLinePos[0].X = ticksLinePos[1].X = _ticksXDrawRect.Right;
                    } else {
                        ticksLinePos[0].X = ticksLinePos[1].X = _ticksXDrawRect.Left + (modTimes * dataNum);
                    }
                    // The tick line reaches below the band bottom by the line width plus the line
                    // length; labels hang below that end.
                    ticksLinePos[1].Y = _ticksXDrawRect.Bottom + _ticksLineWidth + _ticksLineLength;

                    graphics.DrawLine(ticksLinePen, ticksLinePos[0], ticksLinePos[1]);

                    // Only MinValue, the rounded-up midpoint of MinValue and the range, the range
                    // itself and MaxValue get labels, when a tick lands on them. Example: MinValue
                    // 0, range 250 and MaxValue 255 label 0, 125, 250 and 255.
                    if ((_minValue == ticksValue)
                         || (Math.Ceiling((rangeValue + _minValue) / 2d) == ticksValue)
                         || (rangeValue == ticksValue)
                         || (_maxValue == ticksValue)) {

                        // ヒストグラム軸
                        // 最小値、中央値、目盛り最大値、最大値を出力
                       
                        valueStr = ticksValue.ToString();

                        ticksStrSize = TextRenderer.MeasureText(graphics, valueStr, ticksValueFont);

                        // Centres the label under the tick, a TicksValueInterval gap below the
                        // line's end.
                        ticksStrRect = new Rect(new Point(
                            ticksLinePos[1].X - ((ticksStrSize.Width + 1) / 2),
                            ticksLinePos[1].Y + _ticksValueInterval), ticksStrSize);

                        // A disabled control draws its labels in the system grey text colour.
                        TextRenderer.DrawText(graphics, valueStr, ticksValueFont, ticksStrRect.Rectangle,
                            (
                            (this.Enabled == true) ? _ticksValueColor : SystemColors.GrayText),
                             TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }

                    // When the next step would pass MaxValue, the position is pulled back so that
                    // step lands exactly on MaxValue. Example: range 250 with step 25 — at 250 the
                    // position becomes 230, then 255, drawn at the right end; the next step
                    // reaches 280 and ends the loop.
                    if ((ticksValue < _maxValue)
                        && (_maxValue < (ticksValue + ticksValueInterval))) {

                        ticksPosition = _maxValue - ticksValueInterval;
                    }

                    ticksPosition += ticksValueInterval;

                }
               

                // Y軸目盛り値
                ticksValueY = 0;

                // 値文字列の取得とサイズの取得
                valueStr = ticksValueY.ToString("#,0");
                // The Y axis has only two labels, both with group separators: 0, vertically
                // centred on the graph's bottom edge, and the full scale, centred on its top.
                ticksStrSize = TextRenderer.MeasureText(graphics, valueStr, ticksValueFont);

                // 文字列矩形領域
                ticksStrRect = new Rect(new Point(
                    _ticksYDrawRect.Left, _ticksYDrawRect.Bottom - (ticksStrSize.Height / 2)),
                    ticksStrSize);
                // テキスト描画
                TextRenderer.DrawText(graphics, valueStr, ticksValueFont, ticksStrRect.Rectangle,
                    ((this.Enabled == true) ? _ticksValueColor : SystemColors.GrayText), TextFormatFlags.HorizontalCenter |
                                                                                 TextFormatFlags.VerticalCenter);
                // Second label is the scale from GetScaleMaxValue. Example: 200000 reads 200,000
                // where the current culture groups digits with commas.
                ticksValueY = scaleMaxValue;
                // 値文字列の取得とサイズの取得
                valueStr = ticksValueY.ToString("#,0");
                ticksStrSize = TextRenderer.MeasureText(graphics, valueStr, ticksValueFont);

                ticksStrRect = new Rect(new Point(
                    _ticksYDrawRect.Left, _ticksYDrawRect.Top - (ticksStrSize.Height / 2)),
                    ticksStrSize);

                TextRenderer.DrawText(graphics, valueStr, ticksValueFont, ticksStrRect.Rectangle,
                (
                 (this.Enabled == true) ? _ticksValueColor : SystemColors.GrayText), TextFormatFlags.HorizontalCenter |
                                                                              TextFormatFlags.VerticalCenter);
            }
        }

        // 表示スケール値までに大きい表示スケール値の取得
        private uint GetScaleMaxValue() {

            // Without a data array the scale is 0.
            if (_dataArray == null) {
                return (0);
            }

            // 最大値の取得
            uint maxValue = 0;
            // Largest count in the array. An all-zero array keeps 0, which selects the first step,
            // 40.
            foreach (uint data in _dataArray) {
                if (maxValue < data) {
                    maxValue = data;
                }
            }

            // スケール値の取得
            int valueStep = -1;
            // First step at or above the largest count. Example: a largest count of 350 gives 500,
            // and exactly 500 also gives 500.
            for (int i = 0; i < _scaleMaxCountValue.Length; i++) {
                if (maxValue <= _scaleMaxCountValue[i]) {
                    valueStep = i;
                    break;
                }
            }
            // Counts beyond the last step use 1,000,000, and DrawHistogram clips taller bars to
            // it.
            if (-1 == valueStep) {
                // 最大値を超える場合は最大スケール値
                valueStep = _scaleMaxCountValue.Length - 1;
            }

            // スケール値
            return (_scaleMaxCountValue[valueStep]);
        }

        #endregion
    }
}
