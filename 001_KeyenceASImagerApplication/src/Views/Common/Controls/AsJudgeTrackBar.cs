/*
 * A Windows Forms track bar that judges a current value against a lower threshold thumb and an
 * optional upper threshold thumb. It colours the track and a value label as OK, NG or invalid, and
 * offers minus/plus buttons that step each threshold by one. Thumb 0 in the base class's Items is
 * the lower limit and thumb 1 the upper limit. Most setters write through to Items or base values,
 * then call RenewJudgmentResult to recompute the verdict and label, RecalcJudgmentPosition to lay
 * out the label, buttons and track padding, and JudgmentAdjustButtonVisibleSet to enable or
 * disable the buttons. The verdict comes either from an external sensor result (IsSensorResult) or
 * from comparing the value with the thumbs; resizes trigger layout only after OnLoad has run once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 判定値トラックバーコントロールクラス
    /// </summary>
    [DesignTimeVisible(true)]
    [Designer("System.Windows.Forms.Design.ScrollableControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Description("判定値トラックバーコントロールクラス")]
    public class AsJudgeTrackBar : AsTrackBar
    {
        #region 定数

        private const int TRACK_JUDGMENTVALUE_INTERVAL = 2;
        // 判定値無効状態文言
        private const string INVALID_JUDGMENTVALUE_TEXT = "---";
        // 現在判定値表示フォントサイズ
        private const float JUDGMENTVALUE_FONT_SIZE = 14.25f;

        #endregion

        #region 列挙体

        /// <summary>
        /// Indexes into Items: Lower is 0 and Upper is 1. ThumbTypeNum is the count, used to size
        /// the per-thumb image caches and as the exclusive bound checked by ActiveThumbIndex.
        /// </summary>
        public enum ThumbType
        {
            ThumbTypeLower,
            ThumbTypeUpper,
            ThumbTypeNum,
        }

        #endregion

        #region フィールド

        // スコープ判定用定義値
        private bool _judgeResultFlag;
        // タイトル文字表示フラグ
        private bool _titleTextVisibleFlag;
        // 判定値微調整ボタン表示フラグ
        private bool _judgmentAdjustBtnVisibleFlag;
        // 現在判定値表示フラグ
        private bool _judgmentTextVisibleFlag;

        /// <summary>
        /// Position applied to lblTitle by RecalcJudgmentPosition while the title is visible;
        /// Point.Empty means the label keeps its current location.
        /// </summary>
        private Point _titleLocation;

        // 判定値無効フラグ
        private bool _invalidJudgment;

        // 現在値を表示する文字色(センサー判定OK)
        private Color _judgmentOkColor = Color.Green;

        // 現在値を表示する文字色(センサー判定NG)
        private Color _judgmentNgColor = Color.Red;

        // 現在値を表示する文字色(判定値無効)
        private Color _judgmentInvalidColor = Color.Gray;

        // コントロールロード済みフラグ
        private bool _isLoaded;

        // Track Normal つまみ描画設定
        private readonly Image[] _trackEditImage = new Image[ (int)ThumbType.ThumbTypeNum ];
        // Track Hover つまみ描画設定
        private readonly Image[] _trackEditHoverImage = new Image[ (int)ThumbType.ThumbTypeNum ];

        // Track OK つまみ描画設定
        private Image _trackOkImage = Resources.TrackBar_Large_OK;

        // Track NG つまみ描画設定
        private Image _trackNgImage = Resources.TrackBar_Large_NG;

        // センサー判定結果
        private teSENSORJUDGERESULT _sensorJudgeResult = teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX;

        // カスタムフォント
        private Font[] _customFonts;

        #endregion

        #region プロパティ

        /// <summary>
        /// When true, RenewJudgmentResult takes the verdict from SensorJudgeResult instead of
        /// comparing the value with the thumbs, and JudgeResult is not updated.
        /// </summary>
        [DefaultValue( false )]
        public bool IsSensorResult { get; set; }

        /// <summary>
        /// The MAX default falls into the default branch of RenewJudgmentResult, so a sensor-driven
        /// bar shows the invalid text and colour until a real result is assigned.
        /// </summary>
        [DefaultValue( teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX )]
        [Browsable( false )]
        public teSENSORJUDGERESULT SensorJudgeResult
        {
            get { return _sensorJudgeResult; }
            set
            {
                if( _sensorJudgeResult != value )
                {
                    _sensorJudgeResult = value;
                    // Only a changed result re-renders; the current value is re-judged as it
                    // stands.
                    RenewJudgmentResult( JudgmentValue );
                }
            }
        }

        /// <summary>
        /// トラックバーの表示種別の取得・設定を行う。
        /// </summary>
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( TrackType.TrackTypeLarge )]
        [Description( "トラックバー表示種別の取得・設定" )]
        public override TrackType Type
        {
            get
            {
                return base.Type;
            }
            set
            {
                base.Type = value;

                // Small bars use the small OK/NG track images; Large and Edit share the large
                // ones, and any other type keeps the previous pair. The new pair reaches the drawn
                // track on the next RenewJudgmentResult call.
                switch( value )
                {
                case TrackType.TrackTypeSmall:
                    _trackOkImage = Resources.TrackBar_Small_OK;
                    _trackNgImage = Resources.TrackBar_Small_NG;
                    break;
                case TrackType.TrackTypeLarge:
                case TrackType.TrackTypeEdit:
                    _trackOkImage = Resources.TrackBar_Large_OK;
                    _trackNgImage = Resources.TrackBar_Large_NG;
                    break;
                default:
                    break;
                }
                // Track geometry depends on the type, so the label and button layout is
                // recomputed.
                RecalcJudgmentPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// Normal 下限値つまみ描画イメージを取得または設定します
        /// </summary>
        [Description( "トラックバー編集表示時下限値つまみ描画イメージの取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public Image ThumbEditLowerImage
        {
            get { return Items[ 0 ].ThumbImage; }
            set
            {
                // The image is cached even when unchanged, because UpperLimitShow copies from this
                // cache into Items[0] whenever it is toggled.
                _trackEditImage[ 0 ] = value;
                if( value != Items[ 0 ].ThumbImage )
                {
                    Items[ 0 ].ThumbImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Normal 上限値つまみ描画イメージを取得または設定します
        /// </summary>
        [Description( "トラックバー編集表示時上限値つまみ描画イメージの取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public Image ThumbEditUpperImage
        {
            get { return Items[ 1 ].ThumbImage; }
            set
            {
                // Index 1 of the cache is also what the lower thumb shows while the upper limit is
                // hidden, via UpperLimitShow.
                _trackEditImage[ 1 ] = value;
                if( value != Items[ 1 ].ThumbImage )
                {
                    Items[ 1 ].ThumbImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Hover 下限値つまみ描画イメージを取得または設定します
        /// </summary>
        [Description( "トラックバー編集表示時下限値つまみホバー描画イメージの取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public Image ThumbEditLowerHoverImage
        {
            get { return Items[ 0 ].ThumbHoverImage; }
            set
            {
                // Cached for the same reason as the normal image: UpperLimitShow restores
                // Items[0]'s hover image from this array.
                _trackEditHoverImage[ 0 ] = value;
                if( value != Items[ 0 ].ThumbHoverImage )
                {
                    Items[ 0 ].ThumbHoverImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Hover 上限値つまみ描画イメージを取得または設定します
        /// </summary>
        [Description( "トラックバー編集表示時上限値つまみホバー描画イメージの取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public Image ThumbEditUpperHoverImage
        {
            get { return Items[ 1 ].ThumbHoverImage; }
            set
            {
                // Index 1 of the hover cache becomes the lower thumb's hover image while the upper
                // limit is hidden.
                _trackEditHoverImage[ 1 ] = value;
                if( value != Items[ 1 ].ThumbHoverImage )
                {
                    Items[ 1 ].ThumbHoverImage = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値上限値表示フラグを取得または設定します
        /// </summary>
        [Description( "判定値上限値表示の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public bool UpperLimitShow
        {
            // The upper thumb's visibility also switches the judging mode: RenewJudgmentResult and
            // JudgmentAdjustButtonVisibleSet check a range when it is shown and a lower bound only
            // when it is hidden.
            get { return Items[ 1 ].ThumbShowFlag; }
            set
            {
                // The lower thumb stays shown in both modes; only the upper one is toggled.
                Items[ 0 ].ThumbShowFlag = true;
                Items[ 1 ].ThumbShowFlag = value;
                if( value )
                {
                    // Two-limit mode: the lower thumb gets its own cached images back and the
                    // upper buttons follow the adjust-button flag.
                    Items[ 0 ].ThumbImage = _trackEditImage[ 0 ];
                    Items[ 0 ].ThumbHoverImage = _trackEditHoverImage[ 0 ];
                    btnUpperMinus.Visible = btnUpperPlus.Visible = _judgmentAdjustBtnVisibleFlag;
                }
                else
                {
                    // Single-limit mode: the lower thumb takes the images cached for index 1 and
                    // the upper buttons are hidden whatever the flag says.
                    Items[ 0 ].ThumbImage = _trackEditImage[ 1 ];
                    Items[ 0 ].ThumbHoverImage = _trackEditHoverImage[ 1 ];
                    btnUpperMinus.Visible = btnUpperPlus.Visible = false;
                }
                // Adding or removing the upper button row changes the vertical layout.
                RecalcJudgmentPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// タイトル表示フラグを取得または設定します
        /// </summary>
        [Description( "タイトル文字列表示状態の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( false )]
        public bool TitleTextVisible
        {
            get { return _titleTextVisibleFlag; }
            set
            {
                // Comparing against both the label and the flag also corrects a state where the
                // two differ.
                if( value != lblTitle.Visible || _titleTextVisibleFlag != value )
                {
                    lblTitle.Visible = _titleTextVisibleFlag = value;
                    // The track's top padding depends on the title's bottom edge when the title is
                    // visible.
                    RecalcJudgmentPosition();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// タイトル文字列を取得または設定します
        /// </summary>
        [Description( "タイトル文字列の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( null )]
        public string TitleText
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// タイトル文字列の色を取得または設定します
        /// </summary>
        [Description( "タイトル文字列色の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( typeof( SystemColors ), "ControlText" )]
        public Color TitleTextColor
        {
            get { return lblTitle.ForeColor; }
            set { lblTitle.ForeColor = value; }
        }

        /// <summary>
        /// タイトル文字列の表示シフト位置を取得または設定します
        /// </summary>
        [Description( "タイトル文字列描画シフト位置の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( typeof( Point ), "Empty" )]
        public Point TitleTextLocation
        {
            get { return _titleLocation; }
            set
            {
                // Point.Empty is the "not set" value; RecalcJudgmentPosition then leaves the label
                // at its designer location.
                if( value != _titleLocation )
                {
                    _titleLocation = value;
                    RecalcJudgmentPosition();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値微調整ボタンの表示状態フラグを取得または設定します
        /// </summary>
        [Description( "判定値微調整ボタン表示状態の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( false )]
        public bool JudgmentAdjustButtonVisible
        {
            get { return _judgmentAdjustBtnVisibleFlag; }
            set
            {
                // No change check, so OnLoad can reassign the same value to push it onto all four
                // buttons.
                btnLowerMinus.Visible = btnLowerPlus.Visible = _judgmentAdjustBtnVisibleFlag = value;
                // The upper pair is shown only while the upper limit is shown.
                btnUpperMinus.Visible = btnUpperPlus.Visible = !UpperLimitShow ? false : value;
                RecalcJudgmentPosition();
                Invalidate();
            }
        }

        /// <summary>
        /// 現在判定値表示フラグを取得または設定します
        /// </summary>
        [Description( "現在判定値表示状態の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( false )]
        public bool JudgmentTextVisible
        {
            get { return _judgmentTextVisibleFlag; }
            set
            {
                // Checks both the label and the flag, as TitleTextVisible does.
                if( lblJudgment.Visible != value || _judgmentTextVisibleFlag != value )
                {
                    lblJudgment.Visible = _judgmentTextVisibleFlag = value;
                    // Renewing fills in the label's text and colour as it becomes visible.
                    RenewJudgmentResult( JudgmentValue );
                }
            }
        }

        /// <summary>
        /// 現在判定値表示フォントを取得または設定します
        /// </summary>
        [Description( "現在判定値フォントの取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public Font JudgmentTextFont
        {
            get { return lblJudgment.Font; }
            set
            {
                // The label's size and position are measured from its font only in
                // RecalcJudgmentPosition, which this setter does not call.
                if( value != lblJudgment.Font )
                {
                    lblJudgment.Font = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Direct access to the label text; RenewJudgmentResult overwrites it on the next value,
        /// limit or result change.
        /// </summary>
        public string JudgmentText
        {
            get { return lblJudgment.Text; }
            set { lblJudgment.Text = value; }
        }

        /// <summary>
        /// 判定値OK文字色を取得または設定します
        /// </summary>
        [Description( "OK判定値文字色の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( typeof( Color ), "Green" )]
        public Color JudgmentOkColor
        {
            get { return _judgmentOkColor; }
            set
            {
                // The label picks up a new colour only on the next RenewJudgmentResult; Invalidate
                // alone repaints with the colour already set. The NG and invalid colour setters
                // below behave the same way.
                if( value != _judgmentOkColor )
                {
                    _judgmentOkColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値NG文字色を取得または設定します
        /// </summary>
        [Description( "NG判定値文字色の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( typeof( Color ), "Red" )]
        public Color JudgmentNgColor
        {
            get { return _judgmentNgColor; }
            set
            {
                if( value != _judgmentNgColor )
                {
                    _judgmentNgColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定値無効文字色を取得または設定します
        /// </summary>
        [Description( "判定値無効文字色の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( typeof( Color ), "Gray" )]
        public Color JudgmentInvalidColor
        {
            get { return _judgmentInvalidColor; }
            set
            {
                if( value != _judgmentInvalidColor )
                {
                    _judgmentInvalidColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 最小値を取得または設定します。
        /// </summary>
        [Description( "最小値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        public new int MinValue
        {
            get { return base.MinValue; }
            set
            {
                // The button floors fall back to MinValue when unset, so enablement is refreshed
                // and the value re-judged.
                if( base.MinValue != value )
                {
                    base.MinValue = value;
                    JudgmentAdjustButtonVisibleSet();
                    RenewJudgmentResult( JudgmentValue );
                }
            }
        }

        /// <summary>
        /// 最大値を取得または設定します。
        /// </summary>
        [Description( "最大値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        public new int MaxValue
        {
            get { return base.MaxValue; }
            set
            {
                if( base.MaxValue != value )
                {
                    // The label width is measured from the MaxValue text, so a new maximum needs a
                    // new layout. RenewJudgmentResult then clamps the stored value to the new
                    // maximum: lowering MaxValue to 80 while the value is 95 stores and shows 80.
                    base.MaxValue = value;
                    JudgmentAdjustButtonVisibleSet();
                    RecalcJudgmentPosition();
                    RenewJudgmentResult( JudgmentValue );
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Read-only here; within this class it is written only through CountToolMode. A non-empty
        /// text makes JudgmentAdjustButtonVisibleSet keep both plus buttons below MaxValue.
        /// </summary>
        public new string MaxValueText
        {
            get { return base.MaxValueText; }
        }

        /// <summary>
        /// カウントツールモードかどうかを示す。
        /// </summary>
        [Description( "カウントツールモードかどうかを示す。" )]
        [Category( "表示" )]
        [Browsable( true )]
        [DefaultValue( false )]
        public bool CountToolMode
        {
            // The mode has no field of its own: it is read back from the base MaxValueText, which
            // the setter makes "--" or empty.
            get { return base.MaxValueText == "--"; }
            set
            {
                TicksMultiplesOfTen = value;
                base.MaxValueText = value ? "--" : string.Empty;
            }
        }

        /// <summary>
        /// 判定値下限値を取得または設定します。
        /// </summary>
        [Description( "判定値下限値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( 0 )]
        public int JudgmentLowerValue
        {
            get { return Items[ 0 ].ThumbValue; }
            set
            {
                // No clamping happens in this setter; the buttons' enabled states are what keep
                // them inside their limits.
                if( value != Items[ 0 ].ThumbValue )
                {
                    Items[ 0 ].ThumbValue = value;
                    RenewJudgmentResult( JudgmentValue );
                    Invalidate();
                }
                // Runs even when the value is unchanged, so assigning the same value still
                // refreshes the button states.
                JudgmentAdjustButtonVisibleSet();
            }
        }

        /// <summary>
        /// 判定値下限最小値を取得または設定します。
        /// </summary>
        [Description( "判定値下限最小値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( int.MinValue )]
        public int JudgmentLowerMinValue
        {
            // int.MinValue means "unset", and JudgmentAdjustButtonVisibleSet then uses the bar's
            // MinValue as the floor.
            get { return Items[ 0 ].ThumbMinValue; }
            set
            {
                if( value != Items[ 0 ].ThumbMinValue )
                {
                    Items[ 0 ].ThumbMinValue = value;
                    Invalidate();
                }
                JudgmentAdjustButtonVisibleSet();
            }
        }

        /// <summary>
        /// 判定値下限最大値を取得または設定します。
        /// </summary>
        [Description( "判定値下限最大値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( int.MinValue )]
        public int JudgmentLowerMaxValue
        {
            // int.MinValue also means "unset" for this maximum, and the ceiling then falls back to
            // MaxValue.
            get { return Items[ 0 ].ThumbMaxValue; }
            set
            {
                if( value != Items[ 0 ].ThumbMaxValue )
                {
                    Items[ 0 ].ThumbMaxValue = value;
                    Invalidate();
                }
                JudgmentAdjustButtonVisibleSet();
            }
        }

        /// <summary>
        /// 判定値上限値を取得または設定します。
        /// </summary>
        [Description( "判定値上限値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( 100 )]
        public int JudgmentUpperValue
        {
            get { return Items[ 1 ].ThumbValue; }
            set
            {
                // Changing the upper thumb can flip a range verdict, so the value is re-judged.
                if( value != Items[ 1 ].ThumbValue )
                {
                    Items[ 1 ].ThumbValue = value;
                    RenewJudgmentResult( JudgmentValue );
                    Invalidate();
                }
                JudgmentAdjustButtonVisibleSet();
            }
        }

        /// <summary>
        /// 判定値上限最小値を取得または設定します。
        /// </summary>
        [Description( "判定値上限最小値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( int.MinValue )]
        public int JudgmentUpperMinValue
        {
            // int.MinValue means "unset"; the floor then becomes MinValue, raised further to the
            // lower value.
            get { return Items[ 1 ].ThumbMinValue; }
            set
            {
                if( value != Items[ 1 ].ThumbMinValue )
                {
                    Items[ 1 ].ThumbMinValue = value;
                    Invalidate();
                }
                JudgmentAdjustButtonVisibleSet();
            }
        }

        /// <summary>
        /// 判定値上限最大値を取得または設定します。
        /// </summary>
        [Description( "判定値上限最大値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( int.MinValue )]
        public int JudgmentUpperMaxValue
        {
            // int.MinValue means "unset" and falls back to MaxValue as the ceiling.
            get { return Items[ 1 ].ThumbMaxValue; }
            set
            {
                if( value != Items[ 1 ].ThumbMaxValue )
                {
                    Items[ 1 ].ThumbMaxValue = value;
                    Invalidate();
                }
                JudgmentAdjustButtonVisibleSet();
            }
        }

        /// <summary>
        /// 現在判定値を取得または設定します。
        /// </summary>
        [Description( "現在判定値の取得・設定" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( 50 )]
        public int JudgmentValue
        {
            // The value is stored in the base CurrentValue. This setter writes it only through
            // RenewJudgmentResult, which clamps it to MaxValue.
            get { return base.CurrentValue; }
            set
            {
                // The comparison is against the clamped value. With MaxValue 100, assigning 120
                // stores 100, so assigning 120 again passes this check and re-runs the renewal.
                if( base.CurrentValue != value )
                {
                    RenewJudgmentResult( value );
                    // Layout follows so the label stays anchored to the track.
                    RecalcJudgmentPosition();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 判定結果がOKかどうかを示す。
        /// </summary>
        [Browsable( false )]
        [ReadOnly( true )]
        public bool JudgeResult
        {
            // Updated only in threshold mode (IsSensorResult false); in sensor mode it keeps the
            // last computed value.
            get { return _judgeResultFlag; }
        }

        /// <summary>
        /// 隠蔽している基底クラスの現在値を取得または設定します。
        /// </summary>
        [Browsable( false )]
        [ReadOnly( true )]
        public override int CurrentValue
        {
            // Routes writes from the base class through JudgmentValue so every change is clamped
            // and judged. RenewJudgmentResult writes base.CurrentValue directly, so it does not
            // recurse back here.
            get { return JudgmentValue; }
            set { JudgmentValue = value; }
        }

        /// <summary>
        /// トラックバーの前部画像を取得、設定するプロパティ
        /// </summary>
        [Browsable( false )]
        [ReadOnly( true )]
        private Image TrackForeImage
        {
            // RenewJudgmentResult switches between the OK and NG track images through this
            // wrapper.
            get { return base.TrackForeImage; }
            set { base.TrackForeImage = value; }
        }

        /// <summary>
        /// Redeclared only to hide it from the designer; get and set go straight to the base.
        /// </summary>
        [Browsable( false )]
        [ReadOnly( true )]
        public new int ThumbNum
        {
            get { return base.ThumbNum; }
            set { base.ThumbNum = value; }
        }

        [DefaultValue( false )]
        [Description( "グラデーション表示の有無の取得・設定" )]
        [Category( "表示" )]
        [Browsable( true )]
        public new bool GradationVisible
        {
            get { return base.GradationVisible; }
            set { base.GradationVisible = value; }
        }

        /// <summary>
        /// フォーカス中のつまみを取得または設定します
        /// </summary>
        [Description( "アクティブつまみの取得・設定" )]
        [Category( "フォーカス" )]
        [Browsable( true )]
        [DefaultValue( ThumbType.ThumbTypeLower )]
        public new ThumbType ActiveThumbIndex
        {
            // Values at or above ThumbTypeNum are ignored without error; lower values are cast and
            // passed to the base.
            get { return (ThumbType)base.ActiveThumbIndex; }
            set
            {
                if( (int)ThumbType.ThumbTypeNum <= (int)value )
                {
                    return;
                }
                base.ActiveThumbIndex = (int)value;
            }
        }

        /// <summary>
        /// 判定値が有効かどうかを示す。
        /// </summary>
        [Description( "現在判定値が有効かどうかを示す。IsSensorResultがfalseのときに使用" )]
        [Category( "データ" )]
        [Browsable( true )]
        [DefaultValue( false )]
        public bool InvalidJudgment
        {
            // Only the threshold branch of RenewJudgmentResult reads this flag. The verdict and
            // track image are still computed, but the label shows "---" in the invalid colour.
            get { return _invalidJudgment; }
            set
            {
                if( _invalidJudgment != value )
                {
                    _invalidJudgment = value;
                    RenewJudgmentResult( JudgmentValue );
                }
            }
        }

        #endregion

        #region コンストラクタ

        public AsJudgeTrackBar()
        {
            // The lower thumb starts active, as the property's DefaultValue states: the track bar
            // draws its thumbs around the active one and needs a valid index from the first paint.
            ActiveThumbIndex = ThumbType.ThumbTypeLower;
            // The edit images are assigned before InitializeComponent, so they land both in Items
            // and in the caches that UpperLimitShow copies from.
            ThumbEditLowerImage = Resources.TrackBar_Edit_Thumb_Upper;
            ThumbEditUpperImage = Resources.TrackBar_Edit_Thumb_Upper;
            ThumbEditLowerHoverImage = Resources.TrackBar_Edit_Thumb_Upper_o;
            ThumbEditUpperHoverImage = Resources.TrackBar_Edit_Thumb_Upper_o;
            InitializeComponent();
            FontManager.SetCultureFont( this );
            
			// Runs after InitializeComponent and the culture font, so the bold value font is the
			// last one assigned to lblJudgment.
			SetCustomFont();
            
            // Handlers are attached before the initial value assignments below.
            ThumbValueChanged += TrackBar_ThumbValueChanged;
            ThumbActiveChanged += TrackBar_ThumbActiveChanged;

            // Starts in single-limit mode, with the upper thumb at the maximum and the lower thumb
            // at the minimum. The value is (MaxValue − MinValue) / 2: 50 for a range of 0 to 100,
            // and 40 for a range of 20 to 100.
            UpperLimitShow = false;
            JudgmentUpperValue = MaxValue;
            JudgmentLowerValue = MinValue;
            JudgmentValue = ( MaxValue - MinValue ) / 2;
        }

        #endregion

        #region イベント

        /// <summary>
        /// 微調整ボタンがクリックされたときに発生します。
        /// </summary>
        [Description( "微調整ボタンがクリックされたときに発生します。" )]
        [Category( "アクション" )]
        [Browsable( true )]
        public event EventHandler<AsTrackBarEventArgs> AdjustButtonClick;

        /// <summary>
        /// 微調整ボタンが離されたときに発生します。
        /// </summary>
        [Description( "微調整ボタンがマウスアップされたときに発生します。" )]
        [Category( "アクション" )]
        [Browsable( true )]
        public event EventHandler<AsTrackBarEventArgs> AdjustButtonMouseUp;

        #endregion

        #region メソッド

        #region イベント関連

        /// <summary>
        /// Reassigning the adjust-button flag pushes it onto all four buttons; the value is then
        /// judged and laid out at the control's loaded size. _isLoaded is set last so OnResize
        /// starts laying out only after this first pass.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            JudgmentAdjustButtonVisible = _judgmentAdjustBtnVisibleFlag;
            RenewJudgmentResult( JudgmentValue );
            RecalcJudgmentPosition();
            _isLoaded = true;
        }

        protected override void OnResize( EventArgs e )
        {
            base.OnResize( e );
            // Resizes before OnLoad are ignored, because OnLoad performs the first layout itself.
            if( _isLoaded )
            {
                RecalcJudgmentPosition();
            }
        }

        /// <summary>
        /// Each adjust button steps its threshold by one through the property setter, which
        /// re-judges and refreshes button enablement. It then reports the thumb index (0 lower, 1
        /// upper) and the new value. No range check happens here: a disabled button simply stops
        /// firing.
        /// </summary>
        private void btnLowerMinus_Click( object sender, EventArgs e )
        {
            JudgmentLowerValue -= 1;
            NotifyAdjustButtonClick( this, new AsTrackBarEventArgs( 0, JudgmentLowerValue ) );
        }

        private void btnLowerPlus_Click( object sender, EventArgs e )
        {
            JudgmentLowerValue += 1;
            NotifyAdjustButtonClick( this, new AsTrackBarEventArgs( 0, JudgmentLowerValue ) );
        }

        private void btnUpperMinus_Click( object sender, EventArgs e )
        {
            JudgmentUpperValue -= 1;
            NotifyAdjustButtonClick( this, new AsTrackBarEventArgs( 1, JudgmentUpperValue ) );
        }

        private void btnUpperPlus_Click( object sender, EventArgs e )
        {
            JudgmentUpperValue += 1;
            NotifyAdjustButtonClick( this, new AsTrackBarEventArgs( 1, JudgmentUpperValue ) );
        }

        /// <summary>
        /// Wired in InitializeComponent to the MouseUp of all four adjust buttons.
        /// </summary>
        private void btnUpperMinus_MouseUp( object sender, MouseEventArgs e )
        {
            NotifyAdjustButtonMouseUp( this, new AsTrackBarEventArgs( 1, JudgmentUpperValue ) );
        }

        /// <summary>
        /// Raised by the adjust buttons' ButtonPressToDisbled event and reported the same way as a
        /// mouse-up.
        /// </summary>
        private void btnAdjustButton_ButtonPressToDisbled( object sender, EventArgs e )
        {
            NotifyAdjustButtonMouseUp( this, new AsTrackBarEventArgs( 1, JudgmentUpperValue ) );
        }

        /// <summary>
        /// Copies a dragged thumb's value back through the Judgment properties. Their setters skip
        /// an unchanged write but still refresh the buttons. Any other index only re-judges and
        /// redraws.
        /// </summary>
        private void TrackBar_ThumbValueChanged( object sender, AsTrackBarEventArgs e )
        {
            switch( (ThumbType)e.Index )
            {
            case ThumbType.ThumbTypeLower:
                JudgmentLowerValue = e.Value;
                break;

            case ThumbType.ThumbTypeUpper:
                JudgmentUpperValue = e.Value;
                break;
            }

            RenewJudgmentResult( JudgmentValue );
            Invalidate();
        }

        /// <summary>
        /// Either thumb becoming active refreshes the adjust buttons' enabled states.
        /// </summary>
        private void TrackBar_ThumbActiveChanged( object sender, AsTrackBarEventArgs e )
        {
            switch( (ThumbType)e.Index )
            {
            case ThumbType.ThumbTypeLower:
            case ThumbType.ThumbTypeUpper:
                JudgmentAdjustButtonVisibleSet();
                break;
            default:
                break;
            }
        }

        protected void NotifyAdjustButtonClick( object sender, AsTrackBarEventArgs e )
        {
            // Raising is skipped when nothing has subscribed.
            if( null != AdjustButtonClick )
            {
                AdjustButtonClick( sender, e );
            }
        }

        protected void NotifyAdjustButtonMouseUp( object sender, AsTrackBarEventArgs e )
        {
            if( null != AdjustButtonMouseUp )
            {
                AdjustButtonMouseUp( sender, e );
            }
        }
        #endregion

        private void RecalcJudgmentPosition()
        {
            // A Graphics from this control is used only for text measurement and is disposed when
            // the block ends.
            using( Graphics g = CreateGraphics() )
            {
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                // The label is sized for the MaxValue text, right-aligned to the client edge, and
                // its bottom is aligned with the track's bottom. For a 31×19 text and a track at
                // Top 13 with Height 10, Location is (Right − 31, 13 − (19 − 10)) = (Right − 31,
                // 4).
                var measDefault = TextRenderer.MeasureText( g, MaxValue.ToString(), lblJudgment.Font );
                lblJudgment.Location = new Point( ClientRectangle.Right - measDefault.Width, TrackRect.Top - ( measDefault.Height - TrackRect.Height ) );
                lblJudgment.Size = measDefault;
                // The right padding reserves the width of the text "100" plus 2 pixels,
                // independent of MaxValue.
                var measHelp = TextRenderer.MeasureText( g, 100.ToString(), lblJudgment.Font );
                // Built on a copy of the current TrackPadding: Right is always reset, while Left
                // and Top change only in the branches below.
                Rect rect = new Rect( TrackPadding );
                rect.Right = measHelp.Width + 2;
                if( TitleTextVisible )
                {
                    if( Point.Empty != _titleLocation )
                    {
                        lblTitle.Location = _titleLocation;
                    }
                    // The track starts one pixel below the title.
                    rect.Top = lblTitle.Bottom + 1;
                }

                if( JudgmentAdjustButtonVisible )
                {
                    // halfHeight holds the lower thumb image's width, or 0 without an image. Half
                    // of it is added to both side paddings so a thumb at either end stays clear of
                    // the buttons.
                    int halfHeight = Items[0].ThumbImage != null ? Items[0].ThumbImage.Width : 0;
                    // With 16-pixel buttons, a 12-pixel thumb and "100" measuring 20, Left = 16 +
                    // 6 = 22 and Right = 22 + 22 = 44.
                    rect.Left = btnLowerMinus.Width + (halfHeight / 2);
                    rect.Right += btnLowerPlus.Width + (halfHeight / 2);
                    btnLowerMinus.Left = btnUpperMinus.Left = 0;
                    // Continuing the example in a 300-pixel-wide client, the plus buttons sit at
                    // 300 − 44 + 6 − 1 = 261.
                    btnLowerPlus.Left = btnUpperPlus.Left = ClientRectangle.Right - rect.Right + (halfHeight / 2) - 1;
                    if( UpperLimitShow )
                    {
                        // With two rows the upper pair comes first, one pixel below the top
                        // padding, and the lower pair one pixel under it. The track moves down by
                        // half the button/track height difference, e.g. (16 − 10) / 2 = 3, so it
                        // sits about level with the upper row.
                        btnUpperMinus.Top = btnUpperPlus.Top = rect.Top + 1;
                        rect.Top += ( btnUpperMinus.Height - TrackHeight ) / 2;
                        btnLowerMinus.Top = btnLowerPlus.Top = btnUpperMinus.Bottom + 1;
                    }
                    else
                    {
                        // With one row only the lower pair is placed, and the track is offset the
                        // same way.
                        btnLowerMinus.Top = btnLowerPlus.Top = rect.Top + 1;
                        rect.Top += ( btnLowerMinus.Height - TrackHeight ) / 2;
                    }
                }
                // The base class lays the track out from this padding.
                TrackPadding = rect;
            }
        }

        /// <summary>
        /// The single place that turns a value into what is drawn. It stores the value in
        /// base.CurrentValue clamped to MaxValue, chooses the track image, label colour and label
        /// text, and applies all three together at the end. Only the upper bound is clamped; a
        /// value below MinValue is stored as given.
        /// </summary>
        private void RenewJudgmentResult( int judgmentValue )
        {
            Image tempTrackImage;
            Color fontColor;
            string strJudgmentValue;

            if( IsSensorResult )
            {
                // With MaxValue 100, a value of 130 is stored and shown as 100.
                base.CurrentValue = ( MaxValue < judgmentValue ) ? MaxValue : judgmentValue;
                switch( SensorJudgeResult )
                {
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_OK:
                    tempTrackImage = _trackOkImage;
                    fontColor = _judgmentOkColor;
                    strJudgmentValue = base.CurrentValue.ToString();
                    break;

                // HIGH and LOW count as NG alongside NG itself.
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_NG:
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH:
                case teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW:
                    tempTrackImage = _trackNgImage;
                    fontColor = _judgmentNgColor;
                    strJudgmentValue = base.CurrentValue.ToString();
                    break;

                // Any other result, including the MAX default, shows "---" in the invalid colour
                // over the OK track image.
                default:
                    tempTrackImage = _trackOkImage;
                    fontColor = _judgmentInvalidColor;
                    strJudgmentValue = INVALID_JUDGMENTVALUE_TEXT;
                    break;
                }
            }
            else
            {
                if( UpperLimitShow )
                {
                    // The verdict uses the unclamped value, and both bounds are inclusive. With
                    // thumbs at 20 and 80, the values 20 and 80 are OK and 81 is NG. With MaxValue
                    // 100 and an upper thumb at 100, a value of 130 is NG even though the label
                    // shows 100.
                    _judgeResultFlag = ( ( Items[ 0 ].ThumbValue <= judgmentValue ) && ( judgmentValue <= Items[ 1 ].ThumbValue ) );
                }
                else
                {
                    // Lower-only mode: with the lower thumb at 20, 19 is NG and any larger value
                    // is OK.
                    _judgeResultFlag = ( Items[ 0 ].ThumbValue <= judgmentValue );
                }

                if( _judgeResultFlag )
                {
                    tempTrackImage = _trackOkImage;
                    // InvalidJudgment changes only the colour here; the verdict and track image
                    // are unaffected.
                    fontColor = _invalidJudgment ? _judgmentInvalidColor : _judgmentOkColor;
                }
                else
                {
                    tempTrackImage = _trackNgImage;
                    fontColor = _invalidJudgment ? _judgmentInvalidColor : _judgmentNgColor;
                }

                base.CurrentValue = ( MaxValue < judgmentValue ) ? MaxValue : judgmentValue;
                strJudgmentValue = _invalidJudgment ? INVALID_JUDGMENTVALUE_TEXT : base.CurrentValue.ToString();
            }

            // The three outputs are applied together, so the label and the track always match the
            // same verdict.
            TrackForeImage = tempTrackImage;
            lblJudgment.ForeColor = fontColor;
            lblJudgment.Text = strJudgmentValue;
        }

        /// <summary>
        /// 微調整ボタンの活性状態を設定する
        /// </summary>
        private void JudgmentAdjustButtonVisibleSet()
        {
            // Nothing is updated while the buttons are hidden.
            if( !_judgmentAdjustBtnVisibleFlag )
            {
                return;
            }

            // int.MinValue means "unset" and falls back to the bar's MinValue. A minus button
            // stays enabled only while its value is above its floor.
            int lowerMin = ( int.MinValue == JudgmentLowerMinValue ) ? MinValue : JudgmentLowerMinValue;
            btnLowerMinus.Enabled = ( lowerMin < JudgmentLowerValue );
            int upperMin = ( int.MinValue == JudgmentUpperMinValue ) ? MinValue : JudgmentUpperMinValue;
            // The upper floor is raised to the lower value so the upper thumb cannot be stepped
            // below it. With lower 30, upper 31 and an unset floor, the floor becomes 30 and minus
            // is enabled; one click makes upper 30 and disables it.
            if( upperMin < JudgmentLowerValue )
            {
                upperMin = JudgmentLowerValue;
            }
            btnUpperMinus.Enabled = ( upperMin < JudgmentUpperValue );

            int lowerMax = ( int.MinValue == JudgmentLowerMaxValue ) ? MaxValue : JudgmentLowerMaxValue;
            // When MaxValueText is non-empty ("--" in count tool mode), a ceiling at or above
            // MaxValue is capped at MaxValue − 1. With MaxValue 100 and no explicit maximum, the
            // lower plus button stops at 99.
            if( MaxValue <= lowerMax && !string.IsNullOrEmpty( MaxValueText ) )
            {
                lowerMax = MaxValue - 1;
            }
            // In two-limit mode the lower ceiling is also capped at the upper value, so the lower
            // thumb cannot pass it.
            if( UpperLimitShow && ( JudgmentUpperValue < lowerMax ) )
            {
                lowerMax = JudgmentUpperValue;
            }
            btnLowerPlus.Enabled = ( JudgmentLowerValue < lowerMax );

            int upperMax = int.MinValue == JudgmentUpperMaxValue ? MaxValue : JudgmentUpperMaxValue;
            // The same cap applies to the upper ceiling; the upper ceiling is not tied to the
            // lower value.
            if( MaxValue <= upperMax && !string.IsNullOrEmpty( MaxValueText ) )
            {
                upperMax = MaxValue - 1;
            }
            btnUpperPlus.Enabled = ( JudgmentUpperValue < upperMax );

            if( UpperLimitShow )
            {
                // With MaxValueText set, the upper plus button disappears once the upper value
                // reaches MaxValue. Without MaxValueText it stays visible.
                btnUpperPlus.Visible = ( JudgmentUpperValue < MaxValue || string.IsNullOrEmpty( MaxValueText ) );
            }
        }

        /// <summary>
        /// カスタムフォント設定
        /// </summary>
        private void SetCustomFont()
        {
            // The bold Arial font replaces lblJudgment's font and is recorded in _customFonts so
            // Dispose can free it.
            lblJudgment.Font = new Font( "Arial", JUDGMENTVALUE_FONT_SIZE, FontStyle.Bold );
            _customFonts = new Font[] { lblJudgment.Font };
        }

        #region 初期化/廃棄

        /// <summary>
        /// Frees the recorded fonts, then the designer container. Outside design mode it also frees
        /// the OK/NG track images, and then calls the base class.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// Clearing the array makes a repeated Dispose skip the fonts.
			if( disposing && _customFonts != null && _customFonts.Length > 0 )
			{
				foreach( Font font in _customFonts ){ font.Dispose(); }
				_customFonts = null;
			}
			
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            // 画像を解放
            if( !DesignMode )
            {
                if( _trackOkImage != null )
                {
                    // Each image reference is nulled after disposal so a repeated call finds
                    // nothing to release.
                    _trackOkImage.Dispose();
                    _trackOkImage = null;
                }
                
                if( _trackNgImage != null )
                {
                    _trackNgImage.Dispose();
                    _trackNgImage = null;
                }
            }
            
            base.Dispose( disposing );
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        ///  デザイナ サポートに必要なメソッドです。
        ///  このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.lblJudgment = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnUpperMinus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton();
			this.btnLowerMinus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton();
			this.btnUpperPlus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton();
			this.btnLowerPlus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton();
			this.SuspendLayout();
			// 
			// lblJudgment
			// 
			this.lblJudgment.BackColor = System.Drawing.Color.Transparent;
			this.lblJudgment.Font = new System.Drawing.Font("MS UI Gothic", JUDGMENTVALUE_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblJudgment.Location = new System.Drawing.Point(269, 13);
			this.lblJudgment.Name = "lblJudgment";
			this.lblJudgment.Size = new System.Drawing.Size(31, 19);
			this.lblJudgment.TabIndex = 0;
			this.lblJudgment.Text = "50";
			this.lblJudgment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblJudgment.Visible = false;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(28, 12);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "Title";
			this.lblTitle.Visible = false;
			// 
			// btnUpperMinus
			// 
			this.btnUpperMinus.AutoRepeat = true;
			this.btnUpperMinus.BackColor = System.Drawing.Color.Transparent;
			this.btnUpperMinus.FlatAppearance.BorderSize = 0;
			this.btnUpperMinus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
			this.btnUpperMinus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
			this.btnUpperMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpperMinus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_n;
			this.btnUpperMinus.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_o;
			this.btnUpperMinus.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_n;
			this.btnUpperMinus.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_d;
			this.btnUpperMinus.Location = new System.Drawing.Point(2, 0);
			this.btnUpperMinus.Name = "btnUpperMinus";
			this.btnUpperMinus.Size = new System.Drawing.Size(16, 16);
			this.btnUpperMinus.TabIndex = 2;
			this.btnUpperMinus.TextHoverColor = System.Drawing.Color.Empty;
			this.btnUpperMinus.UseVisualStyleBackColor = true;
			this.btnUpperMinus.Click += new System.EventHandler(this.btnUpperMinus_Click);
			this.btnUpperMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpperMinus_MouseUp);
			this.btnUpperMinus.ButtonPressToDisbled += new System.EventHandler<System.EventArgs>(this.btnAdjustButton_ButtonPressToDisbled);
			// 
			// btnLowerMinus
			// 
			this.btnLowerMinus.AutoRepeat = true;
			this.btnLowerMinus.BackColor = System.Drawing.Color.Transparent;
			this.btnLowerMinus.FlatAppearance.BorderSize = 0;
			this.btnLowerMinus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
			this.btnLowerMinus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
			this.btnLowerMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLowerMinus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_n;
			this.btnLowerMinus.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_o;
			this.btnLowerMinus.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_n;
			this.btnLowerMinus.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_d;
			this.btnLowerMinus.Location = new System.Drawing.Point(2, 17);
			this.btnLowerMinus.Name = "btnLowerMinus";
			this.btnLowerMinus.Size = new System.Drawing.Size(16, 16);
			this.btnLowerMinus.TabIndex = 2;
			this.btnLowerMinus.TextHoverColor = System.Drawing.Color.Empty;
			this.btnLowerMinus.UseVisualStyleBackColor = true;
			this.btnLowerMinus.Click += new System.EventHandler(this.btnLowerMinus_Click);
			this.btnLowerMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpperMinus_MouseUp);
			this.btnLowerMinus.ButtonPressToDisbled += new System.EventHandler<System.EventArgs>(this.btnAdjustButton_ButtonPressToDisbled);
			// 
			// btnUpperPlus
			// 
			this.btnUpperPlus.AutoRepeat = true;
			this.btnUpperPlus.BackColor = System.Drawing.Color.Transparent;
			this.btnUpperPlus.FlatAppearance.BorderSize = 0;
			this.btnUpperPlus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
			this.btnUpperPlus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
			this.btnUpperPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpperPlus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_n;
			this.btnUpperPlus.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_o;
			this.btnUpperPlus.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_n;
			this.btnUpperPlus.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_d;
			this.btnUpperPlus.Location = new System.Drawing.Point(284, -1);
			this.btnUpperPlus.Name = "btnUpperPlus";
			this.btnUpperPlus.Size = new System.Drawing.Size(16, 16);
			this.btnUpperPlus.TabIndex = 2;
			this.btnUpperPlus.TextHoverColor = System.Drawing.Color.Empty;
			this.btnUpperPlus.UseVisualStyleBackColor = true;
			this.btnUpperPlus.Click += new System.EventHandler(this.btnUpperPlus_Click);
			this.btnUpperPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpperMinus_MouseUp);
			this.btnUpperPlus.ButtonPressToDisbled += new System.EventHandler<System.EventArgs>(this.btnAdjustButton_ButtonPressToDisbled);
			// 
			// btnLowerPlus
			// 
			this.btnLowerPlus.AutoRepeat = true;
			this.btnLowerPlus.BackColor = System.Drawing.Color.Transparent;
			this.btnLowerPlus.FlatAppearance.BorderSize = 0;
			this.btnLowerPlus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
			this.btnLowerPlus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
			this.btnLowerPlus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLowerPlus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_n;
			this.btnLowerPlus.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_o;
			this.btnLowerPlus.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_n;
			this.btnLowerPlus.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_d;
			this.btnLowerPlus.Location = new System.Drawing.Point(284, 15);
			this.btnLowerPlus.Name = "btnLowerPlus";
			this.btnLowerPlus.Size = new System.Drawing.Size(16, 16);
			this.btnLowerPlus.TabIndex = 2;
			this.btnLowerPlus.TextHoverColor = System.Drawing.Color.Empty;
			this.btnLowerPlus.UseVisualStyleBackColor = true;
			this.btnLowerPlus.Click += new System.EventHandler(this.btnLowerPlus_Click);
			this.btnLowerPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUpperMinus_MouseUp);
			this.btnLowerPlus.ButtonPressToDisbled += new System.EventHandler<System.EventArgs>(this.btnAdjustButton_ButtonPressToDisbled);
			// 
			// AsJudgeTrackBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnLowerMinus);
			this.Controls.Add(this.btnLowerPlus);
			this.Controls.Add(this.btnUpperPlus);
			this.Controls.Add(this.btnUpperMinus);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblJudgment);
			this.Name = "AsJudgeTrackBar";
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent never creates this container, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblJudgment;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// The minus/plus pairs for the upper and lower thresholds; RecalcJudgmentPosition replaces
        /// their designer locations at layout time.
        /// </summary>
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton btnUpperMinus;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton btnLowerMinus;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton btnUpperPlus;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsButton btnLowerPlus;

        #endregion

        #endregion
    }
}
