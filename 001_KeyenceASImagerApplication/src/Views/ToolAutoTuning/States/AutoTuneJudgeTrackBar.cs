/*
 * A WinForms user control wrapping one AsJudgeTrackBar that shows the judgment range, thresholds
 * and result of the active VSA tool. Three main-window messages drive NewImage, which reloads the
 * VSA settings and switches Mode between Valid and Invalid. It then picks the bar's range from the
 * tool kind, and for area kinds from the high threshold setting. Last, it copies the thresholds
 * from the running-info accessor. The two accessors are created with the control, used only by
 * NewImage, and disposed and nulled in Dispose; NewImage checks for that null state before doing
 * anything. Fonts made by SetCustomFont are kept in an array so Dispose can release them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States
{
    public class AutoTuneJudgeTrackBar : AutoTuneJudgeTrackBarBase
    {
        /// <summary>
        /// コントロールフォントサイズ
        /// </summary>
        private const float TRACK_BAR_FONT_SIZE = 14.25f;


        #region メンバ変数

        /// <summary>
        /// 接続されたVSA番号(不正値: 255)
        /// </summary>
        private Int16 _vsaNo = 255;

        /// <summary>
        /// VSA設定アクセスユーティリティ
        /// </summary>
        private VsaSettingAccessor _vsaSettingAc = new VsaSettingAccessor();

        /// <summary>
        /// センサ演算結果情報アクセスユーティリティ
        /// </summary>
            private RunningInfoAccessor _runningAc 
                = new RunningInfoAccessor();

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// センサ判定つまみインジケータ
        /// </summary>
        private AsJudgeTrackBar ctlJudgeTrackBar;
        #endregion


        /// <summary>
        /// コントロール生成時に利用したカスタムフォント
        /// </summary>
        private Font[] _customFonts;


        #region ランタイム処理
        /// <summary>
        /// 解放処理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // The fonts from SetCustomFont are owned by this control, and nulling the array makes
            // a second Dispose skip this block.
            if (disposing && _customFonts != null && 0 < _customFonts.Length)
            {
                foreach (Font font in _customFonts)
                    font.Dispose();
                _customFonts = null;
            }

            // Each accessor is set to null after disposal, so this block runs only once and
            // NewImage's null check sees that the control is torn down.
            if (disposing && _runningAc != null)
            {
                _runningAc.Dispose();
                _runningAc = null;
            }

            if (disposing && _vsaSettingAc != null)
            {
                _vsaSettingAc.Dispose();
                _vsaSettingAc = null;
            }

            if (disposing && (components != null))
                components.Dispose();
    
            base.Dispose(disposing);
        }
        #endregion


        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new AsTrackBar.AsTrackBarThumb();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoTuneJudgeTrackBar));
            AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new AsTrackBar.AsTrackBarThumb();
            this.ctlJudgeTrackBar = new AsJudgeTrackBar();
            this.SuspendLayout();
            // 
            // ctlJudgeTrackBar
            // 
            this.ctlJudgeTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.ctlJudgeTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlJudgeTrackBar.IsSensorResult = true;
            asTrackBarThumb1.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbHoverImage")));
            asTrackBarThumb1.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbImage")));
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbHoverImage")));
            asTrackBarThumb2.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbImage")));
            asTrackBarThumb2.ThumbShowFlag = false;
            asTrackBarThumb2.ThumbValue = 100;
            this.ctlJudgeTrackBar.Items.AddRange(new AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2});
            this.ctlJudgeTrackBar.JudgmentText = "50";
            this.ctlJudgeTrackBar.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ctlJudgeTrackBar.JudgmentTextVisible = true;
            this.ctlJudgeTrackBar.Location = new System.Drawing.Point(0, 0);
            this.ctlJudgeTrackBar.MinimumSize = new System.Drawing.Size(0, 40);
            this.ctlJudgeTrackBar.Name = "ctlJudgeTrackBar";
            this.ctlJudgeTrackBar.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.ctlJudgeTrackBar.SensorJudgeResult = teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX;
            this.ctlJudgeTrackBar.Size = new System.Drawing.Size(300, 40);
            this.ctlJudgeTrackBar.TabIndex = 0;
            this.ctlJudgeTrackBar.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditHoverImage")));
            this.ctlJudgeTrackBar.ThumbEditImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditImage")));
            this.ctlJudgeTrackBar.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditLowerHoverImage")));
            this.ctlJudgeTrackBar.ThumbEditLowerImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditLowerImage")));
            this.ctlJudgeTrackBar.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditUpperHoverImage")));
            this.ctlJudgeTrackBar.ThumbEditUpperImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbEditUpperImage")));
            this.ctlJudgeTrackBar.ThumbLargeImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbLargeImage")));
            this.ctlJudgeTrackBar.ThumbSmallImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbSmallImage")));
            this.ctlJudgeTrackBar.ThumbValueBkgrdHoverImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbValueBkgrdHoverImage")));
            this.ctlJudgeTrackBar.ThumbValueBkgrdImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.ThumbValueBkgrdImage")));
            this.ctlJudgeTrackBar.TicksValueColor = System.Drawing.SystemColors.ControlText;
            this.ctlJudgeTrackBar.TitleText = "Title";
            this.ctlJudgeTrackBar.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.ctlJudgeTrackBar.TitleTextLocation = new System.Drawing.Point(0, 0);
            ((AsTrackBar)this.ctlJudgeTrackBar).TrackForeImage = ((System.Drawing.Image)(resources.GetObject("ctlJudgeTrackBar.TrackForeImage")));
            this.ctlJudgeTrackBar.Type = AsTrackBar.TrackType.TrackTypeSmall;
            this.ctlJudgeTrackBar.UpperLimitShow = false;
            // 
            // AutoTuneJudgeTrackBar
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ctlJudgeTrackBar);
            this.Name = "AutoTuneJudgeTrackBar";
            this.Size = new System.Drawing.Size(300, 40);
            this.ResumeLayout(false);
        }
        #endregion


        #region 自動調整演算: VSA番号
        /// <summary>
        /// 自動調整演算VSA番号
        /// </summary>
        public Int16 VsaNo
        {
            // GET
            get { return _vsaNo; }
            // SET
            set { _vsaNo = value; }
        }        
        #endregion


        #region コンストラクタ
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        /// <param name="cameraVer"></param>
        public AutoTuneJudgeTrackBar(CameraVersion cameraVer)
            : base(cameraVer)
        {
            // InitializeComponent has to run first so that ctlJudgeTrackBar exists before the
            // culture font is applied and before any message reaches NewImage.
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // This is configured once here; NewImage loads this accessor later, and only when
            // Program.IsValidRunningAccessor is true.
            _runningAc.SetInfoTypes(15u, false);
        }
        #endregion


        /// <summary>
        /// ロード時イベントハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Setting Invalid after the base load means Mode is no longer Init, so later NewImage
            // calls get past the guard.
            base.OnLoad(e);

            // 初期状態: 非表示 
            this.Mode = AutoTuneJudgeTrackBarState.Invalid;
        }


        #region 更新
        /// <summary>
        /// 表示更新通知
        /// </summary>
        public override void NewImage()
        {
            // Skipped before the control is loaded or after Dispose has nulled the accessors, so a
            // message arriving during teardown does not touch disposed objects.
            if (this.Mode == AutoTuneJudgeTrackBarState.Init
             || _vsaSettingAc == null || _runningAc == null)
                return;

            // VSA情報取得
            _vsaSettingAc.Load();

            // This is read after Load so the index reflects the freshly loaded settings, and it is
            // also stored in the public VsaNo property.
            VsaNo = _vsaSettingAc.GetActiveVsaIndex();
            // Any index outside 0 up to the maximum count, or a tool that is not valid, switches
            // the control to Invalid until a refresh finds a valid tool.
            if (VsaNo < 0 || _vsaSettingAc.GetMaxVsaCount() <= VsaNo || !_vsaSettingAc.GetValid(VsaNo))
            {
                this.Mode = AutoTuneJudgeTrackBarState.Invalid;
                return;
            }

            // 表示範囲決定
            // ※現状の判定フレームの大きさがそのまま入力された時の演算結果の範囲を取る
            this.Mode = AutoTuneJudgeTrackBarState.Valid;
            // Mode is already Valid before the range is chosen; a kind with no case here keeps
            // whatever MinValue and MaxValue the bar last had.
            switch (_vsaSettingAc.GetType(VsaNo))
            {
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    // Position and shape results share a 0 to 100 range.
                    ctlJudgeTrackBar.MinValue = 0;
                    ctlJudgeTrackBar.MaxValue = 100;
                    break;

                case teVSA_KIND.VSA_KIND_COUNT:
                    ctlJudgeTrackBar.MinValue = 0;
                    // Count tools use a fixed 0 to 21 range.
                    ctlJudgeTrackBar.MaxValue = 21;
                    break;

                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    {
                        teHITHRESHOLDSETTING type;
                        // A separate accessor is created, pointed at VsaNo and loaded only to read
                        // the high threshold setting; the using block disposes it before the bar
                        // is changed.
                        using (ColorAreaVsaAccessor ac = new ColorAreaVsaAccessor())
                        {
                            ac.SetIndex(VsaNo);
                            ac.Load();
                            type = ac.GetHiThresholdType();
                        }
                        // This maps the setting to one of three LogicCtrl limits; for example,
                        // HITHRESHOLDSETTING_200 gives AREA_DTETECT_AREA_200_LIMIT, and any other
                        // value leaves MaxValue unchanged.
                        switch (type)
                        {
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                break;
                        }
                        ctlJudgeTrackBar.MinValue = 0;
                    }
                    break;

                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        teHITHRESHOLDSETTING type;
                        // The steps are the same as in the color area case, but use the monochrome
                        // area accessor.
                        using (MonoAreaVsaAccessor ac = new MonoAreaVsaAccessor())
                        {
                            ac.SetIndex(VsaNo);
                            ac.Load();
                            type = ac.GetHiThresholdType();
                        }
                        switch (type)
                        {
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                                ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                                break;
                            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                ctlJudgeTrackBar.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                                break;
                        }
                        ctlJudgeTrackBar.MinValue = 0;
                    }
                    break;
            }

            // When this is false, the bar keeps its previous lower, upper and threshold values,
            // but the judgment result below is still refreshed.
            if (Program.IsValidRunningAccessor)
            {
                _runningAc.Load();
                ctlJudgeTrackBar.JudgmentLowerValue = (int)_runningAc.GetVsaSetting1(VsaNo);
                // The upper thumb is shown only while setting 2 is enabled; when it is disabled,
                // the thumb is hidden and JudgmentUpperValue keeps its old value.
                if (_runningAc.GetVsaSetting2State(VsaNo))
                {
                    ctlJudgeTrackBar.UpperLimitShow = true;
                    ctlJudgeTrackBar.JudgmentUpperValue = (int)_runningAc.GetVsaSetting2(VsaNo);
                }
                else
                {
                    ctlJudgeTrackBar.UpperLimitShow = false;
                }
                // The threshold is set after both limits, and each value is converted to int for
                // the bar.
                ctlJudgeTrackBar.JudgmentValue = (int)_runningAc.GetVsaThreshold(VsaNo);
            }
            // This runs for every valid tool, whether or not the running accessor was loaded
            // above.
            ctlJudgeTrackBar.SensorJudgeResult = VsaUtility.GetJudgmentResult(VsaNo);
        }
        #endregion


        #region オーバーライド
        /// <summary>
        /// メインウィンドウメッセージ通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                // Each of these three messages triggers a full refresh through NewImage and marks
                // the message handled.
                case teUSER_MESSAGES.UM_NEW_IMAGE:                          // 新しい画像表示
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:                 // VSA切り替わり
                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:             // ツールバーでアクティブ設定変更
                    // NewImage.
                    NewImage();

                    e.Done = true;
                    break;
                // メッセージを処理しない場合、ここで戻る
                default:
                    // Any other message returns here with e.Done left as it was.
                    return;
            }
        }
        #endregion
        

        /// <summary>
        /// カスタムフォントを生成による新しいフォントの割当て
        /// </summary>
        public override void SetCustomFont()
        {
            // テキスト表示フォントを取得
            ctlJudgeTrackBar.JudgmentTextFont = new Font(this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold);
            // 破棄用にカスタムフォントを登録
            _customFonts = new Font[] { ctlJudgeTrackBar.JudgmentTextFont };
        }
    }
}
