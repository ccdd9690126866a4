/*
 * Shows simulator statistics in a dialog: processing times and trigger, OK, NG and error totals on
 * the left, and on the right a histogram for one chosen VSA with its judgment thresholds on a
 * matching track bar. The caller runs Construct(parent) first; it loads the histogram info,
 * refuses with a message box when data is invalid or bank numbers are not enabled, fills the VSA
 * combo, writes the totals and draws the first VSA. OnLoad then attaches the combo handler, sets
 * the strings and applies fonts, so later selection changes redraw the histogram through
 * SetHistgramData. Fonts built in SetcustomFont are kept in _customFonts so Dispose can release
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Running.States;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Forms
{
    /// <summary>
    /// 統計ヒストグラム表示画面
    /// FormSummaryHistogram
    /// </summary>
    public partial class FrmSummaryHistogram : Form
    {
        #region 定数
        /// <summary>
        /// ラベル用フォントサイズ
        /// </summary>
        private const float LABEL_FONT_SIZE      = 9.75f;
        /// <summary>
        /// スライダー数値表示用フォントサイズ
        /// </summary>
        private const float TRACK_BAR_FONT_SIZE  = 14.25f;

        /// <summary>
        /// グループ結果値最大値
        /// </summary>
        public const uint GROUP_RESULT_VALUE_MAX = 999999;
        /// <summary>
        /// ナノ秒をミリ秒に変換
        /// </summary>
        public const uint CONVERT_NANOSEC_TO_MILLISEC = 1000;

        #endregion

        #region フィールド

        /// <summary>
        /// カスタムフォント
        /// </summary>
        Font[] _customFonts = null;
        
        #endregion

        #region Constructors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmSummaryHistogram() {
            // InitializeComponent creates and lays out every control from the designer part, so it
            // must run before the form is handed to SetCultureFont.
            this.InitializeComponent();
            
            FontManager.SetCultureFont( this );
        }
        #endregion

        #region Methods
        #region Private Methods

        /// <summary>
        /// VSAのリスト取得
        /// </summary>
        /// <returns>表示用VSAのListデータ</returns>
        private static List<DictionaryEntry> GetVsaList() {

            // Each entry pairs the VSA index as a boxed short (Key) with its display name (Value);
            // the combo's ValueMember "Key" and DisplayMember "Value" bind to these, and
            // SetHistgramData unboxes the key back to short.
            List<DictionaryEntry> VsaData = new List<DictionaryEntry>();

            // One accessor serves every slot; each getter below is read only after SetIndex and
            // Load for the current index.
            using(SimulatorHistogramAccessor accessor = new SimulatorHistogramAccessor()) {

                // Slots can be empty, so a combo position need not equal the VSA index: if only
                // slots 0 and 3 exist, combo item 1 carries key 3.
                for( short vsaIndex = 0; vsaIndex < LogicCtrl.VSA_MAX_NUM; ++vsaIndex ) {

                    // アップデートしておく※重要
                    accessor.SetIndex( vsaIndex );
                    accessor.Load();

                    // VSAが存在しない場合はスキップ。
                    if( teVSA_KIND.VSA_KIND_NONE == accessor.GetVsaType() ) {
                        // Slots of kind VSA_KIND_NONE get no combo entry.
                        continue;
                    }

                    // 格納
                    VsaData.Add( new DictionaryEntry( vsaIndex,
                                        VsaUtility.GetVsaNameForView( vsaIndex, accessor.GetVsaType(),
                                                                      accessor.GetVsaName())));
                }
            }

            // The list can be empty; Construct treats that as failure.
            return VsaData;
        }

        /// <summary>
        /// 統計ヒストグラムデータ更新
        /// </summary>
        private void SetSummaryData() {
            // 統計データ統計
            using(SimulatorHistogramInfoAccessor accessor = new SimulatorHistogramInfoAccessor()) {
                // Load fills the accessor; the getters are only called after it.
                accessor.Load();

                // Without bank-number support the summary labels keep their designer text.
                if(!accessor.GetBankNoEnabled()) {
                    return;
                }

                // Times pass through RunningStatisticsInfo.ConvertNanoSecToMilliSec and use
                // default number formatting, with no group separators.
                lblTimeMaxNum.Text            = RunningStatisticsInfo.ConvertNanoSecToMilliSec(accessor.GetMaxTime()).ToString();
                lblTimeMinNum.Text            = RunningStatisticsInfo.ConvertNanoSecToMilliSec(accessor.GetMinTime()).ToString();
                lblTimeAveNum.Text            = RunningStatisticsInfo.ConvertNanoSecToMilliSec(accessor.GetAverageTime()).ToString();
                // The trigger count wraps rather than clamps: modulo 1,000,000 keeps the last six
                // digits, so 1,234,567 shows as "234,567"; "#,0" adds culture group separators.
                lblResultTriggerNumNum.Text   = (accessor.GetTriggerCount() % 1000000).ToString( "#,0" );
                // OK, NG and error counts clamp instead: 1,234,567 is shown as "999,999"
                // (GROUP_RESULT_VALUE_MAX).
                lblResultOkNum.Text           = Math.Min( accessor.GetOKCount(), GROUP_RESULT_VALUE_MAX ).ToString( "#,0" );
                lblResultNgNum.Text           = Math.Min( accessor.GetNGCount(), GROUP_RESULT_VALUE_MAX ).ToString(  "#,0" );
                lblResultErrorNum.Text        = Math.Min( accessor.GetTriggerError(), GROUP_RESULT_VALUE_MAX ).ToString(  "#,0" );
            }
        
        }

        /// <summary>
        /// ヒストグラムデータ表示
        /// </summary>
        private void SetHistgramData() {

            // Info is reloaded on every selection change, with the same bank-number guard as
            // SetSummaryData.
            using(SimulatorHistogramInfoAccessor accessor = new SimulatorHistogramInfoAccessor()) {
                accessor.Load();

                if(!accessor.GetBankNoEnabled()) {
                    return;
                }

                using(SimulatorHistogramAccessor vsaAccessor = new SimulatorHistogramAccessor()) {

                    // Needs a selected item; the cast unboxes the short key stored by GetVsaList.
                    short vsaIndex = (short)cboVsaList.SelectedValue;

                    // アップデートしておく※重要
                    vsaAccessor.SetIndex( vsaIndex );
                    vsaAccessor.Load();

                    // The bank number is padded to two digits (7 becomes "07"), put into the
                    // format resource, and the bank name is appended.
                    lblProgram.Text = string.Format(StringResources.SID_BANK_LIST_DATA_PROG_NAME,accessor.GetBankNo().ToString("00")) + accessor.GetBankName();


                    // ヒストグラム要素数
                    uint divideCount = vsaAccessor.GetDivideCount();

                    // ヒストグラムに表示するデータ作成
                    uint[] values = ctlHistogram.DataArray;

                    // データをもとに構築
                    uint values_length = (uint)values.Length;
                    // The control's current array is reused when its length equals divideCount,
                    // otherwise a new one is allocated; either way it is filled and assigned back
                    // to DataArray below.
                    if( divideCount != values_length ){
                        values = new uint[ divideCount ];
                    }

                    // ヒストグラム
                    for( short i = 0; i < divideCount; ++i ) {
                        // One bin per index from 0 to divideCount - 1.
                        values[ i ] = vsaAccessor.GetHistogram( i );
                    }

                    // VSAタイプ取得
                    teVSA_KIND vsaType = vsaAccessor.GetVsaType();

                    // Kinds with no case here keep the images, range and tick mode set for the
                    // previously shown VSA or by the designer.
                    switch(vsaType) {
                        // POSの場合はPOS用の画像を設定
                        case teVSA_KIND.VSA_KIND_POS:
                        // POS and SHAPE use the standard images and plain ticks; the same range
                        // goes to histogram and track bar so their axes agree.
                        case teVSA_KIND.VSA_KIND_SHAPE:
                            ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                            ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                            ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;

                            ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = (int)vsaAccessor.GetMinLowerThreshold();
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = (int)vsaAccessor.GetMaxUpperThreshold();
                            ctlHistogram.TicksMultiplesOfTen = false;
                            break;
                        
                        // COUNTの場合はCOUNT用の画像を設定
                        case teVSA_KIND.VSA_KIND_COUNT:
                            // COUNT uses its own image set and ticks in multiples of ten.
                            ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd_Cnt;
                            ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG_Cnt;
                            ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK_Cnt;

                            ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = (int)vsaAccessor.GetMinLowerThreshold();
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = (int)vsaAccessor.GetMaxUpperThreshold();
                            ctlHistogram.TicksMultiplesOfTen = true;
                            break;
                        
                        // 輝度カウントとカラーエリアはこちら
                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                        // Area kinds are handled exactly like POS and SHAPE.
                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            ctlHistogram.HistogramPanelImage = Resources.Histogram_Bkgrd;
                            ctlHistogram.LineNgValueImage = Resources.Histogram_Line_NG;
                            ctlHistogram.LineOkValueImage = Resources.Histogram_Line_OK;

                            ctlHistogram.MinValue = ctlJudgeTrackBar.MinValue = (int)vsaAccessor.GetMinLowerThreshold();
                            ctlHistogram.MaxValue = ctlJudgeTrackBar.MaxValue = (int)vsaAccessor.GetMaxUpperThreshold();
                            ctlHistogram.TicksMultiplesOfTen = false;
                            break;
                    }
                    
                    // ヒストグラム
                    ctlHistogram.DataArray = values;

                    // 目盛りの位置をトラックバーとヒストグラムで合わせる処理。
                    Rect rect = ctlHistogram.TicksXDrawRect;
                    // Aligns the track bar ticks to the histogram's tick area, read after range
                    // and data are assigned: left padding is rect.Left minus the tick line width
                    // (20 and 1 give 19), right padding is the gap from rect.Right to the track
                    // bar's client right, minus the histogram's Left.
                    ctlJudgeTrackBar.Padding = new Padding( rect.Left - ctlJudgeTrackBar.TicksLineWidth,
                                                            ctlJudgeTrackBar.Padding.Top,
                                                            (ctlJudgeTrackBar.ClientRectangle.Right - rect.Right) - ctlHistogram.Left,
                                                            ctlJudgeTrackBar.Padding.Bottom );


                    // 下限値の判定基準表示
                    ctlHistogram.JudgmentLowerValue = ctlJudgeTrackBar.JudgmentLowerValue = (int)vsaAccessor.GetLowerThreshold();

                    // 上限値の判定基準表示
                    if(vsaAccessor.GetUpperThresholdState()) {
                        // The upper threshold is shown on both controls only when its state is on.
                        ctlHistogram.UseJudgmentUpperLimit = ctlJudgeTrackBar.UpperLimitShow = true;
                        // Both controls get the same upper value, as with the lower value.
                        ctlHistogram.JudgmentUpperValue    = ctlJudgeTrackBar.JudgmentUpperValue = (int)vsaAccessor.GetUpperThreshold();
                    }else{
                        // Only hides the upper limit; JudgmentUpperValue keeps whatever was set
                        // before.
                        ctlHistogram.UseJudgmentUpperLimit = ctlJudgeTrackBar.UpperLimitShow = false;
                    }

                    // OK数表示
                    lblOkNum.Text  = Math.Min(vsaAccessor.GetOKCount(), GROUP_RESULT_VALUE_MAX).ToString("#,0");
                    // Per-VSA counts use the same 999,999 clamp as the totals.
                    lblNgNum.Text  = Math.Min(vsaAccessor.GetNGCount(), GROUP_RESULT_VALUE_MAX).ToString("#,0");

                    // Max表示
                    lblMaxNum.Text = vsaAccessor.GetMaxThreshold().ToString();

                    // Min表示
                    lblMinNum.Text = vsaAccessor.GetMinThreshold().ToString();

                    // Ave表示
                    lblAveNum.Text = vsaAccessor.GetAverageThreshold().ToString();

                }

            }
        }

        /// <summary>
        /// 文字列テーブル設定
        /// </summary>
        private void SetStringTable() {
            // Called from OnLoad, so these texts replace the resource-file texts once the form
            // loads.
            this.Text = StringResources.SID_SUMMRYHISTOGRAM_TITLE;

            // VSA
            lblVsa.Text          = StringResources.SID_SUMMRY_HISTOGRAM_NAME + ":";

            // ヒストグラム結果
            lblOk.Text           = StringResources.SID_RUNNING_HISTOGRAM_OK;
            lblNg.Text           = StringResources.SID_RUNNING_HISTOGRAM_NG;

            lblMax.Text          = StringResources.SID_RUNNING_HISTOGRAM_MAX;
            lblMin.Text          = StringResources.SID_RUNNING_HISTOGRAM_MIN;
            lblAve.Text          = StringResources.SID_RUNNING_HISTOGRAM_AVE;

            // The colon is appended in code, not kept in the string resource.
            lblTotal.Text        = StringResources.SID_SUMMRYHISTOGRAM_TOTAL + ":";
            
            // 処理時間
            lblTimeProcess.Text = StringResources.SID_RUNNING_STATISTICS_TIME_PROCESS;
            lblTimeMax.Text     = StringResources.SID_RUNNING_STATISTICS_TIME_MAX;
            lblTimeMin.Text     = StringResources.SID_RUNNING_STATISTICS_TIME_MIN;
            lblTimeAve.Text     = StringResources.SID_RUNNING_STATISTICS_TIME_AVE;

            // トリガ出力結果
            lblResultTriggerNum.Text = StringResources.SID_RUNNING_STATISTICS_RESULT_TRIGGER_NUM;
            lblResultOk.Text         = StringResources.SID_RUNNING_STATISTICS_RESULT_OK;
            lblResultNg.Text         = StringResources.SID_RUNNING_STATISTICS_RESULT_NG;
            lblResultError.Text      = StringResources.SID_RUNNING_STATISTICS_RESULT_ERROR;


            // 閉じるボタン
            btnClose.Text = StringResources.SID_BTN_CLOSE;

        }

        /// <summary>
        /// カスタムフォント設定
        /// </summary>
        private void SetcustomFont() {
            // Each Font created here is listed in _customFonts and disposed with the form; these
            // three labels get separate instances.
            lblTotal.Font     = new Font( Font.FontFamily, LABEL_FONT_SIZE, FontStyle.Bold );
            lblVsa.Font       = new Font( Font.FontFamily, LABEL_FONT_SIZE, FontStyle.Bold );

            lblProgram.Font   = new Font( Font.FontFamily, LABEL_FONT_SIZE, FontStyle.Bold );
            
            // boldFont and font are shared by many labels, so each is listed just once in
            // _customFonts and disposed once.
            Font boldFont = new Font( this.Font, FontStyle.Bold );
            // Number labels use a fixed family and size regardless of the form font.
            Font font     = new Font( "Microsoft Sans Serif", 8.25f );
            
            lblTimeProcess.Font      = boldFont;

            lblAve.Font      = boldFont;
            lblMin.Font      = boldFont;
            lblMax.Font      = boldFont;
            lblAveNum.Font   = font;
            lblMinNum.Font   = font;
            lblMaxNum.Font   = font;

            lblResultTriggerNum.Font    = boldFont;
            lblResultTriggerNumNum.Font = font;

            lblNg.Font         = boldFont;
            lblOk.Font         = boldFont;
            lblResultError.Font  = boldFont;
            lblNgNum.Font      = font;
            lblOkNum.Font      = font;
            lblResultErrorNum.Font = font;

            lblResultOk.Font         = boldFont;
            lblResultNg.Font         = boldFont;
            lblResultOkNum.Font      = font;
            lblResultNgNum.Font      = font;

            lblTimeAve.Font      = boldFont;
            lblTimeMax.Font      = boldFont;
            lblTimeMin.Font      = boldFont;
            lblTimeAveNum.Font   = font;
            lblTimeMaxNum.Font   = font;
            lblTimeMinNum.Font   = font;

            // Itemフォント
            ctlJudgeTrackBar.JudgmentTextFont = new Font( this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold );

            // 廃棄用
            _customFonts = new Font[] { lblTotal.Font,
                                        lblVsa.Font,
                                        lblProgram.Font,
                                        boldFont,
                                        ctlJudgeTrackBar.JudgmentTextFont,
                                        font };
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// イベント:ロード
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad( EventArgs e ) {
            // The combo handler is attached here rather than in the designer, so selections made
            // by Construct before the form loads do not raise it.
            base.OnLoad( e );

            // Viewイベントハンドラを登録
            cboVsaList.SelectedIndexChanged  += new System.EventHandler(this.cboVsaList_SelectedIndexChanged);

            // 文字列設定
            this.SetStringTable();
            
            // カスタムフォント設定
            this.SetcustomFont();

        }

        /// <summary>
        /// イベント:クローズ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed( EventArgs e ) {
            // Only passes through to the base class.
            base.OnClosed( e );
        }

        /// <summary>
        /// 選択VSA切り替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboVsaList_SelectedIndexChanged( object sender, EventArgs e ) {
            // 選択したVSAデータに入れ替え
            this.SetHistgramData();
        }

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="formParent"></param>
        /// <returns></returns>
        public bool Construct(Form formParent) {
            // Construct must return true before the form is shown; every false path leaves the
            // form unfilled.
            using(SimulatorHistogramInfoAccessor accessor = new SimulatorHistogramInfoAccessor())
            {
                accessor.Load();

                // 統計データがない場合はエラー
                if(!accessor.GetValid())
                {
                    // No valid statistics: the user is told and construction stops.
                    AppCtrl.ShowMessageBox(formParent,
                                           StringResources.SID_MSG_SIM_NOT_EXSIT_STATISTIC_HISTGRAM_DATA,
                                           StringResources.SID_APPLICATION_NAME,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Exclamation);

                    // The caller should not show the form on false.
                    return false;
                }

                // C1611にないバージョンの場合
                if(!accessor.GetBankNoEnabled())
                {
                    // Bank number not enabled: a version message is shown; SetSummaryData and
                    // SetHistgramData apply the same check.
                    AppCtrl.ShowMessageBox(formParent,
                                           StringResources.SID_MSG_SIM_NOT_ENOUGH_VERSION,
                                           StringResources.SID_APPLICATION_NAME,
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Exclamation);

                    // Same contract as the invalid-data case.
                    return false;
                }
            }

            // VSA名リスト設定
            cboVsaList.DataSource = GetVsaList();


            
            // データを更新しておく
            this.SetSummaryData();

            // 選択したVSAのグラフを表示する
            if(0 < cboVsaList.Items.Count){

                // 情報入れ替え
                cboVsaList.SelectedIndex = 0;

                // Called directly because the selection handler may not yet be attached when
                // Construct runs.
                SetHistgramData();
            }else{
                // An empty VSA list fails with no message to the user.
                return false;
            }

            // True only after the totals and the first VSA's histogram are filled.
            return true;
        }

        #endregion
    }
}
