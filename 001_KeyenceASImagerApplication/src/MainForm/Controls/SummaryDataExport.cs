/*
 * Collects running statistics and per-tool histograms from native accessors and formats them as
 * tab-separated text. CreateInstance picks the simulator subclass or this class. InitDataExport
 * must succeed first, then ReadStatisticsData and ReadHistGramData fill internal state that the
 * GetText methods format. Counts and thresholds are capped at 999999 and printed with group
 * separators. Dispose releases the two long-lived accessors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Running.States;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using StringResources = Keyence.AS.ImagerApplication.Properties.StringResources;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
	public class SummaryDataExport : ExportBase, IDisposable
	{
		/// <summary>
		/// Cap for exported counts and thresholds, e.g. a count of 1234567 exports as "999,999".
		/// </summary>
		protected const uint GROUP_RESULT_VALUE_MAX = 999999u;
		/// <summary>
		/// Bin widths for area-tool histograms, chosen from the tool's high-threshold setting in
		/// GetAreaVsaIntervalNum.
		/// </summary>
		protected const int AREA_HISTGRAM_100_INTERVAL = 1;
		protected const int AREA_HISTGRAM_200_INTERVAL = 2;
		protected const int AREA_HISTGRAM_999_INTERVAL = 10;

		private readonly StatisticsData _statisticsData;
		/// <summary>
		/// ReadHistGramData appends to this list and nothing clears it, so a second read adds
		/// duplicate entries.
		/// </summary>
		protected readonly List<HistgramData> _histgramDataList;

		private readonly RunningInfoAccessor _runningInfoAc;
		private readonly AllHistogramAccessor _allHistogramAc;

		public static SummaryDataExport CreateInstance()
		{
			// While simulating, the simulator subclass supplies the instance.
			return Program.OperationState.IsSimurating ? SummaryDataExportSim.CreateInstance() : new SummaryDataExport();
		}

		protected SummaryDataExport()
		{
			_runningInfoAc = new RunningInfoAccessor();
			_allHistogramAc = new AllHistogramAccessor();
			_statisticsData = new StatisticsData();
			_histgramDataList = new List<HistgramData>();
		}

		public virtual void Dispose()
		{
			if (_runningInfoAc != null)
			{
				_runningInfoAc.Dispose();
			}

			if (_allHistogramAc != null)
			{
				_allHistogramAc.Dispose();
			}
		}

		public bool InitDataExport()
		{
			// Without a valid running accessor nothing is loaded, and the Read methods should not
			// be called.
			if (false == Program.IsValidRunningAccessor)
			{
				return false;
			}

			_runningInfoAc.SetInfoTypes(15, false);
			// Load fills the accessor that ReadStatisticsData and ReadHistGramData query
			// afterwards.
			_runningInfoAc.Load();
			return true;
		}

		public void ReadStatisticsData()
		{
			// Time values exist only when total data is available; otherwise each time cell gets
			// the placeholder text.
			if (_runningInfoAc.GetTotalDataState())
			{
				// Nanosecond times are converted to milliseconds and formatted with group
				// separators and no decimals.
				_statisticsData.TimeMaxNum = (RunningStatisticsInfo.ConvertNanoSecToMilliSec(_runningInfoAc.GetMaxTime())).ToString("#,0");
				_statisticsData.TimeMinNum = (RunningStatisticsInfo.ConvertNanoSecToMilliSec(_runningInfoAc.GetMinTime())).ToString("#,0");
				_statisticsData.TimeAveNum = (RunningStatisticsInfo.ConvertNanoSecToMilliSec(_runningInfoAc.GetAverageTime())).ToString("#,0");
			}
			else
			{
				_statisticsData.TimeMaxNum = AssertNewline(StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3);
				_statisticsData.TimeMinNum = AssertNewline(StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3);
				_statisticsData.TimeAveNum = AssertNewline(StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3);
			}

			// The trigger count goes through CameraUtility.GetTriggerNumber and, unlike the
			// OK/NG/error totals, is not capped.
			_statisticsData.ResultTriggerNum = CameraUtility.GetTriggerNumber(_runningInfoAc.GetTriggerCount()).ToString("#,0");
			_statisticsData.ResultOkTotalNum = (Math.Min(_runningInfoAc.GetTotalOKCount(), GROUP_RESULT_VALUE_MAX)).ToString("#,0");
			_statisticsData.ResultNgTotalNum = (Math.Min(_runningInfoAc.GetTotalNGCount(), GROUP_RESULT_VALUE_MAX)).ToString("#,0");
			_statisticsData.ResultErrorTotalNum = (Math.Min(_runningInfoAc.GetTotalErrorCount(), GROUP_RESULT_VALUE_MAX)).ToString("#,0");
		}

		/// <summary>
		/// Emits a label row and a value row for times, the same pair for trigger results, then a
		/// blank line. Fields never read are null and print as empty cells.
		/// </summary>
		public string GetTextStatisticsData()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}", 
				AssertNewline(StringResources.SID_EXPORT_STATISTIC_INFO),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_TIME_PROCESS),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_TIME_MAX),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_TIME_MIN),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_TIME_AVE)).AppendLine();

			sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}",
				AssertNewline(StringResources.SID_EXPORT_STATISTIC_INFO),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_TIME_PROCESS),
				_statisticsData.TimeMaxNum,
				_statisticsData.TimeMinNum,
				_statisticsData.TimeAveNum).AppendLine();

			sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
				AssertNewline(StringResources.SID_EXPORT_STATISTIC_INFO),
				AssertNewline(StringResources.SID_EXPORT_TRIGGER),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_TRIGGER_NUM),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_OK),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_NG),
				AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_ERROR)).AppendLine();

			sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
				AssertNewline(StringResources.SID_EXPORT_STATISTIC_INFO),
				AssertNewline(StringResources.SID_EXPORT_TRIGGER),
				_statisticsData.ResultTriggerNum,
				_statisticsData.ResultOkTotalNum,
				_statisticsData.ResultNgTotalNum,
				_statisticsData.ResultErrorTotalNum).AppendLine();

			sb.AppendLine();
			return sb.ToString();
		}

		/// <summary>
		/// Builds one HistgramData per valid tool; invalid tools are skipped, so list positions
		/// differ from tool numbers and VsaNo keeps the real index.
		/// </summary>
		public virtual void ReadHistGramData()
		{
			VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
			vsaSettingAccessor.Load();

			//ツール数分ループ
			for (short i = 0; i < vsaSettingAccessor.GetMaxVsaCount(); i++)
			{
				if (false == vsaSettingAccessor.GetValid(i))
				{
					continue;
				}
				HistgramData histgramData = new HistgramData();
				histgramData.GetToolName(i);
				histgramData.VsaNo = i;
				histgramData.LowThreshold = Math.Min(_runningInfoAc.GetVsaSetting1(i), GROUP_RESULT_VALUE_MAX).ToString("#,0");
				histgramData.HiThreshold = Math.Min(_runningInfoAc.GetVsaSetting2(i), GROUP_RESULT_VALUE_MAX).ToString("#,0");
				histgramData.HiThresholdState = _runningInfoAc.GetVsaSetting2State(i);
				histgramData.ResultnOkNum = Math.Min(_runningInfoAc.GetVsaOKCount(i), GROUP_RESULT_VALUE_MAX).ToString("#,0");
				histgramData.ResultNgNum = Math.Min(_runningInfoAc.GetVsaNGCount(i), GROUP_RESULT_VALUE_MAX).ToString("#,0");
				histgramData.SetDivision(_runningInfoAc.GetVsaType(i));

				// SetIndex must precede Load so the histogram of tool i is loaded.
				_allHistogramAc.SetIndex(i);
				_allHistogramAc.Load();
				uint divCount = _allHistogramAc.GetDivideCount();
				//分割
				for (uint j = 0; j < divCount; j++)
				{
					histgramData.DivCount.Add(j);
					histgramData.DivValue.Add(_allHistogramAc.GetHistogram((short)j));
				}
				_histgramDataList.Add(histgramData);
			}
		}

		public string GetTextHistGramData()
		{
			StringBuilder sb = new StringBuilder();
			for (int index = 0; index < _histgramDataList.Count; index++)
			{
				sb.Append(GetTextHistgram(index));
			}
			return sb.ToString();
		}

		public string GetTextHistGramData(int index)
		{
			// An out-of-range index yields an empty string rather than an exception.
			if (index < 0 || _histgramDataList.Count <= index)
			{
				return string.Empty;
			}
			return GetTextHistgram(index);
		}

		private string GetTextHistgram(int index)
		{
			StringBuilder sb = new StringBuilder();
			HistgramData histgramData = _histgramDataList[index];
			// Without a high threshold the value row shows one decision value; with one it shows a
			// range such as "[100, 2,000]".
			if (false == histgramData.HiThresholdState)
			{
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}", 
					AssertNewline(StringResources.SID_EXPORT_HISTGRAM),
					histgramData.Name,
					AssertNewline(StringResources.SID_EXPORT_DECISION_VALUE),
					AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_OK),
					AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_NG)).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}",
					AssertNewline(StringResources.SID_EXPORT_HISTGRAM),
					histgramData.Name,
					histgramData.LowThreshold,
					histgramData.ResultnOkNum,
					histgramData.ResultNgNum).AppendLine();
			}
			else
			{
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}", 
					AssertNewline(StringResources.SID_EXPORT_HISTGRAM),
					histgramData.Name,
					AssertNewline(StringResources.SID_EXPORT_EXP_LOW_THRESHOLD),
					AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_OK),
					AssertNewline(StringResources.SID_RUNNING_STATISTICS_RESULT_NG)).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}\t{4}",
					AssertNewline(StringResources.SID_EXPORT_HISTGRAM),
					histgramData.Name,
					string.Format("[{0}, {1}]", histgramData.LowThreshold, histgramData.HiThreshold),
					histgramData.ResultnOkNum,
					histgramData.ResultNgNum).AppendLine();
			}
			// Third row: the rate label, then one header per bin; area tools get value ranges,
			// other kinds the plain bin index.
			sb.AppendFormat("{0}\t{1}\t{2}\t",
				AssertNewline(StringResources.SID_EXPORT_HISTGRAM),
				histgramData.Name,
				histgramData.RateStr);

			teVSA_KIND vsaKind = GetVsaKind(histgramData.VsaNo);
			switch (vsaKind)
			{
				case teVSA_KIND.VSA_KIND_COLOR_AREA:
				case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
					sb.Append(GetAreaDivCount(histgramData.VsaNo, histgramData.DivCount));
					break;
				default:
					foreach (uint divCount in histgramData.DivCount)
					{
						sb.AppendFormat("{0}\t", divCount);
					}
					break;
			}
			sb.AppendLine();

			// Fourth row: the count label, then each bin count with group separators.
			sb.AppendFormat("{0}\t{1}\t{2}\t",
				AssertNewline(StringResources.SID_EXPORT_HISTGRAM),
				histgramData.Name,
				AssertNewline(histgramData.CountStr));
			foreach (uint divValue in histgramData.DivValue)
			{
				sb.AppendFormat("{0:#,0}\t", divValue);
			}
			sb.AppendLine();

			return sb.ToString();
		}

		#region Support Method
		/// <summary>
		/// Loads a fresh settings accessor on each call; virtual so a subclass can supply the kind
		/// another way.
		/// </summary>
		protected virtual teVSA_KIND GetVsaKind(short vsaNo)
		{
			teVSA_KIND kind;
			using (VsaSettingAccessor accessor = new VsaSettingAccessor())
			{
				accessor.Load();
				kind = accessor.GetType(vsaNo);
			}
			return kind;
		}

		/// <summary>
		/// Picks the colour or monochrome area accessor by the sensor's colour type, then maps the
		/// high-threshold setting to a bin width of 1, 2 or 10. Any other setting yields 0.
		/// </summary>
		protected virtual uint GetAreaVsaIntervalNum(short vsaNo)
		{
			teCMOS_TYPE cmosType;
			using (ShootingConditionAccessor accessor = new ShootingConditionAccessor())
			{
				accessor.Load();
				cmosType = accessor.GetColorType();
			}
			teHITHRESHOLDSETTING hiThreshold;
			if (cmosType == teCMOS_TYPE.CMOS_COLOR)
			{
				ColorAreaVsaAccessor accessor = new ColorAreaVsaAccessor();
				accessor.SetIndex(vsaNo);
				accessor.Load();
				hiThreshold = accessor.GetHiThresholdType();
			}
			else
			{
				MonoAreaVsaAccessor accessor = new MonoAreaVsaAccessor();
				accessor.SetIndex(vsaNo);
				accessor.Load();
				hiThreshold = accessor.GetHiThresholdType();
			}

			uint intervalNum = 0;
			switch (hiThreshold)
			{
				case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
					intervalNum = AREA_HISTGRAM_100_INTERVAL;
					break;
				case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
					intervalNum = AREA_HISTGRAM_200_INTERVAL;
					break;
				case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
					intervalNum = AREA_HISTGRAM_999_INTERVAL;
					break;
			}

			return intervalNum;
		}

		/// <summary>
		/// Bin div covers div*w to (div+1)*w-1. With w=1, bin 5 prints "5"; with w=10, bin 3 prints
		/// the range 30 to 39 via the SID_SIGN_RANGE format.
		/// </summary>
		private StringBuilder GetAreaDivCount(short vsaNo, ArrayList divCount)
		{
			StringBuilder sb = new StringBuilder();
			uint intervalNum = GetAreaVsaIntervalNum(vsaNo);
			foreach (uint div in divCount)
			{
				uint fromNum = div * intervalNum;
				uint toNum = ((div + 1) * intervalNum) - 1;

				if (toNum <= fromNum)
				{
					sb.AppendFormat("{0}\t", fromNum);
				}
				else
				{
					// For width 2, the first bin starting at or above
					// LogicCtrl.AREA_DTETECT_AREA_200_LIMIT prints only its start value and ends
					// the headers, so later bins get none.
					if (intervalNum == AREA_HISTGRAM_200_INTERVAL)
					{
						if (LogicCtrl.AREA_DTETECT_AREA_200_LIMIT <= fromNum)
						{
							sb.AppendFormat("{0}\t", fromNum);
							break;
						}
					}
					string intervalString = string.Format(AssertNewline(StringResources.SID_SIGN_RANGE), fromNum, toNum);
					sb.AppendFormat("{0}\t", intervalString);
				}
			}
			return sb;
		}
		#endregion

		#region Inner Class
		/// <summary>
		/// Holds statistics already formatted as strings, ready to write.
		/// </summary>
		private class StatisticsData
		{
			public string TimeMaxNum { get; set; }
			public string TimeMinNum { get; set; }
			public string TimeAveNum { get; set; }
			public string ResultTriggerNum { get; set; }
			public string ResultOkTotalNum { get; set; }
			public string ResultNgTotalNum { get; set; }
			public string ResultErrorTotalNum { get; set; }
		}

		/// <summary>
		/// Holds one tool's formatted thresholds, totals, row labels and bin data. ReadHistGramData
		/// fills it and GetTextHistgram reads it.
		/// </summary>
		protected class HistgramData
		{
			public string Name { get; protected set; }
			public short VsaNo { get; set; }
			public string LowThreshold { get; set; }
			public string HiThreshold { get; set; }
			public bool HiThresholdState { get; set; }
			public string ResultnOkNum { get; set; }
			public string ResultNgNum { get; set; }
			public ArrayList DivCount { get; private set; }
			public ArrayList DivValue { get; private set; }
			public string RateStr { get; private set; }
			public string CountStr { get; private set; }

			public HistgramData()
			{
				DivCount = new ArrayList();
				DivValue = new ArrayList();
			}

			/// <summary>
			/// Position, shape and area tools label the rate row with the score text and count
			/// tools with the decision-value text. Other kinds leave RateStr null, which prints as
			/// an empty cell.
			/// </summary>
			public void SetDivision(teVSA_KIND type)
			{
				switch (type)
				{
					case teVSA_KIND.VSA_KIND_POS:
					case teVSA_KIND.VSA_KIND_SHAPE:
					case teVSA_KIND.VSA_KIND_COLOR_AREA:
					case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
						RateStr = StringResources.SID_EXPORT_SCORE;
						break;
					case teVSA_KIND.VSA_KIND_COUNT:
						RateStr = StringResources.SID_EXPORT_DECISION_VALUE;
						break;
				}
				CountStr = StringResources.SID_EXPORT_DECISION_COUNT;
			}

			/// <summary>
			/// Loads the tool settings on each call and builds the display name from the tool's
			/// index, type and stored name.
			/// </summary>
			public virtual void GetToolName(short i)
			{
				using (VsaSettingAccessor accessor = new VsaSettingAccessor())
				{
					accessor.Load();
					Name = VsaUtility.GetVsaNameForView(i, accessor.GetType(i), accessor.GetName(i));
				}
			}
		}
		#endregion
	}
}
