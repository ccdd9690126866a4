/*
 * Shows a running-statistics panel with up to four output-signal names and their ON/OFF results,
 * the latest, maximum, minimum and average processing time, and OK, NG, error and trigger counts,
 * all read from RunningView's accessors. Construct subscribes to the main window's user messages
 * and reset event, and Destruct removes those subscriptions. Each new-image or
 * active-setting-changed message calls NewImage, which first rebuilds the output slots with
 * SetOutputName and then refreshes every value label. A Mode value drives visibility: Invalid and
 * Hide hide the panel and make NewImage return early, Valid shows and refreshes it, and
 * ClearHistory runs the clear command and then restores a hidden mode. The reset button, or the
 * main window's reset event, passes a password check and a confirmation before switching to
 * ClearHistory, and the context menu copies the displayed values to the clipboard as tab-separated
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Navi.States;
using Keyence.AS.ImagerApplication.Views.Running.Commands;

namespace Keyence.AS.ImagerApplication.Views.Running.States
{
    /// <summary>
    /// ラン画面表示 統計データ領域
    /// </summary>
    public class RunningStatisticsInfo : RunningStatisticsInfoBase
    {
        #region 定数
        /// <summary>
        /// 出力結果テキスト ON
        /// </summary>
        private const string OUT_RESULT_TEXT_ON = "ON";

        /// <summary>
        /// 出力結果テキスト OFF
        /// </summary>
        private const string OUT_RESULT_TEXT_OFF = "OFF";

        /// <summary>
        /// 出力信号最大数
        /// </summary>
        public const int MAX_OUT_NUM = 4;

        /// <summary>
        /// グループ判定結果 最大値
        /// </summary>
        public const uint GROUP_RESULT_VALUE_MAX = 999999u;

        /// <summary>
        /// 時間 ミリ秒への換算値
        /// </summary>
        private const uint CONVERT_NANOSEC_TO_MILLISEC = 1000u;

        /// <summary>
        /// 時間 値最大値
        /// </summary>
        private const uint MILLISEC_MAX = 9999u;
        #endregion 定数

        #region インナークラス

        /// <summary>
        /// 出力結果名構造体
        /// </summary>
        public struct RunningStatisticsInfoOutputName
        {
            /// <summary>
            /// Pattern this entry names; GetOutputName compares its argument against this field to
            /// select Name.
            /// </summary>
            public readonly teOUT_PATTERN OutPattern;
            public readonly string Name;

            /// <summary>
            /// Both fields are readonly, so an entry cannot change once built; every entry in
            /// _outputNames is created through this constructor.
            /// </summary>
            public RunningStatisticsInfoOutputName(teOUT_PATTERN outPattern, string name)
            {
                this.OutPattern = outPattern;
                this.Name = name;
            }
        }

        #endregion インナークラス

        #region フィールド

        /// <summary>
        /// 統計データクリアコマンド
        /// </summary>
        private readonly ClearHistoryCommand _clearHistoryCommand;

        /// <summary>
        /// 出力名表示ラベル
        /// </summary>
        private readonly Label[] _outputNameArray;

        /// <summary>
        /// 出力結果表示ラベル
        /// </summary>
        private readonly Label[] _outputResultArray;

        /// <summary>
        /// 表示中の出力パターン
        /// </summary>
        private readonly teOUT_PATTERN[] _outputPatternArray;

        /// <summary>
        /// 出力パターン一覧
        /// </summary>
        private List<KeyValuePair<string, teOUT_PATTERN>> _outputList;

        /// <summary>
        /// 自動生成したフォント
        /// </summary>
        private Font[] _customFonts;

        #endregion フィールド

        #region 出力名

        /// <summary>
        /// Lookup table from output pattern to short display name, read only by GetOutputName.
        /// Names are kept exactly as listed, so several patterns share one text; for example, VSA_1
        /// and VSA_11 both give Tool1.
        /// </summary>
        private readonly RunningStatisticsInfoOutputName[] _outputNames =
            {
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_OFF, "Off"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_TOTAL_OK, "Detect"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_BUSY, "Busy"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_ERROR, "SysError"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_POSITION, "Posi"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_EXT_LIGHT_TRIG, "ExtLightTrig"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_1,  "Tool1"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_2,  "Tool2"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_3,  "Tool3"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_4,  "Tool4"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_5,  "Tool5"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_6,  "Tool6"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_7,  "Tool7"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_8,  "Tool8"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_9,  "Tool9"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_10, "Tool0"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_11, "Tool1"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_12, "Tool2"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_13, "Tool3"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_14, "Tool4"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_15, "Tool5"),
                new RunningStatisticsInfoOutputName(teOUT_PATTERN.OUT_PTN_VSA_16, "Tool6"),
            };

        #endregion 出力名

        #region コンストラクタ、デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected RunningStatisticsInfo(CameraVersion cameraVersion) : base(cameraVersion)
        {
            // InitializeComponent must run first, because the label arrays and the context-menu
            // assignment below read controls that it creates and would otherwise capture nulls.
            InitializeComponent();

            // 文字コード毎のフォント設定
            FontManager.SetCultureFont(this);  // Font( )登録の後で呼び出す

            // The command receives ClearHistoryCommandCanExecute as its can-execute callback, and
            // that callback returns true for any parameter.
            _clearHistoryCommand = new ClearHistoryCommand(ClearHistoryCommandCanExecute);
            // Slot k of _outputNameArray, _outputResultArray and _outputPatternArray describes the
            // same displayed output. SetOutputName and NewImage index one array using another's
            // length, so all three must keep MAX_OUT_NUM (4) entries.
            _outputNameArray = new Label[] { lblOut1, lblOut2, lblOut3, lblOut4 };
            _outputResultArray = new Label[] { lblOut1Result, lblOut2Result, lblOut3Result, lblOut4Result };
            // Starts as four default enum values; SetOutputName overwrites every slot with
            // OUT_PTN_OFF before filling any.
            _outputPatternArray = new teOUT_PATTERN[MAX_OUT_NUM];
            // Attaching the designer menu here makes a right-click on the panel offer the
            // clipboard copy item.
            ContextMenuStrip = menuStripStatisticsInfo;
        }
        #endregion コンストラクタ


        /// <summary>
        /// 作成処理
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Construct(object param)
        {
            #region 出力パターン一覧

            // Holds the name/pattern pairs that SetOutputName searches. It must be set before
            // SetOutputName runs below, because that foreach would throw on a null list.
            _outputList = StepOutput.CreateOutPatternList();

            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;
            // btnResetStatistics_Click is also wired to the button's Click in InitializeComponent,
            // so a reset can start from the panel button or from the main window.
            MainForm.MainWindow.ResetStatisticsClicked += btnResetStatistics_Click;

            #endregion 出力パターン一覧

            //----------------------------------------------------------------
            // 出力信号
            //----------------------------------------------------------------
            SetOutputName();

            // Leaves Invalid: the View menu's data info check then shows or hides the panel.
            Mode = RunningStatisticsInfoState.Hide;

            // No step above reports failure, so this method returns true whenever it completes.
            return true;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public override void Destruct()
        {
            // ユーザーメッセージ
            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
            // Without these removals, the main window's events would keep references to this panel
            // and keep calling into it after teardown.
            MainForm.MainWindow.ResetStatisticsClicked -= btnResetStatistics_Click;
        }

        #region 全体

        /// <summary>
        /// コントロールの文字表示設定を行います
        /// </summary>
        public override void SetStringTable()
        {
            // OnLoad sets the same four unit texts, so the units appear whichever of the two runs.
            lblTimeAveUnit.Text = StringResources.SID_UNIT_MS;
            lblTimeMinUnit.Text = StringResources.SID_UNIT_MS;
            lblTimeMaxUnit.Text = StringResources.SID_UNIT_MS;
            lblTimeProcessUnit.Text = StringResources.SID_UNIT_MS;

            lblOutTitle.Text = StringResources.SID_RUNNING_STATISTICS_OUTPUT_TITLE;
            lblTimeAve.Text = StringResources.SID_RUNNING_STATISTICS_TIME_AVE;
            lblTimeMin.Text = StringResources.SID_RUNNING_STATISTICS_TIME_MIN;
            lblTimeMax.Text = StringResources.SID_RUNNING_STATISTICS_TIME_MAX;
            lblTimeProcess.Text = StringResources.SID_RUNNING_STATISTICS_TIME_PROCESS;
            lblResultTriggerNum.Text = StringResources.SID_RUNNING_STATISTICS_RESULT_TRIGGER_NUM;
            lblResultError.Text = StringResources.SID_RUNNING_STATISTICS_RESULT_ERROR;
            lblResultNg.Text = StringResources.SID_RUNNING_STATISTICS_RESULT_NG;
            lblResultOk.Text = StringResources.SID_RUNNING_STATISTICS_RESULT_OK;
            btnResetStatistics.Text = StringResources.SID_RUNNING_STATISTICS_RESET_STATISTICS;
            tsMenuItemClipboard.Text = StringResources.SID_RUNNING_STATISTICS_CLIPBOARD;
        }

        /// <summary>
        /// フォント設定を行います
        /// </summary>
        public override void SetCustomFont()
        {
            // Both fonts are new objects owned by this panel; they are stored in _customFonts at
            // the end so that Dispose can release them.
            Font fontBold = new Font(this.Font, FontStyle.Bold);
            const float Size = 8.25f;
            // Value labels use a fixed face and an 8.25-point size that do not depend on the
            // panel's own font, while captions use a bold copy of the panel font.
            Font fontTimeRes = new Font("Microsoft Sans Serif", Size);  // フォントサイズはこのパネルのサイズから見て調整。

            // Each of the two Font instances is shared by many labels, so neither may be disposed
            // while those labels are still in use.
            lblOutTitle.Font = fontBold;
            lblOut1.Font = fontBold;
            lblOut2.Font = fontBold;
            lblOut3.Font = fontBold;
            lblOut4.Font = fontBold;
            lblOut1Result.Font = fontTimeRes;
            lblOut2Result.Font = fontTimeRes;
            lblOut3Result.Font = fontTimeRes;
            lblOut4Result.Font = fontTimeRes;

            lblTimeProcess.Font = fontBold;
            lblTimeMax.Font = fontBold;
            lblTimeMin.Font = fontBold;
            lblTimeAve.Font = fontBold;
            lblTimeProcessNum.Font = fontTimeRes;
            lblTimeMaxNum.Font = fontTimeRes;
            lblTimeMinNum.Font = fontTimeRes;
            lblTimeAveNum.Font = fontTimeRes;

            lblResultTriggerNum.Font = fontBold;
            lblResultOk.Font = fontBold;
            lblResultNg.Font = fontBold;
            lblResultError.Font = fontBold;
            lblResultTriggerNumNum.Font = fontTimeRes;
            lblResultOkNum.Font = fontTimeRes;
            lblResultNgNum.Font = fontTimeRes;
            lblResultErrorNum.Font = fontTimeRes;

            // Recorded after all assignments; Dispose iterates this array and then sets it to
            // null.
            _customFonts = new[] { fontBold, fontTimeRes };
        }

        #endregion 全体

        /// <summary>
        /// 画像変更処理
        /// </summary>
        public override void NewImage()
        {
            string value;   // 文字列
            // Invalid and Hide skip the whole refresh, so the labels keep their last values while
            // hidden. Any other mode, including ClearHistory, continues.
            if (RunningStatisticsInfoState.Invalid == Mode || RunningStatisticsInfoState.Hide == Mode)
            {
                return;
            }

            // Assigning Valid here also moves a ClearHistory mode back to Valid; that mode remains
            // after a reset started from Valid.
            Mode = RunningStatisticsInfoState.Valid; // 有効にする
            //----------------------------------------------------------------
            // 出力信号
            //----------------------------------------------------------------
            //全Toolが有効／無効に関わらず、表示を更新するように変更
            //その後、判定結果の更新処理は、GetOutputPatternResult関数で
            //実施する。
            SetOutputName(); // 出力名更新

            short i;
            // Walks the four slots filled by SetOutputName. A slot left at OUT_PTN_OFF gets
            // SENSOR_DETECT_MAX from GetOutputPatternResult and falls to the default branch, so
            // its result is blank, matching its null name label.
            for (i = 0; i < _outputPatternArray.Length; i++)
            {
                switch (GetOutputPatternResult(_outputPatternArray[i]))
                {
                    // Only SENSOR_DETECT_OK shows ON. INVALID and NG both show OFF, so a disabled
                    // tool and a failing tool look the same here.
                    case teSENSOR_DETECT.SENSOR_DETECT_OK:
                        _outputResultArray[i].Text = OUT_RESULT_TEXT_ON;
                        break;
                    case teSENSOR_DETECT.SENSOR_DETECT_INVALID:
                    case teSENSOR_DETECT.SENSOR_DETECT_NG:
                        _outputResultArray[i].Text = OUT_RESULT_TEXT_OFF;
                        break;
                    // Any other value clears the text, such as SENSOR_DETECT_MAX for an unhandled
                    // pattern or a total judgement outside OK, NG and INVALID.
                    default:
                        _outputResultArray[i].Text = string.Empty;
                        break;
                }
            }

            //----------------------------------------------------------------
            // 処理時間
            //----------------------------------------------------------------


            uint nanosec;

            // 処理時間(ミリ秒)
            if ((teSENSOR_DETECT.SENSOR_DETECT_INVALID != RunningView.RUNNING_INFO_ACCESSOR.GetTotalJudge()))
            {
                // The current time is shown only when the total judgement is not INVALID. The
                // conversion divides by 1000, rounds up and caps the result at 9999, and "#,0"
                // adds the culture's group separator; for example, 2,345,600 becomes 2346 and
                // displays as 2,346.
                nanosec = ConvertNanoSecToMilliSec(RunningView.RUNNING_INFO_ACCESSOR.GetExecTime());
                value = nanosec.ToString("#,0");
                // Text is written only when the formatted string differs from what the label
                // already shows; every value label below follows the same pattern.
                if (string.Compare(value, lblTimeProcessNum.Text) != 0)
                {
                    lblTimeProcessNum.Text = value;
                }
            }
            else
            {
                // With no valid total judgement the label shows the placeholder resource instead
                // of a number, and the clipboard text copies that placeholder too.
                lblTimeProcessNum.Text = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
            }

            // 最大処理時間
            if (RunningView.RUNNING_INFO_ACCESSOR.GetTotalDataState())
            {
                // Max, min and average are filled together only when GetTotalDataState returns
                // true; otherwise all three get the placeholder.
                nanosec = ConvertNanoSecToMilliSec(RunningView.RUNNING_INFO_ACCESSOR.GetMaxTime());
                value = nanosec.ToString("#,0");
                if (string.Compare(value, lblTimeMaxNum.Text) != 0)
                {
                    lblTimeMaxNum.Text = value;
                }

                // 最小処理時間
                nanosec = ConvertNanoSecToMilliSec(RunningView.RUNNING_INFO_ACCESSOR.GetMinTime());
                value = nanosec.ToString("#,0");
                if (string.Compare(value, lblTimeMinNum.Text) != 0)
                {
                    lblTimeMinNum.Text = value;
                }

                // 平均処理時間
                nanosec = ConvertNanoSecToMilliSec(RunningView.RUNNING_INFO_ACCESSOR.GetAverageTime());
                value = nanosec.ToString("#,0");
                if (string.Compare(value, lblTimeAveNum.Text) != 0)
                {
                    lblTimeAveNum.Text = value;
                }
            }
            else
            {
                lblTimeMaxNum.Text = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
                lblTimeMinNum.Text = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
                lblTimeAveNum.Text = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3;
            }

            //----------------------------------------------------------------
            // 判定
            //----------------------------------------------------------------
            // OK 値
            uint uiGroupResultValue = Math.Min(RunningView.RUNNING_INFO_ACCESSOR.GetTotalOKCount(), GROUP_RESULT_VALUE_MAX);
            // Counts are clamped to GROUP_RESULT_VALUE_MAX before formatting, so 1,500,000 OK
            // results display as 999,999. NG and error counts below are clamped the same way.
            value = uiGroupResultValue.ToString("#,0");
            if (string.Compare(value, lblResultOkNum.Text) != 0)
            {
                lblResultOkNum.Text = value;
            }

            // NG 値
            uiGroupResultValue = Math.Min(RunningView.RUNNING_INFO_ACCESSOR.GetTotalNGCount(), GROUP_RESULT_VALUE_MAX);
            value = uiGroupResultValue.ToString("#,0");
            if (string.Compare(value, lblResultNgNum.Text) != 0)
            {
                lblResultNgNum.Text = value;
            }

            // ERROR 値
            uiGroupResultValue = Math.Min(RunningView.RUNNING_INFO_ACCESSOR.GetTotalErrorCount(), GROUP_RESULT_VALUE_MAX);
            value = uiGroupResultValue.ToString("#,0");
            if (string.Compare(value, lblResultErrorNum.Text) != 0)
            {
                lblResultErrorNum.Text = value;
            }

            // TRIGGER 値
            value = (RunningView.RUNNING_INFO_ACCESSOR.GetTriggerCount() % 1000000u).ToString("#,0");
            // Unlike the clamped counts above, the trigger count wraps: it is taken modulo
            // 1000000, so 1,234,567 triggers display as 234,567 and exactly 1,000,000 displays as
            // 0.
            if (string.Compare(value, lblResultTriggerNumNum.Text) != 0)
            {
                lblResultTriggerNumNum.Text = value;
            }

        }

        /// <summary>
        /// 出力パターンの判定結果を取得します
        /// </summary>
        /// <param name="outPattern">出力パターン</param>
        /// <returns></returns>
        protected virtual teSENSOR_DETECT GetOutputPatternResult(teOUT_PATTERN outPattern)
        {
            // SENSOR_DETECT_MAX is the fallback for patterns that no case handles, such as OFF,
            // BUSY, ERROR and EXT_LIGHT_TRIG; NewImage turns it into a blank result. The method is
            // virtual, so subclasses can change this mapping.
            teSENSOR_DETECT judgeResult = teSENSOR_DETECT.SENSOR_DETECT_MAX;
            short i;
            switch (outPattern)
            {
                //----------------------------------------------------
                // 総合判定 OK 出力
                //----------------------------------------------------
                case teOUT_PATTERN.OUT_PTN_TOTAL_OK:
                    // The total judgement is passed through unchanged, so it can be any
                    // teSENSOR_DETECT value the accessor returns.
                    judgeResult = RunningView.RUNNING_INFO_ACCESSOR.GetTotalJudge();
                    break;

                //----------------------------------------------------
                // POSITION出力 ＋ VSA1～16 出力
                //----------------------------------------------------
                case teOUT_PATTERN.OUT_PTN_POSITION:
                    // Position Tool
                    if (0 < RunningView.VSA_SETTING_ACCESSOR.GetValidVsaCount() && RunningView.POSITION_VSA_ACCESSOR.GetValid())
                    {
                        // Reached only when at least one VSA is valid and the position tool is
                        // valid. The position tool's own VSA index selects which judgement to
                        // read.
                        teSENSORJUDGERESULT judge = RunningView.RUNNING_INFO_ACCESSOR.GetJudge(RunningView.POSITION_VSA_ACCESSOR.GetVsaIndex());
                        // OK maps to OK; NG, HIGH and LOW all collapse to NG; any other judgement
                        // becomes INVALID. The VSA branch below applies the same mapping.
                        switch (judge)
                        {
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_OK:
                                judgeResult = teSENSOR_DETECT.SENSOR_DETECT_OK;
                                break;
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_NG:
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH:
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW:
                                judgeResult = teSENSOR_DETECT.SENSOR_DETECT_NG;
                                break;
                            default:
                                judgeResult = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                                break;
                        }
                    }
                    else
                    {
                        // With no valid VSA or an invalid position tool, the slot reads INVALID,
                        // which NewImage shows as OFF.
                        judgeResult = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                    }

                    break;
                case teOUT_PATTERN.OUT_PTN_VSA_1:
                case teOUT_PATTERN.OUT_PTN_VSA_2:
                case teOUT_PATTERN.OUT_PTN_VSA_3:
                case teOUT_PATTERN.OUT_PTN_VSA_4:
                case teOUT_PATTERN.OUT_PTN_VSA_5:
                case teOUT_PATTERN.OUT_PTN_VSA_6:
                case teOUT_PATTERN.OUT_PTN_VSA_7:
                case teOUT_PATTERN.OUT_PTN_VSA_8:
                case teOUT_PATTERN.OUT_PTN_VSA_9:
                case teOUT_PATTERN.OUT_PTN_VSA_10:
                case teOUT_PATTERN.OUT_PTN_VSA_11:
                case teOUT_PATTERN.OUT_PTN_VSA_12:
                case teOUT_PATTERN.OUT_PTN_VSA_13:
                case teOUT_PATTERN.OUT_PTN_VSA_14:
                case teOUT_PATTERN.OUT_PTN_VSA_15:
                case teOUT_PATTERN.OUT_PTN_VSA_16:
                    // Converts the pattern to a 1-based tool number, so OUT_PTN_VSA_1 gives 1 and
                    // OUT_PTN_VSA_16 gives 16. This relies on VSA_1 through VSA_16 being
                    // consecutive enum values.
                    i = (short)(outPattern - teOUT_PATTERN.OUT_PTN_VSA_1 + 1);
                    // Both the valid-count check and the per-tool valid flag must pass before tool
                    // i's judgement is read; otherwise the result is INVALID.
                    if (0 < RunningView.VSA_SETTING_ACCESSOR.GetValidVsaCount() && RunningView.VSA_SETTING_ACCESSOR.GetValid(i))
                    {
                        switch (RunningView.RUNNING_INFO_ACCESSOR.GetJudge(i))
                        {
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_OK:
                                judgeResult = teSENSOR_DETECT.SENSOR_DETECT_OK;
                                break;
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_NG:
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_HIGH:
                            case teSENSORJUDGERESULT.SENSORJUDGERESULT_LOW:
                                judgeResult = teSENSOR_DETECT.SENSOR_DETECT_NG;
                                break;
                            default:
                                judgeResult = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                                break;
                        }
                    }
                    else
                    {
                        judgeResult = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                    }
                    break;
            }

            return judgeResult;
        }

        #region コマンド

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            lblTimeProcessUnit.Text = StringResources.SID_UNIT_MS;
            lblTimeMaxUnit.Text = StringResources.SID_UNIT_MS;
            lblTimeMinUnit.Text = StringResources.SID_UNIT_MS;
            lblTimeAveUnit.Text = StringResources.SID_UNIT_MS;

            // Setting Invalid hides the panel, makes NewImage return early and makes the Visible
            // setter ignore requests until some code assigns Mode directly.
            Mode = RunningStatisticsInfoState.Invalid;
        }

        /// <summary>
        /// Mode切替処理
        /// </summary>
        /// <param name="beforeMode"></param>
        /// <param name="afterMode"></param>
        protected override void OnModeChanged(RunningStatisticsInfoState beforeMode, RunningStatisticsInfoState afterMode)
        {
            // Valid shows the panel and refreshes it, Invalid and Hide only hide it, and
            // ClearHistory performs the reset.
            switch (afterMode)
            {
                case RunningStatisticsInfoState.Valid:
                    // Writes base.Visible directly, because this class's own Visible setter would
                    // assign Mode again.
                    base.Visible = true;
                    // Refreshing here fills the labels that NewImage skipped while the panel was
                    // Invalid or Hide.
                    NewImage();  // データ更新
                    break;
                case RunningStatisticsInfoState.Invalid:
                case RunningStatisticsInfoState.Hide:
                    base.Visible = false;
                    break;

                // The clear command is submitted through AsCommandExecutor with null arguments,
                // wrapped by ErrorHandler.WithErrorHandler.
                case RunningStatisticsInfoState.ClearHistory:
                    {
                        // 統計データのリセットを実行
                        ErrorHandler.WithErrorHandler(
                            () => AsCommandExecutor.RequestExecution(_clearHistoryCommand, null, null)
                        );

                        // リセットしたらリセット前のViewに戻す
                        if (RunningStatisticsInfoState.Valid != beforeMode)
                        {
                            // A reset started from Hide or Invalid returns to that mode, so the
                            // panel stays hidden. A reset started from Valid stays in ClearHistory
                            // until NewImage sets Valid.
                            Mode = beforeMode;
                        }

                        Program.MainWindow.NewImage();
                        break;
                    }
            }


        }

        /// <summary>
        /// ユーザーメッセージ受信処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Only new-image and active-setting-changed messages refresh the panel and are marked
            // Done; all other messages pass through with Done untouched.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    NewImage();
                    e.Done = true;
                    break;
            }
        }

        /// <summary>
        /// 統計データクリアコマンドの実行可否
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool ClearHistoryCommandCanExecute(object parameter)
        {
            // Returns true for any parameter; this is the callback given to ClearHistoryCommand in
            // the constructor.
            return true;
        }

        /// <summary>
        /// Three gates run in order: command availability, the unlock password, and a Yes/No dialog
        /// whose default is Button2 (No), so only an explicit Yes proceeds. Any refusal returns
        /// without changing Mode.
        /// </summary>
        private void btnResetStatistics_Click(object sender, EventArgs e)
        {
            if (!_clearHistoryCommand.CanExecute(null))
            {
                return;
            }

            // パスワードチェック
            if (!Program.PasswordManager.CheckUnlockPassword())
            {
                return;
            }

            // 確認ダイアログの表示
            if (DialogResult.Yes != AppCtrl.ShowMessageBox(StringResources.SID_MSG_CONFIRM_RESET_RUNNING_DATA,
                                          StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }

            // モードをリセットへ
            Mode = RunningStatisticsInfoState.ClearHistory;
        }

        private void tsMenuItemClipboard_Click(object sender, EventArgs e)
        {
            // Copies the text as Unicode; it is built from the label texts, so the clipboard holds
            // exactly what the panel last displayed, placeholders included.
            Clipboard.SetText(CreateCsvFormatString(), TextDataFormat.UnicodeText);
        }
        #endregion コマンド


        #region private
        /// <summary>
        /// Returns RunningStatisticsInfoV2 when the program is simulating or the GUI version is at
        /// least GUI_VERSION_200, and this class otherwise. Because the constructor is protected,
        /// outside code obtains instances here.
        /// </summary>
        public static RunningStatisticsInfo CreateInstance(CameraVersion cameraVersion)
        {
            if (Program.OperationState.IsSimurating)
            {
                return new RunningStatisticsInfoV2(cameraVersion);
            }

            if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new RunningStatisticsInfoV2(cameraVersion);
            }

            return new RunningStatisticsInfo(cameraVersion);
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private RunningStatisticsInfo()
            : this(CameraVersion.CameraVersion1)
        {
            // デフォルトコンストラクタを呼び出したい場合は、CameraVersionで作成したインスタンスを使用する
        }

        /// <summary>
        /// 解放処理を実行します。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // 自動生成したオブジェクトの破棄
            if (disposing  && _customFonts != null && _customFonts.Length > 0)
            {
                // Fonts are disposed only on the disposing path. The null assignment afterwards
                // stops a second Dispose from disposing the same fonts again.
                foreach (Font font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }

            // The context menu was created with this container, so disposing the container also
            // releases the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 出力信号名表示
        /// </summary>
        private void SetOutputName()
        {
            // First pass: blanks every name label and resets every pattern slot to OUT_PTN_OFF, so
            // slots not filled below show no name and get a blank result in NewImage.
            int outputNameArrayIndex;
            for (outputNameArrayIndex = 0; outputNameArrayIndex < _outputPatternArray.Length; outputNameArrayIndex++)
            {
                _outputNameArray[outputNameArrayIndex].Text = null;
                _outputPatternArray[outputNameArrayIndex] = teOUT_PATTERN.OUT_PTN_OFF;
            }

            // Second pass packs the visible outputs into consecutive slots; outputNameArrayIndex
            // advances only when a slot is filled. For example, outputs BUSY, TOTAL_OK, OFF, VSA_3
            // give slot 0 TOTAL_OK and slot 1 VSA_3, leaving slots 2 and 3 OFF.
            outputNameArrayIndex = 0;
            for (short outputNumber = 0; outputNumber < _outputNameArray.Length; outputNumber++)
            {
                // 出力状態
                teOUT_PATTERN outPattern = RunningView.OUTPUT_PATTERN_ACCESSOR.GetPattern(outputNumber);
                // 出力パターン一覧から一致する物を探す
                foreach (KeyValuePair<string, teOUT_PATTERN> pair in _outputList)
                {
                    // Only _outputList entries whose pattern equals the configured pattern are
                    // used. If a configured pattern is missing from the list, that output is not
                    // shown.
                    if (outPattern == pair.Value)
                    {
                        if (IsOutputPatternVisible(outPattern))
                        {
                            _outputPatternArray[outputNameArrayIndex] = outPattern;
                        }

                        // The current slot is non-OFF only if it was just filled above, because
                        // all slots were reset and the index moves past filled ones. This test
                        // therefore acts as the visibility check.
                        if (teOUT_PATTERN.OUT_PTN_OFF != _outputPatternArray[outputNameArrayIndex])
                        {
                            // 有効な出力機能のみ名称取得と描画処理を行う
                            _outputNameArray[outputNameArrayIndex].Text = pair.Key; // 名称
                            outputNameArrayIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 出力信号パターンをGUIに表示するかどうかを判定する
        /// </summary>
        /// <param name="outPattern">出力信号パターン</param>
        protected virtual bool IsOutputPatternVisible(teOUT_PATTERN outPattern)
        {
            // Shows only the total-OK, position and sixteen VSA patterns; OFF, busy, error,
            // external light trigger and any other pattern are treated as hidden and take no slot.
            teOUT_PATTERN pttn = outPattern;
            switch (pttn)
            {
                case teOUT_PATTERN.OUT_PTN_TOTAL_OK:
                case teOUT_PATTERN.OUT_PTN_POSITION:
                case teOUT_PATTERN.OUT_PTN_VSA_1:
                case teOUT_PATTERN.OUT_PTN_VSA_2:
                case teOUT_PATTERN.OUT_PTN_VSA_3:
                case teOUT_PATTERN.OUT_PTN_VSA_4:
                case teOUT_PATTERN.OUT_PTN_VSA_5:
                case teOUT_PATTERN.OUT_PTN_VSA_6:
                case teOUT_PATTERN.OUT_PTN_VSA_7:
                case teOUT_PATTERN.OUT_PTN_VSA_8:
                case teOUT_PATTERN.OUT_PTN_VSA_9:
                case teOUT_PATTERN.OUT_PTN_VSA_10:
                case teOUT_PATTERN.OUT_PTN_VSA_11:
                case teOUT_PATTERN.OUT_PTN_VSA_12:
                case teOUT_PATTERN.OUT_PTN_VSA_13:
                case teOUT_PATTERN.OUT_PTN_VSA_14:
                case teOUT_PATTERN.OUT_PTN_VSA_15:
                case teOUT_PATTERN.OUT_PTN_VSA_16:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Searches _outputNames in order and returns the Name of the first matching entry, or an
        /// empty string when the pattern is not in the table.
        /// </summary>
        private string GetOutputName(teOUT_PATTERN teOutPattern)
        {
            for (int i = 0; i < _outputNames.Length; i++)
            {
                if (teOutPattern == _outputNames[i].OutPattern)
                {
                    return _outputNames[i].Name;
                }
            }

            return "";
        }
        #endregion private

        #region Util

        /// <summary>
        /// ナノ秒からミリ秒へ換算する
        /// </summary>
        /// <param name="nanosec">ナノ秒</param>
        public static uint ConvertNanoSecToMilliSec(uint nanosec)
        {
            // Divides by 1000 and rounds up, so 0 stays 0, any input from 1 to 1000 becomes 1, and
            // 1500 gives ceiling(1.5) = 2.
            uint uiMilliSec = Convert.ToUInt32(Math.Ceiling(nanosec / (double)CONVERT_NANOSEC_TO_MILLISEC));
            // Caps the result at 9999, so 12,345,000 gives 12345 before the cap and 9999 after it.
            uiMilliSec = Math.Min(uiMilliSec, MILLISEC_MAX);

            return uiMilliSec;
        }
        #endregion Util

        #region CSV

        /// <summary>
        /// CSV作成
        /// </summary>
        /// <returns></returns>
        private string CreateCsvFormatString()
        {
            // 処理時間
            StringBuilder sb = new StringBuilder("");
            // Fields are joined with tab characters, and each of the four lines starts with
            // SID_EXPORT_STATISTIC_INFO; this line holds the captions for current, max, min and
            // average time.
            sb.AppendLine(
                StringResources.SID_EXPORT_STATISTIC_INFO + '\t'
                + StringResources.SID_RUNNING_STATISTICS_TIME_PROCESS + '\t'
                + StringResources.SID_RUNNING_STATISTICS_TIME_MAX + '\t'
                + StringResources.SID_RUNNING_STATISTICS_TIME_MIN + '\t'
                + StringResources.SID_RUNNING_STATISTICS_TIME_AVE);

            // Values come from the labels rather than the accessors, so they carry the display
            // formatting, caps and placeholders from the last NewImage.
            sb.AppendLine(
                StringResources.SID_EXPORT_STATISTIC_INFO + '\t'
                + lblTimeProcessNum.Text + '\t'
                + lblTimeMaxNum.Text + '\t'
                + lblTimeMinNum.Text + '\t'
                + lblTimeAveNum.Text);

            // 判定回数
            sb.AppendLine(
                StringResources.SID_EXPORT_STATISTIC_INFO + '\t'
                + StringResources.SID_EXPORT_TRIGGER + '\t'
                + StringResources.SID_RUNNING_STATISTICS_RESULT_TRIGGER_NUM + '\t'
                + StringResources.SID_RUNNING_STATISTICS_RESULT_OK + '\t'
                + StringResources.SID_RUNNING_STATISTICS_RESULT_NG + '\t'
                + StringResources.SID_RUNNING_STATISTICS_RESULT_ERROR);

            // Both count lines carry the SID_EXPORT_TRIGGER column, so the caption line and the
            // value line each have six fields.
            sb.AppendLine(
                StringResources.SID_EXPORT_STATISTIC_INFO + '\t'
                + StringResources.SID_EXPORT_TRIGGER + '\t'
                + lblResultTriggerNumNum.Text + '\t'
                + lblResultOkNum.Text + '\t'
                + lblResultNgNum.Text + '\t'
                + lblResultErrorNum.Text);

            // AppendLine ends every line with Environment.NewLine, so the returned text always
            // ends with a line break.
            return sb.ToString();
        }

        #endregion

        #region Designer
        /// <summary>
        /// Visible設定
        /// false に Modeを設定すると、 Visibleのtrue/false応じてModeが、活性/非活性 になる
        /// </summary>
        [Description("コントロール表示・非表示状態の取得・設定")]
        [Category("表示")]
        [Browsable(true)]
        public bool Visible
        {
            // This property hides Control.Visible rather than overriding it, so code holding the
            // panel as a Control reads and writes base.Visible directly and does not change Mode.
            get
            {
                return base.Visible;
            }
            // Maps true to Valid and false to Hide. While Mode is Invalid the assignment is
            // ignored and the panel stays hidden.
            set
            {
                // 無効モードでなければ、表示・非表示状態を切替える
                if (RunningStatisticsInfoState.Invalid != Mode)
                {
                    Mode = value ? RunningStatisticsInfoState.Valid : RunningStatisticsInfoState.Hide;
                }
            }
        }

        /// <summary>
        /// Designer container; menuStripStatisticsInfo is created into it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The three rounded panels group the output, time and count labels; InitializeComponent
        /// adds each label to its panel.
        /// </summary>
        private AsRoundPanel rndpnlOutSignal;
        private System.Windows.Forms.Label lblOut1;
        private System.Windows.Forms.Label lblOut2;
        private System.Windows.Forms.Label lblOut3;
        private System.Windows.Forms.Label lblOut4;
        private System.Windows.Forms.Label lblOutTitle;
        private System.Windows.Forms.Label lblOutSeparator;
        private System.Windows.Forms.Label lblOut1Result;
        private System.Windows.Forms.Label lblOut2Result;
        private System.Windows.Forms.Label lblOut3Result;
        private System.Windows.Forms.Label lblOut4Result;
        private AsRoundPanel rndpnlTime;
        private System.Windows.Forms.Label lblTimeAve;
        private System.Windows.Forms.Label lblTimeMin;
        private System.Windows.Forms.Label lblTimeMax;
        private System.Windows.Forms.Label lblTimeProcess;
        private System.Windows.Forms.Label lblTimeAveNum;
        private System.Windows.Forms.Label lblTimeMinNum;
        private System.Windows.Forms.Label lblTimeMaxNum;
        private System.Windows.Forms.Label lblTimeProcessNum;
        private AsRoundPanel rndpnlResult;
        private System.Windows.Forms.Label lblResultErrorNum;
        private System.Windows.Forms.Label lblResultNgNum;
        private System.Windows.Forms.Label lblResultOkNum;
        private System.Windows.Forms.Label lblResultError;
        private System.Windows.Forms.Label lblResultNg;
        private System.Windows.Forms.Label lblResultOk;
        private System.Windows.Forms.Label lblResultSeparator;
        private System.Windows.Forms.Label lblResultTriggerNumNum;
        private System.Windows.Forms.Label lblResultTriggerNum;
        private System.Windows.Forms.Button btnResetStatistics;
        private System.Windows.Forms.ContextMenuStrip menuStripStatisticsInfo;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemClipboard;
        private System.Windows.Forms.Label lblTimeMinUnit;
        private System.Windows.Forms.Label lblTimeMaxUnit;
        private System.Windows.Forms.Label lblTimeProcessUnit;
        private System.Windows.Forms.Label lblTimeAveUnit;
        private System.Windows.Forms.Label lblTimeSeparator;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunningStatisticsInfo));
            this.rndpnlOutSignal = new AsRoundPanel();
            this.lblOut4Result = new System.Windows.Forms.Label();
            this.lblOut3Result = new System.Windows.Forms.Label();
            this.lblOut2Result = new System.Windows.Forms.Label();
            this.lblOut1Result = new System.Windows.Forms.Label();
            this.lblOutSeparator = new System.Windows.Forms.Label();
            this.lblOut4 = new System.Windows.Forms.Label();
            this.lblOut3 = new System.Windows.Forms.Label();
            this.lblOut2 = new System.Windows.Forms.Label();
            this.lblOutTitle = new System.Windows.Forms.Label();
            this.lblOut1 = new System.Windows.Forms.Label();
            this.rndpnlTime = new AsRoundPanel();
            this.lblTimeSeparator = new System.Windows.Forms.Label();
            this.lblTimeAveNum = new System.Windows.Forms.Label();
            this.lblTimeMinNum = new System.Windows.Forms.Label();
            this.lblTimeMaxNum = new System.Windows.Forms.Label();
            this.lblTimeAveUnit = new System.Windows.Forms.Label();
            this.lblTimeMinUnit = new System.Windows.Forms.Label();
            this.lblTimeMaxUnit = new System.Windows.Forms.Label();
            this.lblTimeProcessUnit = new System.Windows.Forms.Label();
            this.lblTimeProcessNum = new System.Windows.Forms.Label();
            this.lblTimeAve = new System.Windows.Forms.Label();
            this.lblTimeMin = new System.Windows.Forms.Label();
            this.lblTimeMax = new System.Windows.Forms.Label();
            this.lblTimeProcess = new System.Windows.Forms.Label();
            this.rndpnlResult = new AsRoundPanel();
            this.lblResultTriggerNumNum = new System.Windows.Forms.Label();
            this.lblResultTriggerNum = new System.Windows.Forms.Label();
            this.lblResultSeparator = new System.Windows.Forms.Label();
            this.lblResultErrorNum = new System.Windows.Forms.Label();
            this.lblResultNgNum = new System.Windows.Forms.Label();
            this.lblResultOkNum = new System.Windows.Forms.Label();
            this.lblResultError = new System.Windows.Forms.Label();
            this.lblResultNg = new System.Windows.Forms.Label();
            this.lblResultOk = new System.Windows.Forms.Label();
            this.btnResetStatistics = new System.Windows.Forms.Button();
            this.menuStripStatisticsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.rndpnlOutSignal.SuspendLayout();
            this.rndpnlTime.SuspendLayout();
            this.rndpnlResult.SuspendLayout();
            this.menuStripStatisticsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // rndpnlOutSignal
            // 
            this.rndpnlOutSignal.BackColor = System.Drawing.Color.Gainsboro;
            this.rndpnlOutSignal.BorderColor = System.Drawing.SystemColors.Control;
            this.rndpnlOutSignal.Controls.Add(this.lblOut4Result);
            this.rndpnlOutSignal.Controls.Add(this.lblOut3Result);
            this.rndpnlOutSignal.Controls.Add(this.lblOut2Result);
            this.rndpnlOutSignal.Controls.Add(this.lblOut1Result);
            this.rndpnlOutSignal.Controls.Add(this.lblOutSeparator);
            this.rndpnlOutSignal.Controls.Add(this.lblOut4);
            this.rndpnlOutSignal.Controls.Add(this.lblOut3);
            this.rndpnlOutSignal.Controls.Add(this.lblOut2);
            this.rndpnlOutSignal.Controls.Add(this.lblOutTitle);
            this.rndpnlOutSignal.Controls.Add(this.lblOut1);
            this.rndpnlOutSignal.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.rndpnlOutSignal, "rndpnlOutSignal");
            this.rndpnlOutSignal.Name = "rndpnlOutSignal";
            // 
            // lblOut4Result
            // 
            resources.ApplyResources(this.lblOut4Result, "lblOut4Result");
            this.lblOut4Result.Name = "lblOut4Result";
            // 
            // lblOut3Result
            // 
            resources.ApplyResources(this.lblOut3Result, "lblOut3Result");
            this.lblOut3Result.Name = "lblOut3Result";
            // 
            // lblOut2Result
            // 
            resources.ApplyResources(this.lblOut2Result, "lblOut2Result");
            this.lblOut2Result.Name = "lblOut2Result";
            // 
            // lblOut1Result
            // 
            resources.ApplyResources(this.lblOut1Result, "lblOut1Result");
            this.lblOut1Result.Name = "lblOut1Result";
            // 
            // lblOutSeparator
            // 
            this.lblOutSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutSeparator, "lblOutSeparator");
            this.lblOutSeparator.Name = "lblOutSeparator";
            // 
            // lblOut4
            // 
            resources.ApplyResources(this.lblOut4, "lblOut4");
            this.lblOut4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOut4.Name = "lblOut4";
            // 
            // lblOut3
            // 
            resources.ApplyResources(this.lblOut3, "lblOut3");
            this.lblOut3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOut3.Name = "lblOut3";
            // 
            // lblOut2
            // 
            resources.ApplyResources(this.lblOut2, "lblOut2");
            this.lblOut2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOut2.Name = "lblOut2";
            // 
            // lblOutTitle
            // 
            resources.ApplyResources(this.lblOutTitle, "lblOutTitle");
            this.lblOutTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOutTitle.Name = "lblOutTitle";
            // 
            // lblOut1
            // 
            resources.ApplyResources(this.lblOut1, "lblOut1");
            this.lblOut1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOut1.Name = "lblOut1";
            // 
            // rndpnlTime
            // 
            this.rndpnlTime.BackColor = System.Drawing.Color.Gainsboro;
            this.rndpnlTime.BorderColor = System.Drawing.Color.Transparent;
            this.rndpnlTime.Controls.Add(this.lblTimeSeparator);
            this.rndpnlTime.Controls.Add(this.lblTimeAveNum);
            this.rndpnlTime.Controls.Add(this.lblTimeMinNum);
            this.rndpnlTime.Controls.Add(this.lblTimeMaxNum);
            this.rndpnlTime.Controls.Add(this.lblTimeAveUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeMinUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeMaxUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeProcessUnit);
            this.rndpnlTime.Controls.Add(this.lblTimeProcessNum);
            this.rndpnlTime.Controls.Add(this.lblTimeAve);
            this.rndpnlTime.Controls.Add(this.lblTimeMin);
            this.rndpnlTime.Controls.Add(this.lblTimeMax);
            this.rndpnlTime.Controls.Add(this.lblTimeProcess);
            resources.ApplyResources(this.rndpnlTime, "rndpnlTime");
            this.rndpnlTime.Name = "rndpnlTime";
            // 
            // lblTimeSeparator
            // 
            this.lblTimeSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeSeparator, "lblTimeSeparator");
            this.lblTimeSeparator.Name = "lblTimeSeparator";
            // 
            // lblTimeAveNum
            // 
            this.lblTimeAveNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeAveNum, "lblTimeAveNum");
            this.lblTimeAveNum.Name = "lblTimeAveNum";
            // 
            // lblTimeMinNum
            // 
            this.lblTimeMinNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeMinNum, "lblTimeMinNum");
            this.lblTimeMinNum.Name = "lblTimeMinNum";
            // 
            // lblTimeMaxNum
            // 
            this.lblTimeMaxNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeMaxNum, "lblTimeMaxNum");
            this.lblTimeMaxNum.Name = "lblTimeMaxNum";
            // 
            // lblTimeAveUnit
            // 
            this.lblTimeAveUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeAveUnit, "lblTimeAveUnit");
            this.lblTimeAveUnit.Name = "lblTimeAveUnit";
            // 
            // lblTimeMinUnit
            // 
            this.lblTimeMinUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeMinUnit, "lblTimeMinUnit");
            this.lblTimeMinUnit.Name = "lblTimeMinUnit";
            // 
            // lblTimeMaxUnit
            // 
            this.lblTimeMaxUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeMaxUnit, "lblTimeMaxUnit");
            this.lblTimeMaxUnit.Name = "lblTimeMaxUnit";
            // 
            // lblTimeProcessUnit
            // 
            this.lblTimeProcessUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeProcessUnit, "lblTimeProcessUnit");
            this.lblTimeProcessUnit.Name = "lblTimeProcessUnit";
            // 
            // lblTimeProcessNum
            // 
            this.lblTimeProcessNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblTimeProcessNum, "lblTimeProcessNum");
            this.lblTimeProcessNum.Name = "lblTimeProcessNum";
            // 
            // lblTimeAve
            // 
            resources.ApplyResources(this.lblTimeAve, "lblTimeAve");
            this.lblTimeAve.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeAve.Name = "lblTimeAve";
            // 
            // lblTimeMin
            // 
            resources.ApplyResources(this.lblTimeMin, "lblTimeMin");
            this.lblTimeMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMin.Name = "lblTimeMin";
            // 
            // lblTimeMax
            // 
            resources.ApplyResources(this.lblTimeMax, "lblTimeMax");
            this.lblTimeMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeMax.Name = "lblTimeMax";
            // 
            // lblTimeProcess
            // 
            resources.ApplyResources(this.lblTimeProcess, "lblTimeProcess");
            this.lblTimeProcess.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeProcess.Name = "lblTimeProcess";
            // 
            // rndpnlResult
            // 
            this.rndpnlResult.BackColor = System.Drawing.Color.Gainsboro;
            this.rndpnlResult.BorderColor = System.Drawing.Color.Transparent;
            this.rndpnlResult.Controls.Add(this.lblResultTriggerNumNum);
            this.rndpnlResult.Controls.Add(this.lblResultTriggerNum);
            this.rndpnlResult.Controls.Add(this.lblResultSeparator);
            this.rndpnlResult.Controls.Add(this.lblResultErrorNum);
            this.rndpnlResult.Controls.Add(this.lblResultNgNum);
            this.rndpnlResult.Controls.Add(this.lblResultOkNum);
            this.rndpnlResult.Controls.Add(this.lblResultError);
            this.rndpnlResult.Controls.Add(this.lblResultNg);
            this.rndpnlResult.Controls.Add(this.lblResultOk);
            resources.ApplyResources(this.rndpnlResult, "rndpnlResult");
            this.rndpnlResult.Name = "rndpnlResult";
            // 
            // lblResultTriggerNumNum
            // 
            this.lblResultTriggerNumNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblResultTriggerNumNum, "lblResultTriggerNumNum");
            this.lblResultTriggerNumNum.Name = "lblResultTriggerNumNum";
            // 
            // lblResultTriggerNum
            // 
            resources.ApplyResources(this.lblResultTriggerNum, "lblResultTriggerNum");
            this.lblResultTriggerNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultTriggerNum.Name = "lblResultTriggerNum";
            // 
            // lblResultSeparator
            // 
            this.lblResultSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblResultSeparator, "lblResultSeparator");
            this.lblResultSeparator.Name = "lblResultSeparator";
            // 
            // lblResultErrorNum
            // 
            this.lblResultErrorNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblResultErrorNum, "lblResultErrorNum");
            this.lblResultErrorNum.Name = "lblResultErrorNum";
            // 
            // lblResultNgNum
            // 
            this.lblResultNgNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblResultNgNum, "lblResultNgNum");
            this.lblResultNgNum.Name = "lblResultNgNum";
            // 
            // lblResultOkNum
            // 
            this.lblResultOkNum.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblResultOkNum, "lblResultOkNum");
            this.lblResultOkNum.Name = "lblResultOkNum";
            // 
            // lblResultError
            // 
            resources.ApplyResources(this.lblResultError, "lblResultError");
            this.lblResultError.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultError.Name = "lblResultError";
            // 
            // lblResultNg
            // 
            resources.ApplyResources(this.lblResultNg, "lblResultNg");
            this.lblResultNg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultNg.Name = "lblResultNg";
            // 
            // lblResultOk
            // 
            resources.ApplyResources(this.lblResultOk, "lblResultOk");
            this.lblResultOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblResultOk.Name = "lblResultOk";
            // 
            // btnResetStatistics
            // 
            resources.ApplyResources(this.btnResetStatistics, "btnResetStatistics");
            this.btnResetStatistics.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnResetStatistics.Image = Resources.StatisticsReset;
            this.btnResetStatistics.Name = "btnResetStatistics";
            this.btnResetStatistics.UseVisualStyleBackColor = true;
            this.btnResetStatistics.Click += new System.EventHandler(this.btnResetStatistics_Click);
            // 
            // menuStripStatisticsInfo
            // 
            this.menuStripStatisticsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemClipboard});
            this.menuStripStatisticsInfo.Name = "menuStripStatisticsInfo";
            resources.ApplyResources(this.menuStripStatisticsInfo, "menuStripStatisticsInfo");
            // 
            // tsMenuItemClipboard
            // 
            this.tsMenuItemClipboard.Name = "tsMenuItemClipboard";
            resources.ApplyResources(this.tsMenuItemClipboard, "tsMenuItemClipboard");
            this.tsMenuItemClipboard.Click += new System.EventHandler(this.tsMenuItemClipboard_Click);
            // 
            // RunningStatisticsInfo
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.rndpnlResult);
            this.Controls.Add(this.rndpnlTime);
            this.Controls.Add(this.rndpnlOutSignal);
            this.Controls.Add(this.btnResetStatistics);
            resources.ApplyResources(this, "$this");
            this.Name = "RunningStatisticsInfo";
            this.rndpnlOutSignal.ResumeLayout(false);
            this.rndpnlTime.ResumeLayout(false);
            this.rndpnlResult.ResumeLayout(false);
            this.menuStripStatisticsInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
