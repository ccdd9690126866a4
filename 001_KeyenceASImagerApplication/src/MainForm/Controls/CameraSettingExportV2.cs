/*
 * Extends the base camera-setting export with field network, FTP, per-program total-type and
 * logic-output settings, and extra shape and area tool fields. Reading comes first: ReadSystemData
 * fills _systemDataV2, the per-bank hook fills _bankDataListV2, and the per-tool hooks fill the
 * ToolDataV2 objects that CreateBankToolData hands to the base class. Writing then goes through
 * the Append overrides, which add tab-separated rows to a shared StringBuilder and turn enums into
 * text through the maps built in the constructor. The Append methods cast tool data to ToolDataV2
 * and index _bankDataListV2 by program number, so they depend on the read hooks having run for the
 * same banks in the same order.
 */
using System.Collections.Generic;
using System.Text;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.States;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    public class CameraSettingExportV2 : CameraSettingExport
    {
		/// <summary>
		/// System-wide settings captured by ReadSystemData and read back only by
		/// AppendTextFieldNetwork and AppendTextFtp.
		/// </summary>
		private class SystemDataV2
		{
			public teFIELD_NETWORK_PROTOCOL FieldNetworkProtocol { get; set; }

			public teFIELD_NETWORK_DATA_HANDSHAKE FieldNetworkDataHandshake { get; set; }

			public bool FtpEnabled { get; set; }

			public tsFTP_SETTING FtpSetting { get; set; }

			public SystemDataV2()
			{
				// Gives FtpSetting a non-null value before ReadSystemData runs; ReadSystemData
				// then replaces it with the loaded setting.
				this.FtpSetting = new tsFTP_SETTING();
			}
		}

		/// <summary>
		/// One instance per program read by ReadSensorProgramDataEx, holding its total type and
		/// LogicCtrl.LOGIC_OUTPUT_MAX logic outputs.
		/// </summary>
		private class BankDataV2
		{
			public teTOTAL_TYPE TotalType { get; set; }

			/// <summary>
			/// Filled in output-index order starting at 0, so AppendOneProgramText can read entry i
			/// as logic output i.
			/// </summary>
			public List<tsLOGIC_OUTPUT> LogicOutputs = new List<tsLOGIC_OUTPUT>();
		}

		/// <summary>
		/// Tool data with two extra fields. Position and shape tools fill ShapeSearchAngleMargin,
		/// and color and mono area tools fill AreaBaseAreaFixMode. Every other tool keeps the
		/// default values.
		/// </summary>
		private class ToolDataV2 : ToolData
		{
			public teSHAPESEARCHANGLEMARGIN ShapeSearchAngleMargin { get; set; }

			public teAREABASEAREAFIXMODE AreaBaseAreaFixMode { get; set; }
		}

		/// <summary>
		/// Reverse lookup from pattern value to display name, used by GetOutPattern.
		/// </summary>
		private Dictionary<teOUT_PATTERN, string> _outPatternNames;

		private Dictionary<teTOTAL_TYPE, string> _outTotalTypeNames;

		/// <summary>
		/// Ordered pattern/name pairs. Their order sets the order of the names inside each
		/// logic-output text.
		/// </summary>
		private List<KeyValuePair<teOUT_PATTERN, string>> _outLogicAssignItems;

		private CameraSettingExportV2.SystemDataV2 _systemDataV2;

		/// <summary>
		/// Filled alongside the base class's _bankDataList. AppendOneProgramText reads both lists
		/// with the same index, so entry n in each must describe the same program.
		/// </summary>
		private List<CameraSettingExportV2.BankDataV2> _bankDataListV2;

        public CameraSettingExportV2() : base()
        {
			this._systemDataV2 = new CameraSettingExportV2.SystemDataV2();
			this._bankDataListV2 = new List<CameraSettingExportV2.BankDataV2>();
			this._outPatternNames = new Dictionary<teOUT_PATTERN, string>();
			// Inverts the name-to-value list. If two names share one value, the later name wins.
			foreach (KeyValuePair<string, teOUT_PATTERN> item in StepOutput.CreateOutPatternList())
			{
				this._outPatternNames[item.Value] = item.Key;
			}
			this._outTotalTypeNames = new Dictionary<teTOTAL_TYPE, string>();
			foreach (KeyValuePair<string, teTOTAL_TYPE> item2 in OutputSetting.CreateTotalTypeList())
			{
				this._outTotalTypeNames[item2.Value] = item2.Key;
			}
			this._outLogicAssignItems = OutputLogicSetting.CreateLogicAssingItemList();
        }

		public override void ReadSystemData()
		{
			// Base system data is read first, then the V2 additions.
			base.ReadSystemData();
			// Each accessor is loaded, read and disposed within its own using block, so no
			// accessor outlives this method.
			using (FieldNetworkAccessor fieldNetworkAccessor = new FieldNetworkAccessor())
			{
				fieldNetworkAccessor.Load();
				_systemDataV2.FieldNetworkProtocol = fieldNetworkAccessor.GetProtocol();
				_systemDataV2.FieldNetworkDataHandshake = fieldNetworkAccessor.GetHandshake();
			}
			using (FtpSettingAccessor ftpSettingAccessor = new FtpSettingAccessor())
			{
				ftpSettingAccessor.Load();
				_systemDataV2.FtpEnabled = ftpSettingAccessor.GetEnabled();
				_systemDataV2.FtpSetting = ftpSettingAccessor.GetSetting();
			}
		}

		/// <summary>
		/// The base class creates each tool's data through this method. The casts to ToolDataV2 in
		/// the read and Append overrides depend on it.
		/// </summary>
		protected override ToolData CreateBankToolData()
		{
			return new CameraSettingExportV2.ToolDataV2();
		}

		protected override void ReadToolDataPosEx(ToolData toolData, PositionVsaAccessor positionVsaAc)
		{
			base.ReadToolDataPosEx(toolData, positionVsaAc);
			// The cast only succeeds for objects made by CreateBankToolData. Any other ToolData
			// type throws InvalidCastException.
			CameraSettingExportV2.ToolDataV2 toolDataV = (CameraSettingExportV2.ToolDataV2)toolData;
			toolDataV.ShapeSearchAngleMargin = positionVsaAc.GetAngleMargin();
		}

		protected override void ReadToolDataShapeEx(ToolData toolData, ShapeVsaAccessor shapeVsaAc)
		{
			base.ReadToolDataShapeEx(toolData, shapeVsaAc);
			CameraSettingExportV2.ToolDataV2 toolDataV = (CameraSettingExportV2.ToolDataV2)toolData;
			toolDataV.ShapeSearchAngleMargin = shapeVsaAc.GetAngleMargin();
		}

		protected override void ReadToolDataColorAreaEx(ToolData toolData, ColorAreaVsaAccessor colorAreaVsaAc)
		{
			base.ReadToolDataColorAreaEx(toolData, colorAreaVsaAc);
			CameraSettingExportV2.ToolDataV2 toolDataV = (CameraSettingExportV2.ToolDataV2)toolData;
			toolDataV.AreaBaseAreaFixMode = colorAreaVsaAc.GetBaseAreaFixMode();
		}

		protected override void ReadToolDataMonoAreaEx(ToolData toolData, MonoAreaVsaAccessor monoAreaVsaAc)
		{
			base.ReadToolDataMonoAreaEx(toolData, monoAreaVsaAc);
			CameraSettingExportV2.ToolDataV2 toolDataV = (CameraSettingExportV2.ToolDataV2)toolData;
			toolDataV.AreaBaseAreaFixMode = monoAreaVsaAc.GetBaseAreaFixMode();
		}

		protected override void ReadSensorProgramDataEx(short bankIndex, TemporaryBankAccessor temporaryBankAc)
		{
			base.ReadSensorProgramDataEx(bankIndex, temporaryBankAc);
			CameraSettingExportV2.BankDataV2 bankDataV = new CameraSettingExportV2.BankDataV2();
			bankDataV.TotalType = temporaryBankAc.GetTotalType();
			// Each output index gets a fresh accessor. SetForGuiDoc and SetIndex must come before
			// Load so the right bank and output are loaded.
			for (short num = 0; num < LogicCtrl.LOGIC_OUTPUT_MAX; num += 1)
			{
				using (LogicOutputAccessor logicOutputAccessor = new LogicOutputAccessor())
				{
					logicOutputAccessor.SetForGuiDoc(true, bankIndex);
					logicOutputAccessor.SetIndex(num);
					logicOutputAccessor.Load();
					bankDataV.LogicOutputs.Add(logicOutputAccessor.GetSetting());
				}
			}
			// Added once per call, so the list position matches the order in which banks are read.
			this._bankDataListV2.Add(bankDataV);
		}

		protected override string GetOutPattern(BankData data)
		{
			// Builds one name per pattern slot. For example, values A, X, C, where X has no name,
			// give "nameA,,nameC", which keeps the slot positions.
			string[] array = new string[data.OutPattern.Length];
			for (int i = 0; i < array.Length; i++)
			{
				string text;
				if (this._outPatternNames.TryGetValue(data.OutPattern[i], out text))
				{
					array[i] = text;
				}
				else
				{
					array[i] = string.Empty;
				}
			}
			return string.Join(",", array);
		}

		protected override void AppendTextSystemData(StringBuilder sb)
		{
			base.AppendTextSystemData(sb);
			// Row order is base system rows, then field network rows, then FTP rows.
			this.AppendTextFieldNetwork(sb);
			this.AppendTextFtp(sb);
		}

		private void AppendTextFieldNetwork(StringBuilder sb)
		{
			// The section label fills the first column of every row written here.
			string text = ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_FIELD_NETWROK);
			sb.AppendFormat("{0}\t{1}\t{2}", text, ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_PROTOCOL), ExportBase.AssertNewline(FrmSystemSettingV2.FieldNetworkProtocolToString(this._systemDataV2.FieldNetworkProtocol))).AppendLine();
			// The handshake row is written only when a protocol is selected. A disabled protocol
			// produces a single row.
			if (this._systemDataV2.FieldNetworkProtocol != teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE)
			{
				sb.AppendFormat("{0}\t{1}\t{2}", text, ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_DATA_HANDSHAKE), ExportBase.AssertNewline(FrmSystemSettingV2.FieldNetworkDataHandshakeToString(this._systemDataV2.FieldNetworkDataHandshake))).AppendLine();
			}
		}

		private void AppendTextFtp(StringBuilder sb)
		{
			string text = ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_TAB_PAGE_FTP);
			sb.AppendFormat("{0}\t{1}\t{2}", text, ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_FTP_FUNCTION), ExportBase.AssertNewline(EnabledToString(this._systemDataV2.FtpEnabled))).AppendLine();
			// When FTP is disabled, only the on/off row is written. Otherwise ten detail rows
			// follow in three groups.
			if (this._systemDataV2.FtpEnabled)
			{
				string text2 = ExportBase.AssertNewline(StringResources.SID_FTP_CONNECTION_SETTING_TITLE);
				tsFTP_SETTING_CONNECTION connection = this._systemDataV2.FtpSetting.sConnection;
				tsFTP_SETTING_TRANSFER sTransfer = this._systemDataV2.FtpSetting.sTransfer;
				// Rows have four columns: section, group, label and value. The server address
				// bytes are turned into an IP address and then formatted as text.
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text2,
					ExportBase.AssertNewline(StringResources.SID_FTP_CONNECTION_SETTING_LBL_SERVER_IP),
					ExportBase.AssertNewline(ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(connection.sAddr.abyAddr)))
				}).AppendLine();
				StringBuilder stringBuilder = sb;
				string format = "{0}\t{1}\t{2}\t{3}";
				string sectionText = text;
				string groupText = text2;
				string text3 = ExportBase.AssertNewline(StringResources.SID_FTP_CONNECTION_SETTING_LBL_PORT_NO);
				ushort wPortNo = connection.wPortNo;
				// The port number is written as a plain decimal string.
				stringBuilder.AppendFormat(format, sectionText, groupText, text3, ExportBase.AssertNewline(wPortNo.ToString())).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text2,
					ExportBase.AssertNewline(StringResources.SID_FTP_CONNECTION_SETTING_LBL_USER_NAME),
					ExportBase.AssertNewline(FrmSystemSettingV2.GetFtpString(connection.awcUserName))
				}).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text2,
					ExportBase.AssertNewline(StringResources.SID_FTP_CONNECTION_SETTING_LBL_PASV_MODE),
					ExportBase.AssertNewline(EnabledToString(connection.bPassive))
				}).AppendLine();
				// The option group rows cover the transfer trigger, file type, result appending
				// and error setting.
				string text4 = ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_FTP_OPTION_SETTING);
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text4,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_TRANSFER_TRIGGER),
					ExportBase.AssertNewline(FtpTransferTrigToString(sTransfer.eTrigger))
				}).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text4,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_FILE_TYPE),
					ExportBase.AssertNewline(FtpFileTypeToString(this._systemDataV2.FtpSetting.eImageFormat))
				}).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text4,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_APPEND_RESULTS),
					ExportBase.AssertNewline(EnabledToString(this._systemDataV2.FtpSetting.bAppendResult))
				}).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text4,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_FTP_ERROR),
					ExportBase.AssertNewline(EnabledToString(this._systemDataV2.FtpSetting.bError))
				}).AppendLine();
				// The directory group rows cover the directory, file prefix, maximum image index
				// and sub-directory setting.
				string text5 = ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_FTP_DIRECTORY_SETTING);
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text5,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_DIRECTORY),
					ExportBase.AssertNewline(FrmSystemSettingV2.GetFtpString(sTransfer.awcDirectory))
				}).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text5,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_PREFIX),
					ExportBase.AssertNewline(FrmSystemSettingV2.GetFtpString(sTransfer.awcFilePrefix))
				}).AppendLine();
				StringBuilder stringBuilder2 = sb;
				string format2 = "{0}\t{1}\t{2}\t{3}";
				string sectionText2 = text;
				string groupText2 = text5;
				string text6 = ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_MAX_IMAGE_INDEX);
				ushort wMaxFileIndex = sTransfer.wMaxFileIndex;
				stringBuilder2.AppendFormat(format2, sectionText2, groupText2, text6, ExportBase.AssertNewline(wMaxFileIndex.ToString())).AppendLine();
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text5,
					ExportBase.AssertNewline(StringResources.SID_SYSTEM_SETTING_LBL_FTP_CREATE_SUB_DIRECTORY),
					ExportBase.AssertNewline(EnabledToString(sTransfer.bSubDir))
				}).AppendLine();
			}
		}

		/// <summary>
		/// Only IVP and BMP have display text. Any other value gives an empty string, so the row is
		/// still written with a blank value.
		/// </summary>
		private static string FtpFileTypeToString(teFTP_FILE_TYPE value)
		{
			teFTP_FILE_TYPE teFTP_FILE_TYPE = value;
			if (teFTP_FILE_TYPE != teFTP_FILE_TYPE.FTP_FILE_TYPE_IVP)
			{
				if (teFTP_FILE_TYPE != teFTP_FILE_TYPE.FTP_FILE_TYPE_BMP)
				{
					return string.Empty;
				}
				return StringResources.SID_FTP_IMAGE_FORMAT_BMP;
			}
			else
			{
				return StringResources.SID_FTP_IMAGE_FORMAT_IVP;
			}
		}

		/// <summary>
		/// Only NG and ALL triggers have display text; other values map to an empty string.
		/// </summary>
		private static string FtpTransferTrigToString(teFTP_TRANSFER_TRIG value)
		{
			teFTP_TRANSFER_TRIG teFTP_TRANSFER_TRIG = value;
			if (teFTP_TRANSFER_TRIG != teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_NG)
			{
				if (teFTP_TRANSFER_TRIG != teFTP_TRANSFER_TRIG.FTP_TRANSFER_TRIG_ALL)
				{
					return string.Empty;
				}
				return StringResources.SID_FTP_TRANSFER_TRIG_ALL;
			}
			else
			{
				return StringResources.SID_FTP_TRANSFER_TRIG_NG;
			}
		}

		/// <summary>
		/// Does not call the base method, so this single row replaces whatever the base class would
		/// write for the angle margin.
		/// </summary>
		protected override void AppendShapeSearchAngleMargin(StringBuilder sb, int bankIndex, int toolIndex, string toolNumberText)
		{
			BankData bankData = this._bankDataList[bankIndex];
			CameraSettingExportV2.ToolDataV2 toolDataV = (CameraSettingExportV2.ToolDataV2)bankData.BankToolDatas[toolIndex];
			sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
			{
				bankData.BankNo,
				toolNumberText,
				ExportBase.AssertNewline(StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY),
				ExportBase.AssertNewline(CameraSettingExportV2.ShapeSearchAngleMarginToString(toolDataV.ShapeSearchAngleMargin))
			}).AppendLine();
		}

		protected override void AppendAreaToolText(StringBuilder sb, int bankIndex, int toolIndex, string toolNumberText)
		{
			// Writes the base area-tool rows first, then adds the fix-mode row with the same bank
			// and tool columns.
			base.AppendAreaToolText(sb, bankIndex, toolIndex, toolNumberText);
			BankData bankData = this._bankDataList[bankIndex];
			CameraSettingExportV2.ToolDataV2 toolDataV = (CameraSettingExportV2.ToolDataV2)bankData.BankToolDatas[toolIndex];
			sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
			{
				bankData.BankNo,
				toolNumberText,
				ExportBase.AssertNewline(StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE),
				ExportBase.AssertNewline(CameraSettingExportV2.AreaBaseAreaFixModeToString(toolDataV.AreaBaseAreaFixMode))
			}).AppendLine();
		}

		protected override void AppendOneProgramText(StringBuilder sb, int programNumber)
		{
			base.AppendOneProgramText(sb, programNumber);
			// The bank number from the base list labels rows built from the V2 list at the same
			// index, so the two lists must stay aligned.
			string text = ExportBase.AssertNewline(this._bankDataList[programNumber].BankNo);
			
			CameraSettingExportV2.BankDataV2 bankDataV = this._bankDataListV2[programNumber];
			string text2 = ExportBase.AssertNewline(StringResources.SID_STEP_BUTTON_4_NAME_DEL_NEW_LINE);
			
			sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
			{
				text,
				text2,
				ExportBase.AssertNewline(StringResources.SID_STEP_OUTPUT_TOTAL_TYPE_TITLE),
				ExportBase.AssertNewline(this.OutTotalTypeToString(bankDataV.TotalType))
			}).AppendLine();
			// Labels are numbered from 1 through i + 1. LogicOutputs must hold at least
			// LOGIC_OUTPUT_MAX entries, which ReadSensorProgramDataEx adds for each bank it reads.
			for (int i = 0; i < LogicCtrl.LOGIC_OUTPUT_MAX; i++)
			{
				sb.AppendFormat("{0}\t{1}\t{2}\t{3}", new object[]
				{
					text,
					text2,
					ExportBase.AssertNewline(OutputLogicSetting.GetLogicLabelText(i + 1)),
					ExportBase.AssertNewline(this.LogicOutputToString(bankDataV.LogicOutputs[i]))
				}).AppendLine();
			}
		}

		/// <summary>
		/// DEFAULT and NONE each map to their own resource string. Any other value gives an empty
		/// string.
		/// </summary>
		private static string ShapeSearchAngleMarginToString(teSHAPESEARCHANGLEMARGIN value)
		{
			teSHAPESEARCHANGLEMARGIN teSHAPESEARCHANGLEMARGIN = value;
			if (teSHAPESEARCHANGLEMARGIN != teSHAPESEARCHANGLEMARGIN.SHAPESEARCHANGLEMARGIN_DEFAULT)
			{
				if (teSHAPESEARCHANGLEMARGIN != teSHAPESEARCHANGLEMARGIN.SHAPESEARCHANGLEMARGIN_NONE)
				{
					return string.Empty;
				}
				return StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_STRICT;
			}
			else
			{
				return StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_DEFAULT;
			}
		}

		/// <summary>
		/// NONE, LARGE and SMALL have display text; any other mode gives an empty string.
		/// </summary>
		private static string AreaBaseAreaFixModeToString(teAREABASEAREAFIXMODE value)
		{
			teAREABASEAREAFIXMODE teAREABASEAREAFIXMODE = value;
			if (teAREABASEAREAFIXMODE == teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_NONE)
			{
				return StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_NONE;
			}
			if (teAREABASEAREAFIXMODE == teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_LARGE)
			{
				return StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_LARGE;
			}
			if (teAREABASEAREAFIXMODE == teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_SMALL)
			{
				return StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_SMALL;
			}
			return string.Empty;
		}

		/// <summary>
		/// Values missing from the name map give an empty string rather than an exception.
		/// </summary>
		private string OutTotalTypeToString(teTOTAL_TYPE value)
		{
			string result;
			if (this._outTotalTypeNames.TryGetValue(value, out result))
			{
				return result;
			}
			return string.Empty;
		}

		/// <summary>
		/// Builds "operator:" and then either the assign-off text or the positive and negative name
		/// lists, each in _outLogicAssignItems order.
		/// </summary>
		private string LogicOutputToString(tsLOGIC_OUTPUT logicOutput)
		{
			string text = CameraSettingExportV2.LogicOperatorToString(logicOutput.eOperator);
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			// Wraps the output's assignment array. A null result leaves both lists empty, so the
			// text falls back to the assign-off form.
			teLOGIC_ASSIGNS_Array teLOGIC_ASSIGNS_Array = teLOGIC_ASSIGNS_Array.frompointer(logicOutput.aeAssign);
			if (teLOGIC_ASSIGNS_Array != null)
			{
				foreach (KeyValuePair<teOUT_PATTERN, string> current in this._outLogicAssignItems)
				{
					teOUT_PATTERN key = current.Key;
					string value = current.Value;
					// The pattern's enum value is used directly as the index into the assignment
					// array.
					int index = (int)key;
					teLOGIC_ASSIGNS teLOGIC_ASSIGNS = teLOGIC_ASSIGNS_Array.getitem(index);
					// ON assignments go to the positive list and INVERT to the negative list. Any
					// other assignment leaves the pattern out.
					if (teLOGIC_ASSIGNS == teLOGIC_ASSIGNS.LOGIC_ASSIGN_ON)
					{
						list.Add(value);
					}
					else if (teLOGIC_ASSIGNS == teLOGIC_ASSIGNS.LOGIC_ASSIGN_INVERT)
					{
						list2.Add(value);
					}
				}
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(text);
			stringBuilder.Append(":");
			// For example, AND with pattern P set to ON and Q set to INVERT gives
			// "AND:positive[P]:negative[Q]", using the resource texts. With no assignments it
			// gives "AND:" followed by the off text.
			if (list.Count == 0 && list2.Count == 0)
			{
				stringBuilder.Append(StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_OFF);
			}
			else
			{
				// An empty side still prints its brackets, as in "positive[P]:negative[]".
				stringBuilder.AppendFormat("{0}[{1}]:{2}[{3}]", new object[]
				{
					StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_POSITIVE,
					string.Join(",", list.ToArray()),
					StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_NEGATIVE,
					string.Join(",", list2.ToArray())
				});
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Only AND and OR have display text; other operators give an empty string, which leaves
		/// the text starting with ":".
		/// </summary>
		private static string LogicOperatorToString(teLOGIC_OPERATOR value)
		{
			teLOGIC_OPERATOR teLOGIC_OPERATOR = value;
			if (teLOGIC_OPERATOR != teLOGIC_OPERATOR.LOGIC_OPERATOR_AND)
			{
				if (teLOGIC_OPERATOR != teLOGIC_OPERATOR.LOGIC_OPERATOR_OR)
				{
					return string.Empty;
				}
				return StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_OR;
			}
			else
			{
				return StringResources.SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_AND;
			}
		}

		/// <summary>
		/// Turns a flag into the shared enable/disable resource text used by the FTP rows.
		/// </summary>
		private static string EnabledToString(bool enabled)
		{
			if (!enabled)
			{
				return StringResources.SID_DISABLE;
			}
			return StringResources.SID_ENABLE;
		}
    }
}
