/*
 * Runs the histogram page of the judgement-adjust screen for one inspection tool. It picks the
 * tool index, loads that tool's thresholds through sensor-side accessors, fills the histogram and
 * the two judge track bars, and writes thumb edits back to the sensor with avlcSetVsaThreshold or
 * avlcSetVsaSetting. Per-tool working values live in the JudgementAdjustData entry of the owning
 * JudgementAdjustView, indexed by VsaNo, and NewImage, the handlers and CallNew all read and write
 * that entry. NewImage is the central refresh: it reloads the accessors, sets Mode to Valid or
 * Invalid, adds one sample to the shared counts for position, shape and count tools, and then
 * shows either simulated or running results. Construct must run before use because it hooks four
 * view events, loads the accessors and binds the range combo box; Destruct removes the same four
 * subscriptions.
 */
namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Common;
    using Common.Controls;
    using Common.Events;
    using Controls;
    using Exceptions;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using DataSource;
    using Factories;
    using Navi.Controls;
    using Properties;

    /// <summary>
    /// 判定調整のヒストグラム
    /// </summary>
    public partial class JudgmentAdjustVsaDetailHistogram : JudgementAdjustVsaDetailBase
    {
        /// <summary>上限ありの外観面積色面積の上限値</summary>
        public const uint GROUP_RESULT_VALUE_MAX = 999999;
        /// <summary> 検出個数ツールの検出個数の最大値</summary>
        public const byte MAX_DETECT_COUNT = 20;
        /// <summary>検出個数を表示できなくなるのを防ぐオフセット調整用</summary>
        public const int LOCATION_COUNT_BAR_OFFSET = -70;
        /// <summary>統計・ヒストグラムGropBoxの位置修正用</summary>
        public const int LOCATION_HIGHT_STATISTIC = 352;
        /// <summary>AsTrackBarのThumbValueのコンパクト色制限しない状態の最大値</summary>
        public const int VALUE_100 = 100;
        /// <summary>ツール名フォントサイズ</summary>
        private const float TOOL_NAME_FONT_SIZE = 9.75f;
        /// <summary>要素欄位置調整用フォントサイズ</summary>
        private const float JUDG_TRACK_BAR_FONT_SIZE = 14.25f;
        #region 機能コンポーネント

        /// <summary>VSA設定アクセサリ</summary>
        private readonly VsaSettingAccessor _vsaSettingAc = new VsaSettingAccessor();
        /// <summary>登録画像アクセサリ </summary>
        private readonly RegisteredImageAccessor _registeredImageAc = new RegisteredImageAccessor();
        /// <summary>位置調整ツールアクセサリ</summary>
        private readonly PositionVsaAccessor _positionVsaAc = new PositionVsaAccessor();
        /// <summary>形状計測ツールアクセサリ</summary>
        private readonly ShapeVsaAccessor _shapeVsaAc = new ShapeVsaAccessor();
        /// <summary>検出個数ツールアクセサリ</summary>
        private readonly CountVsaAccessor _countVsaAc = new CountVsaAccessor();
        /// <summary>運用情報アクセサリ </summary>
        private readonly RunningInfoAccessor _runnigInfoAc = new RunningInfoAccessor();
        /// <summary>HITツール運転時情報アクセサリ </summary>
        private readonly TestRunningInfoAccessor _testRunningInfoAc = new TestRunningInfoAccessor();
        /// <summary>シミュレータ計測結果アクセサリ </summary>
        private RegressionResultAccessor _regressionResultAc = new RegressionResultAccessor();
        /// <summary>面積(外観)ツールアクセサリ</summary>
        private readonly ViewInfoAccessor _viewInfoAc = new ViewInfoAccessor();
        /// <summary>色面積（外観）ツールアクセサリ  </summary>
        private readonly ColorAreaVsaAccessor _colorAreaVsaAc = new ColorAreaVsaAccessor();
        /// <summary>モノクロ面積（外観）ツールアクセサリ  </summary>
        private readonly MonoAreaVsaAccessor _monoAreaVsaAc = new MonoAreaVsaAccessor();
        /// <summary>画像種別</summary>
        private tePICTURE_TYPES _tePictureType;
        /// <summary>ロード完了フラグ </summary>
        private bool _loadCompleted;
        #endregion

        #region フィールド
        /// <summary>
        /// シミュレーションパネル
        /// </summary>
        private readonly SimulationPanel _simulationPanel;
        /// <summary>
        /// 判定調整画面
        /// </summary>
        private readonly JudgementAdjustView _judgementAdjustView;
        /// <summary>描画処理フラグ</summary>
        private bool _drawModeNoneFlag = false;

        /// <summary>
        /// フォント
        /// </summary>
        private Font[] customFonts;
        #endregion

        /// <summary>
        /// 要素値が変更したイベント 
        /// </summary>
        public event EventHandler ScoreValueChanged;

        #region イベントハンドラ
        /// <summary>
        /// しきい値変更のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発送者</param>
        /// <param name="e">イベント引数</param>
        private void jtbScore_ThumbValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            // Mode becomes Valid only in NewImage, after VsaNo has passed its range and validity
            // checks. Without this guard the JudgementAdjustData lookup below could use an index
            // that was never checked.
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // The tool kind comes from the sensor settings, not from judgementData.VsaKind. Each
            // branch builds a setting helper for VsaNo, updates it and mirrors the value into the
            // shared judgement data. It sends the data to the sensor only when the simulation
            // panel reports no regression run. The designer also wires the adjust-button click to
            // this handler.
            switch (this._vsaSettingAc.GetType(VsaNo))
            {
                case teVSA_KIND.VSA_KIND_POS:
                    // Position tools use only the lower thumb, as the score threshold. SetVsaName
                    // gives this bar a 0–100 range, so the value is unchanged by the ushort cast.
                    ushort scorePos = (ushort)jtbScore.JudgmentLowerValue;

                    var posHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                    posHelper.SetScore(scorePos);   // VSAの値を変更

                    // 判定調整データの値の変更
                    judgementData.Score = (ushort)jtbScore.JudgmentLowerValue;

                    // During a regression run the new score reaches only the helper and the shared
                    // data. Returning here also skips the display refresh and the
                    // ScoreValueChanged notification at the end of the handler.
                    if (this._simulationPanel.IsRegressionning())
                    {
                        return;
                    }

                    ErrorHandler.WithErrorHandler(delegate
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetVsaThreshold(VsaNo, posHelper.GetData()));
                    });

                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    // Same flow as the position branch, except that during a regression run the
                    // simulation panel's regression result is cleared before returning.
                    ushort scoreShape = (ushort)jtbScore.JudgmentLowerValue;

                    var shapeHelper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                    shapeHelper.SetScore(scoreShape);   // VSAの値を変更

                    // 判定調整データの値の変更
                    judgementData.Score = (ushort)jtbScore.JudgmentLowerValue;

                    // シミュレータが選択されているかどうか
                    if (this._simulationPanel.IsRegressionning())
                    {
                        // ClearRegressionResult 再計測した経緯がない場合
                        this._simulationPanel.ClearRegressionResult();
                        return;
                    }

                    ErrorHandler.WithErrorHandler(delegate
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetVsaThreshold(VsaNo, shapeHelper.GetData()));
                    });

                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    // For count tools the lower thumb is the minimum work count and the upper
                    // thumb the maximum. An upper value of MAX_DETECT_COUNT + 1 (21), the top of
                    // the scale set in SetVsaName, stands for no upper limit.
                    byte valueLowerCount = (byte)jtbScore.JudgmentLowerValue;
                    // Example: an upper thumb at 15 gives 20 >= 15, so the limit is enabled and 15
                    // is sent. An upper thumb at 21 gives false, so the limit is disabled and
                    // MAX_DETECT_COUNT (20) is sent instead. Convert.ToByte throws for values
                    // outside 0–255.
                    bool enableUppserLimit = MAX_DETECT_COUNT >= Convert.ToByte(jtbScore.JudgmentUpperValue);
                    byte valueUpperCount = (byte)jtbScore.JudgmentUpperValue;

                    var countHelper = (CountVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                    countHelper.SetEnableUpperCountLimit(enableUppserLimit);
                    countHelper.SetLowerWorkCount(valueLowerCount);    // VSAの値を変更
                    countHelper.SetUpperWorkCount(enableUppserLimit ? valueUpperCount : MAX_DETECT_COUNT);

                    // 判定調整データの値の変更
                    judgementData.LowerWorkCount = (byte)jtbScore.JudgmentLowerValue;
                    // The shared data keeps the raw thumb value, so UpperWorkCount can hold 21
                    // while the sensor was given 20. GetSimData and CallNew's rollback use the
                    // same 21 convention.
                    judgementData.UpperWorkCount = (byte)jtbScore.JudgmentUpperValue;
                    judgementData.EnableUpperCountLimit = MAX_DETECT_COUNT >= Convert.ToByte(jtbScore.JudgmentUpperValue);

                    // シミュレータが選択されているかどうか
                    if (this._simulationPanel.IsRegressionning())
                    {
                        // ClearRegressionResult 再計測した経緯がない場合
                        this._simulationPanel.ClearRegressionResult();
                        return;
                    }

                    ErrorHandler.WithErrorHandler(delegate
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetVsaThreshold(VsaNo, countHelper.GetData()));
                    });

                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    // Area tools use both thumbs, as low and high area thresholds, and the high
                    // one is written even when the upper limit is off. In this class the
                    // hi-threshold type itself is changed through SetColorData and SetMonoData.
                    var colorHelper = (ColorAreaVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                    colorHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);    // VSAの値を変更
                    colorHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);   // VSAの値を変更

                    // 判定調整データの値の変更
                    judgementData.LowThreshold = (uint)jtbScore.JudgmentLowerValue;
                    judgementData.HiThreshold = (uint)jtbScore.JudgmentUpperValue;

                    // シミュレータが選択されているかどうか
                    if (this._simulationPanel.IsRegressionning())
                    {
                        // ClearRegressionResult 再計測した経緯がない場合
                        this._simulationPanel.ClearRegressionResult();
                        return;
                    }

                    ErrorHandler.WithErrorHandler(delegate
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetVsaThreshold(VsaNo, colorHelper.GetData()));
                    });

                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    // Mirrors the color area branch, using the monochrome helper type.
                    var monoHelper = (MonoAreaVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                    monoHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);    // VSAの値を変更
                    monoHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);   // VSAの値を変更

                    // 判定調整データの値の変更
                    judgementData.LowThreshold = (uint)jtbScore.JudgmentLowerValue;
                    judgementData.HiThreshold = (uint)jtbScore.JudgmentUpperValue;

                    // シミュレータが選択されているかどうか
                    if (this._simulationPanel.IsRegressionning())
                    {
                        // ClearRegressionResult 再計測した経緯がない場合
                        this._simulationPanel.ClearRegressionResult();
                        return;
                    }

                    ErrorHandler.WithErrorHandler(delegate
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetVsaThreshold(VsaNo, monoHelper.GetData()));
                    });

                    break;
            }

            // Redraws after the change. With the running-result radio off, the accumulated
            // simulated histogram and values are shown. Otherwise SetRunningData shows the running
            // data, taken from sensor accessors or from the shared data depending on
            // CheckSelectSimPicture.
            if (!this.rdbRunnigResult.Checked)
            {
                this.SetSimData();
            }
            else
            {
                this.SetRunningData();
            }

            // Listeners are notified after the shared data and the display have been updated, so
            // they read the new thresholds.
            if (this.ScoreValueChanged != null)
            {
                this.ScoreValueChanged(this, EventArgs.Empty);
            }

            // Both controls are repainted explicitly so the moved threshold lines appear at once.
            jtbScore.Refresh();
            this.ctlHistogram.Refresh();
        }

        /// <summary>
        /// 一致度変更のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発送者</param>
        /// <param name="e">イベント引数</param>
        private void jtbScoreForCount_ThumbValueChanged(object sender, AsTrackBar.AsTrackBarEventArgs e)
        {
            // This bar is visible only for count tools (CallSetControl hides it otherwise). Its
            // lower thumb is the match-score threshold, on the 0–VALUE_100 scale set in
            // SetVsaName. The handler has no Mode check and uses VsaNo as NewImage last set it.
            ushort valueScoreCount = (ushort)jtbScoreForCount.JudgmentLowerValue;

            // The helper is built and updated before the regression check, but its data goes to
            // the sensor only when no regression run is active.
            var _countVsaHelper = (CountVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
            _countVsaHelper.SetScore(valueScoreCount);    // VSAの値を変更

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // シミュレータが選択されているかどうか
            if (this._simulationPanel.IsRegressionning())
            {
                // During a regression run only the shared score changes and the stored regression
                // result is cleared. The redraw and ScoreValueChanged are skipped by the return.
                judgementData.Score = (byte)jtbScoreForCount.JudgmentLowerValue;

                // ClearRegressionResult 再計測した経緯がない場合
                this._simulationPanel.ClearRegressionResult();
                return;
            }

            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(
                    LogicCtrl.avlcSetVsaThreshold(VsaNo, _countVsaHelper.GetData()));
            });

            // 画面が選択されているかどうか
            if (this.CheckSelectSimPicture())
            {
                // When CheckSelectSimPicture is false, the shared score is left unchanged and
                // nothing is redrawn here. In that case SetRunningData takes the score from the
                // count accessor on its next call.
                judgementData.Score = (ushort)jtbScoreForCount.JudgmentLowerValue;

                if (!this.rdbRunnigResult.Checked)
                {
                    this.SetSimData();
                }
                else
                {
                    this.SetRunningData();
                }
            }

            // Raised on this path whether or not the display was refreshed above.
            if (this.ScoreValueChanged != null)
            {
                this.ScoreValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// リセットボタンがクリックされた時の処理を行います
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];
            /// 判定調整データ要素リスト初期化用
            judgementData.DataClear();
            // After DataClear, NewImage reloads the settings and redraws. For position, shape and
            // count tools it also adds the current result to the histogram counts again.
            this.NewImage();
        }

        /// <summary>
        /// 再計算イベントを受け付ける
        /// </summary>
        /// <param name="sender">呼出し先</param>
        /// <param name="e">イベントデータ</param>
        public void CallNew(object sender, EventArgs e)
        {
            // CallNew runs from the view's CallNewImage event. It writes any held thresholds that
            // differ from what the sensor reports, then refreshes through NewImage.
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }

            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];
            // One flag serves the three write paths below. It turns true only when the delegate
            // gets past VerifyAvlc, and the rollback checks depend on that.
            bool succeeded = false;

            switch (this._vsaSettingAc.GetType(VsaNo))
            {
                case teVSA_KIND.VSA_KIND_POS:
                    // A new accessor is loaded here, rather than the member _positionVsaAc, to
                    // compare against the sensor's current score.
                    var position = new PositionVsaAccessor();
                    position.Load();

                    // Nothing is written when the held score equals the sensor's, so a CallNew
                    // with no pending edit only refreshes the display through NewImage.
                    if (position.GetScore() != judgementData.Score)
                    {
                        var positionHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                        positionHelper.SetScore(judgementData.Score);

                        ErrorHandler.WithErrorHandler(delegate
                        {
                            ErrorHandler.VerifyAvlc(
                                LogicCtrl.avlcSetVsaThreshold(VsaNo, positionHelper.GetData()));

                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            // After a failed write the held score returns to the sensor's value,
                            // so the page does not keep showing a threshold the sensor did not
                            // take.
                            judgementData.Score = position.GetScore();
                        }

                        // The regression result is cleared after any attempted write, whether or
                        // not it succeeded.
                        this._simulationPanel.ClearRegressionResult();
                    }

                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    var shape = new ShapeVsaAccessor();
                    // SetIndex points the accessor at VsaNo before Load reads its settings.
                    shape.SetIndex(this.VsaNo);
                    shape.Load();

                    if (shape.GetScore() != judgementData.Score)
                    {
                        var shapeHelper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                        shapeHelper.SetScore(judgementData.Score);

                        ErrorHandler.WithErrorHandler(delegate
                        {
                            ErrorHandler.VerifyAvlc(
                                LogicCtrl.avlcSetVsaThreshold(VsaNo, shapeHelper.GetData()));

                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            judgementData.Score = shape.GetScore();
                        }

                        this._simulationPanel.ClearRegressionResult();
                    }

                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    var count = new CountVsaAccessor();
                    count.SetIndex(this.VsaNo);
                    count.Load();
                    // A difference in any one of the lower count, the upper count or the score
                    // triggers a write of the score, the limit flag and both counts together.
                    if ((count.GetLowerWorkCount() != judgementData.LowerWorkCount)
                        ||(count.GetUpperWorkCount() != judgementData.UpperWorkCount)
                        ||(count.GetScore() != judgementData.Score))
                    {
                        // The held values are sent to the sensor and rolled back if the write
                        // fails.
                        var countHelper = (CountVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                        countHelper.SetScore(judgementData.Score);
                        countHelper.SetEnableUpperCountLimit(judgementData.EnableUpperCountLimit);

                        countHelper.SetLowerWorkCount(judgementData.LowerWorkCount);
                        // With the limit off, MAX_DETECT_COUNT (20) is sent as the upper count,
                        // the same substitution the thumb handler makes.
                        countHelper.SetUpperWorkCount(judgementData.EnableUpperCountLimit ? judgementData.UpperWorkCount : MAX_DETECT_COUNT);

                        ErrorHandler.WithErrorHandler(delegate
                        {
                            ErrorHandler.VerifyAvlc(
                                LogicCtrl.avlcSetVsaThreshold(VsaNo, countHelper.GetData()));

                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            judgementData.LowerWorkCount = count.GetLowerWorkCount();
                            judgementData.EnableUpperCountLimit = count.GetEnableUpperCountLimit();
                            // The rollback restores the 21 sentinel when the sensor reports the
                            // limit off, matching how GetSimData fills UpperWorkCount.
                            judgementData.UpperWorkCount = judgementData.EnableUpperCountLimit ? count.GetUpperWorkCount() : (byte)(MAX_DETECT_COUNT + 1);
                            judgementData.Score = count.GetScore();
                        }

                        this._simulationPanel.ClearRegressionResult();
                    }
                    break;
                // Area tools are not compared here. The thumb handler and SetColorData/SetMonoData
                // write their settings directly.
                default:
                    break;
            }
            // Reached on every valid call, so each CallNew also adds one more sample for position,
            // shape and count tools.
            this.NewImage();
        }

        /// <summary>
        /// 描画処理実行フラグONイベントを受け付ける
        /// </summary>
        /// <param name="sender">呼出し先</param>
        /// <param name="e">イベントデータ</param>
        private void CallDataDrawModeNone(object sender, EventArgs e)
        {
            // While the flag is set, SetSimData does not overwrite the current value. For position
            // and shape tools the zero written here stays on jtbScore; for count tools only
            // jtbScoreForCount's value is held back.
            _drawModeNoneFlag = true;
            jtbScore.JudgmentValue = 0;
        }

        /// <summary>
        /// 描画処理実行フラグOFFイベントを受け付ける
        /// </summary>
        /// <param name="sender">呼出し先</param>
        /// <param name="e">イベントデータ</param>
        private void VsaInfoNotDrawModeNone(object sender, EventArgs e)
        {
            // Clearing the flag lets the next SetSimData show CurrentScore again.
            _drawModeNoneFlag = false;
        }

        /// <summary>
        /// コントロールをセットイベントを受け付ける
        /// </summary>
        /// <param name="sender">呼出し先</param>
        /// <param name="e">イベントデータ</param>
        public void CallSetControl(object sender, EventArgs e)
        {
            /// コントロールの描画
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }
            // The scroll position is reset first, so the locations below, which subtract
            // AutoScrollPosition.Y, are computed in unscrolled coordinates.
            this.AutoScrollPosition = new Point(0, 0);

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // Layout follows judgementData.VsaKind, which NewImage fills in. Before NewImage has
            // made Mode Valid, the guard above returns.
            switch (judgementData.VsaKind)
            {
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    jtbScoreForCount.Visible = false;
                    grpAreaHiRange.Visible = false;
                    jtbScore.TitleText = StringResources.SID_VSA_SETTING_SCORE;
                    // Position and shape tools hide the count bar and the area group, so the
                    // statistic group moves up to 352 - 70 = 282. That is roughly where the hidden
                    // count bar sits in the designer layout (y 283).
                    grpStatisticHistgram.Location = new Point(grpStatisticHistgram.Location.X, LOCATION_HIGHT_STATISTIC + LOCATION_COUNT_BAR_OFFSET - this.AutoScrollPosition.Y);
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    jtbScoreForCount.Visible = true;
                    grpAreaHiRange.Visible = false;
                    // Count tools keep the count bar visible and put the statistic group at 352,
                    // the designer position of the area group hidden here.
                    grpStatisticHistgram.Location = new Point(grpStatisticHistgram.Location.X, LOCATION_HIGHT_STATISTIC);
                    jtbScore.TitleText = StringResources.SID_VSA_SETTING_SCORE_COUNT;
                    jtbScoreForCount.TitleText = StringResources.SID_VSA_SETTING_SCORE;
                    grpStatisticHistgram.Location = new Point(grpStatisticHistgram.Location.X, LOCATION_HIGHT_STATISTIC - this.AutoScrollPosition.Y);
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    jtbScoreForCount.Visible = false;
                    grpAreaHiRange.Visible = true;
                    jtbScore.TitleText = StringResources.SID_VSA_SETTING_SCORE;
                    // Area tools show the range group instead of the count bar and move it to 352
                    // - 70 = 282.
                    grpAreaHiRange.Location = new Point(grpAreaHiRange.Location.X, LOCATION_HIGHT_STATISTIC + LOCATION_COUNT_BAR_OFFSET - this.AutoScrollPosition.Y);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region メインウィンドウ

        /// <summary>
        /// メインウィンドウのユーザーメッセージ
        /// </summary>
        /// <param name="sender">イベント発生者</param>
        /// <param name="e">イベント引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Both active-tool messages refresh the data and the layout, because the tool kind,
            // and with it the set of visible controls, can differ. A new image only needs
            // NewImage.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                case teUSER_MESSAGES.UM_REGRESSION_ACTIVE_VSA_CHANGED:
                    this.NewImage();
                    this.CallSetControl(this, EventArgs.Empty);

                    // Done is set only for the messages handled here; UM_LOG_ACTIVE_VSA_CHANGED
                    // and all others are left untouched.
                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    this.NewImage();

                    e.Done = true;
                    break;

                case teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED:
                default:
                    break;
            }
        }
        #endregion

        #region	構築／消滅
        /// <summary>
        /// VersionDependent派生クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        /// <param name="simulationPanel">シミュレーションパネル</param>
        /// <param name="judgementAdjustView">判定調整画面</param>
        public JudgmentAdjustVsaDetailHistogram(CameraVersion cameraVersion, SimulationPanel simulationPanel, JudgementAdjustView judgementAdjustView)
            : base(cameraVersion)
        {
            // Cleared before InitializeComponent, so HiThresholdType_Changed ignores checkbox and
            // combo box events raised during setup and data binding until Construct finishes.
            _loadCompleted = false;
            InitializeComponent();
            // Runs after InitializeComponent so the culture font applies to the controls already
            // created.
            FontManager.SetCultureFont(this);

            // Both objects belong to the owning view. The view's JudgementAdjustData array is the
            // state that most handlers here read and write.
            _simulationPanel = simulationPanel;
            _judgementAdjustView = judgementAdjustView;

            // 閾値更新で値を取得するアクセサ
            _runnigInfoAc.SetInfoTypes(15u, false);
        }

        /// <summary>
        /// コンポーネントを構築します。
        /// </summary>
        /// <param name="param">サブウィンドウ生成構造体へのポインタ</param>
        /// <returns>初期化に成功した場合は true を、それ以外は false を返します。</returns>
        public override bool Construct(object param)
        {
            // If base construction fails, no controls are configured and no events are hooked.
            // Removing a handler that was never added is a no-op in C#, so Destruct stays
            // harmless.
            if (!base.Construct(param))
            {
                return false;
            }

            // Aligns the tick scale of both track bars with the histogram's x-axis. Left padding
            // is the tick rectangle's left edge minus the bar's tick line width. Right padding is
            // what lies to the right of that rectangle, less the histogram's left offset. Example:
            // a tick rectangle of 30–350, tick line width 2, client right 394 and
            // ctlHistogram.Left 12 give left 28 and right 394 - 350 - 12 = 32.
            Rect histogramRect = this.ctlHistogram.TicksXDrawRect;
            jtbScore.Padding = jtbScoreForCount.Padding = new Padding(histogramRect.Left - jtbScore.TicksLineWidth, jtbScore.Padding.Top, jtbScore.ClientRectangle.Right - histogramRect.Right - this.ctlHistogram.Left, jtbScore.Padding.Bottom);

            /// コントロールセットのイベント
            this._judgementAdjustView.CallNewImage += this.CallNew;
            // These subscriptions and CallNewImage above are each removed in Destruct. A handler
            // added here without a matching removal there would keep this control referenced by
            // the view.
            this._judgementAdjustView.CallVsaDataDrawModeNone += this.CallDataDrawModeNone;
            this._judgementAdjustView.CallVsaDataNotDrawModeNone += this.VsaInfoNotDrawModeNone;
            this._judgementAdjustView.CallDataSet += this.SetRunningData;

            // The accessors are loaded before the combo box is bound, and the binding happens
            // while _loadCompleted is still false.
            this.AccesorLoad();

            // The entries' Key and Value match the designer's DisplayMember "Key" and ValueMember
            // "Value". SelectedValue therefore yields a teHITHRESHOLDSETTING, which the handlers
            // cast directly.
            this.cmbTestRange.DataSource = GetTestRangeList();

            // From here on, checkbox and combo box changes reach the sensor through
            // HiThresholdType_Changed.
            this._loadCompleted = true;

            return true;
        }

        /// <summary>
        /// コンポーネントを消滅します。
        /// </summary>
        public override void Destruct()
        {
            // The base runs first, then the four view events hooked in Construct are removed one
            // for one.
            base.Destruct();

            /// コントロールセットのイベント
            this._judgementAdjustView.CallNewImage -= this.CallNew;
            this._judgementAdjustView.CallVsaDataDrawModeNone -= this.CallDataDrawModeNone;
            this._judgementAdjustView.CallVsaDataNotDrawModeNone -= this.VsaInfoNotDrawModeNone;
            this._judgementAdjustView.CallDataSet -= this.SetRunningData;
        }

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Resources are released only when disposing is true, that is on an explicit Dispose
            // rather than from a finalizer.
            if (disposing && (this._registeredImageAc != null))
            {
                this._registeredImageAc.Dispose();
                this._regressionResultAc = null;
            }

            // The fonts created in SetCustomFont belong to this control and are released here.
            if (disposing && (this.customFonts != null) && (this.customFonts.Length > 0))
            {
                foreach (Font font in this.customFonts)
                {
                    font.Dispose();
                }

                this.customFonts = null;
            }

            if (disposing && (this._colorAreaVsaAc != null))
            {
                this._colorAreaVsaAc.Dispose();
            }

            if (disposing && (this._monoAreaVsaAc != null))
            {
                this._monoAreaVsaAc.Dispose();
            }

            if (disposing && (this._vsaSettingAc != null))
            {
                this._vsaSettingAc.Dispose();
            }

            if (disposing && (this._shapeVsaAc != null))
            {
                this._shapeVsaAc.Dispose();
            }

            if (disposing && (this._testRunningInfoAc != null))
            {
                this._testRunningInfoAc.Dispose();
            }

            if (disposing && (this._countVsaAc != null))
            {
                this._countVsaAc.Dispose();
            }

            if (disposing && (this._viewInfoAc != null))
            {
                this._viewInfoAc.Dispose();
            }

            if (disposing && (this._regressionResultAc != null))
            {
                this._regressionResultAc.Dispose();
            }

            if (disposing && (this._registeredImageAc != null))
            {
                this._registeredImageAc.Dispose();
            }

            if (disposing && (this._positionVsaAc != null))
            {
                this._positionVsaAc.Dispose();
            }

            if (disposing && (this._runnigInfoAc != null))
            {
                this._runnigInfoAc.Dispose();
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // base.Dispose runs last, after the accessors, fonts and designer components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLoad(EventArgs e)
        {
            // Mode is set to Invalid before the first NewImage so that NewImage's Init guard does
            // not skip it. NewImage then makes it Valid, or leaves it Invalid, depending on the
            // active tool.
            base.OnLoad(e);

            this.Mode = JudgmentAdjustVsaDetailState.Invalid;
            this.NewImage();
            // CallSetControl lays out the controls only if NewImage produced a Valid mode.
            this.CallSetControl(this, EventArgs.Empty);

            // The radio buttons decide which data later refreshes show. Running results are shown
            // outside simulation, simulated results while Program.OperationState reports
            // simulating; both buttons share a group box, so checking one clears the other.
            if (!Program.OperationState.IsSimurating)
            {
                this.rdbRunnigResult.Checked = true;
                this.SetRunningData();
            }
            else
            {
                this.rdbRunnigResult.Checked = false;
                this.rdbSimulator.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// 画面が選択されているかどうか
        /// </summary>
        /// <returns>画面未指定=>false 生画面/シミュレート画像/登録画像/画通画像のいずれか=>true</returns>
        private bool CheckSelectSimPicture()
        {
            // Tests only the lowest bit of ModeType: with it set the method returns false, with it
            // clear true. Callers use true to take values from the shared judgement data, and
            // false to read them from the sensor accessors.
            int Type = (int)this._judgementAdjustView.ModeType & 1;
            if (Type == 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// アクセサを初期化
        /// </summary>
        private void AccesorLoad()
        {
            // The running-info accessor is reloaded only when Program.IsValidRunningAccessor
            // allows it.
            if (Program.IsValidRunningAccessor)
            {
                this._runnigInfoAc.Load();
            }

            this._vsaSettingAc.Load();
            this._positionVsaAc.Load();
            this._testRunningInfoAc.Load();
            this._viewInfoAc.Load();
            // The picture type is cached in _tePictureType. NewImage uses it to choose between the
            // active-tool index and the registered image's tool index.
            this._tePictureType = this._viewInfoAc.GetPictureType();
            if ((tePICTURE_TYPES.PICTURE_TYPE_LIVE != this._tePictureType)
                && (tePICTURE_TYPES.PICTURE_TYPE_MASTER != this._tePictureType))
            {
                // The registered image accessor is loaded only for picture types other than live
                // and master, exactly the cases in which NewImage asks it for the tool index.
                this._registeredImageAc.Load();
            }
        }

        /// <summary>
        /// スケール値リストを取得する
        /// </summary>
        /// <returns>スケール値リスト</returns>
        private static List<DictionaryEntry> GetTestRangeList()
        {
            // Only the 200 and 999 scales are listed. The INVALID type has no entry; clearing the
            // checkbox selects it.
            List<DictionaryEntry> hiRangeList = new List<DictionaryEntry>
            {
                new DictionaryEntry(StringResources.SID_VSA_SETTING_AREA_RANGE_200, teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200),
                new DictionaryEntry(StringResources.SID_VSA_SETTING_AREA_RANGE_999, teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999),
            };

            return hiRangeList;
        }

        /// <summary>
        /// 表示文字列を設定します。
        /// </summary>
        public override void SetStringTable()
        {
            // Only the area group texts come from the string table here; CallSetControl sets the
            // track bar titles per tool kind.
            this.grpAreaHiRange.Text = StringResources.SID_JUDGEMENT_ADJUS_HI_SETTING;
            this.chkLimitUpper.Text = StringResources.SID_VSA_SETTING_LIMIT_UPPER;
            this.lblTestRange.Text = StringResources.SID_VSA_SETTING_TEST_RANGE;
        }

        /// <summary>
        /// 画像が更新することに画面を更新します
        /// </summary>
        public override void NewImage()
        {
            // OnLoad moves Mode out of Init before its first call, so image updates arriving
            // earlier are ignored.
            if (Mode == JudgmentAdjustVsaDetailState.Init)
            {// 初期化前は処理しない。
                return;
            }

            // The accessors are reloaded on each refresh, so the tool index, the picture type and
            // the settings follow the sensor's current state.
            this.AccesorLoad();

            if ((tePICTURE_TYPES.PICTURE_TYPE_LIVE == this._tePictureType)
                || (tePICTURE_TYPES.PICTURE_TYPE_MASTER == this._tePictureType))
            {
                // Live and master pictures use the active tool; other picture types use the tool
                // stored with the registered image.
                this.VsaNo = this._vsaSettingAc.GetActiveVsaIndex();
            }
            else
            {
                VsaNo = this._registeredImageAc.GetVsaIndex();
            }

            // 指定したVsaのデータが確認できない場合はコントロールを初期化
            if ((VsaNo < 0) || (this._vsaSettingAc.GetMaxVsaCount() <= VsaNo) || !_vsaSettingAc.GetValid(VsaNo))
            {
                // An index below zero, at or above GetMaxVsaCount(), or flagged invalid leaves
                // Mode Invalid. Handlers and the Set… methods then return early, and the controls
                // keep their previous contents.
                Mode = JudgmentAdjustVsaDetailState.Invalid;
                return;
            }

            Mode = JudgmentAdjustVsaDetailState.Valid;

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];
            // Index and VsaKind are stored before GetSimData, which reads both to choose the
            // accessor and the histogram array.
            judgementData.Index = VsaNo;
            judgementData.VsaKind = this._vsaSettingAc.GetType(VsaNo);

            ///ヒストグラム 設定値から取得する値
            GetSimData();

            // 以下、ツール情報を描画するコントロールの表示()
            SetVsaName();

            // リアルタイム/シミュレート計測時情報/統計どちらを表示するかで処理を切り分ける
            if (this.rdbSimulator.Checked)
            {
                // The simulator radio chooses between the accumulated simulated histogram and the
                // running data. SetRunningDataNewImage splits further on CheckSelectSimPicture.
                SetSimData();
            }
            else
            {
                SetRunningDataNewImage();
            }
        }

        /// <summary>
        /// ツール名表示(設定変更時)
        /// </summary>
        private void SetVsaName()
        {
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }

            // The label text depends on the tool kind; for any other kind the label keeps its
            // previous text.
            string name = this._vsaSettingAc.GetName(VsaNo);
            switch (this._vsaSettingAc.GetType(VsaNo))
            {
                case (teVSA_KIND.VSA_KIND_SHAPE):
                    lblToolName.Text = VsaUtility.GetVsaNameForView(VsaNo, teVSA_KIND.VSA_KIND_SHAPE, name);
                    break;
                case (teVSA_KIND.VSA_KIND_COUNT):
                    lblToolName.Text = VsaUtility.GetVsaNameForView(VsaNo, teVSA_KIND.VSA_KIND_COUNT, name);
                    break;
                case (teVSA_KIND.VSA_KIND_POS):
                    lblToolName.Text = VsaUtility.GetVsaNameForView(VsaNo, teVSA_KIND.VSA_KIND_POS, name);
                    break;
                case (teVSA_KIND.VSA_KIND_COLOR_AREA):
                    lblToolName.Text = VsaUtility.GetVsaNameForView(VsaNo, teVSA_KIND.VSA_KIND_COLOR_AREA, name);
                    break;
                case (teVSA_KIND.VSA_KIND_MONOCHROME_AREA):
                    lblToolName.Text = VsaUtility.GetVsaNameForView(VsaNo, teVSA_KIND.VSA_KIND_MONOCHROME_AREA, name);
                    break;
                default:
                    break;
            }

            // This switch uses judgementData.VsaKind, which NewImage has just set from the same
            // settings accessor.
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            switch (judgementData.VsaKind)
            {
                case (teVSA_KIND.VSA_KIND_COUNT):
                    // 検出個数ツールの設定値の表示
                    jtbScore.CountToolMode = true;
                    // Count tools use the count-specific images and an integer scale of 0–21. Its
                    // top value, MAX_DETECT_COUNT + 1, is where the upper thumb sits when the
                    // upper count limit is off.
                    this.ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd_Cnt;
                    this.ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG_Cnt;
                    this.ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK_Cnt;
                    ctlHistogram.MinValue = jtbScore.MinValue = 0;
                    ctlHistogram.MaxValue = jtbScore.MaxValue = MAX_DETECT_COUNT + 1;
                    // The match-score bar keeps the usual 0–100 scale.
                    jtbScoreForCount.MinValue = 0;
                    jtbScoreForCount.MaxValue = VALUE_100;
                    this.ctlHistogram.TicksMultiplesOfTen = true;
                    break;
                case (Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.VSA_KIND_POS):
                case (Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.VSA_KIND_SHAPE):
                    // Position and shape tools go back to the default images and a 0–100 score
                    // scale. This also undoes the count settings when the active tool changes
                    // kind.
                    jtbScore.CountToolMode = false;
                    this.ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                    this.ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                    this.ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;
                    ctlHistogram.MinValue = jtbScore.MinValue = 0;
                    ctlHistogram.MaxValue = jtbScore.MaxValue = VALUE_100;
                    this.ctlHistogram.TicksMultiplesOfTen = false;
                    break;

                case (Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.VSA_KIND_COLOR_AREA):
                    jtbScore.CountToolMode = false;
                    this.ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                    this.ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                    this.ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;

                    // A new accessor is loaded so the scale maximum follows the hi-threshold type
                    // stored on the sensor, using one of three LogicCtrl limits. A type outside
                    // the three cases leaves the previous maximum in place.
                    var colorAreaVsaAc = new ColorAreaVsaAccessor();
                    colorAreaVsaAc.SetIndex(VsaNo);
                    colorAreaVsaAc.Load();

                    teHITHRESHOLDSETTING hiRangeType = colorAreaVsaAc.GetHiThresholdType();
                    switch (hiRangeType)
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

                    ctlHistogram.MinValue = jtbScore.MinValue = 0;

                    this.ctlHistogram.TicksMultiplesOfTen = false;
                    break;

                case (Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.VSA_KIND_MONOCHROME_AREA):
                    jtbScore.CountToolMode = false;
                    this.ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                    this.ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                    this.ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;

                    // Same scale selection as the color branch, read from the monochrome accessor.
                    var monoAreaVsaAc = new MonoAreaVsaAccessor();
                    monoAreaVsaAc.SetIndex(VsaNo);
                    monoAreaVsaAc.Load();

                    teHITHRESHOLDSETTING hiRangeTypeMono = monoAreaVsaAc.GetHiThresholdType();
                    switch (hiRangeTypeMono)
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

                    ctlHistogram.MinValue = jtbScore.MinValue = 0;

                    this.ctlHistogram.TicksMultiplesOfTen = false;
                    break;
            }

            // Padding is recomputed with the same formula as in Construct, after the ranges and
            // images have changed.
            Rect histogramRect = this.ctlHistogram.TicksXDrawRect;
            jtbScore.Padding = jtbScoreForCount.Padding = new Padding(histogramRect.Left - jtbScore.TicksLineWidth, jtbScore.Padding.Top, jtbScore.ClientRectangle.Right - histogramRect.Right - this.ctlHistogram.Left, jtbScore.Padding.Bottom);
        }

        /// <summary>
        /// コントロールに値をセットする(外観判定)
        ///   ・Jtbにセットする値は運転時結果
        ///   ・ヒストグラムにセットする値は過去値も含む。
        /// 運転時の画面更新(Statistics表示タブのRunning Result)
        /// シミュレート計測時の画面更新(Statistics表示タブのSimulateとPicture決定)
        /// </summary>
        private void SetRunningDataNewImage()
        {
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }

            // When CheckSelectSimPicture is false, the values come from the sensor through
            // SetRunningData and the sensor's own judgement is shown. Otherwise the shared data
            // branch below is used.
            if (!CheckSelectSimPicture())
            {
                SetRunningData();
                // Checked after SetRunningData, so this zero replaces the value that call has just
                // written.
                if (this._testRunningInfoAc.GetWaitForTriggerFlg())
                {
                    // トリガ信号waitがtrueの場合、前回最新を表示せず不定値としてゼロ値を表示する
                    jtbScore.JudgmentValue = 0;
                }
                // HIT判定結果を表示する
                jtbScore.SensorJudgeResult = VsaUtility.GetJudgmentResult(VsaNo);
                // 外観判定は設定した値だけをセットする。
                jtbScore.Refresh();

                return;
            }

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // Area tools get no values here, so their thumbs keep what SetRunningData or the
            // handlers last set.
            switch (judgementData.VsaKind)
            {
                default:
                    break;
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = judgementData.Score;
                    ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                    jtbScore.JudgmentValue = judgementData.CurrentScore;
                    // 外観判定は設定した値だけをセットする。
                    break;

                case teVSA_KIND.VSA_KIND_COUNT:
                    ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = judgementData.LowerWorkCount;
                    ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = true;
                    ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = judgementData.UpperWorkCount;
                    jtbScoreForCount.JudgmentLowerValue = judgementData.Score;
                    // The count bar shows the detected count and the match-score bar shows the
                    // current score, both from the shared data.
                    jtbScore.JudgmentValue = 0 < judgementData.DetectCount ? judgementData.DetectCount : 0;
                    jtbScoreForCount.JudgmentValue = judgementData.CurrentScore;

                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    // 外観判定は設定した値だけをセットする。
                    break;
            }
        }

        /// <summary>
        /// コントロールに値をセットする(外観判定)
        ///   ・Jtbにセットする値は運転時結果
        ///   ・ヒストグラムにセットする値は過去値も含む。
        /// 運転時の画面更新(Statistics表示タブのRunning Result)
        /// シミュレート計測時の画面更新(Statistics表示タブのSimulateとPicture決定)
        /// </summary>
        public void SetRunningData(Object sender, EventArgs e)
        {
            // Handles the view's CallDataSet event and does nothing while the simulator radio is
            // on, leaving a simulated display in place. Otherwise it reloads through NewImage and
            // then writes the running histogram and values.
            if (!this.rdbSimulator.Checked)
            {
                this.NewImage();
                SetRunningData();
            }
        }

        /// <summary>
        /// コントロールに値をセットする(外観判定)
        ///   ・Jtbにセットする値は運転時結果
        ///   ・ヒストグラムにセットする値は過去値も含む。
        /// </summary>
        private void SetRunningData()
        {
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }

            //描画データの設定
            uint histgramNumber = this._runnigInfoAc.GetHistogramDivideCount();
            // The histogram control's current array is reused when its length equals the sensor's
            // divide count; otherwise a new one is created. It is assigned back either way, so the
            // control takes the new counts. Example: a divide count of 101 with a 101-element
            // array fills it in place; 50 allocates a new 50-element array.
            uint[] histgrams = ctlHistogram.DataArray;
            if (histgramNumber != histgrams.Length)
            {
                histgrams = new uint[histgramNumber];
            }
            for (short i = 0; i < histgramNumber; i++)
            {
                histgrams[i] = this._runnigInfoAc.GetHistogram(i);
            }

            ctlHistogram.DataArray = histgrams;

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];
            // Sensor path: thresholds come from freshly loaded setting accessors, and the current
            // value comes from the test running info, shown as 0 when nothing was detected.
            if (!CheckSelectSimPicture())
            {
                switch (this._vsaSettingAc.GetType(VsaNo))
                {
                    default:
                    // Reserved and unknown kinds leave the thresholds untouched; only the
                    // histogram data above is updated.
                    case Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.RESERVED_0:                    
                    case Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.RESERVED_1:      
                    case Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.RESERVED_2:                        
                        break;

                    case teVSA_KIND.VSA_KIND_POS:
                        this._positionVsaAc.Load();

                        ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = this._positionVsaAc.GetScore();
                        ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                        // GetScore(0) is read only when at least one item was detected. Example: a
                        // detected count of 0 shows 0 regardless of any score the accessor holds.
                        jtbScore.JudgmentValue = ((this._testRunningInfoAc.GetDetectedCount() > 0) ? (int)this._testRunningInfoAc.GetScore(0) : 0);
                        break;
                    case teVSA_KIND.VSA_KIND_SHAPE:
                        this._shapeVsaAc.SetIndex(VsaNo);
                        this._shapeVsaAc.Load();

                        ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = this._shapeVsaAc.GetScore();
                        ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                        jtbScore.JudgmentValue = ((this._testRunningInfoAc.GetDetectedCount() > 0) ? (int)this._testRunningInfoAc.GetScore(0) : 0);
                        break;
                    case teVSA_KIND.VSA_KIND_COUNT:
                        this._countVsaAc.SetIndex(VsaNo);
                        this._countVsaAc.Load();

                        ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = this._countVsaAc.GetLowerWorkCount();
                        ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = true;
                        // With the upper limit disabled, the upper thumb goes to 21
                        // (MAX_DETECT_COUNT + 1), the top of the count scale.
                        if (this._countVsaAc.GetEnableUpperCountLimit())
                        {
                            ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = this._countVsaAc.GetUpperWorkCount();
                        }
                        else
                        {
                            ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = MAX_DETECT_COUNT + 1;
                        }
                        // The count bar's current value is the detected count itself, and the
                        // match-score bar gets the first item's score.
                        jtbScore.JudgmentValue = ((this._testRunningInfoAc.GetDetectedCount() > 0) ? (int)this._testRunningInfoAc.GetDetectedCount() : 0);

                        jtbScoreForCount.JudgmentLowerValue = this._countVsaAc.GetScore();
                        jtbScoreForCount.UpperLimitShow = false;
                        jtbScoreForCount.JudgmentValue = ((this._testRunningInfoAc.GetDetectedCount() > 0) ? (int)this._testRunningInfoAc.GetScore(0) : 0);
                        break;
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                        this._colorAreaVsaAc.SetIndex(VsaNo);
                        this._colorAreaVsaAc.Load();
                        // Both thresholds are always set on the bar; the hi-threshold type below
                        // decides whether the upper one is shown.
                        this.ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = (int)this._colorAreaVsaAc.GetLowThreshold();
                        this.ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = (int)this._colorAreaVsaAc.GetHiThreshold();

                        if (this._colorAreaVsaAc.GetHiThresholdType() == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID)
                        {
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                            // Setting chkLimitUpper raises CheckedChanged. HiThresholdType_Changed
                            // returns early when the shared data holds the same type, as it does
                            // once GetSimData has read this accessor.
                            this.chkLimitUpper.Checked = false;
                            this.cmbTestRange.Enabled = false;
                        }
                        else
                        {
                            switch (this._colorAreaVsaAc.GetHiThresholdType())
                            {
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                    // ShowTestRange selects the matching scale unless the list is
                                    // dropped down. A selection change raises
                                    // SelectedIndexChanged, which HiThresholdType_Changed ignores
                                    // when the type is unchanged.
                                    this.ShowTestRange(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200);
                                    break;
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                    this.ShowTestRange(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999);
                                    break;
                            }
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = true;
                            this.chkLimitUpper.Checked = true;
                            this.cmbTestRange.Enabled = true;
                        }
                        jtbScore.JudgmentValue = ((this._testRunningInfoAc.GetDetectedCount() > 0) ? (int)this._testRunningInfoAc.GetScore(0) : 0);
                        break;
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                        this._monoAreaVsaAc.SetIndex(VsaNo);
                        // Same handling as the color branch, read from the monochrome accessor.
                        this._monoAreaVsaAc.Load();
                        this.ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = (int)this._monoAreaVsaAc.GetLowThreshold();
                        this.ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = (int)this._monoAreaVsaAc.GetHiThreshold();

                        if (this._monoAreaVsaAc.GetHiThresholdType() == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID)
                        {
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                            this.chkLimitUpper.Checked = false;
                            this.cmbTestRange.Enabled = false;
                        }
                        else
                        {
                            switch (this._monoAreaVsaAc.GetHiThresholdType())
                            {
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                                    this.ShowTestRange(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200);
                                    break;
                                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                                    this.ShowTestRange(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999);
                                    break;
                            }
                            ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = true;
                            this.chkLimitUpper.Checked = true;
                            this.cmbTestRange.Enabled = true;
                        }
                        jtbScore.JudgmentValue = ((this._testRunningInfoAc.GetDetectedCount() > 0) ? (int)this._testRunningInfoAc.GetScore(0) : 0);
                        break;
                }
            }
            else // シミュレート計測結果取得(外観判定)
            {
                // Simulated path: thresholds and current values come from the shared data filled
                // by GetSimData and the handlers. Area tools are left as they are.
                switch (judgementData.VsaKind)
                {
                    default:
                        break;
                    case teVSA_KIND.VSA_KIND_POS:
                    case teVSA_KIND.VSA_KIND_SHAPE:
                        ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = judgementData.Score;
                        ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                        jtbScore.JudgmentValue = judgementData.CurrentScore;
                        break;

                    case teVSA_KIND.VSA_KIND_COUNT:
                        ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = judgementData.LowerWorkCount;
                        ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = true;
                        ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = judgementData.UpperWorkCount;
                        jtbScoreForCount.JudgmentLowerValue = judgementData.Score;
                        jtbScore.JudgmentValue = 0 < judgementData.DetectCount ? judgementData.DetectCount : 0;
                        jtbScoreForCount.JudgmentValue = judgementData.CurrentScore;
                        break;
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                        break;
                }
            }
        }

        /// <summary>
        /// シミュレート計測結果を「判定調整データ」内のヒストグラムリストに格納(外観判定)
        ///  シミュレート計測時に起動
        /// </summary>
        private void GetSimData()
        {
            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // 判定調整データの値の変更
            switch (judgementData.VsaKind)
            {
                // Copies the sensor's current thresholds into the shared data for the kind
                // NewImage stored. Index must already be set, because the count, shape and area
                // accessors are pointed at it.
                case teVSA_KIND.VSA_KIND_POS:
                    this._positionVsaAc.Load();
                    judgementData.Score = this._positionVsaAc.GetScore();
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    this._countVsaAc.SetIndex(judgementData.Index);
                    this._countVsaAc.Load();
                    judgementData.LowerWorkCount = this._countVsaAc.GetLowerWorkCount();
                    judgementData.EnableUpperCountLimit = this._countVsaAc.GetEnableUpperCountLimit();
                    if (judgementData.EnableUpperCountLimit)
                    {
                        judgementData.UpperWorkCount = this._countVsaAc.GetUpperWorkCount();
                    }
                    else
                    {
                        // With the upper limit off, the shared upper count becomes the sentinel 21
                        // rather than the sensor's stored value, matching the 0–21 scale.
                        judgementData.UpperWorkCount = MAX_DETECT_COUNT + 1;
                    }

                    judgementData.Score = this._countVsaAc.GetScore();
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    this._shapeVsaAc.SetIndex(judgementData.Index);
                    this._shapeVsaAc.Load();
                    judgementData.Score = this._shapeVsaAc.GetScore();
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    this._colorAreaVsaAc.SetIndex(judgementData.Index);
                    this._colorAreaVsaAc.Load();
                    judgementData.LowThreshold = this._colorAreaVsaAc.GetLowThreshold();
                    judgementData.HiThreshold = this._colorAreaVsaAc.GetHiThreshold();
                    // The type is kept in the shared data so HiThresholdType_Changed can tell a
                    // real change from a display sync.
                    judgementData.HiThresholdType = this._colorAreaVsaAc.GetHiThresholdType();
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    this._monoAreaVsaAc.SetIndex(judgementData.Index);
                    this._monoAreaVsaAc.Load();
                    judgementData.LowThreshold = this._monoAreaVsaAc.GetLowThreshold();
                    judgementData.HiThreshold = this._monoAreaVsaAc.GetHiThreshold();
                    judgementData.HiThresholdType = this._monoAreaVsaAc.GetHiThresholdType();
                    break;
            }

            // ModeType is matched as the combination of a picture flag and a statistics flag. Live
            // pictures take the current result from the test running info, simulator pictures from
            // this tool's regression result. Any other combination leaves CurrentScore and
            // DetectCount as they were.
            switch (this._judgementAdjustView.ModeType)
            {
                // ライブ画像/統計値
                case JudgementAdjustView.CurrenModeType.LivePicture | JudgementAdjustView.CurrenModeType.LiveStatistics:
                // ライブ画像/計測時結果
                case JudgementAdjustView.CurrenModeType.LivePicture | JudgementAdjustView.CurrenModeType.SimulatorStatistics:
                    // Example: a live picture with 2 detected items and a first score of 87 stores
                    // CurrentScore 87 and DetectCount 2.
                    judgementData.CurrentScore = (int)this._testRunningInfoAc.GetScore(0);
                    judgementData.DetectCount = (ushort)(this._testRunningInfoAc.GetDetectedCount() > 0 ? this._testRunningInfoAc.GetDetectedCount() : 0);
                    break;

                // シミュレート画像/統計値
                case JudgementAdjustView.CurrenModeType.SimulatorPicture | JudgementAdjustView.CurrenModeType.LiveStatistics:
                // シミュレート画像/計測時結果
                case JudgementAdjustView.CurrenModeType.SimulatorPicture | JudgementAdjustView.CurrenModeType.SimulatorStatistics:
                    this._regressionResultAc.SetIndex(judgementData.Index);
                    this._regressionResultAc.Load();
                    // The regression score is read only when something was detected, so an empty
                    // result gives 0.
                    judgementData.CurrentScore = 0 < this._regressionResultAc.GetDetectedCount() ? (int)this._regressionResultAc.GetScore(0) : 0;
                    judgementData.DetectCount = (ushort)(this._regressionResultAc.GetDetectedCount() > 0 ? this._regressionResultAc.GetDetectedCount() : 0);
                    break;
            }

            // This bin count limits how many entries SetSimData copies from the shared arrays.
            judgementData.HistogramDataNum = this._runnigInfoAc.GetHistogramDivideCount();

            int historgramIndex;
            switch (judgementData.VsaKind)
            {
                default:
                    break;
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    // Each call adds one sample to the bin at the current score (position and
                    // shape) or at the detected count (count). Example: CurrentScore 87 adds one
                    // to DataArrayHistgram[87]; DetectCount 3 adds one to DataArrayCount[3].
                    // NewImage calls this on each valid refresh, so refreshes from CallNew, the
                    // reset button or a scale change also add a sample.
                    historgramIndex = judgementData.CurrentScore;
                    judgementData.DataArrayHistgram[historgramIndex]++;
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    historgramIndex = judgementData.DetectCount;
                    judgementData.DataArrayCount[historgramIndex]++;
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    break;
            }
        }

        /// <summary>
        /// シミュレート計測時にコントロールに値をセットする(外観判定)
        ///  シミュレート計測時に起動
        /// </summary>
        public void SetSimData()
        {
            if (Mode != JudgmentAdjustVsaDetailState.Valid)
            {
                return;
            }

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // Copies the accumulated shared counts into the histogram control. For area tools the
            // histogram already shown is kept.
            switch (judgementData.VsaKind)
            {
                case (teVSA_KIND.VSA_KIND_COUNT):
                    // Example: a HistogramDataNum of 21 with a 21-element array copies
                    // DataArrayCount[0..20] in place; any other length gets a new array first.
                    uint histogramDataNumCount = judgementData.HistogramDataNum;
                    uint[] histogramsCount = ctlHistogram.DataArray;
                    if (histogramDataNumCount != histogramsCount.Length)
                    {
                        histogramsCount = new uint[histogramDataNumCount];
                    }
                    for (short i = 0; i < histogramDataNumCount; i++)
                    {
                        histogramsCount[i] = judgementData.DataArrayCount[i];
                    }

                    ctlHistogram.DataArray = histogramsCount;
                    break;
                case (Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.VSA_KIND_POS):
                case (Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_KIND.VSA_KIND_SHAPE):
                    uint histogramDataNum = judgementData.HistogramDataNum;
                    uint[] histograms = ctlHistogram.DataArray;
                    if (histogramDataNum != histograms.Length)
                    {
                        histograms = new uint[histogramDataNum];
                    }
                    for (short i = 0; i < histogramDataNum; i++)
                    {
                        histograms[i] = judgementData.DataArrayHistgram[i];
                    }

                    ctlHistogram.DataArray = histograms;
                    break;
            }

            Rect histogramRect = this.ctlHistogram.TicksXDrawRect;
            // Aligns the bars with the histogram's tick rectangle; here the right padding is the
            // client right edge minus the tick rectangle's right edge.
            jtbScore.Padding = jtbScoreForCount.Padding = new Padding(histogramRect.Left - jtbScore.TicksLineWidth, jtbScore.Padding.Top, jtbScore.ClientRectangle.Right - histogramRect.Right, jtbScore.Padding.Bottom);

            switch (judgementData.VsaKind)
            {
                default:
                    break;
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                    ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = judgementData.Score;
                    ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = false;
                    // While the draw-mode-none flag is set the current value is not updated, so
                    // the zero written by CallDataDrawModeNone stays.
                    if (!_drawModeNoneFlag)
                    {
                        jtbScore.JudgmentValue = judgementData.CurrentScore;
                    }
                    break;

                case teVSA_KIND.VSA_KIND_COUNT:
                    ctlHistogram.JudgmentLowerValue = jtbScore.JudgmentLowerValue = judgementData.LowerWorkCount;
                    ctlHistogram.UseJudgmentUpperLimit = jtbScore.UpperLimitShow = true;
                    ctlHistogram.JudgmentUpperValue = jtbScore.JudgmentUpperValue = judgementData.UpperWorkCount;
                    jtbScoreForCount.JudgmentLowerValue = judgementData.Score;
                    // The detected count is always shown; the flag holds back only the match-score
                    // value.
                    jtbScore.JudgmentValue = 0 < judgementData.DetectCount ? judgementData.DetectCount : 0;
                    if (!_drawModeNoneFlag)
                    {
                        jtbScoreForCount.JudgmentValue = judgementData.CurrentScore;
                    }
                    break;

                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    break;
            }
        }

        /// <summary>
        /// 外観判定一致度上限ありフラグ変更
        /// </summary>
        /// <param name="sender">イベント発生者</param>
        /// <param name="e">イベントデータ</param>
        private void HiThresholdType_Changed(object sender, EventArgs e)
        {
            // Events raised before Construct has finished, including the combo box data binding,
            // are ignored.
            if (!this._loadCompleted)
            {
                return;
            }

            // The settings are reloaded, and a tool that is no longer valid is not written to.
            this._vsaSettingAc.Load();
            if (!this._vsaSettingAc.GetValid(VsaNo))
            {
                return;
            }

            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // The checkbox and the combo box share this handler; for those two senders exactly one
            // of the casts succeeds.
            CheckBox chk = sender as CheckBox;
            CustomComboBox cmb = sender as CustomComboBox;

            // データから取得した元の値と表示されている値を判定して、変更がない場合は更新処理を行わない(イベントリスナーから起動となっている為)。
            if (chk != null)
             {
                // Changes that only echo the stored state are dropped. Examples: unchecking while
                // the shared type is already INVALID returns; checking while the combo box shows
                // the stored type returns.
                if (!chk.Checked)
                {
                    if (judgementData.HiThresholdType == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID)
                    {
                        return;
                    }
                }
                else if (judgementData.HiThresholdType == (teHITHRESHOLDSETTING)this.cmbTestRange.SelectedValue)
                {
                    return;
                }
            }

            if (cmb != null)
            {
                // A null SelectedValue, as during binding or with an empty list, does not stop the
                // change. A value equal to the stored type does.
                if ((this.cmbTestRange.SelectedValue != null)
                    && (judgementData.HiThresholdType == (teHITHRESHOLDSETTING)this.cmbTestRange.SelectedValue))
                {
                    return;
                }
            }

            // History is cleared before the new scale is written, and the running info is then
            // reloaded so the histogram is rebuilt from fresh data.
            ErrorHandler.WithErrorHandler(delegate
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearHistory());
            });

            // ヒストグラム更新のために運転情報を再取得
            this._runnigInfoAc.Load();

            // Only area tools change the sensor here; for other kinds the display refresh below
            // still runs.
            switch (this._vsaSettingAc.GetType(VsaNo))
            {
                case teVSA_KIND.VSA_KIND_COLOR_AREA:// 色面積（外観）
                    // A failed write returns before the display refresh. The controls keep their
                    // edited state while the shared data keeps the previous type.
                    if (!this.SetColorData())
                    {
                        return;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:// モノクロ面積（外観）
                    if (!this.SetMonoData())
                    {
                        return;
                    }
                    break;
            }

            // 画面の更新
            this.UpdataThreshold();
            // UpdataThreshold has just synced the checkbox, the combo box and the scale from the
            // shared data; SetRunningData and NewImage then reload the values and the histogram.
            SetRunningData();
            this.NewImage();
            jtbScore.Refresh();
            this.ctlHistogram.Refresh();
        }

        /// <summary>
        /// 色面積（外観）データを変更
        /// AVLC エラー 戻り値：判定調整データの初期化の判定用
        /// </summary>
        /// <returns>判定調整データの初期化の判定用</returns>
        private bool SetColorData()
        {
            var colorHelper = (ColorAreaVsaSettingHelper)CreateVsaHelper.Create(VsaNo);

            // 現在の設定状態保持($$202056)
            teHITHRESHOLDSETTING settingType = !this.chkLimitUpper.Checked ? teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID
                                                              : (teHITHRESHOLDSETTING)this.cmbTestRange.SelectedValue;
            // The type is INVALID when the checkbox is clear, otherwise the selected scale. It
            // goes to the helper first, then the thumbs are clamped to that scale so the low and
            // high values written next fit it.
            colorHelper.SetHiThresholdType(settingType);   // VSAの値を変更

            switch (settingType)
            {
                // INVALID (no upper limit): only the lower thumb is capped, at the 100-scale
                // limit.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                    if (LogicCtrl.AREA_DTETECT_AREA_100_LIMIT < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                    }
                    break;
                // 200 scale: both thumbs are capped at the 200 limit L, then upper is raised to
                // lower if needed. Example: lower L+10 and upper L+40 both become L.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                    if (LogicCtrl.AREA_DTETECT_AREA_200_LIMIT < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }
                    if (LogicCtrl.AREA_DTETECT_AREA_200_LIMIT < jtbScore.JudgmentUpperValue)
                    {
                        jtbScore.JudgmentUpperValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
                // 999 scale: no cap, only upper >= lower is kept. Example: lower 300 and upper 250
                // become 300 and 300.
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
            }

            colorHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);   // VSAの値を変更
            colorHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);    // VSAの値を変更

            // succeeded turns true only when the delegate gets past VerifyAvlc. Otherwise false is
            // returned and the caller skips its display refresh.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                bool needrebuild = false;
                ErrorHandler.VerifyAvlc(
                    LogicCtrl.avlcSetVsaSetting(VsaNo, colorHelper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_OPERATION, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref needrebuild));

                succeeded = true;
            });

            if (!succeeded)
            {
                return false;
            }

            // After a successful write the settings are read back from the sensor, so the shared
            // data holds what the sensor stored rather than the clamped thumb values.
            this._colorAreaVsaAc.SetIndex(VsaNo);
            this._colorAreaVsaAc.Load();

            // 判定調整データの値の変更
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];
            judgementData.LowThreshold = this._colorAreaVsaAc.GetLowThreshold();
            judgementData.HiThreshold = this._colorAreaVsaAc.GetHiThreshold();
            judgementData.HiThresholdType = this._colorAreaVsaAc.GetHiThresholdType();

            return true;
        }

        /// <summary>
        /// モノクロ面積（外観）データを変更
        /// AVLC エラー 戻り値：判定調整データの初期化の判定用
        /// </summary>
        /// <returns>判定調整データの初期化の判定用</returns>
        private bool SetMonoData()
        {
            // Same sequence as SetColorData, using the monochrome helper, accessor and limits.
            var monoHelper = (MonoAreaVsaSettingHelper)CreateVsaHelper.Create(VsaNo);

            // 現在の設定状態保持($$202082)
            teHITHRESHOLDSETTING settingType = !this.chkLimitUpper.Checked ? teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID
                                                              : (teHITHRESHOLDSETTING)this.cmbTestRange.SelectedValue;
            monoHelper.SetHiThresholdType(settingType);   // VSAの値を変更

            // Clamping rules match SetColorData: INVALID caps only the lower thumb, 200 caps both
            // and keeps upper >= lower, 999 only keeps the order.
            switch (settingType)
            {
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                    if (LogicCtrl.AREA_DTETECT_AREA_100_LIMIT < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                    }
                    break;
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                    if (LogicCtrl.AREA_DTETECT_AREA_200_LIMIT < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentLowerValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }
                    if (LogicCtrl.AREA_DTETECT_AREA_200_LIMIT < jtbScore.JudgmentUpperValue)
                    {
                        jtbScore.JudgmentUpperValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    }
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                    if (jtbScore.JudgmentUpperValue < jtbScore.JudgmentLowerValue)
                    {
                        jtbScore.JudgmentUpperValue = jtbScore.JudgmentLowerValue;
                    }
                    break;
            }

            monoHelper.SetLowThreshold((uint)jtbScore.JudgmentLowerValue);   // VSAの値を変更
            monoHelper.SetHiThreshold((uint)jtbScore.JudgmentUpperValue);    // VSAの値を変更

            // The return value tells HiThresholdType_Changed whether to go on to refresh the
            // display.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                bool needrebuild = false;
                ErrorHandler.VerifyAvlc(
                    LogicCtrl.avlcSetVsaSetting(VsaNo, monoHelper.GetData(), teVSA_SETTING_MODE.VSA_SETTING_OPERATION, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC, ref needrebuild));

                succeeded = true;
            });

            if (!succeeded)
            {
                return false;
            }

            // The stored monochrome settings are read back into the shared data only after the
            // write succeeded.
            this._monoAreaVsaAc.SetIndex(VsaNo);
            this._monoAreaVsaAc.Load();

            // 判定調整データの値の変更
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];
            judgementData.LowThreshold = this._monoAreaVsaAc.GetLowThreshold();
            judgementData.HiThreshold = this._monoAreaVsaAc.GetHiThreshold();
            judgementData.HiThresholdType = this._monoAreaVsaAc.GetHiThresholdType();

            return true;
        }

        /// <summary>
        /// 画面の更新関数
        /// </summary>
        private void UpdataThreshold()
        {
            /// 判定調整データ
            JudgementAdjustData judgementData = this._judgementAdjustView.JudgementAdjustData[(int)VsaNo];

            // The UI follows the shared type. INVALID clears the checkbox and disables the combo
            // box and the upper thumb; 200 and 999 enable them and select the scale.
            bool isSelectInvalid = (judgementData.HiThresholdType == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID);
            // Setting Checked can raise CheckedChanged and re-enter HiThresholdType_Changed, whose
            // early-exit checks compare against the type just stored.
            this.chkLimitUpper.Checked = !isSelectInvalid;
            this.cmbTestRange.Enabled = !isSelectInvalid;
            jtbScore.UpperLimitShow = !isSelectInvalid;

            switch (judgementData.HiThresholdType)
            {
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                    // Only jtbScore's maximum is set here; the histogram's maximum follows in the
                    // later NewImage, through SetVsaName.
                    jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                    break;

                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                    jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                    this.ShowTestRange(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200);
                    break;

                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                    jtbScore.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                    this.ShowTestRange(teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999);
                    break;
            }
        }

        /// <summary>
        /// スケール選択値表示処理
        /// </summary>
        /// <param name="value">スケール選択値</param>
        private void ShowTestRange(teHITHRESHOLDSETTING value)
        {
            // The selection changes only while the drop-down list is closed; with it open, the
            // call does nothing.
            if (!this.cmbTestRange.DroppedDown)
            {
                this.cmbTestRange.SelectedValue = value;
            }
        }

        #region カスタムフォント
        /// <summary>
        /// カスタムフォントをセットする
        /// </summary>
        public override void SetCustomFont()
        {
            // Each font uses the control's current family at the designer's sizes, 9.75 and 14.25
            // points, bold.
            this.lblToolName.Font = new Font(this.Font.FontFamily, TOOL_NAME_FONT_SIZE, FontStyle.Bold);
            this.jtbScore.JudgmentTextFont = new Font(this.Font.FontFamily, JUDG_TRACK_BAR_FONT_SIZE, FontStyle.Bold);
            this.jtbScoreForCount.JudgmentTextFont = new Font(this.Font.FontFamily, JUDG_TRACK_BAR_FONT_SIZE, FontStyle.Bold);

            // Kept so that Dispose can release these three fonts.
            this.customFonts = new Font[]
            {
                this.lblToolName.Font,
                this.jtbScore.JudgmentTextFont,
                this.jtbScoreForCount.JudgmentTextFont,
            };
        }
        #endregion
    }
}
