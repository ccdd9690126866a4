/*
 * Shows one VSA tool as a bar row on the judgement adjustment screen and keeps its state (Init,
 * Invalid, Valid or Active) in step with the device. NewImage drives everything: it reloads the
 * VSA settings and view info, picks the mode from the picture type, sets the tool icon, name, bar
 * range and thresholds for the tool kind, and then fills the bar value from running-info or
 * regression results. It is called on load, on the view's CallVsaInfoNewImage event and on three
 * main-window messages. OnModeChanged turns each mode into visibility and the outline control's
 * Activate flag, and an Active mode also sets the active VSA number on the device. Two events from
 * JudgementAdjustView set or clear _drawModeNoneFlag, which stops NewImage from overwriting the
 * bar value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States
{
    public class JudgementAdjustVsaInfo : JudgementAdjustVsaInfoBase, IVsaInfoLayoutPanel
    {
        /// <summary>
        /// エリア領域最小値
        /// </summary>
        private const int VSA_AREA_MIN = 0;

        /// <summary>
        /// VSA番号
        /// </summary>
        private readonly short _vsaNo = 255;

        /// <summary>
        /// VSA設定アクセサー
        /// </summary>
        private readonly VsaSettingAccessor _vsaSettingAc = new VsaSettingAccessor();

        /// <summary>
        /// 登録画像アクセサー
        /// </summary>
        private RegisteredImageAccessor _registeredImageAc = new RegisteredImageAccessor();

        /// <summary>
        /// 画面情報アクセサー
        /// </summary>
        private readonly ViewInfoAccessor _viewInfoAc = new ViewInfoAccessor();

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private VsaOutlineControl vsaOutlineControl;

        /// <summary>
        /// 現在の画面情報
        /// </summary>
        private tePICTURE_TYPES _tePictureType;

        /// <summary>
        /// トレランスの値
        /// </summary>
        private ushort _tolerance = 0;

        /// <summary>
        /// 調整値反映ができるかどうかのチェックのフラグ
        /// </summary>
        private bool _drawModeNoneFlag = false;
        /// <summary>
        /// Owner view. The constructor subscribes to three of its events, Destruct unsubscribes
        /// from them, and NewImage reads its ModeType.
        /// </summary>
        private readonly JudgementAdjustView _judgementAdjustView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && _registeredImageAc != null)
            {
                _registeredImageAc.Dispose();
                // Set to null because this field is not readonly. The three readonly accessors
                // below are only disposed.
                _registeredImageAc = null;
            }
            if (disposing && _vsaSettingAc != null) _vsaSettingAc.Dispose();
            if (disposing && _viewInfoAc != null) _viewInfoAc.Dispose();
            if (disposing && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.vsaOutlineControl = new Keyence.AS.ImagerApplication.Views.Common.Controls.VsaOutlineControl();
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
            this.vsaOutlineControl.Margin = new System.Windows.Forms.Padding(0);
            this.vsaOutlineControl.MaxValue = 100;
            this.vsaOutlineControl.MinimumSize = new System.Drawing.Size(300, 54);
            this.vsaOutlineControl.MinValue = 0;
            this.vsaOutlineControl.Name = "vsaOutlineControl";
            this.vsaOutlineControl.Selectable = false;
            this.vsaOutlineControl.SensorJudgeResult = Keyence.AS.ImagerApplication.LogicCtrlWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX;
            this.vsaOutlineControl.Size = new System.Drawing.Size(380, 54);
            this.vsaOutlineControl.TabIndex = 0;
            this.vsaOutlineControl.TabStop = false;
            this.vsaOutlineControl.ToolKindImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Tool_Unknown;
            this.vsaOutlineControl.ToolName = "ツール";
            this.vsaOutlineControl.UpperLimitShow = false;
            this.vsaOutlineControl.ValidActiveToggle = false;
            this.vsaOutlineControl.DoubleClick += new System.EventHandler(this.vsaOutlineControl_DoubleClick);
            // 
            // JudgementAdjustVsaInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.vsaOutlineControl);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.Name = "JudgementAdjustVsaInfo";
            this.Size = new System.Drawing.Size(380, 54);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 調整値プロパティ
        /// </summary>
        public ushort VsaTolerance
        {
            get { return this._tolerance; }
            set
            {
                this._tolerance = value;
                // The value also moves the bar's lower marker. NewImage later overwrites
                // JudgmentLowerValue with the stored threshold for the tool kind.
                this.vsaOutlineControl.JudgmentLowerValue = _tolerance;
            }
        }

        /// <summary>
        /// Vsa番号プロパティ
        /// </summary>
        public short VsaNo
        {
            get { return _vsaNo; }
        }

        /// <summary>
        /// アクティブフラグ
        /// </summary>
        public bool IsActive
        {
            // True only in the Active state. Valid, Invalid and Init all give false.
            get { return Mode == JudgementAdjustVsaInfoState.Active; }
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="e">イベント</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 画像更新して画面表示
            Mode = JudgementAdjustVsaInfoState.Invalid;
            // Mode is forced to Invalid before NewImage, which then shows the panel when its tool is
            // valid.
            NewImage();
        }

        #region VsaInfo

        /// <summary>
        /// アクティブ状態が変化したときに発生します
        /// </summary>
        public event EventHandler VsaOutlineControlActiveChange;

        /// <summary>
        /// VsaInfoの状態が変化したときに発生します
        /// </summary>
        public event EventHandler VsaModeChange;

        /// <summary>
        /// VsaOutlineControl の ActiveChanged (VsaInfo に対し 独自イベント) 発生時のメソッドです
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void vsaOutlineControl_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            // The VSA settings are re-checked before the click is honoured. A tool that has become
            // invalid is hidden instead of activated.
            if (!_vsaSettingAc.GetValid(_vsaNo))
            {
                Mode = JudgementAdjustVsaInfoState.Invalid;
                return;
            }

            // 画像更新
            Mode = e.IsActivate ? JudgementAdjustVsaInfoState.Active : JudgementAdjustVsaInfoState.Valid;
        }

        #endregion
        /// <summary>
        /// モード変更時の挙動を定義します
        /// </summary>
        /// <param name="beforeMode">変更前状態</param>
        /// <param name="afterMode">変更後状態</param>
        protected override void OnModeChanged(
            JudgementAdjustVsaInfoState beforeMode, JudgementAdjustVsaInfoState afterMode)
        {
            // Only Active, Valid and Invalid are handled. Any other state changes nothing here but
            // still raises the two notifications at the end of the method.
            switch (afterMode)
            {
                case JudgementAdjustVsaInfoState.Active:
                    // Stays false unless the delegate reaches its last line. If it is false, the
                    // method returns early: the panel is not shown, and VsaModeChange and
                    // VsaInfoPanelActiveSelected are not raised.
                    bool succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                        {
                            // ライブ、マスタならアクティブVSA変更
                            if (tePICTURE_TYPES.PICTURE_TYPE_LIVE == _tePictureType || tePICTURE_TYPES.PICTURE_TYPE_MASTER == _tePictureType)
                            {
                                // For live and master pictures the device's active VSA is set. For
                                // any other picture type, the regression image's active VSA is set
                                // instead, which matches the two index sources NewImage compares
                                // against.
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(_vsaNo));
                            }
                            else
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImageActiveVsaNumber(_vsaNo));
                            }
                            succeeded = true;
                        });

                    // 設定に失敗したら中断
                    if (!succeeded) return;

                    // Vsaを設定、表示
                    vsaOutlineControl.Activate = true;
                    // Raised only after the device call succeeded, and with a null sender, unlike
                    // VsaModeChange, which passes this.
                    Visible = true;
                    // is event null
                    if (VsaOutlineControlActiveChange != null)
                        VsaOutlineControlActiveChange(null, EventArgs.Empty);
                    break;
                case JudgementAdjustVsaInfoState.Valid:
                    vsaOutlineControl.Activate = false;
                    Visible = true;
                    break;
                case JudgementAdjustVsaInfoState.Invalid:
                    vsaOutlineControl.Activate = false;
                    // Invalid hides the whole row, not only the bar.
                    Visible = false;
                    break;
            }
            // is event null
            if (VsaModeChange != null)
                VsaModeChange(this, EventArgs.Empty);
            // is event null
            if (VsaInfoPanelActiveSelected != null)
                VsaInfoPanelActiveSelected(null, EventArgs.Empty);
        }


        /// <summary>
        /// コントロールがダブルクリックされた時のイベント
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        private void vsaOutlineControl_DoubleClick(object sender, EventArgs e)
        {
            // Forwards the inner control's double-click as this panel's own DoubleClick, so
            // listeners only need to subscribe to the panel.
            OnDoubleClick(e);
        }

        #region イベントハンドラ
        /// <summary>
        /// 新しい画像に更新（イベントハンドラ用）
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        private void VsaInfoNewImage(object sender, EventArgs e)
        {
            NewImage();
        }

        /// <summary>
        /// 回帰からイベントを受け取り調整値反映ができないようにする
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        private void VsaInfoDrawModeNone(object sender, EventArgs e)
        {
            // Zeroes the bar value. The flag then keeps NewImage from restoring it until
            // VsaInfoNotDrawModeNone clears the flag.
            _drawModeNoneFlag = true;
            vsaOutlineControl.JudgmentValue = 0;
        }

        /// <summary>
        /// 回帰からイベントを受け取り位置結果表示に戻す
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        private void VsaInfoNotDrawModeNone(object sender, EventArgs e)
        {
            // Only clears the flag. The bar shows a real value again at the next NewImage call.
            _drawModeNoneFlag = false;
        }

        /// <summary>
        /// イベントハンドラーを呼び出す(null判定は呼び出し先実施)
        /// </summary>
        public event EventHandler<EventArgs> VsaInfoPanelActiveSelected;
        #endregion
        #region ISingleViewElement メンバ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nVsaNo">ビューエレメントのパラメータ</param>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <param name="judgementAdjustView"></param>
        public JudgementAdjustVsaInfo(short nVsaNo, CameraVersion cameraVersion, JudgementAdjustView judgementAdjustView)
            :base(cameraVersion)
        {
            // Must run before the event hookups below, because the ActiveChanged subscription
            // needs vsaOutlineControl to exist.
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // ボタン押されても調整値反映させないフラグ
            _drawModeNoneFlag = false;

            // 調整値変更画面インスタンス取得
            _judgementAdjustView = judgementAdjustView;

            // Replaces the field's initial 255. The VsaNo property and every accessor call use
            // this value.
            _vsaNo = nVsaNo;
            this.vsaOutlineControl.ActiveChanged +=
                new EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(vsaOutlineControl_ActiveChanged);
            // These three subscriptions are removed in Destruct. Removing them with new delegate
            // instances works because delegates compare equal by target and method.
            _judgementAdjustView.CallVsaInfoNewImage += new EventHandler(VsaInfoNewImage);
            _judgementAdjustView.CallVsaInfoDrawModeNone += new EventHandler(VsaInfoDrawModeNone);
            _judgementAdjustView.CallVsaInfoNotDrawModeNoe += new EventHandler(VsaInfoNotDrawModeNone);
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="param">構築パラメーター</param>
        /// <returns>結果</returns>
        public override bool Construct(object param)
        {
            ((IUserMessage)Program.MainWindow).UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            // Subscribes to main-window messages and always reports success. Destruct is the
            // matching unsubscribe.
            return true;
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public override void Destruct()
        {
            ((IUserMessage)Program.MainWindow).UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            // Undoes the constructor's subscriptions to the owner view.
            _judgementAdjustView.CallVsaInfoNewImage -= new EventHandler(VsaInfoNewImage);
            _judgementAdjustView.CallVsaInfoDrawModeNone -= new EventHandler(VsaInfoDrawModeNone);
            _judgementAdjustView.CallVsaInfoNotDrawModeNoe -= new EventHandler(VsaInfoNotDrawModeNone);
        }
        #endregion

        /// <summary>
        /// 新しい画像に更新
        /// </summary>
        public override void NewImage()
        {
            // VSAリスト情報が無効
            if (Mode == JudgementAdjustVsaInfoState.Init) return;

            // 最新の情報に更新
            _vsaSettingAc.Load();
            // Both accessors are reloaded on every call, so mode, kind and name reflect the
            // device's current settings, not the values cached at construction.
            _viewInfoAc.Load();

            // VSAが無効
            if (!_vsaSettingAc.GetValid(_vsaNo))
            {
                // Hides the row and skips the rest, so the icon, name and bar of an invalid tool
                // are left as they were.
                Mode = JudgementAdjustVsaInfoState.Invalid;
                return;
            }

            // 共通
            _tePictureType = _viewInfoAc.GetPictureType();
            // モード変更
            if (tePICTURE_TYPES.PICTURE_TYPE_LIVE == _tePictureType || tePICTURE_TYPES.PICTURE_TYPE_MASTER == _tePictureType)
            {
                // Live/master pictures compare against the active VSA index from settings. Other
                // picture types load the registered image and compare against its VSA index. For
                // example, if the active index is 3 and _vsaNo is 3, the mode becomes Active;
                // otherwise it becomes Valid.
                Mode = _vsaSettingAc.GetActiveVsaIndex() == _vsaNo ? JudgementAdjustVsaInfoState.Active : JudgementAdjustVsaInfoState.Valid;
            }
            else
            {
                _registeredImageAc.Load();
                Mode = _registeredImageAc.GetVsaIndex() == _vsaNo ? JudgementAdjustVsaInfoState.Active : JudgementAdjustVsaInfoState.Valid;
            }

            // Vsaツール型式
            string vsaType = _vsaSettingAc.GetName(this._vsaNo);
            // The kind picks the icon, display name and bar range. Kinds not listed in the switch
            // below keep whatever name and range the control already had.
            teVSA_KIND vsaKind = _vsaSettingAc.GetType(_vsaNo);
            // ツールアイコン 型式
            vsaOutlineControl.ToolKindImage = VsaUtility.GetVsaIconImage(vsaKind);
            // Vsaツール名表示
            switch (vsaKind)
            {
                // 横倍率(位置)
                case teVSA_KIND.VSA_KIND_POS:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_POS, vsaType);
                    vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    // Position and shape scores use a 0–100 bar.
                    vsaOutlineControl.MaxValue = 100;
                    break;
                // 形状
                case teVSA_KIND.VSA_KIND_SHAPE:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_SHAPE, vsaType);
                    vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    vsaOutlineControl.MaxValue = 100;
                    break;
                // 計数
                case teVSA_KIND.VSA_KIND_COUNT:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_COUNT, vsaType);
                    vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    // Counting tools use a 0–20 bar. See the JudgmentUpperValue of 21 set below
                    // when no upper count limit is enabled.
                    vsaOutlineControl.MaxValue = 20;
                    break;
                // 面積(色)
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_COLOR_AREA, vsaType);
                    ColorAreaVsaAccessor ColorAreaVsaAc = new ColorAreaVsaAccessor();
                    ColorAreaVsaAc.SetIndex(_vsaNo);

                    // A separate color-area accessor is loaded here just to read the
                    // upper-threshold setting, which selects the bar maximum.
                    ColorAreaVsaAc.Load();
                    teHITHRESHOLDSETTING hitthresholdsetting = ColorAreaVsaAc.GetHiThresholdType();
                    {
                        switch (hitthresholdsetting)
                        {
                            // 閾値なし
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                // The upper-threshold setting chooses one of three LogicCtrl
                                // limits as the bar maximum. An unrecognised setting leaves
                                // MaxValue unchanged.
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                break;
                            // 閾値あり（0～200)
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                break;
                            // 閾値あり（0～999)
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                break;
                            // 設定異常等
                            default:
                                break;
                        }
                    }

                    vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    break;
                // 面積(モノクロ)
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    vsaOutlineControl.ToolName = VsaUtility.GetVsaNameForView(_vsaNo, teVSA_KIND.VSA_KIND_MONOCHROME_AREA, vsaType);
                    MonoAreaVsaAccessor MonoAreaVsaAc = new MonoAreaVsaAccessor();
                    MonoAreaVsaAc.SetIndex(_vsaNo);

                    // Same maximum selection as the color-area case, but read from the
                    // monochrome-area accessor.
                    MonoAreaVsaAc.Load();
                    teHITHRESHOLDSETTING hitthresholdsetting2 = MonoAreaVsaAc.GetHiThresholdType();
                    {
                        switch (hitthresholdsetting2)
                        {
                            // 閾値なし
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                break;
                            // 閾値あり（0～200)
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                break;
                            // 閾値あり（0～999)
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                break;
                            // 設定異常等
                            default:
                                break;
                        }
                    }

                    vsaOutlineControl.MinValue = VSA_AREA_MIN;
                    break;
            }

            // Vskツール調整値表示
            switch (_vsaSettingAc.GetType(_vsaNo))
            {
                // 横倍率(位置)
                case teVSA_KIND.VSA_KIND_POS:
                    // Unlike the other kinds, the position accessor is loaded without SetIndex
                    // before reading its score.
                    PositionVsaAccessor posAc = new PositionVsaAccessor();
                    posAc.Load();
                    vsaOutlineControl.JudgmentLowerValue = posAc.GetScore();
                    break;
                // 形状
                case teVSA_KIND.VSA_KIND_SHAPE:
                    ShapeVsaAccessor shapeAc = new ShapeVsaAccessor();
                    shapeAc.SetIndex(_vsaNo);
                    shapeAc.Load();
                    vsaOutlineControl.JudgmentLowerValue = shapeAc.GetScore();
                    break;
                // 計数
                case teVSA_KIND.VSA_KIND_COUNT:
                    CountVsaAccessor countAc = new CountVsaAccessor();
                    countAc.SetIndex(_vsaNo);
                    countAc.Load();
                    // The lower marker is the lower work count. The upper marker uses the stored
                    // upper count only when that limit is enabled.
                    vsaOutlineControl.JudgmentLowerValue = countAc.GetLowerWorkCount();
                    if (countAc.GetEnableUpperCountLimit())
                    {
                        vsaOutlineControl.JudgmentUpperValue = countAc.GetUpperWorkCount();
                    }
                    else
                    {
                        vsaOutlineControl.UpperLimitShow = true;
                        // With no upper count limit, the upper marker is placed at 21, one above
                        // the bar's MaxValue of 20 set for counting tools, and UpperLimitShow is
                        // switched on.
                        vsaOutlineControl.JudgmentUpperValue = 21;
                    }
                    break;
                // 面積(色)
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    ColorAreaVsaAccessor colAc = new ColorAreaVsaAccessor();
                    colAc.SetIndex(_vsaNo);
                    colAc.Load();
                    vsaOutlineControl.JudgmentLowerValue = (int)colAc.GetLowThreshold();
                    vsaOutlineControl.JudgmentUpperValue = (int)colAc.GetHiThreshold();
                    // The upper marker is shown only when an upper threshold is configured. With
                    // HITHRESHOLDSETTING_INVALID it is hidden, although JudgmentUpperValue is
                    // still written.
                    vsaOutlineControl.UpperLimitShow = colAc.GetHiThresholdType() == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID ? false : true;
                    break;
                // 面積(モノクロ)
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    MonoAreaVsaAccessor monoAc = new MonoAreaVsaAccessor();
                    monoAc.SetIndex(_vsaNo);
                    monoAc.Load();
                    vsaOutlineControl.JudgmentLowerValue = (int)monoAc.GetLowThreshold();
                    vsaOutlineControl.JudgmentUpperValue = (int)monoAc.GetHiThreshold();
                    vsaOutlineControl.UpperLimitShow = monoAc.GetHiThresholdType() == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID ? false : true;
                    break;
            }
            // 変更前の調整値
            int NowValueOfAdjustment = 0;
            // 変更後の調整値
            int FollowValueOfAdjustment = 0;

            // 種類でバーの値（変更前）(変更後の値)を変更する
            switch (_judgementAdjustView.ModeType)
            {
                // ModeType is combined from flags, so each case label matches one exact
                // picture/statistics pair. Live picture with either statistics source reads
                // running info; simulator picture with either reads regression results. Any other
                // combination leaves both values at 0.
                case JudgementAdjustView.CurrenModeType.LivePicture
                    | JudgementAdjustView.CurrenModeType.LiveStatistics:
                case JudgementAdjustView.CurrenModeType.LivePicture
                    | JudgementAdjustView.CurrenModeType.SimulatorStatistics:

                    if (Program.IsValidRunningAccessor)
                    {
                        RunningInfoAccessor runAc = new RunningInfoAccessor();
                        runAc.SetInfoTypes(15u, false);
                        runAc.Load();
                        // While the wait-for-trigger flag is set, the "before" value is 0, but the
                        // "after" value is always the current VSA threshold. For example, a
                        // threshold of 42 with the flag set gives Now 0 and Follow 42; with the
                        // flag cleared, both are 42.
                        NowValueOfAdjustment = (int)(runAc.GetWaitForTriggerFlg() ? 0 : runAc.GetVsaThreshold(_vsaNo));
                        FollowValueOfAdjustment = (int)(runAc.GetVsaThreshold(_vsaNo));
                    }
                    // The sensor judge result is refreshed only for live pictures, even when the
                    // running accessor is not valid.
                    vsaOutlineControl.SensorJudgeResult = VsaUtility.GetJudgmentResult(VsaNo);
                    break;
                case JudgementAdjustView.CurrenModeType.SimulatorPicture
                    | JudgementAdjustView.CurrenModeType.LiveStatistics:
                case JudgementAdjustView.CurrenModeType.SimulatorPicture
                    | JudgementAdjustView.CurrenModeType.SimulatorStatistics:
                    RegressionResultAccessor regAc = new RegressionResultAccessor();
                    regAc.SetIndex(_vsaNo);
                    regAc.Load();
                    NowValueOfAdjustment = (int)regAc.GetScore(0);
                    // A positive detected count is used as is; zero or less gives 0.
                    FollowValueOfAdjustment = (ushort)(0 < regAc.GetDetectedCount() ? regAc.GetDetectedCount() : 0);
                    break;
                default:
                    break;
            }
            // バーの値を変更（変更前の値）
            if (!_drawModeNoneFlag)
            {  // vsaツール判別で今の調整値と変更後の調整値を選別する
                // Only when the flag is clear: position, shape and area tools show the "before"
                // value, and counting tools show the "after" value. Other kinds keep the current
                // bar value.
                switch (_vsaSettingAc.GetType(_vsaNo))
                {
                    // 位置
                    case teVSA_KIND.VSA_KIND_POS://逆位置も含む
                    // 形状
                    case teVSA_KIND.VSA_KIND_SHAPE:
                    // 面積
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    // トレランスコントロールに送る調整値
                        vsaOutlineControl.JudgmentValue = NowValueOfAdjustment;
                        break;
                    // 計数
                    case teVSA_KIND.VSA_KIND_COUNT:
                    // トレランスコントロールに送る調整値(変更後の値)
                        vsaOutlineControl.JudgmentValue = FollowValueOfAdjustment;
                        break;
                    // それ以外
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// メインウィンドウから細やかな通知を受けた時のハンドラ
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {

                // [更新]
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                // [アクティブ変更]
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                // [回帰アクティブ変更]
                case teUSER_MESSAGES.UM_REGRESSION_ACTIVE_VSA_CHANGED:
                    // These three messages all trigger a full refresh and mark the message as
                    // done.
                    NewImage();
                    e.Done = true;
                    return;
                // [履歴アクティブ変更]
                case teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED:
                    // A log active-VSA change is deliberately ignored and not marked done. Every
                    // other message falls through untouched.
                    return;
            }
        }
    }
}
