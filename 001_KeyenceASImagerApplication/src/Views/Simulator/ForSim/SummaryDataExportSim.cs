/*
 * Simulator variant of the histogram summary export: it reads histogram data, VSA kind and area
 * interval counts from simulator histogram accessors indexed by VSA number. CheckValidSummaryData
 * shows a warning and returns false when no histogram data is loaded or the data carries no bank
 * numbers. ReadHistGramData walks every VSA slot up to the maximum count, skips unset ones, and
 * appends one HistgramDataSim per used VSA to _histgramDataList, with thresholds, OK/NG counts and
 * one value per division. The instance owns one accessor reused across VSAs and released in
 * Dispose; the other methods open their own temporary accessors.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// シミュレータモード用ヒストグラム統計値ファイルエクスポートクラス
    /// </summary>
    public class SummaryDataExportSim : SummaryDataExport
    {
        /* 分割数の定義 */
        protected const int VSA_KIND_NONE_DIVIDE_COUNT = 0;                             // VSA_KIND_NONE時、分布情報が設定されているとは限らない為固定値
        protected const int VSA_KIND_POS_DIVIDE_COUNT = 101;                            // VSA_KIND_POS時、分布情報は 0 - 100
        protected const int VSA_KIND_SHAPE_DIVIDE_COUNT = 101;                          // VSA_KIND_SHAPE時、分布情報は 0 - 100
        protected const int VSA_KIND_COUNT_DIVIDE_COUNT = 22;                           // VSA_KIND_COUNT時、分布情報は 0 - 21
        /// <summary>
        /// The three area counts are picked in GetDivideCount: the 999 count when the upper
        /// threshold is on and its maximum equals the 999 limit, the 100 count when it is on
        /// otherwise, the 200 count when it is off.
        /// </summary>
        protected const int VSA_KIND_AREA_100_DIVIDE_COUNT = 101;                       // VSA_KIND_COLOR_AREA,VSA_KIND_MONOCHROME_AREAかつ分割数が101の時
        protected const int VSA_KIND_AREA_200_DIVIDE_COUNT = 101;                       // VSA_KIND_COLOR_AREA,VSA_KIND_MONOCHROME_AREAかつ分割数が101の時
        protected const int VSA_KIND_AREA_999_DIVIDE_COUNT = 100;                       // VSA_KIND_COLOR_AREA,VSA_KIND_MONOCHROME_AREAかつ分割数が100の時
        /// <summary>
        /// Reused by ReadHistGramData for each VSA through SetIndex and Load.
        /// </summary>
        private SimulatorHistogramAccessor _simHistogramAc = null;                      // Accessor

        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <returns>自クラスのインスタンス</returns>
        public static new SummaryDataExport CreateInstance()
        {
            // Declared with new, so it hides the base factory: callers get this subclass only when
            // they call it through this type's name.
            return new SummaryDataExportSim();
        }


        /// <summary>
        /// データの有無及び、統計値ファイルが作成可能か確認する。
        /// その為にダイアログ表示が行われることがある。
        /// </summary>
        /// <param name="owner">IWin32Window</param>
        /// <returns>統計値ファイル作成に関して問題あり(false)、問題無し(true)</returns>
        public static bool CheckValidSummaryData(IWin32Window owner)
        {
            using (SimulatorHistogramInfoAccessor simInfo = new SimulatorHistogramInfoAccessor())
            {
                // The loaded check comes first, then the bank number check; the first one that
                // fails shows its own warning, so at most one dialog appears.
                simInfo.Load();

                /* ヒストグラムデータがロードされていない場合、ファイル保存に失敗する為、ここで判定 */
                if (simInfo.GetValid() == false)
                {
                    AppCtrl.ShowMessageBox(owner, StringResources.SID_MSG_SIM_EXPORT_NOT_EXSIT_STATISTIC_HISTGRAM_DATA, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                /* BankNo付きのヒストグラム情報に対応していないバージョンの場合 */
                if (simInfo.GetBankNoEnabled() == false)
                {
                    AppCtrl.ShowMessageBox(owner, StringResources.SID_MSG_SIM_EXPORT_NOT_ENOUGH_VERSION, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected SummaryDataExportSim()
            : base()
        {
            // Created once here and released in Dispose.
            _simHistogramAc = new SimulatorHistogramAccessor();
        }

        /// <summary>
        /// リソースの解放
        /// </summary>
        public override void Dispose()
        {
            // The null check and reset let a second Dispose skip the accessor and still reach
            // base.Dispose.
            if (_simHistogramAc != null)
            {
                _simHistogramAc.Dispose();
                _simHistogramAc = null;
            }
            base.Dispose();
        }


        /// <summary>
        /// ヒストグラムデータ読み込み
        /// </summary>
        public override void ReadHistGramData()
        {
            Int16 usedVsaCount;  // 使用中VSA数

            using (VsaSettingAccessor vsaAcc = new VsaSettingAccessor())
            {
                vsaAcc.Load();
                // This is the maximum VSA count from the settings, so the loop visits every slot,
                // used or not.
                usedVsaCount = vsaAcc.GetMaxVsaCount();
            }

            for (Int16 vsaNo = 0; vsaNo < usedVsaCount; vsaNo++)
            {
                // SetIndex must come before Load so the getters below read this VSA's data.
                _simHistogramAc.SetIndex(vsaNo);
                _simHistogramAc.Load();

                /* vsaNo の VSA 種類を取得 */
                teVSA_KIND vsaKind = _simHistogramAc.GetVsaType();

                // Known kinds go on, NONE skips to the next slot, and any other kind ends the
                // whole read, leaving only the VSAs added so far.
                switch (vsaKind)
                {
                    case teVSA_KIND.VSA_KIND_POS:               /* if (ポジション検出 ) */
                    case teVSA_KIND.VSA_KIND_SHAPE:             /* else if (图案检测 ) */
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:        /* else if (色数检测 ) */
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:   /* else if (モノクロ検出 ) */
                    case teVSA_KIND.VSA_KIND_COUNT:
                        break;
                    case teVSA_KIND.VSA_KIND_NONE:              /* else if (未设置 ) */
                        continue;
                    default:
                        return;
                }

                HistgramDataSim hg = new HistgramDataSim();
                hg.VsaNo = vsaNo;
                hg.GetToolName(vsaNo);
                hg.SetDivision(vsaKind);
                // Values are capped at GROUP_RESULT_VALUE_MAX, then formatted with the current
                // culture's group separator, e.g. 12345 as "12,345" under an English culture.
                hg.LowThreshold = Math.Min(_simHistogramAc.GetLowerThreshold(), GROUP_RESULT_VALUE_MAX).ToString("#,0");
                hg.HiThreshold = Math.Min(_simHistogramAc.GetUpperThreshold(), GROUP_RESULT_VALUE_MAX).ToString("#,0");
                hg.HiThresholdState = _simHistogramAc.GetUpperThresholdState();

                // 最大値を超えた場合の対応
                hg.ResultnOkNum = Math.Min(_simHistogramAc.GetOKCount(), GROUP_RESULT_VALUE_MAX).ToString("#,0");
                hg.ResultNgNum = Math.Min(_simHistogramAc.GetNGCount(), GROUP_RESULT_VALUE_MAX).ToString("#,0");

                // GetDivideCount opens its own accessor and reloads the same VSA; bins 0 to divCnt
                // − 1 are copied as index and value pairs, e.g. 22 pairs for a count VSA.
                UInt32 divCnt = GetDivideCount(vsaNo);
                for (UInt32 i = 0; i < divCnt; i++)
                {
                    hg.DivCount.Add(i);
                    hg.DivValue.Add(_simHistogramAc.GetHistogram((Int16)i));
                }

                _histgramDataList.Add(hg);

            }//for
        }

        /// <summary>
        /// VSA種類取得
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <returns>VSA種類</returns>
        protected override teVSA_KIND GetVsaKind(short vsaNo)
        {
            // A fresh accessor is used so the shared accessor's index is left untouched.
            using (SimulatorHistogramAccessor simHgAc = new SimulatorHistogramAccessor())
            {
                simHgAc.SetIndex(vsaNo);
                simHgAc.Load();
                return simHgAc.GetVsaType();
            }
        }

        /// <summary>
        /// 面積検出名ツール分割情報取得
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <returns>分割数</returns>
        protected override UInt32 GetAreaVsaIntervalNum(short vsaNo)
        {
            int hiThreshold;
            bool hiEnable;
            using (SimulatorHistogramAccessor hisAc = new SimulatorHistogramAccessor())
            {
                hisAc.SetIndex(vsaNo);
                hisAc.Load();
                // Cast to int for the comparison with the 999 limit; the count is 10 when the
                // threshold is on and equals the limit, 2 when it is on otherwise, and 1 when it
                // is off.
                hiThreshold = (int)hisAc.GetMaxUpperThreshold();
                hiEnable = hisAc.GetUpperThresholdState();
            }
            // 分割数
            uint divi = hiEnable ? (uint)((LogicCtrl.AREA_DTETECT_AREA_999_LIMIT == hiThreshold) ? 10 : 2) : 1;  // 色数検出、モノクロ検出のVSA、上限スレッシュ有効の場合は配列数10 or 2
            return divi;
        }

        /// <summary>
        /// ヒストグラム分割数取得
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <returns>分割数</returns>
        private UInt32 GetDivideCount(Int16 vsaNo)
        {
            int iHiThreshold;  // 上限s
            bool iHiEnable;    // true = 上限有効 / false = 上限無効
            teVSA_KIND vsaKind;
            using (SimulatorHistogramAccessor hisAc = new SimulatorHistogramAccessor())
            {
                hisAc.SetIndex(vsaNo);
                hisAc.Load();
                iHiThreshold = (int)hisAc.GetMaxUpperThreshold();
                iHiEnable = hisAc.GetUpperThresholdState();
                vsaKind = hisAc.GetVsaType();
            }

            // Starts at 0 so a kind with no bins adds nothing in the copying loop.
            UInt32 divideCount = 0;
            // 種類別に分割数が異なる為
            switch (vsaKind)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    divideCount = VSA_KIND_POS_DIVIDE_COUNT;
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    divideCount = VSA_KIND_SHAPE_DIVIDE_COUNT;
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    if (iHiEnable)
                    {
                        // Threshold on and equal to the 999 limit gives 100 bins; on otherwise
                        // gives 101.
                        divideCount = (uint)((LogicCtrl.AREA_DTETECT_AREA_999_LIMIT == iHiThreshold) ? VSA_KIND_AREA_999_DIVIDE_COUNT : VSA_KIND_AREA_100_DIVIDE_COUNT);
                    }
                    else
                    {
                        // Threshold off also gives 101 bins.
                        divideCount = VSA_KIND_AREA_200_DIVIDE_COUNT;
                    }
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    divideCount = VSA_KIND_COUNT_DIVIDE_COUNT;
                    break;
                default:
                    // NONE and any unknown kind get 0 bins.
                    divideCount = VSA_KIND_NONE_DIVIDE_COUNT;
                    break;
            }
            return divideCount;
        }


        /// <summary>
        /// シミュレータ用ヒストグラムデータ
        /// </summary>
        protected class HistgramDataSim : SummaryDataExport.HistgramData
        {
            /// <summary>
            /// VSA名取得
            /// </summary>
            /// <param name="i">vsaNo</param>
            public override void GetToolName(short i)
            {
                // Opens its own accessor for index i; the display name comes from VsaUtility using
                // the number, the kind and the stored name.
                using (SimulatorHistogramAccessor simHisAc = new SimulatorHistogramAccessor())
                {
                    simHisAc.SetIndex(i);
                    simHisAc.Load();
                    this.Name = VsaUtility.GetVsaNameForView(i, simHisAc.GetVsaType(), simHisAc.GetVsaName());  // VSA名
                }
            }
        }
    }
}
