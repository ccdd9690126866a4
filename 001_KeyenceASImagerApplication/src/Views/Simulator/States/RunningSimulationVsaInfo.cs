/*
 * Panel for one fixed VSA number that shows a `VsaOutlineControl` with that VSA's name, icon,
 * value range, thresholds and simulated result. `NewImage` reloads VSA settings and the active
 * simulator log, chooses `Invalid`, `Active` or `Valid` from the VSA's validity and the log's
 * active VSA, and then fills the outline control. An `ActiveChanged` event from the outline
 * control moves `Mode` to `Active` or `Valid`. `OnModeChanging` passes the VSA number to
 * `LogicCtrl` before allowing `Active`, and `OnModeChanged` updates the highlight and visibility
 * and raises `VsaInfoPanelActiveSelected`. The constructor leaves `Mode` at `Init`, so `NewImage`
 * does nothing until `OnLoad` sets `Invalid`.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using StringResources = Keyence.AS.ImagerApplication.Properties.StringResources;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;


namespace Keyence.AS.ImagerApplication.Views.Simulator.States
{
    /// <summary>
    /// 実行中のシミュレーター用のVSA情報
    /// </summary>
    public class RunningSimulationVsaInfo : RuningSimulationVsaInfoBase, IVsaInfoLayoutPanel
    {
        #region 定数

        /// <summary>
        /// VSA面積の最小値
        /// </summary>
        private const int VSA_AREA_MIN = 0;
        #endregion

        #region メンバ変数

        /// <summary>
        /// VSAアクティベートボタン表示非表示切り替えイベント
        /// </summary>
        private EventHandler<EventArgs> _selectVsaActive;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The panel's only child, filling the whole panel; all displayed values are written to it.
        /// </summary>
        private VsaOutlineControl vsaOutlineControl;

        /// <summary>
        /// VSA番号
        /// </summary>
        private readonly short _vsaNo = 255;

        /// <summary>
        /// The info accessor supplies the active log index and active VSA index, and the log
        /// accessor is pointed at that log before loading.
        /// </summary>
        private readonly SimulatorLogInfoAccessor _simulatorLogInfoAccessor = new SimulatorLogInfoAccessor();
        private readonly SimulatorLogAccessor _simulatorLogAccessor = new SimulatorLogAccessor();

        /// <summary>
        /// VSA設定アクセサです。
        /// </summary>
        private readonly VsaSettingAccessor _vsaSettingAccessor = new VsaSettingAccessor();
        /// <summary>
        /// Kind-specific accessors are read only for the kind that `NewImage` finds for this VSA.
        /// </summary>
        private readonly PositionVsaAccessor _positionVsaAccessor = new PositionVsaAccessor();
        private readonly ShapeVsaAccessor _shapeVsaAccessor = new ShapeVsaAccessor();
        /// <summary>
        /// Both area accessors are set to this VSA and reloaded by both the range update and the
        /// threshold update.
        /// </summary>
        private readonly ColorAreaVsaAccessor _colorAreaVsaAc = new ColorAreaVsaAccessor();
        private readonly MonoAreaVsaAccessor _monoAreaVsaAc = new MonoAreaVsaAccessor();
        #endregion

        #region IVsaInfoPanelメンバ

        /// <summary>
        /// アクティブな場合はtrueを返します。
        /// </summary>
        public bool IsActive
        {
            get
            {
                // True only while `Mode` is `Active`, as set by `NewImage` or by the outline
                // control's activation.
                return Mode == RuningSimulationVsaInfoState.Active;
            }
        }

        /// <summary>
        /// VSA番号を取得します。
        /// </summary>
        public short VsaNo
        {
            get
            {
                // Fixed at construction; 255 is the value the code treats as no VSA.
                return _vsaNo;
            }
        }

        #endregion

        #region VSA情報パネルメンバーイベント

        /// <summary>
        /// VSA情報パネルアクティブ選択
        /// </summary>
        public event EventHandler<EventArgs> VsaInfoPanelActiveSelected
        {
            // `Synchronized` makes add and remove lock on this instance while the backing delegate
            // field is changed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _selectVsaActive += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _selectVsaActive -= value;
            }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 表示画面をロードしたときのイベントです。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLoad(EventArgs e)
        {
            // Moving `Mode` from `Init` to `Invalid` enables `NewImage`, which then decides
            // whether the panel becomes visible.
            base.OnLoad(e);
            Mode = RuningSimulationVsaInfoState.Invalid;
        }

        private void vsaOutlineControl_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            // 255 or a VSA that is invalid in the settings last loaded by `NewImage` keeps the
            // panel hidden, whatever the click state.
            if (255 == _vsaNo || !_vsaSettingAccessor.GetValid(_vsaNo))
            {
                Mode = RuningSimulationVsaInfoState.Invalid;
            }
            else
            {
                // `e.IsActivate` picks between the highlighted state and the plain visible state.
                Mode = e.IsActivate ? RuningSimulationVsaInfoState.Active : RuningSimulationVsaInfoState.Valid;
            }
        }

        /// <summary>
        /// 列挙値の OnModeChanging イベント をオーバー ライドする。
        /// </summary>
        /// <param name="beforeMode">変更前の列挙値</param>
        /// <param name="afterMode">変更後の列挙値</param>
        protected override bool OnModeChanging(RuningSimulationVsaInfoState beforeMode, RuningSimulationVsaInfoState afterMode)
        {
            // Only a change to `Active` is checked; every other target is allowed.
            switch (afterMode)
            {
                case RuningSimulationVsaInfoState.Active:
                    //変更しようとしているVSA番号をCに渡してみる
                    var succeeded = false;
                    // `succeeded` is set only if `VerifyAvlc` returns normally inside
                    // `WithErrorHandler`; otherwise it stays false and the method returns false.
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveSimulatorLogVsaNumber(_vsaNo));
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// 列挙値の OnModeChanged イベントをオーバー ライドする。
        /// </summary>
        /// <param name="beforeMode">変更前の列挙値</param>
        /// <param name="afterMode">変更後の列挙値</param>
        protected override void OnModeChanged(RuningSimulationVsaInfoState beforeMode, RuningSimulationVsaInfoState afterMode)
        {
            // `Init` matches no case here, so it leaves highlight and visibility as they are.
            switch (afterMode)
            {
                // `Active` draws the outline as activated and shows the panel; `Valid` shows it
                // without the highlight.
                case RuningSimulationVsaInfoState.Active:
                    vsaOutlineControl.Activate = true;
                    Visible = true;
                    break;
                case RuningSimulationVsaInfoState.Valid:
                    vsaOutlineControl.Activate = false;
                    Visible = true;
                    break;
                case RuningSimulationVsaInfoState.Invalid:
                    Visible = false;
                    break;
            }

            // VSAが選択状態に変わったとき通知する
            if (RuningSimulationVsaInfoState.Active == afterMode)
            {
                // シミュレータのログのVSA番号を変更したので、「設定用画面表示」ボタンの状態を変更
                if (_selectVsaActive != null) _selectVsaActive(null, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <param name="cameraVersion">カメラバージョン</param>
        public RunningSimulationVsaInfo(short vsaNo, CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // `InitializeComponent` creates `vsaOutlineControl`, so it must run before the
            // `ActiveChanged` subscription below.
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // A readonly field may be assigned in the constructor, so this replaces the 255
            // initial value.
            _vsaNo = vsaNo;

            vsaOutlineControl.ActiveChanged += vsaOutlineControl_ActiveChanged;

            // `Init` makes `NewImage` return early until `OnLoad` changes the mode.
            Mode = RuningSimulationVsaInfoState.Init;
        }

        #region コンストラクタ

        /// <summary>
        /// This panel needs no construction step, so it always reports success.
        /// </summary>
        public override bool Construct(object param)
        {
            return true;
        }

        #endregion

        #region デストラクタ

        /// <summary>
        /// Intentionally empty; `Construct` subscribes nothing that would need undoing.
        /// </summary>
        public override void Destruct()
        {
        }
        #endregion

        #region パブリック メソッド

        /// <summary>
        /// 新規撮像・カメラ初期化時の処理です。
        /// </summary>
        public override void NewImage()
        {
            // 初期化はなにもしない
            if (Mode == RuningSimulationVsaInfoState.Init)
            {
                // Nothing is loaded or displayed while still in `Init`.
                return;
            }

            // Settings and log info are reloaded on every call, so validity and active indexes
            // reflect the current state.
            _vsaSettingAccessor.Load();
            _simulatorLogInfoAccessor.Load();
            // `SetIndex` must precede `Load` so that the log for the currently active index is the
            // one read.
            _simulatorLogAccessor.SetIndex(_simulatorLogInfoAccessor.GetActiveIndex());
            _simulatorLogAccessor.Load();

            // Returns before filling the outline control, so a hidden panel keeps its previous
            // texts and values.
            if (255 == _vsaNo || !_vsaSettingAccessor.GetValid(_vsaNo))
            {
                Mode = RuningSimulationVsaInfoState.Invalid;
                return;
            }
            else
            {
                //選択VSAなら青枠を表示する
                //※文字色は変わらない
                if (_simulatorLogInfoAccessor.GetActiveVsaIndex() == _vsaNo)
                {
                    // Changing to `Active` goes through `OnModeChanging`, which again passes this
                    // VSA number to `LogicCtrl`.
                    Mode = RuningSimulationVsaInfoState.Active;
                }
                else
                {
                    Mode = RuningSimulationVsaInfoState.Valid; 
                }
            }

            // The VSA kind selects the icon, the value range and the threshold source.
            var vsaType = _vsaSettingAccessor.GetType(_vsaNo);
            vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, vsaType,
                                                _vsaSettingAccessor.GetName(_vsaNo));

            vsaOutlineControl.ToolKindImage = VsaUtility.GetVsaIconImage(vsaType);

            // The range is set before the thresholds and value that are shown within it.
            UpdateJugementMinMaxValue(vsaType);

            UpdateJugementLowerUpperValue(vsaType);

            UpdateJugmentValue();
        }

        #endregion

        #region 内部処理用メソッド

        /// <summary>
        /// 判定最大最小値更新
        /// </summary>
        /// <param name="vsaType">VSA種別</param>
        private void UpdateJugementMinMaxValue(teVSA_KIND vsaType)
        {
            // `POS` and `SHAPE` use 0–100, and `COUNT` uses 0–20. Kinds not listed keep the range
            // from the previous call or from the designer.
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    vsaOutlineControl.MinValue = 0;
                    vsaOutlineControl.MaxValue = 100;
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    vsaOutlineControl.MinValue = 0;
                    vsaOutlineControl.MaxValue = 100;
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    vsaOutlineControl.MinValue = 0;
                    vsaOutlineControl.MaxValue = 20;
                    break;
                // The area range depends on the high-threshold setting. If the accessor reports
                // the VSA as invalid, the range is left unchanged.
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    // `SetIndex` before `Load` makes the accessor read this VSA's area settings.
                    _colorAreaVsaAc.SetIndex(_vsaNo);
                    _colorAreaVsaAc.Load();
                    if (_colorAreaVsaAc.GetValid())
                    {
                        var type = _colorAreaVsaAc.GetHiThresholdType();
                        // Each of the three threshold types selects its own `LogicCtrl` limit as
                        // the maximum. Any other value leaves `MaxValue` unchanged while
                        // `MinValue` is still set to 0.
                        switch (type)
                        {
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                break;
                        }
                        vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    _monoAreaVsaAc.SetIndex(_vsaNo);
                    _monoAreaVsaAc.Load();
                    if (_monoAreaVsaAc.GetValid())
                    {
                        var type = _monoAreaVsaAc.GetHiThresholdType();
                        switch (type)
                        {
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                break;
                        }
                        vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    }
                    break;
            }
        }

        /// <summary>
        /// 判定下限上限値の更新
        /// </summary>
        /// <param name="vsaType">VSA種別</param>
        private void UpdateJugementLowerUpperValue(teVSA_KIND vsaType)
        {
            // `POS` and `SHAPE` set only the lower value from their score. `COUNT` and unlisted
            // kinds leave the thresholds as they were.
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    // Unlike the other accessors here, this one is loaded without a `SetIndex`
                    // call.
                    _positionVsaAccessor.Load();
                    if (_positionVsaAccessor.GetValid())
                    {
                        vsaOutlineControl.JudgmentLowerValue = _positionVsaAccessor.GetScore();
                    }
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    _shapeVsaAccessor.SetIndex(_vsaNo);
                    _shapeVsaAccessor.Load();
                    if (_shapeVsaAccessor.GetValid())
                    {
                        vsaOutlineControl.JudgmentLowerValue = _shapeVsaAccessor.GetScore();
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    _colorAreaVsaAc.SetIndex(_vsaNo);
                    _colorAreaVsaAc.Load();
                    if (_colorAreaVsaAc.GetValid())
                    {
                        // The `(int)` casts truncate any fractional part of the thresholds.
                        vsaOutlineControl.JudgmentLowerValue = (int)_colorAreaVsaAc.GetLowThreshold();
                        vsaOutlineControl.JudgmentUpperValue = (int)_colorAreaVsaAc.GetHiThreshold();
                        // The upper limit is drawn only when a high-threshold type other than
                        // `INVALID` is set, matching the ranges chosen in
                        // `UpdateJugementMinMaxValue`.
                        vsaOutlineControl.UpperLimitShow = (_colorAreaVsaAc.GetHiThresholdType() != teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID);
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    _monoAreaVsaAc.SetIndex(_vsaNo);
                    _monoAreaVsaAc.Load();
                    if (_monoAreaVsaAc.GetValid())
                    {
                        vsaOutlineControl.JudgmentLowerValue = (int)_monoAreaVsaAc.GetLowThreshold();
                        vsaOutlineControl.JudgmentUpperValue = (int)_monoAreaVsaAc.GetHiThreshold();
                        vsaOutlineControl.UpperLimitShow = (_monoAreaVsaAc.GetHiThresholdType() != teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID);
                    }
                    break;
            }
        }

        /// <summary>
        /// 判定値・判定結果の更新
        /// </summary>
        private void UpdateJugmentValue()
        {
            // 有効なシミュレーターのログで属性取得に成功し、センサーモードでない場合は判定値を表示する
            if (0 <= _simulatorLogInfoAccessor.GetActiveIndex() &&
                _simulatorLogAccessor.GetAttrState() &&
                NaviSettingOnImageManager.Instance != null &&
                NaviSettingOnImageManager.Instance.Mode != teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_SIMULATOR)
            {
                // Reached only when a log is active, its attributes were read, the settings
                // manager exists and it is not editing sensor parameters on the simulator. The
                // match rate and the per-VSA result come from the log loaded in `NewImage`.
                vsaOutlineControl.JudgmentValue = _simulatorLogAccessor.GetMatchingRate(_vsaNo);
                vsaOutlineControl.SensorJudgeResult = _simulatorLogAccessor.GetEachResult(_vsaNo);
            }
            else
            {
                // Otherwise the value is zeroed and the result is marked `INVALID`.
                vsaOutlineControl.JudgmentValue = 0;
                vsaOutlineControl.SensorJudgeResult = teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID;
            }
        }
        #endregion

        /// <summary>
        /// クラスのデストラクタです。
        /// </summary>
        /// <param name="disposing"> マネージとアンマネージ両方のリソースを解放する場合は true、
        /// アンマネージ リソースだけを解放する場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Each accessor is released only on the disposing path; the null checks guard each
            // call.
            if (disposing && _simulatorLogInfoAccessor != null)
            {
                _simulatorLogInfoAccessor.Dispose();
            }

            if (disposing && _simulatorLogAccessor != null)
            {
                _simulatorLogAccessor.Dispose();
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

            // ファイナライザでも呼び出されるので毎回NULLチェック
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class releases its own resources last.
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネントの初期化を行うメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.vsaOutlineControl = new VsaOutlineControl();
            this.SuspendLayout();
            //
            // vsaOutlineControl
            //
            this.vsaOutlineControl.Activate = false;
            this.vsaOutlineControl.BackColor = System.Drawing.Color.Transparent;
            this.vsaOutlineControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vsaOutlineControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vsaOutlineControl.IsSensorResult = true;
            this.vsaOutlineControl.JudgmentLowerValue = 0;
            this.vsaOutlineControl.JudgmentTextVisible = true;
            this.vsaOutlineControl.JudgmentUpperValue = 100;
            this.vsaOutlineControl.JudgmentValue = 50;
            this.vsaOutlineControl.Location = new System.Drawing.Point(0, 0);
            this.vsaOutlineControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.vsaOutlineControl.MaxValue = 100;
            this.vsaOutlineControl.MinimumSize = new System.Drawing.Size(300, 54);
            this.vsaOutlineControl.MinValue = 0;
            this.vsaOutlineControl.Name = "vsaOutlineControl";
            this.vsaOutlineControl.Selectable = false;
            this.vsaOutlineControl.Size = new System.Drawing.Size(380, 54);
            this.vsaOutlineControl.TabIndex = 1;
            this.vsaOutlineControl.TabStop = false;
            this.vsaOutlineControl.ToolKindImage = Properties.Resources.Tool_Unknown;
            this.vsaOutlineControl.ToolName = "ツール";
            this.vsaOutlineControl.UpperLimitShow = false;
            this.vsaOutlineControl.ValidActiveToggle = false;
            // 
            // RuningSimulationVsaInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vsaOutlineControl);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.Name = "RuningSimulationVsaInfo";
            this.Size = new System.Drawing.Size(380, 54);
            this.ResumeLayout(false);
        }
    }
}
