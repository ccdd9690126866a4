/*
 * Implements a custom WinForms track bar that paints, in one pass of DrawTrackBar, a skinned bar,
 * a progress fill, a tick scale with labels, and any number of thumbs with value labels. Each
 * paint also writes layout back into shared state: every drawn thumb's image and label rectangles
 * and the overall track rectangle. The mouse handlers read that stored layout for hit tests and
 * for turning pixels into values, so mouse handling relies on the most recent paint. Only the Edit
 * style starts drags: mouse-down picks or activates a thumb or jumps the active thumb to a bar
 * click, mouse-move drags it relative to the press, and mouse-up ends the drag and may hand
 * activation to a stacked thumb. Thumb moves are clamped by AdjustThumbValue between the nearest
 * shown neighbours and the thumb's own limits. Changes are reported through ThumbValueChanged,
 * ThumbActiveChanged, ThumbMouseUp and BarMouseDown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// カスタムトラックバーコントロールクラス
    /// </summary>
    [DesignTimeVisible(true)]
    [Description("カスタムトラックバーコントロールクラス")]
    [Designer("System.Windows.Forms.Design.ScrollableControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class AsTrackBar : ControlBase
    {
        /// <summary>
        /// トラックバー表示種別
        /// </summary>
        public enum TrackType
        {
            /// <summary>小表示</summary>
            TrackTypeSmall = 0,
            /// <summary>大表示</summary>
            TrackTypeLarge = 1,
            /// <summary>編集表示</summary>
            TrackTypeEdit = 2,
            /// <summary>種別数</summary>
            TrackTypeNum = 3
        }
        /// <summary>
        /// 背景位置
        /// </summary>
        protected enum BkgrdPos
        {
            /// <summary>左</summary>
            BkgrdPosLeft = 0,
            /// <summary>中央</summary>
            BkgrdPosMiddle = 1,
            /// <summary>右</summary>
            BkgrdPosRight = 2,
            /// <summary>位置数</summary>
            BkgrdPosNum = 3
        }

        #region ***** Eventデータクラス *****

        /// <summary>
        /// イベントデータ引数
        /// </summary>
        public class AsTrackBarEventArgs : EventArgs
        {
            #region ***** メンバ *****

            /// <summary>
            /// 変更つまみインデックス
            /// </summary>
            private readonly int _thumbIndex = 0;

            /// <summary>
            /// 変更つまみ値
            /// </summary>
            private readonly int _thumbValue = 0;

            #endregion

            #region ***** プロパティ *****

            /// <summary>
            /// つまみインデックスの取得
            /// </summary>
            public int Index
            {
                get
                {
                    return _thumbIndex;
                }
            }

            /// <summary>
            /// つまみ値の取得
            /// </summary>
            public int Value
            {
                get
                {
                    return _thumbValue;
                }
            }

            #endregion

            #region ***** コンストラクタ *****
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="index">つまみインデックス</param>
            /// <param name="value">値</param>
            public AsTrackBarEventArgs(int index, int value)
            {
                _thumbIndex = index;
                _thumbValue = value;
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Holds one thumb's value, its optional own limits, its images and show flag, plus the
        /// image and label rectangles that DrawTrackBar writes on each paint and the mouse handlers
        /// read back for hit tests.
        /// </summary>
        public class AsTrackBarThumb
        {
            /// <summary>
            /// Marker for an unset ThumbMinValue or ThumbMaxValue. IsMoveableThumb and
            /// AdjustThumbValue compare against int.MinValue and then fall back to the neighbouring
            /// thumb or to the control's range.
            /// </summary>
            public const int THUMB_INVALID_VALUE = int.MinValue;

            private bool _thumbShowFlag = true;
            private int _thumbMinValue = THUMB_INVALID_VALUE;
            private int _thumbMaxValue = THUMB_INVALID_VALUE;
            private System.Drawing.Image _thumbImage = null;
            private System.Drawing.Image _thumbHoverImage = null;
            /// <summary>
            /// Both rectangles are layout output, not settings: DrawTrackBar rebuilds them for each
            /// thumb it draws, and thumbs it skips keep whatever was stored last.
            /// </summary>
            private Rect _thumbImageDrawRect = new Rect();
            private Rect _thumbValueDrawRect = new Rect();

            [Localizable(false)]
            [Browsable(true)]
            [Category("表示")]
            [Description("つまみ値の取得・設定")]
            public int ThumbValue { get; set; }

            [DefaultValue(THUMB_INVALID_VALUE)]
            [Localizable(false)]
            [Browsable(true)]
            [Category("データ")]
            [Description("つまみ最小値の取得・設定")]
            public int ThumbMinValue
            {
                get { return _thumbMinValue; }
                set
                {
                    _thumbMinValue = value;
                }
            }

            [DefaultValue(THUMB_INVALID_VALUE)]
            [Localizable(false)]
            [Browsable(true)]
            [Category("データ")]
            [Description("つまみ最大値の取得・設定")]
            public int ThumbMaxValue
            {
                get { return _thumbMaxValue; }
                set
                {
                    _thumbMaxValue = value;
                }
            }

            [Localizable(false)]
            [Browsable(true)]
            [Category("表示")]
            [Description("つまみ画像の取得・設定")]
            public System.Drawing.Image ThumbImage
            {
                get { return _thumbImage; }
                set { _thumbImage = value; }
            }

            [Localizable(false)]
            [Browsable(true)]
            [Category("表示")]
            [Description("つまみホバー画像の取得・設定")]
            public System.Drawing.Image ThumbHoverImage
            {
                // Falls back to the normal image when no hover image is set, so a thumb without
                // its own hover image simply shows its normal image while hovered.
                get { return _thumbHoverImage ?? _thumbImage; }
                set { _thumbHoverImage = value; }
            }

            [DefaultValue(true)]
            [Localizable(false)]
            [Browsable(true)]
            [Category("表示")]
            [Description("つまみ表示フラグの取得・設定")]
            public bool ThumbShowFlag
            {
                get { return _thumbShowFlag; }
                set
                {
                    _thumbShowFlag = value;
                    // Hiding a thumb replaces both rectangles with a (-1,-1,-1,-1) rectangle, so
                    // layout from an earlier paint no longer stands for it. Showing it again
                    // leaves them as they are until the next paint that draws it.
                    if (!_thumbShowFlag)
                    {
                        ThumbImageDrawRect = new Rect(-1, -1, -1, -1);
                        ThumbValueDrawRect = new Rect(-1, -1, -1, -1);
                    }
                }
            }

            [ReadOnly(true)]
            [Browsable(false)]
            public Rect ThumbImageDrawRect
            {
                get { return _thumbImageDrawRect; }
                set { _thumbImageDrawRect = value; }
            }

            [ReadOnly(true)]
            [Browsable(false)]
            public Rect ThumbValueDrawRect
            {
                get { return _thumbValueDrawRect; }
                set { _thumbValueDrawRect = value; }
            }
            /// <summary>
            /// Leaves the value at 0, both limits at THUMB_INVALID_VALUE and the thumb shown; this
            /// is the thumb the collection indexer inserts when it grows.
            /// </summary>
            public AsTrackBarThumb()
            {
                _thumbImage = null;
                ThumbHoverImage = null;
            }
            /// <summary>
            /// ThumbShowFlag is assigned through its property, so a thumb created hidden starts
            /// with the reset rectangles.
            /// </summary>
            public AsTrackBarThumb(int thumbValue, int thumbMinValue, int thumbMaxValue, System.Drawing.Image thumbImage, Image thumbHoverImage, bool thumbShowFlag)
            {
                _thumbImage = thumbImage;
                _thumbMinValue = thumbMinValue;
                _thumbMaxValue = thumbMaxValue;
                ThumbHoverImage = thumbHoverImage;
                ThumbValue = thumbValue;
                ThumbShowFlag = thumbShowFlag;
            }
        }

        /// <summary>
        /// Typed list of thumbs in index order. Index order matters: movement limits come from the
        /// nearest shown thumbs before and after, and overlapping value labels are separated
        /// between index neighbours.
        /// </summary>
        public class AsTrackBarThumbCollection : CollectionBase
        {
            public AsTrackBarThumb this[int index]
            {
                get
                {
                    // Reading past the end grows the list with default thumbs instead of failing.
                    // Reading [3] on an empty list adds four thumbs and returns the last one. A
                    // negative index is passed straight to the underlying list, which throws.
                    if (List.Count <= index)
                    {
                        for (int i = List.Count; i <= index; i++)
                        {
                            Add(new AsTrackBarThumb());
                        }
                    }
                    return (AsTrackBarThumb)List[index];
                }
                set
                {
                    // Assigning past the end first pads with default thumbs up to the index, so
                    // the new thumb lands exactly at that position.
                    if (List.Count <= index)
                    {
                        for (int i = List.Count; i <= index; i++)
                        {
                            Add(new AsTrackBarThumb());
                        }
                    }
                    List[index] = value;
                }
            }
            public void Add(AsTrackBarThumb add)
            {
                List.Add(add);
            }
            /// <summary>
            /// Overwrites from index 0 and appends the rest. With three thumbs, a range of five
            /// replaces the three and adds two, while a range of two replaces the first two and
            /// keeps the third.
            /// </summary>
            public void AddRange(AsTrackBarThumb[] aAdd)
            {
                for (int i = 0; i < aAdd.Length; i++)
                {
                    if (i < List.Count)
                    {
                        List[i] = aAdd[i];
                    }
                    else
                    {
                        List.Add(aAdd[i]);
                    }
                }
            }
            public void Insert(int index, AsTrackBarThumb insert)
            {
                List.Insert(index, insert);
            }
            /// <summary>
            /// Removes by position; the control's ThumbNum setter removes from the end so the
            /// remaining indices stay valid.
            /// </summary>
            public void Remove(int index)
            {
                List.RemoveAt(index);
            }
        }
        

        #region ***** 定数 *****

        /// <summary>
        /// 最小値初期値
        /// </summary>
        protected const int DEF_TRACK_VALUE_MIN = 0;

        /// <summary>
        /// 最大値初期値
        /// </summary>
        protected const int DEF_TRACK_VALUE_MAX = 100;

        /// <summary>
        /// トラック描画マージン
        /// </summary>
        public const int DEF_TRACK_DRAW_MARGIN = 25;

        /// <summary>
        /// 目盛分割数初期値
        /// </summary>
        private const int TICKS_DIV_NUM = 10;

        /// <summary>
        /// 目盛りライン幅初期値（ドット）
        /// </summary>
        private const int DEF_TICKS_LINE_WIDTH = 1;

        /// <summary>
        /// 目盛りライン長さ初期値（ドット）
        /// </summary>
        private const int DEF_TICKS_LINE_LENGTH = 3;

        /// <summary>
        /// 目盛りラインと目盛り値の間隔初期値（ドット）
        /// </summary>
        private const int DEF_TICKS_VALUE_INTERVAL = 2;

        /// <summary>
        /// つまみ値周囲矩形幅
        /// </summary>
        private const int THUMB_VALUE_RECT_WIDTH = 1;

        /// <summary>
        /// 無効値
        /// </summary>
        private const int INVALID_VALUE = -1;

        #endregion

        #region ***** メンバ *****
        /// <summary>
        /// コンテナ
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// トラックバー種別
        /// </summary>
        private TrackType _type = TrackType.TrackTypeLarge;

        /// <summary>
        /// 最小値
        /// </summary>
        private int _minValue = 0;

        /// <summary>
        /// 最大値
        /// </summary>
        private int _maxValue = DEF_TRACK_VALUE_MAX;

        /// <summary>
        /// 現在値
        /// </summary>
        private int _currentValue = 50;

        /// <summary>
        /// 最大値描画文字列
        /// </summary>
        private string _maxValueText = null;

        /// <summary>
        /// つまみコレクション
        /// </summary>
        private readonly AsTrackBarThumbCollection _thumbCollection = new AsTrackBarThumbCollection();

        /// <summary>
        /// トラックバー前景描画イメージ
        /// </summary>
        private System.Drawing.Image _trackForeImage = null;

        /// <summary>
        /// トラックバー背景描画イメージ配列
        /// </summary>
        private readonly System.Drawing.Image[,] _trackBkgrdImageArray = 
        {
            {
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_BkgrdLeft,
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_BkgrdMiddle,
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_BkgrdRight
            },
            {
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_BkgrdLeft,
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_BkgrdMiddle,
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_BkgrdRight
            },
            {
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_BkgrdLeft,
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_BkgrdMiddle,
                Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_BkgrdRight
            }
        };

        /// <summary>
        /// つまみ描画イメージ配列
        /// </summary>
        private readonly System.Drawing.Image[] _thumbImageArray = 
        { 
            Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Small_Thumb, 
            Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Large_Thumb_Upper, 
            Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper
        };

        /// <summary>
        /// つまみホバー描画イメージ配列
        /// </summary>
        private readonly System.Drawing.Image[] _thumbHoverImageArray =
        {
            null,
            null,
            Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o
        };

        /// <summary>
        /// つまみ値背景イメージ
        /// </summary>
        private System.Drawing.Image _thumbValueBkgrdImage = 
            Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;

        /// <summary>
        /// つまみ値ホバー背景イメージ
        /// </summary>
        private System.Drawing.Image _thumbValueBkgrdHoverImage =
            Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;

        /// <summary>
        /// 目盛りライン幅（ドット）
        /// </summary>
        private int _ticksLineWidth = DEF_TICKS_LINE_WIDTH;

        /// <summary>
        /// 目盛りライン長さ（ドット）
        /// </summary>
        private int _ticksLineLength = DEF_TICKS_LINE_LENGTH;

        /// <summary>
        /// 目盛りライン目盛り値文字列間隔（ドット）
        /// </summary>
        private int _ticksValueInterval = DEF_TICKS_VALUE_INTERVAL;

        /// <summary>
        /// 目盛り値文字色
        /// </summary>
        private System.Drawing.Color _ticksValueColor = System.Drawing.SystemColors.ControlText;

        /// <summary>
        /// 目盛りライン色
        /// </summary>
        private System.Drawing.Color _ticksLineColor = System.Drawing.Color.Gray;

        /// <summary>
        /// トラックパディング
        /// </summary>
        private Rect _trackPaddingRect = new Rect(DEF_TRACK_DRAW_MARGIN, 0, DEF_TRACK_DRAW_MARGIN, 0);

        /// <summary>
        /// トラック矩形
        /// </summary>
        private readonly Rect _trackRect = new Rect(0, 0, -1, -1);

        /// <summary>
        /// つまみ値周囲矩形描画フラグ
        /// </summary>
        private bool _thumbValueRectDrawFlag = true;

        /// <summary>
        /// つまみ値周囲矩形描画色
        /// </summary>
        private System.Drawing.Color _thumbValueRectColor = System.Drawing.Color.DarkGray;

        /// <summary>
        /// つまみ値変更イベントハンドラ
        /// </summary>
        [Browsable(true)]
        [Category("アクション")]
        [Description("つまみ値が変更されたときに発生します。")]
        public event System.EventHandler<AsTrackBar.AsTrackBarEventArgs> ThumbValueChanged;

        /// <summary>
        /// アクティブつまみインデックス
        /// </summary>
        private int _activeThumbIndex = -1;

        /// <summary>
        /// アクティブつまみ変更イベントハンドラ
        /// </summary>
        [Browsable(true)]
        [Category("アクション")]
        [Description("アクティブつまみが変更されたときに発生します。")]
        public event System.EventHandler<AsTrackBar.AsTrackBarEventArgs> ThumbActiveChanged;

        /// <summary>
        /// ドラッグ開始ポイント
        /// </summary>
        private Point _dragStartPoint;

        /// <summary>
        /// ドラッグ開始つまみ値
        /// </summary>
        private int _dragStartThumbValue = 0;

        /// <summary>
        /// 左ボタンダウンフラグ
        /// </summary>
        private bool _lbtnDownFlag = false;

        /// <summary>
        /// 目盛分割数
        /// </summary>
        private int _ticksDivNum = TICKS_DIV_NUM;

        /// <summary>
        /// つまみマウスアップイベントハンドラ
        /// </summary>
        [Browsable(true)]
        [Category("アクション")]
        [Description("つまみでマウスアップされたときに発生します。")]
        public event System.EventHandler<AsTrackBar.AsTrackBarEventArgs> ThumbMouseUp;

        /// <summary>
        /// バーマウスダウンイベントハンドラ
        /// </summary>
        [Browsable(true)]
        [Category("アクション")]
        [Description("バー上でマウスダウンされたときに発生します。")]
        public event System.EventHandler<AsTrackBar.AsTrackBarEventArgs> BarMouseDown;
        #endregion
        #region ***** プロパティ *****

        #region ***** Browsable(true) *****

        /// <summary>
        /// トラックバー表示種別の取得・設定
        /// </summary>
        [
            // Designer Attribute
            Browsable(true),
            // Property Attribute
            DefaultValue(TrackType.TrackTypeLarge)
        ]
        [Category("表示")]
        [Description("トラックバー表示種別の取得・設定")]
        public virtual TrackType Type
        {
            get
            {
                return _type;
            }
            // Changing the style swaps the images, bar height and vertical offsets that
            // DrawTrackBar uses. Setting the same style again does nothing.
            set
            {
                // 種別に変更があれば画面再構成
                if (value != _type)
                {
                    // 種別の変更
                    _type = value;

                    // FocusableをTrackBarEditの場合のみ可能にする
                    SetStyle(ControlStyles.Selectable, (TrackType.TrackTypeEdit == _type));

                    // 画面再構成
                    using (Graphics graphics = CreateGraphics())
                    {
                        // Painting onto a throwaway Graphics refreshes the stored track and thumb
                        // rectangles for the new style at once, before the queued repaint, so hit
                        // tests do not run against the old layout.
                        DrawTrackBar(graphics);
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// つまみ表示数を設定・取得する。
        /// </summary>
        [
            // Designer Attribute
            Browsable(true)
        ]
        [Category("表示")]
        [Description("つまみ表示数の取得・設定")]
        public int ThumbNum
        {
            get
            {
                return _thumbCollection.Count;
            }
            set
            {
                // Resizing keeps existing thumbs untouched; only the tail is added or trimmed.
                if (value != _thumbCollection.Count)
                {
                    // New thumbs take the images of the current style. Changing Type later does
                    // not update thumbs that were already created.
                    Image image = _thumbImageArray[(int)_type];
                    Image hoverImage = _thumbHoverImageArray[(int)_type];
                    if (_thumbCollection.Count < value)
                    {
                        for (int i = _thumbCollection.Count; i < value; i++)
                        {
                            // Each added thumb starts at MinValue and takes the current MinValue
                            // and MaxValue as its own limits, so later range changes do not widen
                            // them. With range 0..100, raising ThumbNum from 1 to 3 adds two
                            // thumbs at 0 limited to 0..100.
                            _thumbCollection.Add(new AsTrackBarThumb(_minValue, _minValue, _maxValue, image, hoverImage, true));
                        }
                    }
                    else
                    {
                        // Thumbs are removed from the end, so those at lower indices keep their
                        // position. An active index that now points past the end moves to the last
                        // remaining thumb.
                        for (int i = _thumbCollection.Count - 1; value <= i; i--)
                        {
                            _thumbCollection.Remove(i);
                        }
                        // Setting ThumbNum to 0 therefore leaves the index at -1, the value used
                        // throughout for no active thumb.
                        if (value <= _activeThumbIndex)
                        {
                            _activeThumbIndex = value - 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// トラックバー前景描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : null
        /// </remarks>
        [Category("表示")]
        [Description("トラックバー前景描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public Image TrackForeImage
        {
            get
            {
                return _trackForeImage;
            }
            set
            {
                // The image is used only by DrawTrackBar to stretch the progress fill. The
                // reference comparison skips the repaint when the same instance is set again.
                if (!ReferenceEquals(_trackForeImage, value))
                {
                    _trackForeImage = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// トラックバー大表示時つまみ描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Resources.TrackBar_Large_Thumb_Upper
        /// </remarks>
        [Category("表示")]
        [Description("トラックバー大表示時つまみ描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public System.Drawing.Image ThumbLargeImage
        {
            get
            {
                return _thumbImageArray[(int)TrackType.TrackTypeLarge];
            }
            set
            {
                // For the Large style DrawTrackBar draws every thumb with this style-wide entry,
                // not with each thumb's own ThumbImage. It is also the image given to thumbs that
                // ThumbNum adds while this style is current.
                if (!ReferenceEquals(_thumbImageArray[(int)TrackType.TrackTypeLarge], value))
                {
                    _thumbImageArray[(int)TrackType.TrackTypeLarge] = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// トラックバー小表示時つまみ描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Resources.TrackBar_Small_Thumb
        /// </remarks>
        [Category("表示")]
        [Description("トラックバー小表示時つまみ描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public System.Drawing.Image ThumbSmallImage
        {
            get
            {
                return _thumbImageArray[(int)TrackType.TrackTypeSmall];
            }
            set
            {
                // Same rule for the Small style: every thumb is painted with this image, and the
                // per-thumb ThumbImage only decides, through IsShowThumb, whether a thumb is drawn
                // at all.
                if (!ReferenceEquals(_thumbImageArray[(int)TrackType.TrackTypeSmall], value))
                {
                    _thumbImageArray[(int)TrackType.TrackTypeSmall] = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// トラックバー編集表示時つまみ描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Resources.TrackBar_Edit_Thumb_Upper
        /// </remarks>
        [Category("表示")]
        [Description("トラックバー編集表示時つまみ描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public System.Drawing.Image ThumbEditImage
        {
            get
            {
                return _thumbImageArray[(int)TrackType.TrackTypeEdit];
            }
            set
            {
                // In the Edit style painting uses each thumb's own ThumbImage instead, so this
                // entry reaches only thumbs that ThumbNum adds afterwards; existing thumbs keep
                // the image they were given.
                if (!ReferenceEquals(_thumbImageArray[(int)TrackType.TrackTypeEdit], value))
                {
                    _thumbImageArray[(int)TrackType.TrackTypeEdit] = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// トラックバー編集表示時つまみホバー描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Resources.TrackBar_Edit_Thumb_Upper_o
        /// </remarks>
        [Category("表示")]
        [Description("トラックバー編集表示時つまみホバー描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public System.Drawing.Image ThumbEditHoverImage
        {
            get
            {
                return _thumbHoverImageArray[(int)TrackType.TrackTypeEdit];
            }
            set
            {
                // Likewise seeds ThumbHoverImage for thumbs added by ThumbNum in the Edit style.
                // The Small and Large entries of this array are null, and those styles draw no
                // hover image.
                if (!ReferenceEquals(_thumbHoverImageArray[(int)TrackType.TrackTypeEdit], value))
                {
                    _thumbHoverImageArray[(int)TrackType.TrackTypeEdit] = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// トラックバーつまみ値背景描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Resources.TrackBar_Value_Bkgrd
        /// </remarks>
        [Category("表示")]
        [Description("トラックバーつまみ値背景描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public System.Drawing.Image ThumbValueBkgrdImage
        {
            get
            {
                return _thumbValueBkgrdImage;
            }
            set
            {
                // When set, each value label is drawn over this image and sized to it. When null,
                // the label is sized to its text and outlined only if ThumbValueRectDraw is on.
                if (!ReferenceEquals(_thumbValueBkgrdImage, value))
                {
                    _thumbValueBkgrdImage = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// トラックバーつまみ値背景ホバー描画イメージの取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Resources.TrackBar_Value_Bkgrd_o
        /// </remarks>
        [Category("表示")]
        [Description("トラックバーつまみ値背景ホバー描画イメージの取得・設定")]
        [Browsable(true),Localizable(false)]
        public System.Drawing.Image ThumbValueBkgrdHoverImage
        {
            get
            {
                return _thumbValueBkgrdHoverImage;
            }
            set
            {
                // Used for the single hovered or dragged thumb in the Edit style; the Small and
                // Large styles use ThumbValueBkgrdImage for every label.
                if (!ReferenceEquals(_thumbValueBkgrdHoverImage, value))
                {
                    _thumbValueBkgrdHoverImage = value; // イメージ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛り値文字色の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : SystemColors.ControlText
        /// </remarks>
        [Category("表示")]
        [Description("目盛り値文字色の取得・設定")]
        [Browsable(true),DefaultValue(typeof(System.Drawing.SystemColors),"ControlText")]
        public System.Drawing.Color TicksValueColor
        {
            get
            {
                return _ticksValueColor;
            }
            set
            {
                // Also used for the thumb value text. When the control is disabled, both tick and
                // thumb labels switch to the system gray text colour instead.
                if (_ticksValueColor != value)
                {
                    _ticksValueColor = value; // 色
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りライン色の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : Color.Gray
        /// </remarks>
        [Category("表示")]
        [Description("目盛りライン色の取得・設定")]
        [Browsable(true),DefaultValue(typeof(System.Drawing.Color),"Gray")]
        public System.Drawing.Color TicksLineColor
        {
            get
            {
                return _ticksLineColor;
            }
            set
            {
                // Also the frame colour of the gradation bar when GradationVisible is on.
                if (_ticksLineColor != value)
                {
                    _ticksLineColor = value; // 色
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りライン幅（ドット）の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : 1
        /// </remarks>
        [Category("表示")]
        [Description("目盛りライン幅（ドット）の取得・設定")]
        [Browsable(true),DefaultValue(DEF_TICKS_LINE_WIDTH)]
        public int TicksLineWidth
        {
            get
            {
                return _ticksLineWidth;
            }
            set
            {
                // Pen width for ticks. It also pushes the tick lines down by its own amount and,
                // when odd, shifts the ticks in the left half of the scale one pixel to the right.
                if (_ticksLineWidth != value)
                {
                    _ticksLineWidth = value; // ドット
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りライン長さ（ドット）の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : 3
        /// </remarks>
        [Category("表示")]
        [Description("目盛りライン長さ（ドット）の取得・設定")]
        [Browsable(true),DefaultValue(DEF_TICKS_LINE_LENGTH)]
        public int TicksLineLength
        {
            get
            {
                return _ticksLineLength;
            }
            set
            {
                // Short ticks use this length and labelled ticks use twice it. In the Large and
                // Edit styles the thumb value label is also placed this far below the thumb image.
                if (_ticksLineLength != value)
                {
                    _ticksLineLength = value; // ドット
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 目盛りラインと目盛り値の間隔（ドット）の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : 2
        /// </remarks>
        [Category("表示")]
        [Description("目盛りラインと目盛り値の間隔（ドット）の取得・設定")]
        [Browsable(true),DefaultValue(DEF_TICKS_VALUE_INTERVAL)]
        public int TicksValueInterval
        {
            get
            {
                return _ticksValueInterval;
            }
            set
            {
                // Gap between the end of a labelled tick and the top of its label; one more pixel
                // is added when the label is placed.
                if (_ticksValueInterval != value)
                {
                    _ticksValueInterval = value; // ドット
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// つまみ値周囲矩形描画有無の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : true
        /// </remarks>
        [Category("表示")]
        [Description("つまみ値周囲矩形描画有無の取得・設定")]
        [Browsable(true),DefaultValue(true)]
        public bool ThumbValueRectDraw
        {
            get
            {
                return _thumbValueRectDrawFlag;
            }
            set
            {
                // Takes effect only when ThumbValueBkgrdImage is null. In the Edit style the
                // outlines of inactive thumbs are drawn dotted.
                if (_thumbValueRectDrawFlag != value)
                {
                    _thumbValueRectDrawFlag = value; // フラグ
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// つまみ値周囲矩形描画色の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : DarkGray
        /// </remarks>
        [Category("表示")]
        [Description("つまみ値周囲矩形描画色の取得・設定")]
        [Browsable(true),DefaultValue(typeof(System.Drawing.Color),"DarkGray")]
        public Color ThumbValueRectColor
        {
            get
            {
                return _thumbValueRectColor;
            }
            set
            {
                if (_thumbValueRectColor != value)
                {
                    _thumbValueRectColor = value; // 色
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// つまみコレクション
        /// </summary>
        [Category("設定")]
        [Description("つまみコレクション")]
        [Browsable(true), Bindable(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AsTrackBarThumbCollection Items
        {
            // Exposes the live collection. Changes made through it show on the next paint, and
            // reading an index past the end adds default thumbs.
            get
            {
                return _thumbCollection;
            }
        }

        /// <summary>
        /// 現在値の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : 50
        /// </remarks>
        [Category("データ")]
        [Description("現在値の取得・設定")]
        [Browsable(true),DefaultValue(50)]
        public virtual int CurrentValue
        {
            get
            {
                return _currentValue;
            }
            set
            {
                // Drives only the progress fill drawn with TrackForeImage. The value is not
                // clamped to MinValue..MaxValue.
                if (value != _currentValue)
                {
                    _currentValue = value; // 現在値
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最小値の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : 0
        /// </remarks>
        [Category("データ")]
        [Description("最小値の取得・設定")]
        [Browsable(true),DefaultValue(0)]
        public int MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                // Changing the range does not move thumbs. A thumb whose value ends up outside
                // MinValue..MaxValue is not drawn until it is back in range, and limits given by
                // ThumbNum keep their old values.
                if (value != _minValue)
                {
                    _minValue = value; // 最小値
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最大値の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : 100
        /// </remarks>
        [Category("データ")]
        [Description("最大値の取得・設定")]
        [Browsable(true),DefaultValue(100)]
        public int MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                // Besides ending the scale, MaxValue is the value at which MaxValueText replaces
                // the number on both the tick label and a thumb label.
                if (value != _maxValue)
                {
                    _maxValue = value; // 最大値
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最大値描画文字列の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : null
        /// </remarks>
        [Category("表示")]
        [Description("最大値描画文字列の取得・設定")]
        [Browsable(true),DefaultValue(null)]
        public string MaxValueText
        {
            get
            {
                return _maxValueText;
            }
            set
            {
                // Null or empty keeps the plain number on the MaxValue tick and on thumbs at
                // MaxValue.
                if (value != _maxValueText)
                {
                    _maxValueText = value; // 最大値描画文字列
                    Invalidate();
                }
            }
        }

        #endregion

        #region ***** Browsable(false) *****

        /// <summary>
        /// アクティブつまみインデックスの取得・設定
        /// </summary>
        [
            // Designer Attribute
            Browsable(false),
            // Property Attribute
            ReadOnly(true)
        ]
        protected int ActiveThumbIndex
        {
            get
            {
                return _activeThumbIndex;
            }
            // -1 means no thumb is active. Setting the index here raises no ThumbActiveChanged and
            // requests no repaint.
            set
            {
                if (_activeThumbIndex != value)
                {
                    _activeThumbIndex = value; // アクティブつまみインデックス
                }
            }
        }

        /// <summary>
        /// つまみ描画領域の取得
        /// </summary>
        [
            // Designer Attribute
            Browsable(false),
            // Property Attribute
            ReadOnly(true)
        ]
        protected Rect TrackRect
        {
            // Updated at the end of every DrawTrackBar to span the bar plus the ticks below it.
            // Mouse-down uses it to recognise bar clicks and to map pixels to values.
            get
            {
                return _trackRect;
            }
        }

        /// <summary>
        /// トラックの高さの取得
        /// </summary>
        [
            // Designer Attribute
            Browsable(false),
            // Property Attribute
            ReadOnly(true)
        ]
        protected int TrackHeight
        {
            get
            {
                // Height of the current style's middle background image. DrawTrackBar uses it as
                // the bar's height and to place the bar relative to the thumbs.
                return _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosMiddle].Height;
            }
        }

        /// <summary>
        /// トラックパディングの取得・設定
        /// </summary>
        [
            // Designer Attribute
            Browsable(false),
            // Property Attribute
            ReadOnly(true)
        ]
        protected Rect TrackPadding
        {
            get
            {
                return _trackPaddingRect;
            }
            set
            {
                // Combined with Padding by taking the larger inset on each side. The immediate
                // layout pass refreshes the stored rectangles without queueing a repaint.
                if (value != _trackPaddingRect)
                {
                    _trackPaddingRect = value; // トラックパディング

                    // 画面再構成
                    using (Graphics graphics = CreateGraphics())
                    {
                        DrawTrackBar(graphics);
                    }
                }
            }
        }

        #endregion

        #region ***** その他 *****

        /// <summary>
        /// グラデーション表示の有無の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : false
        /// </remarks>
        [Category("表示")]
        [Description("グラデーション表示の有無の取得・設定")]
        [Browsable(true),DefaultValue(false)]
        protected bool GradationVisible { get; set; } = false;

        /// <summary>
        /// 目盛分割数の取得・設定
        /// </summary>
        /// <remarks>
        /// 初期値 : TICKS_DIV_NUM
        /// </remarks>
        [Category("表示")]
        [Description("目盛分割数の取得・設定")]
        [Browsable(true),DefaultValue(TICKS_DIV_NUM)]
        public int TicksDivNum
        {
            get
            {
                return _ticksDivNum;
            }
            // Number of intervals the tick scale is split into. Labels are placed only at
            // MinValue, the midpoint, the scale end and MaxValue, whatever the count.
            set
            {
                if (_ticksDivNum != value)
                {
                    _ticksDivNum = value; // 分割数
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 目盛り最大値表示を10倍数でやる場合は対象
        /// </summary>
        /// <remarks>
        /// 初期値 : false
        /// </remarks>
        [Category("表示")]
        [Description("目盛り最大値を10倍数フラグの取得・設定")]
        [Browsable(true), DefaultValue(false)]
        public bool TicksMultiplesOfTen
        {
            // Rounds the tick scale end down to a multiple of TicksDivNum. With MaxValue 95 and
            // TicksDivNum 10 the scale ends at 90 and one extra tick is added at 95; with
            // TicksDivNum 8 it ends at 88.
            get;
            set;
        }

        /// <summary>
        /// MouseUpイベントの発行をマウスIN-OUTによりおこなうかのフラグ
        /// </summary>
        /// <remarks>
        /// 初期値 : false
        /// </remarks>
        [Browsable(false)]
        public bool EnableNoMoveMouseUpEvent
        {
            // When true, a release reports ThumbMouseUp after any press on a thumb or on the bar,
            // even without movement, and losing mouse capture mid-drag reports it too. When false,
            // only a release whose value differs from the press value is reported.
            get;
            set;
        }
        #endregion

        #endregion

        #region ***** Windows フォーム デザイナで生成されたコード *****

        /// <summary>
        /// Dispose メソッドのオーバーライド
        /// </summary>
        /// <param name="disposing">disposing リソースが破棄される場合 true。それ以外で false にします。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the disposing path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Outside the designer, the fore image, every background image and every style thumb
            // image are disposed and their slots set to null.
            if (!DesignMode)
            {
                // トラックバー前景描画イメージを解放
                if (_trackForeImage != null)
                {
                    _trackForeImage.Dispose();
                    _trackForeImage = null;
                }

                // トラックバー背景描画イメージ配列を解放
                for (int i = 0; i < _trackBkgrdImageArray.GetLength(0); i++)
                {
                    for (int j = 0; j < _trackBkgrdImageArray.GetLength(1); j++)
                    {
                        if (_trackBkgrdImageArray[i, j] != null)
                        {
                            _trackBkgrdImageArray[i, j].Dispose();
                            _trackBkgrdImageArray[i, j] = null;
                        }
                    }
                }

                // つまみ画像配列を解放
                for (int i = 0; i < _thumbImageArray.Length; i++)
                {
                    if (_thumbImageArray[i] != null)
                    {
                        _thumbImageArray[i].Dispose();
                        _thumbImageArray[i] = null;
                    }
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AsTrackBar
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.MinimumSize = new System.Drawing.Size(0, 40);
            this.Name = "AsTrackBar";
            this.Size = new System.Drawing.Size(300, 40);
            this.ResumeLayout(false);

        }
        #endregion
        #region ***** 関数 *****

        #region ***** コンストラクタ *****

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsTrackBar()
            : base()
        {
            // Default 25-pixel left and right padding matches the track margin; DrawTrackBar takes
            // the larger of Padding and TrackPadding for each side.
            Padding = new Padding(DEF_TRACK_DRAW_MARGIN, 0, DEF_TRACK_DRAW_MARGIN, 0);

            InitializeComponent();
            FontManager.SetCultureFont(this);
            // The control paints itself entirely in OnPaint with double buffering. ResizeRedraw
            // repaints on every size change, so the layout is recomputed for the new width.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        #endregion

        #region ***** 外部処理 *****

        #region ***** イベント通知 *****

        /// <summary>
        /// Raised after a bar click or a drag step changes the active thumb's value.
        /// </summary>
        protected void NotifyThumbValueChanged(object sender, AsTrackBarEventArgs e)
        {
            ThumbValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised only after a bar click has moved the active thumb, right after ThumbValueChanged.
        /// </summary>
        protected void NotifyBarMouseDown(object sender, AsTrackBarEventArgs e)
        {
            BarMouseDown?.Invoke(sender, e);
        }

        /// <summary>
        /// Raised from OnMouseUp and OnMouseCaptureChanged under the EnableNoMoveMouseUpEvent
        /// rules.
        /// </summary>
        protected void NotifyThumbMouseUp(object sender, AsTrackBarEventArgs e)
        {
            ThumbMouseUp?.Invoke(sender, e);
        }

        #endregion

        #endregion

        #region ***** 内部処理 *****

        /// <summary>
        /// トラックバーの描画
        /// </summary>
        /// <param name="graphics">描画矩形</param>
        private void DrawTrackBar(Graphics graphics)
        {
            // Paints everything and records layout in one pass, in a fixed order: bar and progress
            // fill, ticks, thumbs, value labels, then tick labels. Thumb and label rectangles are
            // excluded from the clip before the tick labels are drawn, and the clip is reset
            // before leaving. The _trackRect and per-thumb rectangles it writes are the only
            // layout the mouse handlers see.
            using (Font font = new Font("Microsoft Sans Serif", 8.25f))
            {
                Rect clientRect = new Rect(ClientRectangle); // クライアント矩形
                // Reset to the whole client area first; the final bounds are set at the end, once
                // the bar position and tick depth are known.
                _trackRect.SetRect(ClientRectangle);

                // テキスト描画サイズの計測
                Size minStrSize = TextRenderer.MeasureText(graphics, _minValue.ToString(), font); // 最小値の文字列サイズ
                Size maxStrSize = TextRenderer.MeasureText(graphics, _maxValue.ToString(), font); // 最大値の文字列サイズ
                minStrSize.Width += 2;
                minStrSize.Height += 2;
                maxStrSize.Width += 2;
                maxStrSize.Height += 2;

                // 描画領域の算出
                Rect rect = clientRect; // 描画領域
                // Each side uses the larger of the control's Padding and TrackPadding. With both
                // at 25 and a 300-wide client, the bar spans x 25 to 275.
                rect.Top = clientRect.Top + Math.Max(Padding.Top, _trackPaddingRect.Top);
                rect.Left = clientRect.Left + Math.Max(Padding.Left, _trackPaddingRect.Left);
                rect.Right = clientRect.Right - Math.Max(Padding.Right, _trackPaddingRect.Right);
                // The left edge is then forced to at least 25 from the client origin, even when
                // both paddings are smaller.
                rect.Left = Math.Max(rect.Left, DEF_TRACK_DRAW_MARGIN);

                // つまみ描画イメージの準備
                System.Drawing.Image[] image = new System.Drawing.Image[_thumbCollection.Count];
                // Per-thumb images chosen for this paint. In the Edit style a null slot means not
                // yet decided, and the second pass fills it.
                System.Drawing.Image[] imageValue = new System.Drawing.Image[_thumbCollection.Count];

                // つまみ高さの決定
                int thumbHeight = 0;
                // The bar's vertical placement depends on the tallest thumb image for the style.
                switch (_type)
                {
                    case TrackType.TrackTypeSmall:
                        for (int i = 0; i < image.Length; i++)
                        {
                            // Small and Large styles use the one style-wide image for every thumb
                            // and ignore each thumb's own image.
                            image[i] = _thumbImageArray[(int)_type];
                            imageValue[i] = _thumbValueBkgrdImage;
                            if (image[i] != null)
                            {
                                if (thumbHeight < image[i].Height)
                                {
                                    thumbHeight = image[i].Height;
                                }
                            }
                        }
                        if (0 < thumbHeight)
                        {
                            // Centres the bar on the thumbs by at least one pixel: a 14-high thumb
                            // over an 8-high bar moves the bar down 3.
                            rect.Top = rect.Top + Math.Max(1, (thumbHeight - TrackHeight) / 2);
                        }
                        break;
                    case TrackType.TrackTypeLarge:
                        for (int i = 0; i < image.Length; i++)
                        {
                            image[i] = _thumbImageArray[(int)_type];
                            imageValue[i] = _thumbValueBkgrdImage;
                            if (image[i] != null)
                            {
                                if (thumbHeight < image[i].Height)
                                {
                                    thumbHeight = image[i].Height;
                                }
                            }
                        }
                        // Aligns the bar's bottom with the thumbs' bottom: a 20-high thumb over an
                        // 8-high bar moves it down 12. With no thumbs the offset is 1.
                        rect.Top = rect.Top + Math.Max(1, thumbHeight - TrackHeight);
                        break;
                    case TrackType.TrackTypeEdit:
                        // flag records that a hovered thumb is already chosen, or that no hover is
                        // allowed, so at most one thumb gets hover images.
                        bool flag = false;
                        // Screen coordinates are compared because MousePosition is in screen space
                        // while the stored rectangles are client-relative.
                        if (Enabled && 0 <= ActiveThumbIndex)
                        {
                            // With no active thumb (-1) this is skipped and the loop below picks
                            // the hovered thumb; the indexer grows the list only for indices at or
                            // past Count.
                            Rect ri = new Rect(RectangleToScreen(_thumbCollection[ActiveThumbIndex].ThumbImageDrawRect.Rectangle));
                            Rect rv = new Rect(RectangleToScreen(_thumbCollection[ActiveThumbIndex].ThumbValueDrawRect.Rectangle));
                            // Through _lbtnDownFlag the active thumb stays highlighted for the
                            // whole drag, even when the pointer leaves its rectangle.
                            if (_lbtnDownFlag || ri.PtInRect(MousePosition) || rv.PtInRect(MousePosition))
                            {
                                image[ActiveThumbIndex] = _thumbCollection[ActiveThumbIndex].ThumbHoverImage;
                                imageValue[ActiveThumbIndex] = _thumbValueBkgrdHoverImage;
                                thumbHeight = image[ActiveThumbIndex].Height;
                                flag = true;
                            }
                        }
                        else if (!Enabled)
                        {
                            // A disabled control shows every thumb with its normal image.
                            flag = true;
                        }
                        // Second pass: fills the slots still empty and finds the tallest image,
                        // including any hover image chosen above.
                        for (int i = 0; i < image.Length; i++)
                        {
                            if (image[i] == null)
                            {
                                Rect ri = new Rect(RectangleToScreen(_thumbCollection[i].ThumbImageDrawRect.Rectangle));
                                Rect rv = new Rect(RectangleToScreen(_thumbCollection[i].ThumbValueDrawRect.Rectangle));
                                // If the active thumb did not claim the hover images, the first
                                // hovered thumb in index order gets them.
                                if (!flag)
                                {
                                    if (ri.PtInRect(MousePosition) || rv.PtInRect(MousePosition))
                                    {
                                        image[i] = _thumbCollection[i].ThumbHoverImage;
                                        imageValue[i] = _thumbValueBkgrdHoverImage;
                                        flag = true;
                                    }
                                    else
                                    {
                                        image[i] = _thumbCollection[i].ThumbImage;
                                    }
                                }
                                else
                                {
                                    image[i] = _thumbCollection[i].ThumbImage;
                                }
                            }
                            // Thumbs not hovered get the normal value background.
                            if (imageValue[i] == null)
                            {
                                imageValue[i] = _thumbValueBkgrdImage;
                            }
                            if (image[i] != null)
                            {
                                if (thumbHeight < image[i].Height)
                                {
                                    thumbHeight = image[i].Height;
                                }
                            }
                        }
                        rect.Top = rect.Top + Math.Max(1, thumbHeight - TrackHeight);
                        break;
                }
                // The bar rectangle now has its final top and the style's middle image height.
                rect.Height = TrackHeight;

                // 画質の設定
                graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // トラックバーの描画
                int width = _maxValue - _minValue != 0 ? _maxValue - _minValue : 1;
                // Pixels per value unit: 250 pixels over a range of 100 give 2.5, so value 40 lies
                // 100 pixels right of the bar's left edge.
                float pointPerValue = (float)rect.Width / width;
                Size trackSize = rect.Size;

                // プログレスかグラデーションの切り替え
                if ((_trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft] != null) &&
                    (_trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosMiddle] != null) &&
                    (_trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight] != null))
                {
                    // プログレス
                    if (!GradationVisible)
                    {
                        // 左側の描画
                        Rectangle leftRect = new Rectangle(
                            rect.Left,
                            rect.Top,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Width,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Height);
                        // Three-slice skin: the left and right caps are drawn at their natural
                        // size and the middle image is stretched over the gap between them.
                        graphics.DrawImage(_trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft], leftRect,
                            new Rectangle(0, 0,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Width,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Height), GraphicsUnit.Pixel);

                        // 右側の描画
                        Rectangle rightRect = new Rectangle(
                            rect.Right - _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight].Width + 1,
                            rect.Top,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight].Width,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight].Height);
                        graphics.DrawImage(_trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight], rightRect,
                            new Rectangle(0, 0,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight].Width,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosRight].Height), GraphicsUnit.Pixel);

                        // 中央の描画
                        Rectangle centerRect = new Rectangle(
                            leftRect.Right,
                            rect.Top,
                            rect.Width - (leftRect.Width + rightRect.Width),
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosMiddle].Height);
                        // The middle width is the bar width minus both caps; with a 250-wide bar
                        // and 6-pixel caps it is stretched to 238.
                        graphics.DrawImage(_trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosMiddle], centerRect,
                            new Rectangle(0, 0,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosMiddle].Width,
                            _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosMiddle].Height), GraphicsUnit.Pixel);

                        // trackSize becomes the left cap's size, so the progress fill starts half
                        // a cap in from the left edge.
                        trackSize = _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Size;
                    }
                    // グラデーション
                    else
                    {
                        // Gradation mode replaces the skin with a black-to-white horizontal fill
                        // inside a 2-pixel frame in TicksLineColor, inset one pixel on each side.
                        Rectangle gradationRect = new Rectangle(rect.Left + 1, rect.Top + 1, rect.Width - 2, rect.Height - 2);
                        using (LinearGradientBrush gradationBrush = new LinearGradientBrush(gradationRect, Color.Black, Color.White, LinearGradientMode.Horizontal))
                        {
                            using (Pen gradationPen = new Pen(TicksLineColor, 2f))
                            {
                                gradationPen.LineJoin = LineJoin.Miter;
                                graphics.DrawRectangle(gradationPen, gradationRect);
                                graphics.FillRectangle(gradationBrush, gradationRect);
                            }
                        }
                        trackSize = _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Size;
                    }
                }

                // プログレスバーの描画
                float progressValue = (float)(rect.Width - _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Width / 2 - _trackBkgrdImageArray[(int)_type, (int)BkgrdPos.BkgrdPosLeft].Width / 2) / width;
                // Fill width is CurrentValue - MinValue scaled by the bar width less one cap
                // width, then rounded. A 250-wide bar with 10-wide caps over 0..100 gives 2.4 per
                // unit, so 50 fills 120 pixels starting 5 pixels in.
                Rectangle progressRect = new Rectangle(
                    rect.Left + trackSize.Width / 2,
                    rect.Top,
                    (int)((_currentValue - _minValue) * progressValue + 0.5f),
                    rect.Rectangle.Height);
                if (_trackForeImage != null)
                {
                    // The fill image is centred vertically on the bar and drawn at its own height,
                    // stretched only horizontally.
                    progressRect.Y = progressRect.Y + (trackSize.Height - _trackForeImage.Height) / 2;
                    progressRect.Height = _trackForeImage.Height;
                    graphics.DrawImage(_trackForeImage, progressRect,
                        new Rectangle(0, 0,
                        _trackForeImage.Width,
                        _trackForeImage.Height), GraphicsUnit.Pixel);
                }

                // 最大ラベル値の調整
                int ticksViewValue;
                if (TicksMultiplesOfTen)
                {
                    // Below TicksDivNum the scale end becomes TicksDivNum itself, so MaxValue 5
                    // with 10 divisions gives a scale end of 10.
                    ticksViewValue = _maxValue < _ticksDivNum ? _ticksDivNum 
                                                              : (_maxValue / _ticksDivNum) * _ticksDivNum;
                }
                else
                {
                    ticksViewValue = _maxValue < _ticksDivNum ? _ticksDivNum
                                                              : _maxValue;
                }

                // 目盛りの描画
                int ticksNum = ticksViewValue > _minValue ? ticksViewValue - _minValue : width; // 目盛り数
                // ticksNum is the scale span, or the whole range when the scale end is not above
                // MinValue. With a scale end of 90 over MinValue 0 and 10 divisions the value step
                // between ticks is 9.
                float ticksInterval = (float)ticksNum /  _ticksDivNum;                           // 目盛り間隔
                // Pixel spacing of ticks: 250 pixels over range 95 at 9 values per tick gives
                // about 23.7 pixels.
                float ticksIntervalPoint = (float)rect.Width / (float)width * ticksInterval;  // 目盛りポイント間隔
                // Estimated tick count used to size the label arrays: 250 / 23.7 + 0.5 truncates
                // to 11, and since 90 < 95 one more is added for the MaxValue tick, giving 12.
                int ticksPtNum = (int)((((float)rect.Width / ticksIntervalPoint) + 0.5f));
                if (ticksViewValue < _maxValue)
                {
                    // 最大ラベルを考慮しポイント数を増やす
                    ticksPtNum += 1;
                }
                // One slot per possible tick plus one; the loop below stops at index ticksPtNum,
                // so it stays inside these arrays.
                Rect[] ticksValueRect = new Rect[ticksPtNum + 1];
                int[] ticksValue = new int[ticksPtNum + 1];
                int ticksBottom = 0;
                using (Pen ticksPen = new Pen(TicksLineColor, _ticksLineWidth))
                {
                    // Both tick end points start at the bar's bottom-left, moved down by the pen
                    // width; only X and the lower Y change per tick.
                    Point[] ticksPts = new Point[]
                    { 
                        new Point(rect.Left, rect.Bottom + _ticksLineWidth), 
                        new Point(rect.Left, rect.Bottom + _ticksLineWidth + _ticksLineLength) // (x, y)
                    };
                    int i = 0;
                    float v;
                    // v is a float, so a fractional step adds up without drift; each tick's value
                    // is v rounded.
                    for (v = _minValue; (int)v <= _maxValue && i <= ticksPtNum; i++)
                    {
                        int value = (int)(v + 0.5f);
                        // Ticks in the left half of the scale get the extra odd-width shift below;
                        // ticks past the midpoint do not.
                        if ((ticksViewValue + _minValue) / 2 < value)
                        {
                            // The X position is measured from MinValue, so ticks line up with
                            // thumbs.
                            ticksPts[1].X = ticksPts[0].X = rect.Left + (int)(((value - _minValue) * pointPerValue) + 0.5f);
                        }
                        else
                        {
                            ticksPts[1].X = ticksPts[0].X = rect.Left + (int)(((value - _minValue) * pointPerValue) + 0.5f) + (_ticksLineWidth % 2);
                        }
                        // Long, labelled ticks are drawn only at MinValue, the rounded-up midpoint
                        // of the scale, the scale end and MaxValue. With 0..100 and 10 divisions
                        // these are 0, 50 and 100; with 0..95 and TicksMultiplesOfTen they are 0,
                        // 45, 90 and 95.
                        if (_minValue == value || 
                            Math.Ceiling((double)(ticksViewValue + _minValue) / 2) == value || 
                            ticksViewValue == value || 
                            _maxValue == value)
                        {
                            ticksPts[1].Y = rect.Bottom + _ticksLineWidth + (_ticksLineLength * 2);

                            ticksValue[i] = value;
                            Size ticksStrSize = Size.Empty;
                            // MaxValueText, when set, replaces the number on the MaxValue tick.
                            if (_maxValue == value && !string.IsNullOrEmpty(_maxValueText))
                            {
                                ticksStrSize = TextRenderer.MeasureText(graphics, _maxValueText, font);
                            }
                            else if (ticksViewValue != value || _maxValue == value || !string.IsNullOrEmpty(_maxValueText))
                            {
                                // The scale end gets no text when it is below MaxValue and no
                                // MaxValueText is set, leaving its label size empty.
                                ticksStrSize = TextRenderer.MeasureText(graphics, ticksValue[i].ToString(), font);
                            }
                            // A label rectangle centred under the tick line is kept for every
                            // labelled tick except the midpoint in the Small style and a midpoint
                            // whose text measured empty.
                            if ((!ticksStrSize.IsEmpty && TrackType.TrackTypeSmall != _type) || 
                                Math.Ceiling((double)(ticksViewValue + _minValue) / 2) != value)
                            {
                                ticksValueRect[i] = new Rect(
                                    new Point(ticksPts[1].X - ((ticksStrSize.Width + 1) / 2), ticksPts[1].Y + _ticksValueInterval + 1), ticksStrSize);
                            }
                        }
                        else
                        {
                            // Unlabelled ticks are half as long as labelled ones.
                            ticksPts[1].Y = rect.Bottom + _ticksLineWidth + _ticksLineLength;
                        }
                        graphics.DrawLine(ticksPen, ticksPts[0], ticksPts[1]);

                        // Lowest tick end so far; used at the end to stretch _trackRect over the
                        // tick area.
                        ticksBottom = Math.Max(ticksBottom, ticksPts[1].Y);

                        // Snaps the last step onto MaxValue: if the next tick would round past
                        // MaxValue, v is moved back so the following addition lands exactly on it.
                        // With step 9 and MaxValue 95, the tick after 90 is 95, not 99.
                        if ((value < _maxValue) && 
                            (_maxValue < ((int)(v + ticksInterval + 0.5f))))
                        {
                            v = _maxValue - ticksInterval;
                        }
                        v = v + ticksInterval;
                    }
                    // ticksPtNum now holds the number of ticks actually drawn, which bounds the
                    // label loop below.
                    ticksPtNum = i;
                }

                // つまみ描画
                if (0 < _thumbCollection.Count)
                {
                    // Draw order puts the active thumb last so it is painted on top.
                    // With no active thumb (-1) every slot holds a thumb index in order.
                    int[] sortIndex = new int[_thumbCollection.Count];
                    // Builds the draw order; with 4 thumbs and active index 1 the order is 0, 2,
                    // 3, 1.
                    int sortNum = 0;
                    for (int i = 0; i < sortIndex.Length; i++)
                    {
                        if (_activeThumbIndex != i)
                        {
                            sortIndex[sortNum++] = i;
                        }
                    }
                    // True only when the active index names a real thumb; otherwise the loop above
                    // already filled every slot.
                    if (sortNum < sortIndex.Length)
                    {
                        sortIndex[sortNum] = _activeThumbIndex;
                    }
                    for (int i = 0; i < sortIndex.Length; i++)
                    {
                        int index = sortIndex[i];
                        // Only thumbs that are shown, have an image, and lie within [MinValue,
                        // MaxValue] are drawn. Thumbs out of range keep the rectangles from their
                        // last paint, which are still used for hit tests. A style whose thumb image
                        // is not set yet (while the designer code runs) draws no thumb.
                        if (IsShowThumb(index) && image[index] != null &&
                            _minValue <= _thumbCollection[index].ThumbValue &&
                            _thumbCollection[index].ThumbValue <= _maxValue)
                        {
                            // Each thumb is centred on its value's x position: value 40 at 2.5
                            // pixels per unit, a bar left of 25 and a 15-wide image give a left
                            // edge of 25 + 100 - 7 = 118.
                            int imageCenter = image[index].Width / 2;
                            // The rectangle is built at the origin from the image size and then
                            // offset into place, replacing the layout from the previous paint.
                            _thumbCollection[index].ThumbImageDrawRect =
                                new Rect(0, 0,
                                image[index].Width - 1,
                                image[index].Height - 1);
                            Point imageLeftTop = new Point(0, 0);
                            switch (_type)
                            {
                                case TrackType.TrackTypeSmall:
                                    // Small-style thumbs are centred vertically on the bar, one
                                    // pixel lower.
                                    imageLeftTop = new Point(
                                        rect.Left + (int)(((float)(_thumbCollection[index].ThumbValue - _minValue) * pointPerValue) + 0.5f) - imageCenter,
                                        rect.Top - ((image[index].Height - rect.Height) / 2) + 1);
                                    break;
                                case TrackType.TrackTypeLarge:
                                case TrackType.TrackTypeEdit:
                                    // Large and Edit thumbs are placed with their bottom one pixel
                                    // below the bar's bottom.
                                    imageLeftTop = new Point(
                                        rect.Left + (int)(((float)(_thumbCollection[index].ThumbValue - _minValue) * pointPerValue) + 0.5f) - imageCenter,
                                        rect.Bottom - image[index].Height + 1);
                                    break;
                            }

                            _thumbCollection[index].ThumbImageDrawRect.Offset(imageLeftTop);
                            graphics.DrawImage(image[index], _thumbCollection[index].ThumbImageDrawRect.Rectangle);
                            // The value label is centred under the thumb image; with a background
                            // image it takes the image's size, otherwise the size of the text.
                            if (imageValue[index] != null)
                            {
                                switch (_type)
                                {
                                    case TrackType.TrackTypeSmall:
                                        _thumbCollection[index].ThumbValueDrawRect = new Rect(
                                            new Point(_thumbCollection[index].ThumbImageDrawRect.Center.X - (imageValue[index].Width / 2),
                                                _thumbCollection[index].ThumbImageDrawRect.Bottom + 1), imageValue[index].Size);
                                        break;
                                    case TrackType.TrackTypeLarge:
                                    case TrackType.TrackTypeEdit:
                                        // Large and Edit styles leave a tick-length gap below the
                                        // image so the label clears the tick lines.
                                        _thumbCollection[index].ThumbValueDrawRect = new Rect(
                                            new Point(_thumbCollection[index].ThumbImageDrawRect.Center.X - (imageValue[index].Width / 2),
                                                _thumbCollection[index].ThumbImageDrawRect.Bottom + _ticksLineLength + 1), imageValue[index].Size);
                                        break;
                                }
                            }
                            else
                            {
                                // Without a background image the label is sized to the measured
                                // number text.
                                Size valueSize = TextRenderer.MeasureText(graphics, _thumbCollection[index].ThumbValue.ToString(), font);
                                switch (_type)
                                {
                                    case TrackType.TrackTypeSmall:
                                        _thumbCollection[index].ThumbValueDrawRect = new Rect(
                                            new Point(_thumbCollection[index].ThumbImageDrawRect.Center.X - (valueSize.Width / 2),
                                                _thumbCollection[index].ThumbImageDrawRect.Bottom + 1), valueSize);
                                        break;
                                    case TrackType.TrackTypeLarge:
                                    case TrackType.TrackTypeEdit:
                                        _thumbCollection[index].ThumbValueDrawRect = new Rect(
                                            new Point(_thumbCollection[index].ThumbImageDrawRect.Center.X - (valueSize.Width / 2),
                                                _thumbCollection[index].ThumbImageDrawRect.Bottom + _ticksLineLength + 1), valueSize);
                                        break;
                                }
                                // Widens the measured text by one pixel on each side and two at
                                // the bottom, giving room for the outline.
                                _thumbCollection[index].ThumbValueDrawRect.Left -= 1;
                                _thumbCollection[index].ThumbValueDrawRect.Right += 1;
                                _thumbCollection[index].ThumbValueDrawRect.Bottom += 2;
                            }
                        }
                    }

                    // つまみ値が重なるかのチェック
                    for (int i = 0; i < sortIndex.Length; i++)
                    {
                        // Walks thumbs in index order, not draw order, comparing each drawn thumb
                        // with the nearest earlier thumb that is also shown and in range.
                        int index = i;
                        if (IsShowThumb(index) &&
                            _minValue <= _thumbCollection[index].ThumbValue &&
                            _thumbCollection[index].ThumbValue <= _maxValue)
                        {
                            int prevValueIndex = index - 1;
                            for (; 0 <= prevValueIndex; prevValueIndex--)
                            {
                                if (IsShowThumb(prevValueIndex) &&
                                    _minValue <= _thumbCollection[prevValueIndex].ThumbValue &&
                                    _thumbCollection[prevValueIndex].ThumbValue <= _maxValue)
                                {
                                    break;
                                }
                            }
                            if (0 <= prevValueIndex)
                            {
                                Rect union = new Rect();
                                // When UnionRect reports true, both labels are pushed apart by
                                // half the union's width rounded up: a union 41 wide moves the
                                // earlier label 21 left and the later one 21 right. Only the label
                                // rectangles move; the thumb images stay where they are.
                                if (union.UnionRect(_thumbCollection[prevValueIndex].ThumbValueDrawRect, _thumbCollection[index].ThumbValueDrawRect))
                                {
                                    int unionCenter = (union.Width + 1) / 2;
                                    _thumbCollection[prevValueIndex].ThumbValueDrawRect.Offset(new Point(-unionCenter, 0));
                                    _thumbCollection[index].ThumbValueDrawRect.Offset(new Point(unionCenter, 0));
                                }
                            }
                        }
                    }

                    // つまみ値の描画
                    for (int i = 0; i < sortIndex.Length; i++)
                    {
                        int index = sortIndex[i];
                        if (IsShowThumb(index) &&
                            _minValue <= _thumbCollection[index].ThumbValue &&
                            _thumbCollection[index].ThumbValue <= _maxValue)
                        {
                            // Labels are painted in draw order, so the active thumb's label ends
                            // up on top.
                            if (imageValue[index] != null)
                            {
                                graphics.DrawImage(imageValue[index], _thumbCollection[index].ThumbValueDrawRect.Rectangle);
                            }
                            else if (_thumbValueRectDrawFlag)
                            {
                                using (Pen valuePen = new Pen(_thumbValueRectColor, 1))
                                {
                                    valuePen.Alignment = PenAlignment.Outset;
                                    // In the Edit style a solid outline marks the active thumb and
                                    // the others are dotted.
                                    if (TrackType.TrackTypeEdit == _type && index != _activeThumbIndex)
                                    {
                                        valuePen.DashStyle = DashStyle.Dot;
                                    }
                                    graphics.DrawRectangle(valuePen, _thumbCollection[index].ThumbValueDrawRect.Rectangle);
                                }
                            }

                            // The text is drawn in the label rectangle raised by one pixel.
                            Rect thumbValueDrawRect = _thumbCollection[index].ThumbValueDrawRect;
                            thumbValueDrawRect.Offset(new Point(0, -1));
                            var str = _maxValue == _thumbCollection[index].ThumbValue && !string.IsNullOrEmpty(_maxValueText) ?
                                                        _maxValueText : _thumbCollection[index].ThumbValue.ToString();
                            TextRenderer.DrawText(graphics, 
                                                  str,
                                                  font, 
                                                  thumbValueDrawRect.Rectangle,
                                                  Enabled ? _ticksValueColor : SystemColors.GrayText,
                                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        }
                    }

                    // 描画領域調整(つまみで一番最後に描画するもの)
                    for (int i = 0; i < sortIndex.Length; i++)
                    {
                        int index = sortIndex[i];
                        if (IsShowThumb(index) &&
                            _minValue <= _thumbCollection[index].ThumbValue &&
                            _thumbCollection[index].ThumbValue <= _maxValue)
                        {
                            // Excluding every drawn thumb and label from the clip keeps the tick
                            // labels drawn next from painting across them.
                            graphics.ExcludeClip(_thumbCollection[index].ThumbImageDrawRect.Rectangle);
                            graphics.ExcludeClip(_thumbCollection[index].ThumbValueDrawRect.Rectangle);
                        }
                    }
                }

                // 目盛り値の描画
                for (int i = 0, num = Math.Min(ticksPtNum + 1, ticksValueRect.Length); i < num; i++)
                {
                    // Ticks without a label keep a null slot and are skipped.
                    if ((Rect)null != ticksValueRect[i])
                    {
                        // 描画領域
                        Rect ticksValueDrawRect = ticksValueRect[i];
                        string str =  _maxValue == ticksValue[i] && !string.IsNullOrEmpty(_maxValueText) ?
                                                    _maxValueText : ticksValue[i].ToString();
                        TextRenderer.DrawText(graphics,
                                              str,
                                              font,
                                              ticksValueDrawRect.Rectangle, 
                                              Enabled ? _ticksValueColor : SystemColors.GrayText,
                                              TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsClipping);

                    }
                }
                // After the clip is cleared, _trackRect is set to the bar's left, top and right,
                // with its bottom at the lower of the bar and the tick ends, so clicks on the tick
                // area also count as bar clicks.
                graphics.ResetClip();

                // 描画領域調整
                _trackRect.SetRect(rect.Left, rect.Top, rect.Right, Math.Max(ticksBottom, rect.Bottom));
            }
        }
        /// <summary>
        /// つまみ表示判定
        /// </summary>
        /// <param name="index">インデックス</param>
        private bool IsShowThumb(int index)
        {
            // A thumb is drawn only if it is shown and has its own ThumbImage, even in the styles
            // that paint the style-wide image instead.
            return (_thumbCollection[index].ThumbShowFlag &&
                    !(null == _thumbCollection[index].ThumbImage));
        }

        /// <summary>
        /// つまみが移動可能かを判定する。
        /// </summary>
        /// <param name="thumbIndex"></param>
        /// <returns></returns>
        private bool IsMoveableThumb(int thumbIndex)
        {
            // Computes the same range as AdjustThumbValue and reports whether that range has any
            // width.
            int prevIndex = thumbIndex;
            for (int i = thumbIndex - 1; 0 <= i; i--)
            {
                if (_thumbCollection[i].ThumbShowFlag)
                {
                    prevIndex = i;
                    break;
                }
            }
            // Lower bound: the nearest earlier thumb shown by flag alone (no image needed), raised
            // to the thumb's own ThumbMinValue when set; with no earlier shown thumb, MinValue
            // takes its place. Thumbs may therefore touch but not cross.
            int min = (prevIndex == thumbIndex) ?
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMinValue) ? _minValue : Math.Max(_minValue, _thumbCollection[thumbIndex].ThumbMinValue)) :
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMinValue) ? _thumbCollection[prevIndex].ThumbValue : Math.Max(_thumbCollection[prevIndex].ThumbValue, _thumbCollection[thumbIndex].ThumbMinValue));

            int nextIndex = thumbIndex;
            for (int i = thumbIndex + 1; i < _thumbCollection.Count; i++)
            {
                if (_thumbCollection[i].ThumbShowFlag)
                {
                    nextIndex = i;
                    break;
                }
            }
            // The upper bound mirrors this with the nearest later shown thumb, ThumbMaxValue and
            // MaxValue.
            int max = (nextIndex == thumbIndex) ?
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMaxValue) ? _maxValue : Math.Min(_maxValue, _thumbCollection[thumbIndex].ThumbMaxValue)) :
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMaxValue) ? _thumbCollection[nextIndex].ThumbValue : Math.Min(_thumbCollection[nextIndex].ThumbValue, _thumbCollection[thumbIndex].ThumbMaxValue));

            // False when the thumb is pinned: thumbs at 30, 30 and 30 leave the middle one the
            // range 30..30, while 30, 30 and 60 leave it 30..60.
            return (min != max);
        }

        /// <summary>
        /// つまみ値の調整を行う。
        /// </summary>
        /// <param name="thumbIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private int AdjustThumbValue(int thumbIndex, int value)
        {
            // Clamps a requested value into the range between the nearest shown neighbours and the
            // thumb's own limits.
            int retVal = value;
            int prevIndex = thumbIndex;
            for (int i = thumbIndex - 1; 0 <= i; i--)
            {
                if (_thumbCollection[i].ThumbShowFlag)
                {
                    prevIndex = i;
                    break;
                }
            }
            int min = (prevIndex == thumbIndex) ?
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMinValue) ? _minValue : Math.Max(_minValue, _thumbCollection[thumbIndex].ThumbMinValue)) :
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMinValue) ? _thumbCollection[prevIndex].ThumbValue : Math.Max(_thumbCollection[prevIndex].ThumbValue, _thumbCollection[thumbIndex].ThumbMinValue));

            int nextIndex = thumbIndex;
            for (int i = thumbIndex + 1; i < _thumbCollection.Count; i++)
            {
                if (_thumbCollection[i].ThumbShowFlag)
                {
                    nextIndex = i;
                    break;
                }
            }
            int max = (nextIndex == thumbIndex) ?
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMaxValue) ? _maxValue : Math.Min(_maxValue, _thumbCollection[thumbIndex].ThumbMaxValue)) :
                        ((int.MinValue == _thumbCollection[thumbIndex].ThumbMaxValue) ? _thumbCollection[nextIndex].ThumbValue : Math.Min(_thumbCollection[nextIndex].ThumbValue, _thumbCollection[thumbIndex].ThumbMaxValue));

            // With the previous thumb at 20, the next at 60 and its own ThumbMaxValue 50, a
            // request of 70 becomes 50 and one of 10 becomes 20. If the lower bound exceeds the
            // upper one, values below it get the lower bound and all others get the upper bound.
            if (retVal < min)
            {
                retVal = min;
            }
            else if (max < retVal)
            {
                retVal = max;
            }
            return retVal;
        }

        /// <summary>
        /// つまみのヒット判定
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="point">判定ポイント</param>
        /// <returns>判定結果</returns>
        private bool HitCheckThumb(int index, Point point)
        {
            // Hit when the point lies in the thumb image or its value label as last laid out by
            // DrawTrackBar, in client coordinates.
            return _thumbCollection[index].ThumbImageDrawRect.PtInRect(point) ||
                _thumbCollection[index].ThumbValueDrawRect.PtInRect(point);
        }

        #endregion

        #region ***** イベント処理 *****

        /// <summary>
        /// Load時の処理
        /// </summary>
        /// <param name="e">イベントデータ引数</param>
        protected override void OnLoad(EventArgs e)
        {
            // The XOR below is true when the Selectable style and the Edit type disagree, and only
            // then is the style changed.
            base.OnLoad(e);

            // Focusableとの同期をとる
            if (TrackType.TrackTypeEdit == _type ^ CanSelect)
            {
                // FocusableをTrackBarEditの場合のみ可能にする
                SetStyle(ControlStyles.Selectable, (TrackType.TrackTypeEdit == _type));
            }
        }

        /// <summary>
        /// 描画処理
        /// </summary>
        /// <param name="pe">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Every paint recomputes the layout from current state, so any property change shows
            // through Invalidate.
            DrawTrackBar(pe.Graphics);
        }

        /// <summary>
        /// マウスボタン押下時処理
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only a left press in the Edit style starts anything, and a second press during a
            // drag is ignored.
            if ((int)MouseButtons.Left == ((int)(e.Button & MouseButtons.Left)) &&
                (TrackType.TrackTypeEdit == _type) && !_lbtnDownFlag)
            {
                Point point = new Point(e.X, e.Y);

                // Hidden thumbs are never hit, even if they still hold rectangles from an earlier
                // paint.
                bool[] hitThumbs = new bool[_thumbCollection.Count];
                bool hit = false;
                for (int i = 0; i < _thumbCollection.Count; i++)
                {
                    if (_thumbCollection[i].ThumbShowFlag)
                    {
                        hitThumbs[i] = HitCheckThumb(i, point);
                        hit |= hitThumbs[i];
                    }
                }
                // A thumb hit starts a drag; a miss may instead move the active thumb to the
                // clicked bar position.
                if (hit)
                {
                    _lbtnDownFlag = true;
                    _dragStartPoint = point;
                    // A click that misses the active thumb passes activation to a thumb that was
                    // hit. The search starts after the active index and wraps to the start, so
                    // when thumbs overlap the next one in order wins. With no active thumb the
                    // first hit thumb becomes active.
                    if (_activeThumbIndex < 0 || !hitThumbs[_activeThumbIndex])
                    {
                        // If no hit thumb is found, the index stays as it was and nothing is
                        // raised.
                        int index = _activeThumbIndex;
                        for (int i = _activeThumbIndex + 1; i < _thumbCollection.Count; i++)
                        {
                            if (hitThumbs[i])
                            {
                                index = i;
                                break;
                            }
                        }
                        // Wraps to the thumbs before the active one only when none after it was
                        // hit.
                        if (index == _activeThumbIndex)
                        {
                            for (int i = 0; i < _activeThumbIndex; i++)
                            {
                                if (hitThumbs[i])
                                {
                                    index = i;
                                    break;
                                }
                            }
                        }
                        // ThumbActiveChanged fires after the repaint is queued and carries the new
                        // index and that thumb's current value.
                        if (index != _activeThumbIndex)
                        {
                            _activeThumbIndex = index;
                            Invalidate();
                            ThumbActiveChanged?.Invoke(this, 
                                                       new AsTrackBarEventArgs(_activeThumbIndex, _thumbCollection[_activeThumbIndex].ThumbValue));
                        }
                    }
                    else
                    {
                        // The active thumb was hit but is pinned between neighbours, so another
                        // thumb under the same point may take over, searched after the active
                        // index and then wrapping. Pressing a stack of equal-valued thumbs can
                        // thus start dragging one that can move.
                        if (!IsMoveableThumb(_activeThumbIndex))
                        {
                            int index = _activeThumbIndex;
                            for (int i = _activeThumbIndex + 1; i < _thumbCollection.Count; i++)
                            {
                                if (HitCheckThumb(i, point) &&
                                    HitCheckThumb(i, _dragStartPoint))
                                {
                                    index = i;
                                    break;
                                }
                            }
                            if (index == _activeThumbIndex)
                            {
                                for (int i = 0; i < _activeThumbIndex; i++)
                                {
                                    if (HitCheckThumb(i, point) &&
                                        HitCheckThumb(i, _dragStartPoint))
                                    {
                                        index = i;
                                        break;
                                    }
                                }
                            }
                            if (index != _activeThumbIndex)
                            {
                                _activeThumbIndex = index;
                                Invalidate();
                                ThumbActiveChanged?.Invoke(this,
                                                           new AsTrackBarEventArgs(_activeThumbIndex, _thumbCollection[_activeThumbIndex].ThumbValue));
                            }
                        }
                    }
                    // The drag is measured from this value, so later moves add the pointer offset
                    // to it rather than to the thumb's current value.
                    _dragStartThumbValue = _thumbCollection[_activeThumbIndex].ThumbValue;
                }
                else if (0 <= _activeThumbIndex && _trackRect.PtInRect(point))
                {
                    // Maps the click linearly over _trackRect: with left 25, width 250 and range
                    // 0..100, a click at x 150 gives r 0.5 and value 50.
                    double r = (point.X - _trackRect.Left) / (double)_trackRect.Width;
                    int value = (int)((((_maxValue - _minValue) * r) + _minValue) + 0.5);
                    if (value != _thumbCollection[_activeThumbIndex].ThumbValue)
                    {
                        // The jump happens only if the value is already legal for the active
                        // thumb; a click beyond a neighbour or limit is ignored rather than
                        // clamped.
                        if (value == AdjustThumbValue(_activeThumbIndex, value))
                        {
                            _thumbCollection[_activeThumbIndex].ThumbValue = value;
                            Invalidate();
                            NotifyThumbValueChanged(this,
                                                    new AsTrackBarEventArgs(_activeThumbIndex, value));
                            // バーマウスダウンイベントを発行
                            NotifyBarMouseDown(this,
                                new AsTrackBarEventArgs(_activeThumbIndex, value));
                            // The press then carries on as a drag of the active thumb from the
                            // clicked position.
                            _lbtnDownFlag = true;
                            _dragStartPoint = point;
                            _dragStartThumbValue = value;
                        }
                    }
                }
            }
            base.OnMouseDown(e); // 基底処理
        }

        /// <summary>
        /// マウスキャプチャ変更時処理
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);

            // With EnableNoMoveMouseUpEvent, losing capture while pressed ends the drag and
            // reports ThumbMouseUp for the active thumb, provided its index is valid.
            if (EnableNoMoveMouseUpEvent)
            {
                if (_lbtnDownFlag)
                {
                    if (!this.Capture)
                    {
                        if (_thumbCollection != null)
                        {
                            if (0 <= _activeThumbIndex && _activeThumbIndex < _thumbCollection.Count)
                            {
                                NotifyThumbMouseUp(this,
                                    new AsTrackBarEventArgs(_activeThumbIndex, _thumbCollection[_activeThumbIndex].ThumbValue));

                                _lbtnDownFlag = false;
                            }
                        }
                    }
                }
                    
            }
        }

        /// <summary>
        /// マウスボタン解放時処理
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((int)MouseButtons.Left == ((int)(e.Button & MouseButtons.Left)))
            {
                // The release position is applied as a last drag step before any notification, so
                // the reported value includes it.
                OnMouseMoveProcessing(e);
                // Either every press on a thumb or the bar is reported on release, or only one
                // whose value differs from the value at press time.
                if (EnableNoMoveMouseUpEvent)
                {
                    if (_lbtnDownFlag)
                    {
                        // 移動していない時も通知してあげる
                        NotifyThumbMouseUp(this,
                                           new AsTrackBarEventArgs(_activeThumbIndex, _thumbCollection[_activeThumbIndex].ThumbValue));
                    }
                }
                else
                {
                    if (_lbtnDownFlag && _dragStartThumbValue != _thumbCollection[_activeThumbIndex].ThumbValue)
                    {
                        NotifyThumbMouseUp(this,
                                           new AsTrackBarEventArgs(_activeThumbIndex, _thumbCollection[_activeThumbIndex].ThumbValue));
                    }
                }
                // The drag ends here in every case.
                _lbtnDownFlag = false;

                Point point = new Point(e.X, e.Y);
                // A thumb other than the active one that lies under both the press point and the
                // release point becomes active, searched after the active index and then wrapping,
                // but only if it has room to move. This lets repeated clicks cycle through stacked
                // thumbs.
                int index = _activeThumbIndex;
                for (int i = _activeThumbIndex + 1; i < _thumbCollection.Count; i++)
                {
                    if (HitCheckThumb(i, point) &&
                        HitCheckThumb(i, _dragStartPoint))
                    {
                        index = i;
                        break;
                    }
                }
                if (index == _activeThumbIndex)
                {
                    for (int i = 0; i < _activeThumbIndex; i++)
                    {
                        if (HitCheckThumb(i, point) &&
                            HitCheckThumb(i, _dragStartPoint))
                        {
                            index = i;
                            break;
                        }
                    }
                }
                if (index != _activeThumbIndex && IsMoveableThumb(index))
                {
                    _activeThumbIndex = index;
                    Invalidate();
                    ThumbActiveChanged?.Invoke(this,
                                               new AsTrackBarEventArgs(_activeThumbIndex, _thumbCollection[_activeThumbIndex].ThumbValue));
                }
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// マウスがコントロール外に行ったときの動作（ボタン押上）
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the control ends any drag without reporting ThumbMouseUp, and the repaint
            // drops the hover images.
            _lbtnDownFlag = false;
            base.OnMouseLeave(e);
            Invalidate();
        }

        /// <summary>
        /// マウス移動時の処理（変更チェックあり）
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            OnMouseMoveProcessing(e);
        }
        /// <summary>
        /// マウス移動時処理（変更チェックなし）
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        private void OnMouseMoveProcessing(MouseEventArgs e)
        {
            // Without a drag, a move only repaints, so Edit-style hover images follow the pointer.
            if (!_lbtnDownFlag)
            {
                Invalidate();
                return;
            }
            // Motion is measured from the press point, not from the previous move, so rounding
            // does not accumulate.
            int move = e.X - _dragStartPoint.X;
            if (0 == move || (0 == _trackRect.Width))
            {
                return;
            }
            double r = move / (double)_trackRect.Width;
            // Rounds away from zero: width 250, range 100 and +37 pixels give 14.8, rounded to 15,
            // so a drag started at 40 asks for 55; -37 pixels asks for 25.
            int value = _dragStartThumbValue + (int)(((_maxValue - _minValue) * r) + ((0 < move) ? 0.5 : -0.5));
            // The request is clamped, so dragging past a neighbour leaves the thumb touching it.
            value = AdjustThumbValue(_activeThumbIndex, value);
            if (value != _thumbCollection[_activeThumbIndex].ThumbValue)
            {
                _thumbCollection[_activeThumbIndex].ThumbValue = value;
                // Refresh paints synchronously, so the layout rectangles are current before
                // ThumbValueChanged listeners run.
                Refresh();
                NotifyThumbValueChanged(this,
                                        new AsTrackBarEventArgs(_activeThumbIndex, value));
            }
        }

        #endregion

        #endregion
    }
}
