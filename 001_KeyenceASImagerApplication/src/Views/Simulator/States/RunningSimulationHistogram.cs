/*
 * Shows, for the active tool of the active simulator log, a histogram of judgement values, a track
 * bar holding that tool's thresholds, the OK and NG counts, and the max, min and average of the
 * values, and writes the user's threshold edits back. OnLoad moves the view out of Init and calls
 * NewImage. NewImage reloads the log state, picks the active tool, and either marks the view
 * Invalid or fills the ranges, the histogram, the thresholds and the current value while
 * _updatingView is set. The track bar, check box and combo box handlers each reload the same log
 * state and, depending on the tool kind, push new thresholds through LogicCtrl. Some of them then
 * run a regression over the active log and ask the main window for a new image. The inherited Mode
 * and the shared _vsaNo decide which of these steps run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using CustomResources = Keyence.AS.ImagerApplication.Properties.StringResources;

namespace Keyence.AS.ImagerApplication.Views.Simulator.States
{
    /// <summary>
    /// The base constructor takes the camera version. Each public entry point and each event
    /// handler first checks Mode, and the handlers also check _updatingView.
    /// </summary>
    public class RunningSimulationHistogram : RuningSimulationHistogramBase
    {
        /// 画像判定ログ（我ーム）群総判定値の最大値999999
        public const uint GROUP_RESULT_VALUE_MAX = 999999; // 画像判定ログ(我ーム)群総判定値の最大値999999

        /// 面積判定値の最小値
        private const int VSA_AREA_MIN  = 0;

        /// <summary>
        /// Point size of the bold tool name label that SetCustomFont creates from the control's own
        /// font family.
        /// </summary>
        private const float TOOL_NAME_FONT_SIZE = 9.75f;
        /// <summary>
        /// Point size of the bold judgement text on the track bar. It is the same size the designer
        /// gives it, but SetCustomFont rebuilds it from the control's font family.
        /// </summary>
        private const float JUDG_TRACK_BAR_FONT_SIZE = 14.25f;

        /// <summary>
        /// Choices for the test range combo box. Each Key is a threshold setting and each Value is
        /// the text to show. The designer binds ValueMember to Key, so SelectedValue is the enum
        /// value that SetColorData and SetMonoData cast back.
        /// </summary>
        private static readonly System.Collections.Generic.List<DictionaryEntry> 
            HITHRESHOLD_LIST = new System.Collections.Generic.List<DictionaryEntry>
        {
            new DictionaryEntry(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200, 
                CustomResources.SID_VSA_SETTING_AREA_RANGE_200),
            new DictionaryEntry(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999, 
                CustomResources.SID_VSA_SETTING_AREA_RANGE_999)
        };

        /// <summary>
        /// Index of the tool being shown. The code treats 255 as no usable tool: NewImage and the
        /// handlers switch to Invalid when GetActiveVsaIndex returns it.
        /// </summary>
        private short _vsaNo = 255;

        /// シミュレーターログ情報アクセサ
        private readonly SimulatorLogInfoAccessor _simulatorLogInfoAccessor = new SimulatorLogInfoAccessor();
        
        /// シミュレーター画像判定ログアクセサ
        private readonly SimulatorLogAccessor _simulatorLogAccessor = new SimulatorLogAccessor();
        
        //  画像判定ログヒストグラムロジックアクセサ
        private readonly SimulatorLogHistogramAccessor _simulatorLogHistogramAccessor = new SimulatorLogHistogramAccessor();

        //  ロジックアクセサ(ツール共通設定)
        private readonly VsaSettingAccessor _vsaSettingAccessor = new VsaSettingAccessor();

        //  ロジックアクセサ(位置検出ツール設定)
        private readonly PositionVsaAccessor _positionVsaAccessor = new PositionVsaAccessor();

        //  ロジックアクセサ(形状検出ツール設定)
        private readonly ShapeVsaAccessor _shapeVsaAccessor = new ShapeVsaAccessor();

        //  ロジックアクセサ(カラー検出ツール設定)
        private readonly ColorAreaVsaAccessor _colorAreaVsaAc = new ColorAreaVsaAccessor();

        //  ロジックアクセサ(面積検出ツール設定)
        private readonly MonoAreaVsaAccessor _monoAreaVsaAc = new MonoAreaVsaAccessor();

        /// <summary>
        /// The regression flag disables the extract button in SetControlDisplay. The update flag is
        /// set while NewImage writes to controls, so the events those writes raise return at their
        /// guards instead of sending settings back.
        /// </summary>
        private bool   _isRegressionning;           // 回帰演算中であるか
        private bool   _updatingView;               // 画面更新中であるか

        /// <summary>
        /// Fonts created in SetCustomFont and kept here so Dispose can release them.
        /// </summary>
        private Font[] _customFonts;

        public bool IsRegressionning
        {
            get { return _isRegressionning; }
            set
            {
                // Nothing is redrawn when the value does not change. SetControlDisplay itself does
                // nothing unless Mode is Valid.
                if (value == _isRegressionning) return;
                _isRegressionning = value;
                SetControlDisplay();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RunningSimulationHistogram(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            InitializeComponent();
            // Must come after InitializeComponent, which sets this flag to false.
            jtbScore.EnableNoMoveMouseUpEvent = true;

            // Applies the culture font to this control. It is called after InitializeComponent so
            // that the controls exist.
            FontManager.SetCultureFont(this);

            // Binding the list may raise SelectedIndexChanged. That handler returns early unless
            // Mode is Valid.
            cmbTestRange.DataSource = HITHRESHOLD_LIST;

            // While Mode is Init, NewImage returns at once. OnLoad is what moves the view out of
            // this state.
            Mode = RuningSimulationHistogramState.Init;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, and only then does the view leave Init and fill itself.
            base.OnLoad(e);
            // Leaves Init so that NewImage can run. NewImage then sets Valid or keeps Invalid.
            Mode = RuningSimulationHistogramState.Invalid;
            // Fills the view from the active log right away, so the first paint shows current
            // data.
            NewImage();
        }

        #region RuningSimulationHistogram メンバー

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>成否</returns>
        public override bool Construct(object param)
        {
            // Nothing is prepared here. The view loads its data in NewImage instead.
            return true;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public override void Destruct()
        {
            // 何もしない
        }

        /// <summary>
        /// StringResourcesのリソースを設定します
        /// </summary>
        public override void SetStringTable()
        {
            // Sets the captions for the upper limit group, its check box and the test range label
            // from string resources.
            grpAreaHiRange.Text = CustomResources.SID_JUDGEMENT_ADJUS_HI_SETTING;
            chkLimitUpper.Text = CustomResources.SID_VSA_SETTING_LIMIT_UPPER;
            lblTestRange.Text = CustomResources.SID_VSA_SETTING_TEST_RANGE;
            // 判定ヒストグラムパネル
            lblOk.Text = CustomResources.SID_RUNNING_HISTOGRAM_OK;
            // The OK and NG captions sit beside the count labels that UpdateJugmentValue fills.
            lblNg.Text = CustomResources.SID_RUNNING_HISTOGRAM_NG;
            // The max, min and average captions sit beside the labels that UpdateJugmentValue
            // fills with numbers or a placeholder.
            lblMax.Text = CustomResources.SID_RUNNING_HISTOGRAM_MAX;
            lblMin.Text = CustomResources.SID_RUNNING_HISTOGRAM_MIN;
            lblAve.Text = CustomResources.SID_RUNNING_HISTOGRAM_AVE;
			// One caption serves both color and mono area tools. Only the group title changes by
			// kind, in SetControlDisplay.
			btnColorExtract.Text = CustomResources.SID_VSA_SETTING_COLOR_EXTRACT_SET;
        }

        /// <summary>
        /// 新しい画像が取り込まれた時に呼び出される関数
        /// </summary>
        public override void NewImage()
        {
            //  動作モードが初期化状態であれば、何もしない
            if (RuningSimulationHistogramState.Init == Mode) return;

            // GetValid and GetType on this accessor read what this Load brings in, so it must come
            // before the tool checks.
            _vsaSettingAccessor.Load();

            //  アクティブなシミュレーター画像判定ログを読み込む
            _simulatorLogInfoAccessor.Load();
            // The info accessor must be loaded before its active index is read, and the log
            // accessor must have its index set before its own Load.
            _simulatorLogAccessor.SetIndex(_simulatorLogInfoAccessor.GetActiveIndex());
            _simulatorLogAccessor.Load();
            // Replaces the shown tool index with the active one each time a new image arrives.
            _vsaNo = _simulatorLogInfoAccessor.GetActiveVsaIndex();
            // With no usable tool the method returns before touching any control, so the controls
            // keep whatever they last showed.
            if ((255 == _vsaNo) || 
                !_vsaSettingAccessor.GetValid(_vsaNo))
            {
                // Invalid makes every event handler and SetControlDisplay return early until the
                // next NewImage finds a valid tool.
                Mode = RuningSimulationHistogramState.Invalid;
                return;
            }

            // Mode must be Valid before SetControlDisplay is called, because that method returns
            // at once otherwise.
            Mode = RuningSimulationHistogramState.Valid;

            // The finally block clears the update flag even if one of these steps throws.
            try
            {
                // Set before any control is written, so that CheckedChanged, SelectedIndexChanged
                // and ThumbValueChanged raised by these writes are ignored.
                _updatingView = true;

                // Updates the tool name, the visible groups and the track bar title for the tool
                // kind.
                SetControlDisplay();

                // The kind is read once and passed to both update steps.
                teVSA_KIND vsaType = _vsaSettingAccessor.GetType(_vsaNo);

                //  判定値の刻み、最大値、最小値を設定
                UpdateJugementMinMaxValue(vsaType);

                //  判定ヒストグラムを描画
                UpdateHistogram();

                //  判定値の上限値、下限値を設定
                UpdateJugementLowerUpperValue(vsaType);

                // Read after the range and the data are set. The track bar padding lines its ticks
                // up with the histogram's tick area.
                Rect ticksXDrawRect = ctlHistogram.TicksXDrawRect;
                // Left padding is the tick area's left edge minus the tick line width. Right
                // padding is the track bar's client right edge, minus the tick area's right edge,
                // minus the histogram's left position. For example, a tick area starting at 30
                // with a line width of 2 gives a left padding of 28.
                jtbScore.Padding = new Padding(
                    ticksXDrawRect.Left - jtbScore.TicksLineWidth
                    , jtbScore.Padding.Top
                    , jtbScore.ClientRectangle.Right - ticksXDrawRect.Right -ctlHistogram.Left
                    , jtbScore.Padding.Bottom);

                //  判定値
                UpdateJugmentValue();
            }
            finally
            {
                // Cleared only after every control write, so later user events are handled again.
                _updatingView = false;
            }
        }

        #endregion

        /// <summary>
        /// スコアトラックバーのつまみ位置が変更された時に呼び出される関数
        /// </summary>
        private void jtbScore_ThumbValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            //  動作モードが有効でなければ、何もしない
            if (RuningSimulationHistogramState.Valid != Mode ||
                _updatingView) return;

            //  アクティブなシミュレーター画像判定ログを読み込む
            _simulatorLogInfoAccessor.Load();
            // Reloads the log state the same way NewImage does, so a threshold is written to
            // whichever tool is active now rather than to the one last drawn.
            _simulatorLogAccessor.SetIndex(_simulatorLogInfoAccessor.GetActiveIndex());
            _simulatorLogAccessor.Load();
            _vsaNo = _simulatorLogInfoAccessor.GetActiveVsaIndex();
            // The same guard as NewImage. Here it only changes Mode and skips the new image and
            // refresh steps below.
            if ((255 == _vsaNo) || 
                !_vsaSettingAccessor.GetValid(_vsaNo))
            {
                Mode = RuningSimulationHistogramState.Invalid;
                return;
            }

            // Only the four kinds below send thresholds. For any other kind, including count
            // tools, no setting is written, but a new image is still taken below.
            switch (_vsaSettingAccessor.GetType(_vsaNo))
            {
                case teVSA_KIND.VSA_KIND_POS:
                    {
                        // Position and shape tools use only the lower thumb, as a score cast to
                        // ushort. UpdateJugementMinMaxValue keeps the track bar at 0 to 100 for
                        // these kinds.
                        ushort score = (ushort)jtbScore.JudgmentLowerValue;
                        // The factory picks the helper from the tool index. A helper of another
                        // type gives null, and then nothing is written.
                        var positionHelper = CreateVsaHelper.Create(_vsaNo) as PositionVsaSettingHelper;
                        if (positionHelper != null)
                        {
                            positionHelper.SetScore(score);
                            // The helper's full setting block is sent with the new score. The
                            // boolean result is not used here.
                            SetVsaThreshold(_vsaNo, positionHelper.GetData());
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    {
                        ushort score = (ushort)jtbScore.JudgmentLowerValue;
                        var shapeHelper = CreateVsaHelper.Create(_vsaNo) as ShapeVsaSettingHelper;
                        if (shapeHelper != null)
                        {
                            shapeHelper.SetScore(score);
                            SetVsaThreshold(_vsaNo, shapeHelper.GetData());
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    {
                        // Area tools have both an upper and a lower threshold, so both thumbs are
                        // copied into the helper before it is sent.
                        ColorAreaVsaSettingHelper colorAreaHelper = CreateVsaHelper.Create(_vsaNo) as ColorAreaVsaSettingHelper;
                        if (colorAreaHelper != null)
                        {
                            // Thumb values are ints, cast to uint. Their range starts at
                            // VSA_AREA_MIN, so they are not negative.
                            colorAreaHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);
                            colorAreaHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);
                            SetVsaThreshold(_vsaNo, colorAreaHelper.GetData());
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        // Mono area follows the same steps as color area, with the mono helper
                        // type.
                        MonoAreaVsaSettingHelper monoAreaHelper = CreateVsaHelper.Create(_vsaNo) as MonoAreaVsaSettingHelper;
                        if (monoAreaHelper != null)
                        {
                            monoAreaHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);
                            monoAreaHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);
                            SetVsaThreshold(_vsaNo, monoAreaHelper.GetData());
                        }
                    }
                    // After the switch, the main window takes a new image and both controls are
                    // redrawn, so the thumb value and the histogram lines show the new thresholds.
                    break;
            }

            //  試し撮りをする。
            Program.MainWindow.NewImage();

            //  Thumb値を表示する。
            jtbScore.Refresh();

            //  ヒストグラムを再描画する。
            ctlHistogram.Refresh();
        }

        /// <summary>
        /// Returns false without calling LogicCtrl when the helper gives no data. Otherwise result
        /// becomes true only if the delegate gets past VerifyAvlc, so a failed call leaves it
        /// false.
        /// </summary>
        private bool SetVsaThreshold(short vsaNo, tsBANK_SETTING_VSA data)
        {
            if (data == null)
            {
                return false;
            }
            bool result = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaThreshold(vsaNo, data));
                result = true;
            });
            return result;
        }

        /// <summary>
        /// スコアトラックバーのつまみが離された時に呼び出される関数
        /// </summary>
        private void jtbScore_ThumbMouseUp(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            //  動作モードが有効でなければ、何もしない
            if (RuningSimulationHistogramState.Valid != Mode ||
                _updatingView) return;

            //  判定値を設定する。
            jtbScore_ThumbValueChanged(sender, e);

            //  回帰演算を行う。
            RegressionExecute();
        }

        /// <summary>
        /// スコアトラックバーの調整ボタンが離された時に呼び出される関数
        /// </summary>
        private void jtbScore_AdjustButtonMouseUp(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            //  動作モードが有効でなければ、何もしない
            if (RuningSimulationHistogramState.Valid != Mode ||
                _updatingView) return;

            //  判定値を設定する。
            jtbScore_ThumbValueChanged(sender, e);

            //  回帰演算を行う。
            RegressionExecute();
        }

        /// <summary>
        /// コンボボックスの選択要素が変更されたら、呼び出される関数
        /// </summary>
        private void cmbTestRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            //  動作モードが有効でなければ、何もしない。
            if (RuningSimulationHistogramState.Valid != Mode ||
                _updatingView) return;

            // With the upper limit check box off, the write path uses INVALID whatever range is
            // chosen, so a change of range is sent only when the box is checked.
            if (chkLimitUpper.Checked)
            {
                // Calls the check box handler directly so that both controls share one write path.
                chkLimitUpper_HiThresholdTypeChanged(sender, e);
            }
        }

        /// <summary>
        ///  上限値の設定CheckBoxまたは検査範囲が変更された場合に呼ばれる関数
        /// </summary>        
        private void chkLimitUpper_HiThresholdTypeChanged(object sender, EventArgs e)
        {
            //  動作モードが有効でなければ、何もしない
            if (RuningSimulationHistogramState.Valid != Mode ||
                _updatingView) return;
            //  アクティブなシミュレーター画像判定ログを読み込む
            _simulatorLogInfoAccessor.Load();
            // Reloads the log state so that the setting goes to the tool that is active now.
            _simulatorLogAccessor.SetIndex(_simulatorLogInfoAccessor.GetActiveIndex());
            _simulatorLogAccessor.Load();
            _vsaNo = _simulatorLogInfoAccessor.GetActiveVsaIndex();
            // If there is no usable tool, the view is marked Invalid and neither the regression
            // nor the new image runs.
            if ((255 == _vsaNo) ||
                !_vsaSettingAccessor.GetValid(_vsaNo))
            {
                Mode = RuningSimulationHistogramState.Invalid;
                return;
            }

            // Only area tools have an upper threshold type. For other kinds nothing is written,
            // and the regression below still runs.
            switch (_vsaSettingAccessor.GetType(_vsaNo))
            {
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    SetColorData();
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    SetMonoData();
                    break;
            }

            //  回帰演算を行う。
            if (RegressionExecute())
            {
                //  Thumb値を表示する。
                jtbScore.Refresh();

                //  ヒストグラムを再描画する。
                ctlHistogram.Refresh();
            }
            // A new image is requested whether or not the regression succeeded.
            Program.MainWindow.NewImage();
        }

        #region 抽出設定ボタン

        /// 抽出設定ボタンクリックイベント
        public event EventHandler ColorExtractClicked;

        /// 抽出設定ボタンが押された時に呼び出される関数
        private void btnColorExtract_Click(object sender, EventArgs e)
        {
            // Passes the click on to whatever has subscribed. With no subscribers the click does
            // nothing.
            if (ColorExtractClicked != null) ColorExtractClicked(sender, e);
        }

        #endregion

        /// <summary>
        /// 判定値の刻み、最大値、最小値を設定します
        /// </summary>
        /// <param name="vsaType">[入力]VSA詳しい情報の種類</param>
        private void UpdateJugementMinMaxValue(teVSA_KIND vsaType)
        {
            // Sets the value range of both the histogram and the track bar, which share the same
            // scale, and picks the background and line images for the kind. Position and shape use
            // 0 to 100. Count tools use 0 to 21, with count mode and tick multiples of ten. Area
            // tools take their maximum from the stored upper threshold type.
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    {
                        jtbScore.CountToolMode = false;
                        ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                        ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                        ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;
                        // Each assignment sets both controls at once, so their scales cannot drift
                        // apart.
                        ctlHistogram.MinValue = jtbScore.MinValue = 0;
                        ctlHistogram.MaxValue = jtbScore.MaxValue = 100;
                        ctlHistogram.TicksMultiplesOfTen = false;
                        break;
                    }
                case teVSA_KIND.VSA_KIND_SHAPE:
                    {
                        jtbScore.CountToolMode = false;
                        ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                        ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                        ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;
                        ctlHistogram.MinValue = jtbScore.MinValue = 0;
                        ctlHistogram.MaxValue = jtbScore.MaxValue = 100;
                        ctlHistogram.TicksMultiplesOfTen = false;
                        break;
                    }
                case teVSA_KIND.VSA_KIND_COUNT:
                    {
                        // Count mode and the count images apply only to this kind. Every other
                        // case turns count mode off.
                        jtbScore.CountToolMode = true;
                        ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd_Cnt;
                        ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG_Cnt;
                        ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK_Cnt;
                        ctlHistogram.MinValue = jtbScore.MinValue = 0;
                        ctlHistogram.MaxValue = jtbScore.MaxValue = 21;
                        ctlHistogram.TicksMultiplesOfTen = true;
                        break;
                    }
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    {
                        jtbScore.CountToolMode = false;
                        ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                        ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                        ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;

                        // The index must be set before Load so that the accessor reads this tool's
                        // setting.
                        _colorAreaVsaAc.SetIndex(_vsaNo);
                        _colorAreaVsaAc.Load();
                        // If the stored setting is not valid, only the images change, and the
                        // range stays as it was for the tool shown before.
                        if (_colorAreaVsaAc.GetValid())
                        {
                            switch (_colorAreaVsaAc.GetHiThresholdType())
                            {
                                // Maps each upper threshold type to its area limit. With the upper
                                // limit off (INVALID), the range ends at the 100 limit.
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                    ctlHistogram.MaxValue = jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                    break;
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                    ctlHistogram.MaxValue = jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                    break;
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                    ctlHistogram.MaxValue = jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                    break;
                            }
                            // The area range starts at VSA_AREA_MIN for both controls.
                            ctlHistogram.MinValue = jtbScore.MinValue = VSA_AREA_MIN;
                            ctlHistogram.TicksMultiplesOfTen = false;
                        }
                        break;
                    }
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        jtbScore.CountToolMode = false;
                        ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                        ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                        ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;

                        // Mono area uses its own accessor but follows the same steps as color
                        // area.
                        _monoAreaVsaAc.SetIndex(_vsaNo);
                        _monoAreaVsaAc.Load();
                        if (_monoAreaVsaAc.GetValid())
                        {
                            switch (_monoAreaVsaAc.GetHiThresholdType())
                            {
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                    ctlHistogram.MaxValue = jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                    break;
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                    ctlHistogram.MaxValue = jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                    break;
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                    ctlHistogram.MaxValue = jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                    break;
                            }

                            ctlHistogram.MinValue = jtbScore.MinValue = VSA_AREA_MIN;
                            ctlHistogram.TicksMultiplesOfTen = false;
                        }
                        break;
                    }
            }

        }

        /// <summary>
        /// ヒストグラムを描画します
        /// </summary>
        private void UpdateHistogram()
        {
            // Reads the histogram data for the tool index into the histogram control.
            _simulatorLogHistogramAccessor.SetIndex(_vsaNo);
            _simulatorLogHistogramAccessor.Load();

            // The number of bins. If it equals the length of the control's current array, that
            // array is reused. Otherwise a new array is made. For example, 50 bins against an
            // existing 50-element array means reuse, and 0 bins means an empty array.
            UInt32 divideCount = _simulatorLogHistogramAccessor.GetDivideCount();
            UInt32[] dataArray = ctlHistogram.DataArray;
            if (divideCount != (uint)dataArray.Length)
            {
                dataArray = new UInt32[divideCount];
            }
            // Copies each bin in order from the accessor.
            for(short dataNo = 0; dataNo < divideCount; dataNo++)
            {
                dataArray[dataNo] = _simulatorLogHistogramAccessor.GetHistogram(dataNo);
            }

            // The array is assigned back even when it was reused.
            ctlHistogram.DataArray = dataArray;
        }

        /// <summary>
        /// 判定値の上限値、下限値を設定します
        /// </summary>
        /// <param name="vsaType">[入力]VSA詳しい情報の種類</param>
        private void UpdateJugementLowerUpperValue(teVSA_KIND vsaType)
        {
            // Loads the stored thresholds into both controls. It also shows the upper range group
            // only for area tools, and shows the upper thumb only when the upper limit is on.
            switch(vsaType)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    {
                        // Position tools have no upper threshold, so the group is hidden and only
                        // the lower thumb is used.
                        grpAreaHiRange.Visible = false;

                        // Ver.4.0以降は下限値のみ
                        _positionVsaAccessor.Load();
                        // When the stored setting is not valid, the thumbs keep their previous
                        // values.
                        if (_positionVsaAccessor.GetValid())
                        {
                            // The stored score becomes the lower thumb for both the histogram and
                            // the track bar.
                            ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = _positionVsaAccessor.GetScore();
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    {
                        grpAreaHiRange.Visible = false;

                        // Ver.4.0以降は下限値のみ
                        _shapeVsaAccessor.SetIndex(_vsaNo);
                        // The index must be set before Load so that the accessor reads this tool's
                        // setting.
                        _shapeVsaAccessor.Load();
                        if (_shapeVsaAccessor.GetValid())
                        {
                            // A shape tool, like a position tool, has only a lower score, so the
                            // upper limit line is turned off.
                            ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = _shapeVsaAccessor.GetScore();
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    {
                        // Area tools show the upper range group, which holds the check box and the
                        // test range combo box.
                        grpAreaHiRange.Visible = true;

                        _colorAreaVsaAc.SetIndex(_vsaNo);
                        _colorAreaVsaAc.Load();
                        if (_colorAreaVsaAc.GetValid())
                        {
                            // The stored thresholds are uint and are cast to int for the controls.
                            ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = (int)_colorAreaVsaAc.GetLowThreshold();
                            ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = (int)_colorAreaVsaAc.GetHiThreshold();

                            // The upper limit is on whenever the stored type is anything other
                            // than INVALID.
                            bool chkLimitUpperEnable = _colorAreaVsaAc.GetHiThresholdType() != teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID;
                            // The controls are written only when they disagree with the stored
                            // state. For example, a stored type of 200 with the box unchecked
                            // gives true XOR false, so both controls are updated. Events raised by
                            // these writes are ignored because _updatingView is set.
                            if (chkLimitUpperEnable ^ chkLimitUpper.Checked ||
                                chkLimitUpperEnable ^ cmbTestRange.Enabled)
                            {
                                chkLimitUpper.Checked = chkLimitUpperEnable;
                                cmbTestRange.Enabled = chkLimitUpperEnable;
                            }
                            // Shows or hides the upper thumb and the upper histogram line to match
                            // the stored state.
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = chkLimitUpperEnable;

                            // The selection is left alone while the list is open, so a list the
                            // user has opened is not changed under them.
                            if (!cmbTestRange.DroppedDown)
                            {
                                // Works because ValueMember is Key, so the stored enum selects the
                                // matching entry in HITHRESHOLD_LIST.
                                cmbTestRange.SelectedValue = _colorAreaVsaAc.GetHiThresholdType();
                            }
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        grpAreaHiRange.Visible = true;

                        _monoAreaVsaAc.SetIndex(_vsaNo);
                        _monoAreaVsaAc.Load();
                        if (_monoAreaVsaAc.GetValid())
                        {
                            // Mono area reads its thresholds from its own accessor and otherwise
                            // follows the color area steps.
                            ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = (int)_monoAreaVsaAc.GetLowThreshold();
                            ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = (int)_monoAreaVsaAc.GetHiThreshold();

                            bool chkLimitUpperEnable = _monoAreaVsaAc.GetHiThresholdType() != teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID;
                            if (chkLimitUpperEnable ^ chkLimitUpper.Checked ||
                                chkLimitUpperEnable ^ cmbTestRange.Enabled)
                            {
                                chkLimitUpper.Checked = chkLimitUpperEnable;
                                cmbTestRange.Enabled = chkLimitUpperEnable;
                            }
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = chkLimitUpperEnable;

                            if (!cmbTestRange.DroppedDown)
                            {
                                cmbTestRange.SelectedValue = _monoAreaVsaAc.GetHiThresholdType();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 判定値を描画します
        /// </summary>
        private void UpdateJugmentValue()
        {
            //  要素が0個だったり、ログ属性がなかったら、判定値を0にする
            //  それ以外は判定値を表示
            if ((0 > _simulatorLogInfoAccessor.GetActiveIndex()) ||
                (!_simulatorLogAccessor.GetAttrState()) ||
                (null == NaviSettingOnImageManager.Instance) ||
                (teDRAW_MODE.DRAW_MODE_NONE == NaviSettingOnImageManager.Instance.Mode))
            {
                // With no active log (a negative index), no log attribute, no navigation manager,
                // or a draw mode of none, the value is shown as 0 and the result as INVALID.
                jtbScore.JudgmentValue = 0;
                jtbScore.SensorJudgeResult = teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID;
            }
            else
            {
                // Otherwise it shows the active log's matching rate and per-tool result for the
                // tool index.
                jtbScore.JudgmentValue = _simulatorLogAccessor.GetMatchingRate(_vsaNo);
                jtbScore.SensorJudgeResult = _simulatorLogAccessor.GetEachResult(_vsaNo);
            }

            // Counts are capped for display. For example, 1234567 OK results show as 999999.
            lblOkNum.Text = Math.Min(_simulatorLogHistogramAccessor.GetOKCount(), GROUP_RESULT_VALUE_MAX).ToString();
            lblNgNum.Text = Math.Min(_simulatorLogHistogramAccessor.GetNGCount() , GROUP_RESULT_VALUE_MAX).ToString();
            // The statistics are shown only after at least one log has been processed. Before
            // that, all three labels show the placeholder string.
            if (_simulatorLogInfoAccessor.GetProcessedLogCount() > 0)
            {
                lblMaxNum.Text = _simulatorLogHistogramAccessor.GetMaxThreshold().ToString();
                lblMinNum.Text = _simulatorLogHistogramAccessor.GetMinThreshold().ToString();
                lblAveNum.Text = _simulatorLogHistogramAccessor.GetAverageThreshold().ToString();
            }
            else
            {
                lblMaxNum.Text = CustomResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
                lblMinNum.Text = CustomResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
                lblAveNum.Text = CustomResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
            }
        }

        /// <summary>
        /// カラー抽出設定
        /// </summary>
        /// <returns>成功時true</returns>
        private bool SetColorData()
        {
            // Writes the area setting for a color tool. It first works out the upper threshold
            // type from the controls. It then clamps the thumbs to that type's range and writes
            // the clamped values back to the track bar. Finally it sends the whole setting. It
            // returns false if the helper cannot be made or the send fails.
            ColorAreaVsaSettingHelper vsaHelper = CreateVsaHelper.Create(_vsaNo) as ColorAreaVsaSettingHelper;
            if (vsaHelper == null)
            {
                return false;
            }
            teHITHRESHOLDSETTING hiThresholdType = teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID;
            // The type stays INVALID unless the upper limit is checked. When it is checked and no
            // entry is selected, the 200 range is used.
            if (chkLimitUpper.Checked)
            {
                hiThresholdType = (cmbTestRange.SelectedValue == null) ? 
                teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200 :
                (teHITHRESHOLDSETTING)cmbTestRange.SelectedValue;
            }
            vsaHelper.SetHiThresholdType(hiThresholdType);
            switch (hiThresholdType)
            {
                // With no upper limit, only the lower thumb is clamped, to the 100 limit. The
                // upper thumb is not checked.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                    //  判定値候補の下限値 > 上限値の範囲なら
                    if (jtbScore.JudgmentLowerValue > LogicCtrl.AREA_DTETECT_AREA_100_LIMIT)
                    {
                        //  範囲の最大値に設定
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                    }
                    break;
                // For a limit L, a lower value of L+50 and an upper value of L-20 become lower L
                // and upper L-20. The last check then raises upper to L, so upper never ends below
                // lower.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                    //  判定値候補の下限値 > 上限値の範囲なら
                    if (jtbScore.JudgmentLowerValue > LogicCtrl.AREA_DTETECT_AREA_200_LIMIT)
                    {
                        //  範囲の最大値に設定
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }

                    //  判定値候補の上限値 > 上限値の範囲なら
                    if (jtbScore.JudgmentUpperValue > LogicCtrl.AREA_DTETECT_AREA_200_LIMIT)
                    {
                        //  範囲の最大値に設定
                        jtbScore.JudgmentUpperValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }

                    //  判定値候補の上限値 < 判定値候補の下限値なら
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        //  判定値候補の上限値を判定値候補の下限値と同じ値に設定
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
                // The 999 range caps neither thumb. It only raises the upper value to the lower
                // one when it is below it.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                    //  判定値候補の上限値 < 判定値候補の下限値なら
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        //  判定値候補の上限値を判定値候補の下限値と同じ値に設定
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
            }
            // The helper gets the clamped thumb values, so what is sent matches what the track bar
            // now shows.
            vsaHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);
            vsaHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);

            // Sent in operation mode with a synchronous commit. needVerify is filled by the call
            // but is not read afterward.
            bool success = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                bool needVerify = false;
                ErrorHandler.VerifyAvlc(
                    LogicCtrl.avlcSetVsaSetting(_vsaNo, vsaHelper.GetData(),
                    teVSA_SETTING_MODE.VSA_SETTING_OPERATION, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref needVerify));
                success = true;
            });
            if (!success)
            {
                return false;
            }
            return true;
        }
    
        /// <summary>
        /// 面積検出設定
        /// </summary>
        /// <returns>成功時true</returns>
        private bool SetMonoData()
        {
            // The mono area version of SetColorData, with the same type choice, clamping and send,
            // using the mono helper.
            MonoAreaVsaSettingHelper vsaHelper = CreateVsaHelper.Create(_vsaNo) as MonoAreaVsaSettingHelper;
            if (vsaHelper == null)
            {
                return false;
            }
            teHITHRESHOLDSETTING hiThresholdType = teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID;
            // The same rule as the color version: unchecked gives INVALID, and checked with no
            // selection gives 200.
            if (chkLimitUpper.Checked)
            {
                hiThresholdType = (cmbTestRange.SelectedValue == null) ? 
                teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200 :
                (teHITHRESHOLDSETTING)cmbTestRange.SelectedValue;
            }
            vsaHelper.SetHiThresholdType(hiThresholdType);
            switch (hiThresholdType)
            {
                // With no upper limit, only the lower thumb is clamped, to the 100 limit.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                    //  判定値候補の下限値 > 上限値の範囲なら
                    if (jtbScore.JudgmentLowerValue > LogicCtrl.AREA_DTETECT_AREA_100_LIMIT)
                    {
                        //  範囲の最大値に設定
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                    }
                    break;
                // Clamps both thumbs to the 200 limit and then makes sure upper is not below
                // lower.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                    //  判定値候補の下限値 > 上限値の範囲なら
                    if (jtbScore.JudgmentLowerValue > LogicCtrl.AREA_DTETECT_AREA_200_LIMIT)
                    {
                        //  範囲の最大値に設定
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }

                    //  判定値候補の上限値 > 上限値の範囲なら
                    if (jtbScore.JudgmentUpperValue > LogicCtrl.AREA_DTETECT_AREA_200_LIMIT)
                    {
                        //  範囲の最大値に設定
                        jtbScore.JudgmentUpperValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }

                    //  判定値候補の上限値 < 判定値候補の下限値なら
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        //  判定値候補の上限値を判定値候補の下限値と同じ値に設定
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
                // Only keeps upper at or above lower. Neither thumb is capped.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                    //  判定値候補の上限値 < 判定値候補の下限値なら
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        //  判定値候補の上限値を判定値候補の下限値と同じ値に設定
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
            }
            // The clamped values go into the helper before the send below.
            vsaHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);
            vsaHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);

            // success becomes true only if the delegate gets past VerifyAvlc.
            bool success = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                bool needVerify = false;
                ErrorHandler.VerifyAvlc(
                    LogicCtrl.avlcSetVsaSetting(_vsaNo, vsaHelper.GetData(),
                    teVSA_SETTING_MODE.VSA_SETTING_OPERATION, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref needVerify));
                success = true;
            });
            if (!success)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// 回帰演算
        /// </summary>
        /// <returns>成功時true</returns>
        private bool RegressionExecute()
        {
            // Reloads the log info and runs the regression on the active log. success is set to
            // true even when there is no active log and no regression runs. It stays false if the
            // delegate does not complete.
            bool success = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                if (_simulatorLogInfoAccessor != null)
                {
                    _simulatorLogInfoAccessor.Load();
                    // A negative active index means there is no log, so the call is skipped.
                    if (_simulatorLogInfoAccessor.GetActiveIndex() >= 0)
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcRegressionSimulatorLog(_simulatorLogInfoAccessor.GetActiveIndex()));
                    }
                    success = true;
                }
            });

            if (!success)
            {
                return success;
            }

            return success;
        }

        /// <summary>
        /// Each call builds three new fonts and records them in _customFonts so that Dispose can
        /// release them. The five caption labels share one bold font.
        /// </summary>
        public override void SetCustomFont()
        {
            lblToolName.Font = new Font(Font.FontFamily, TOOL_NAME_FONT_SIZE, FontStyle.Bold);
            jtbScore.JudgmentTextFont = new Font(Font.FontFamily, JUDG_TRACK_BAR_FONT_SIZE, FontStyle.Bold);
            Font boldFont = new Font(Font, FontStyle.Bold);
            lblNg.Font = boldFont;
            lblOk.Font = boldFont;
            lblAve.Font = boldFont;
            lblMin.Font = boldFont;
            lblMax.Font = boldFont;
            _customFonts = new Font[] { lblToolName.Font, jtbScore.JudgmentTextFont, boldFont };
        }

        /// <summary>
        /// 現在のモードに合わせて、コントロールの表示状態を更新します。
        /// </summary>
        private void SetControlDisplay()
        {
            //  動作モードが有効でなければ、何もしない
            if (RuningSimulationHistogramState.Valid != Mode) return;

            //Ver.4.0 tool種類取得
            teVSA_KIND vsaType = _vsaSettingAccessor.GetType(_vsaNo);


            //  ツール名称を表示
            lblToolName.Text = Views.Common.Controls.VsaUtility.GetVsaNameForView(
                _vsaNo, _vsaSettingAccessor.GetType(_vsaNo), _vsaSettingAccessor.GetName(_vsaNo));

            // Picks which groups are shown and the track bar title for the tool kind.
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    {
                        // Position, shape and count tools have neither an upper range nor an
                        // extract setting, so both groups are hidden.
                        grpAreaHiRange.Visible = grpColorExtract.Visible = false;
                        jtbScore.TitleText = CustomResources.SID_VSA_SETTING_SCORE;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    {
                        grpAreaHiRange.Visible = grpColorExtract.Visible = false;
                        jtbScore.TitleText = CustomResources.SID_VSA_SETTING_SCORE_COUNT;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    {
                        grpAreaHiRange.Visible = grpColorExtract.Visible = true;
                        // The extract button is enabled only when no regression is running, there
                        // is an active log, the log has its attribute, and this tool's result is
                        // not INVALID.
                        btnColorExtract.Enabled =
                            !_isRegressionning &&
                            0 <= _simulatorLogInfoAccessor.GetActiveIndex() &&
                            0 <= _simulatorLogInfoAccessor.GetLogCount() &&
                            _simulatorLogAccessor.GetAttrState() &&
                            (teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID != _simulatorLogAccessor.GetEachResult(_vsaNo));

                        // Area tools reuse the score title, and the group title names color
                        // extraction.
                        jtbScore.TitleText = CustomResources.SID_VSA_SETTING_SCORE;
                        grpColorExtract.Text = CustomResources.SID_VSA_SETTING_COLOR_EXTRACT;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        grpAreaHiRange.Visible = grpColorExtract.Visible = true;
                        // The same enable rule as color area.
                        btnColorExtract.Enabled =
                            !_isRegressionning &&
                            0 <= _simulatorLogInfoAccessor.GetActiveIndex() &&
                            0 <= _simulatorLogInfoAccessor.GetLogCount() &&
                            _simulatorLogAccessor.GetAttrState() &&
                            (teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID != _simulatorLogAccessor.GetEachResult(_vsaNo));

                        jtbScore.TitleText = CustomResources.SID_VSA_SETTING_SCORE;
                        // The mono tool shows the mono extraction title on the same group and
                        // button.
                        grpColorExtract.Text = CustomResources.SID_VSA_SETTING_MONO_EXTRACT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Releases the custom fonts, each accessor field, and the designer components, then calls
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The font array is set to null after its fonts are disposed, so a second call skips
            // them. The shared bold font appears once in the array, so it is disposed once.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }

            // Each accessor field is created in its initializer and disposed here only when
            // disposing is true.
            if (disposing && _simulatorLogInfoAccessor != null)
            {
                _simulatorLogInfoAccessor.Dispose();
            }
            if (disposing && _simulatorLogAccessor != null)
            {
                _simulatorLogAccessor.Dispose();
            }
            if (disposing && _simulatorLogHistogramAccessor != null)
            {
                _simulatorLogHistogramAccessor.Dispose();
            }
            if (disposing && _vsaSettingAccessor != null)
            {
                _vsaSettingAccessor.Dispose();
            }
            if (disposing && _positionVsaAccessor != null)
            {
                _positionVsaAccessor.Dispose();
            }
            if (disposing && _shapeVsaAccessor != null)
            {
                _shapeVsaAccessor.Dispose();
            }
            if (disposing && _colorAreaVsaAc != null)
            {
                _colorAreaVsaAc.Dispose();
            }
            if (disposing && _monoAreaVsaAc != null)
            {
                _monoAreaVsaAc.Dispose();
            }

            // Disposes the designer's container before the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }        

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components;
        private AsRoundPanel pnlToolName;
        private Label lblToolName;
        private GroupBox grpboxResultNum;
        private Label lblNg;
        private Label lblNgNum;
        private Label lblOkNum;
        private Label lblOk;
        private AsHistogramControl ctlHistogram;
        private GroupBox grpboxJudgmentNum;
        private Label lblAve;
        private Label lblMin;
        private Label lblAveNum;
        private Label lblMinNum;
        private Label lblMaxNum;
        private Label lblMax;
        private AsJudgeTrackBar jtbScore;
        private GroupBox grpAreaHiRange;
        private CustomComboBox cmbTestRange;
        private Label lblTestRange;
        private CheckBox chkLimitUpper;
        private Button btnColorExtract;
        private GroupBox grpColorExtract;

        /// <summary>
        /// The designer builds and lays out the controls. It binds the combo box Key and Value, and
        /// routes the track bar's AdjustButtonClick to the ThumbValueChanged handler, so a click
        /// writes thresholds without a regression. The mouse-up handlers write thresholds and then
        /// run a regression.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunningSimulationHistogram));
            AsTrackBar.AsTrackBarThumb asTrackBarThumb3 = new AsTrackBar.AsTrackBarThumb();
            AsTrackBar.AsTrackBarThumb asTrackBarThumb4 = new AsTrackBar.AsTrackBarThumb();
            this.btnColorExtract = new Button();
            this.pnlToolName = new AsRoundPanel();
            this.lblToolName = new Label();
            this.grpboxResultNum = new GroupBox();
            this.lblNg = new Label();
            this.lblNgNum = new Label();
            this.lblOkNum = new Label();
            this.lblOk = new Label();
            this.ctlHistogram = new AsHistogramControl();
            this.grpboxJudgmentNum = new GroupBox();
            this.lblAve = new Label();
            this.lblMin = new Label();
            this.lblAveNum = new Label();
            this.lblMinNum = new Label();
            this.lblMaxNum = new Label();
            this.lblMax = new Label();
            this.jtbScore = new AsJudgeTrackBar();
            this.grpAreaHiRange = new GroupBox();
            this.cmbTestRange = new CustomComboBox();
            this.lblTestRange = new Label();
            this.chkLimitUpper = new CheckBox();
            this.grpColorExtract = new GroupBox();
            this.pnlToolName.SuspendLayout();
            this.grpboxResultNum.SuspendLayout();
            this.grpboxJudgmentNum.SuspendLayout();
            this.grpAreaHiRange.SuspendLayout();
            this.grpColorExtract.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnColorExtract
            // 
            this.btnColorExtract.AccessibleDescription = null;
            this.btnColorExtract.AccessibleName = null;
            resources.ApplyResources(this.btnColorExtract, "btnColorExtract");
            this.btnColorExtract.BackgroundImage = null;
            this.btnColorExtract.Font = null;
            this.btnColorExtract.Image = Resources.Extract;
            this.btnColorExtract.Name = "btnColorExtract";
            this.btnColorExtract.UseVisualStyleBackColor = true;
            this.btnColorExtract.Click += new EventHandler(this.btnColorExtract_Click);
            // 
            // pnlToolName
            // 
            this.pnlToolName.AccessibleDescription = null;
            this.pnlToolName.AccessibleName = null;
            resources.ApplyResources(this.pnlToolName, "pnlToolName");
            this.pnlToolName.BackColor = Color.FromArgb(255, 230, 162);
            this.pnlToolName.BackgroundImage = null;
            this.pnlToolName.BorderColor = Color.FromArgb(255, 230, 162);
            this.pnlToolName.Controls.Add(this.lblToolName);
            this.pnlToolName.Curvature = 6;
            this.pnlToolName.Font = null;
            this.pnlToolName.Name = "pnlToolName";
            // 
            // lblToolName
            // 
            this.lblToolName.AccessibleDescription = null;
            this.lblToolName.AccessibleName = null;
            resources.ApplyResources(this.lblToolName, "lblToolName");
            this.lblToolName.BackColor = Color.Transparent;
            this.lblToolName.Name = "lblToolName";
            this.lblToolName.UseMnemonic = false;
            // 
            // grpboxResultNum
            // 
            this.grpboxResultNum.AccessibleDescription = null;
            this.grpboxResultNum.AccessibleName = null;
            resources.ApplyResources(this.grpboxResultNum, "grpboxResultNum");
            this.grpboxResultNum.BackgroundImage = null;
            this.grpboxResultNum.Controls.Add(this.lblNg);
            this.grpboxResultNum.Controls.Add(this.lblNgNum);
            this.grpboxResultNum.Controls.Add(this.lblOkNum);
            this.grpboxResultNum.Controls.Add(this.lblOk);
            this.grpboxResultNum.Font = null;
            this.grpboxResultNum.Name = "grpboxResultNum";
            this.grpboxResultNum.TabStop = false;
            // 
            // lblNg
            // 
            this.lblNg.AccessibleDescription = null;
            this.lblNg.AccessibleName = null;
            resources.ApplyResources(this.lblNg, "lblNg");
            this.lblNg.ForeColor = Color.Red;
            this.lblNg.Name = "lblNg";
            // 
            // lblNgNum
            // 
            this.lblNgNum.AccessibleDescription = null;
            this.lblNgNum.AccessibleName = null;
            resources.ApplyResources(this.lblNgNum, "lblNgNum");
            this.lblNgNum.Font = null;
            this.lblNgNum.ForeColor = SystemColors.ControlText;
            this.lblNgNum.Name = "lblNgNum";
            // 
            // lblOkNum
            // 
            this.lblOkNum.AccessibleDescription = null;
            this.lblOkNum.AccessibleName = null;
            resources.ApplyResources(this.lblOkNum, "lblOkNum");
            this.lblOkNum.Font = null;
            this.lblOkNum.ForeColor = SystemColors.ControlText;
            this.lblOkNum.Name = "lblOkNum";
            // 
            // lblOk
            // 
            this.lblOk.AccessibleDescription = null;
            this.lblOk.AccessibleName = null;
            resources.ApplyResources(this.lblOk, "lblOk");
            this.lblOk.ForeColor = Color.Green;
            this.lblOk.Name = "lblOk";
            // 
            // ctlHistogram
            // 
            this.ctlHistogram.AccessibleDescription = null;
            this.ctlHistogram.AccessibleName = null;
            resources.ApplyResources(this.ctlHistogram, "ctlHistogram");
            this.ctlHistogram.BackColor = Color.Transparent;
            this.ctlHistogram.BackgroundImage = null;
            this.ctlHistogram.DrawGraphMargin = new Padding(5, 5, 5, 6);
            this.ctlHistogram.Font = null;
            this.ctlHistogram.HistogramBkgrdNgImage = Resources.Histogram_Bkgrd_NG;
            this.ctlHistogram.HistogramBkgrdOkImage = Resources.Histogram_Bkgrd_OK;
            this.ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
            this.ctlHistogram.LineJudgmentLowerValueImage = Resources.Histogram_Line_Threshold;
            this.ctlHistogram.LineJudgmentUpperValueImage = Resources.Histogram_Line_Threshold;
            this.ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
            this.ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;
            this.ctlHistogram.MinimumSize = new Size(370, 174);
            this.ctlHistogram.Name = "ctlHistogram";
            this.ctlHistogram.Padding = new Point(13, 13);
            this.ctlHistogram.TabStop = false;
            this.ctlHistogram.TicksValueColor = Color.Black;
            // 
            // grpboxJudgmentNum
            // 
            this.grpboxJudgmentNum.AccessibleDescription = null;
            this.grpboxJudgmentNum.AccessibleName = null;
            resources.ApplyResources(this.grpboxJudgmentNum, "grpboxJudgmentNum");
            this.grpboxJudgmentNum.BackgroundImage = null;
            this.grpboxJudgmentNum.Controls.Add(this.lblAve);
            this.grpboxJudgmentNum.Controls.Add(this.lblMin);
            this.grpboxJudgmentNum.Controls.Add(this.lblAveNum);
            this.grpboxJudgmentNum.Controls.Add(this.lblMinNum);
            this.grpboxJudgmentNum.Controls.Add(this.lblMaxNum);
            this.grpboxJudgmentNum.Controls.Add(this.lblMax);
            this.grpboxJudgmentNum.Font = null;
            this.grpboxJudgmentNum.Name = "grpboxJudgmentNum";
            this.grpboxJudgmentNum.TabStop = false;
            // 
            // lblAve
            // 
            this.lblAve.AccessibleDescription = null;
            this.lblAve.AccessibleName = null;
            resources.ApplyResources(this.lblAve, "lblAve");
            this.lblAve.ForeColor = SystemColors.ControlText;
            this.lblAve.Name = "lblAve";
            // 
            // lblMin
            // 
            this.lblMin.AccessibleDescription = null;
            this.lblMin.AccessibleName = null;
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.ForeColor = SystemColors.ControlText;
            this.lblMin.Name = "lblMin";
            // 
            // lblAveNum
            // 
            this.lblAveNum.AccessibleDescription = null;
            this.lblAveNum.AccessibleName = null;
            resources.ApplyResources(this.lblAveNum, "lblAveNum");
            this.lblAveNum.Font = null;
            this.lblAveNum.ForeColor = SystemColors.ControlText;
            this.lblAveNum.Name = "lblAveNum";
            // 
            // lblMinNum
            // 
            this.lblMinNum.AccessibleDescription = null;
            this.lblMinNum.AccessibleName = null;
            resources.ApplyResources(this.lblMinNum, "lblMinNum");
            this.lblMinNum.Font = null;
            this.lblMinNum.ForeColor = SystemColors.ControlText;
            this.lblMinNum.Name = "lblMinNum";
            // 
            // lblMaxNum
            // 
            this.lblMaxNum.AccessibleDescription = null;
            this.lblMaxNum.AccessibleName = null;
            resources.ApplyResources(this.lblMaxNum, "lblMaxNum");
            this.lblMaxNum.Font = null;
            this.lblMaxNum.ForeColor = SystemColors.ControlText;
            this.lblMaxNum.Name = "lblMaxNum";
            // 
            // lblMax
            // 
            this.lblMax.AccessibleDescription = null;
            this.lblMax.AccessibleName = null;
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.ForeColor = SystemColors.ControlText;
            this.lblMax.Name = "lblMax";
            // 
            // jtbScore
            // 
            this.jtbScore.AccessibleDescription = null;
            this.jtbScore.AccessibleName = null;
            resources.ApplyResources(this.jtbScore, "jtbScore");
            this.jtbScore.BackColor = Color.Transparent;
            this.jtbScore.BackgroundImage = null;
            this.jtbScore.EnableNoMoveMouseUpEvent = false;
            this.jtbScore.Font = null;
            this.jtbScore.IsSensorResult = true;
            asTrackBarThumb3.ThumbHoverImage = (Image)resources.GetObject("asTrackBarThumb3.ThumbHoverImage");
            asTrackBarThumb3.ThumbImage = (Image)resources.GetObject("asTrackBarThumb3.ThumbImage");
            asTrackBarThumb3.ThumbValue = 0;
            asTrackBarThumb4.ThumbHoverImage = (Image)resources.GetObject("asTrackBarThumb4.ThumbHoverImage");
            asTrackBarThumb4.ThumbImage = (Image)resources.GetObject("asTrackBarThumb4.ThumbImage");
            asTrackBarThumb4.ThumbValue = 100;
            this.jtbScore.Items.AddRange(new AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb3,
            asTrackBarThumb4});
            this.jtbScore.JudgmentAdjustButtonVisible = true;
            this.jtbScore.JudgmentText = "---";
            this.jtbScore.JudgmentTextFont = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.jtbScore.JudgmentTextVisible = true;
            this.jtbScore.MinimumSize = new Size(0, 40);
            this.jtbScore.Name = "jtbScore";
            this.jtbScore.ThumbEditHoverImage = (Image)resources.GetObject("jtbScore.ThumbEditHoverImage");
            this.jtbScore.ThumbEditImage = (Image)resources.GetObject("jtbScore.ThumbEditImage");
            this.jtbScore.ThumbEditLowerHoverImage = (Image)resources.GetObject("jtbScore.ThumbEditLowerHoverImage");
            this.jtbScore.ThumbEditLowerImage = (Image)resources.GetObject("jtbScore.ThumbEditLowerImage");
            this.jtbScore.ThumbEditUpperHoverImage = (Image)resources.GetObject("jtbScore.ThumbEditUpperHoverImage");
            this.jtbScore.ThumbEditUpperImage = (Image)resources.GetObject("jtbScore.ThumbEditUpperImage");
            this.jtbScore.ThumbLargeImage = (Image)resources.GetObject("jtbScore.ThumbLargeImage");
            this.jtbScore.ThumbSmallImage = (Image)resources.GetObject("jtbScore.ThumbSmallImage");
            this.jtbScore.ThumbValueBkgrdHoverImage = Resources.TrackBar_Value_Bkgrd_o;
            this.jtbScore.ThumbValueBkgrdImage = (Image)resources.GetObject("jtbScore.ThumbValueBkgrdImage");
            this.jtbScore.TicksMultiplesOfTen = true;
            this.jtbScore.TicksValueColor = Color.Black;
            this.jtbScore.TitleText = "一致度";
            this.jtbScore.TitleTextColor = SystemColors.ControlText;
            this.jtbScore.TitleTextLocation = new Point(4, 4);
            this.jtbScore.TitleTextVisible = true;
            ((AsTrackBar)this.jtbScore).TrackForeImage = (Image)resources.GetObject("jtbScore.TrackForeImage");
            this.jtbScore.Type = AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbScore.UpperLimitShow = true;
            this.jtbScore.AdjustButtonMouseUp += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScore_AdjustButtonMouseUp);
            this.jtbScore.ThumbValueChanged += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScore_ThumbValueChanged);
            this.jtbScore.AdjustButtonClick += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScore_ThumbValueChanged);
            this.jtbScore.ThumbMouseUp += new EventHandler<AsTrackBar.AsTrackBarEventArgs>(this.jtbScore_ThumbMouseUp);
            // 
            // grpAreaHiRange
            // 
            this.grpAreaHiRange.AccessibleDescription = null;
            this.grpAreaHiRange.AccessibleName = null;
            resources.ApplyResources(this.grpAreaHiRange, "grpAreaHiRange");
            this.grpAreaHiRange.BackgroundImage = null;
            this.grpAreaHiRange.Controls.Add(this.cmbTestRange);
            this.grpAreaHiRange.Controls.Add(this.lblTestRange);
            this.grpAreaHiRange.Controls.Add(this.chkLimitUpper);
            this.grpAreaHiRange.Font = null;
            this.grpAreaHiRange.Name = "grpAreaHiRange";
            this.grpAreaHiRange.TabStop = false;
            // 
            // cmbTestRange
            // 
            this.cmbTestRange.AccessibleDescription = null;
            this.cmbTestRange.AccessibleName = null;
            resources.ApplyResources(this.cmbTestRange, "cmbTestRange");
            this.cmbTestRange.BackgroundImage = null;
            this.cmbTestRange.DisplayMember = "Value";
            this.cmbTestRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTestRange.Font = null;
            this.cmbTestRange.FormattingEnabled = true;
            this.cmbTestRange.Name = "cmbTestRange";
            this.cmbTestRange.ValueMember = "Key";
            this.cmbTestRange.SelectedIndexChanged += new EventHandler(this.cmbTestRange_SelectedIndexChanged);
            // 
            // lblTestRange
            // 
            this.lblTestRange.AccessibleDescription = null;
            this.lblTestRange.AccessibleName = null;
            resources.ApplyResources(this.lblTestRange, "lblTestRange");
            this.lblTestRange.Font = null;
            this.lblTestRange.Name = "lblTestRange";
            // 
            // chkLimitUpper
            // 
            this.chkLimitUpper.AccessibleDescription = null;
            this.chkLimitUpper.AccessibleName = null;
            resources.ApplyResources(this.chkLimitUpper, "chkLimitUpper");
            this.chkLimitUpper.BackgroundImage = null;
            this.chkLimitUpper.Font = null;
            this.chkLimitUpper.Name = "chkLimitUpper";
            this.chkLimitUpper.UseVisualStyleBackColor = true;
            this.chkLimitUpper.CheckedChanged += new EventHandler(this.chkLimitUpper_HiThresholdTypeChanged);
            // 
            // grpColorExtract
            // 
            this.grpColorExtract.AccessibleDescription = null;
            this.grpColorExtract.AccessibleName = null;
            resources.ApplyResources(this.grpColorExtract, "grpColorExtract");
            this.grpColorExtract.BackgroundImage = null;
            this.grpColorExtract.Controls.Add(this.btnColorExtract);
            this.grpColorExtract.Font = null;
            this.grpColorExtract.Name = "grpColorExtract";
            this.grpColorExtract.TabStop = false;
            // 
            // RunningSimulationHistogram
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = SystemColors.ControlLightLight;
            this.BackgroundImage = null;
            this.Controls.Add(this.grpColorExtract);
            this.Controls.Add(this.pnlToolName);
            this.Controls.Add(this.grpAreaHiRange);
            this.Controls.Add(this.grpboxResultNum);
            this.Controls.Add(this.jtbScore);
            this.Controls.Add(this.grpboxJudgmentNum);
            this.Controls.Add(this.ctlHistogram);
            this.Font = null;
            this.Name = "RunningSimulationHistogram";
            this.pnlToolName.ResumeLayout(false);
            this.pnlToolName.PerformLayout();
            this.grpboxResultNum.ResumeLayout(false);
            this.grpboxResultNum.PerformLayout();
            this.grpboxJudgmentNum.ResumeLayout(false);
            this.grpAreaHiRange.ResumeLayout(false);
            this.grpAreaHiRange.PerformLayout();
            this.grpColorExtract.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
