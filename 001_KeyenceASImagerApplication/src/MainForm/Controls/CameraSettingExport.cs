/*
 * Gathers a camera's system settings and its per-bank inspection settings through accessor
 * objects, and renders them as tab-separated, localized text for saving. CreateInstance picks this
 * class or CameraSettingExportV2. The constructor fixes the colour and autofocus flags, which
 * later decide which rows are written and which area accessor is used. ReadSystemData fills the
 * private SystemData snapshot that GetTextSystemData formats. ReadSensorProgramData fills
 * _bankDataList, one BankData per bank that has tools, and GetTextBankData formats it, so each
 * read must run before its matching text call. Protected virtual hooks let a derived class add
 * tool data while reading and extra rows at fixed points in the output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    /// <summary>
    /// カメラ設定用コンポーネントの基底クラス
    /// </summary>
    public class CameraSettingExport
        : ExportBase
    {
        /// <summary>
        /// 最大RGBホワイトバランス数
        /// </summary>
        private const int MAX_RGB_WHITEBLANCE = 3;

        /// <summary>
        /// 最大パターン
        /// </summary>
        private const int MAX_PATTERN = 6;

        /// <summary>
        /// 出力最大パターン数
        /// </summary>
        private const int MAX_OUT_PATTERN = 4;

        /// <summary>
        /// インスタンスを生成
        /// </summary>
        /// <returns>インスタンス</returns>
        public static CameraSettingExport CreateInstance()
        {
            // The simulator case is checked first and returns the V2 exporter whatever GuiVersion
            // holds, so GuiVersion is never looked at while simulating.
            if (Program.OperationState.IsSimurating)
            {
                // シミュレータはV2と共通
                return new CameraSettingExportV2();
            }

            // A GuiVersion at or above GUI_VERSION_200 also selects the V2 exporter. Only a
            // non-simulating session with an older GUI version reaches the base-class construction
            // below. Because the constructor is protected, this factory is how callers outside the
            // class hierarchy get an instance.
            if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new CameraSettingExportV2();
            }
            return new CameraSettingExport();
        }

        /// <summary>
        /// システム設定データ
        /// </summary>
        private readonly SystemData _systemData;

        /// <summary>
        /// バンクデータリスト
        /// </summary>
        protected readonly List<BankData> _bankDataList;

        /// <summary>
        /// カラー機かどうか
        /// </summary>
        private readonly bool _flgColor;

        /// <summary>
        /// オートフォーカル機能が有効か否か
        /// </summary>
        private readonly bool _flgAutoFocus;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected CameraSettingExport()
        {
            // Both containers start empty and nothing is read from the camera until ReadSystemData
            // or ReadSensorProgramData is called. If the text methods run before those readers,
            // they format default property values, and GetTextBankData writes only its heading.
            _systemData = new SystemData();
            // _bankDataList is only ever appended to and is not cleared anywhere in this class, so
            // each call of ReadSensorProgramData adds another entry for every bank that has tools.
            _bankDataList = new List<BankData>();

            // The colour type and autofocus availability are read once here into readonly fields,
            // so they stay fixed for the life of the instance. They decide which rows
            // GetTextSystemData and GetOneProgramText write, and which area accessor
            // ReadBankDataArea loads.
            ShootingConditionAccessor shootingConditionAc = new ShootingConditionAccessor();
            shootingConditionAc.Load();
            // Only the CMOS_COLOR type counts as colour; any other value returned by GetColorType
            // is treated as a monochrome camera throughout this class.
            _flgColor = (shootingConditionAc.GetColorType() == teCMOS_TYPE.CMOS_COLOR);
            _flgAutoFocus = shootingConditionAc.GetAutoFocus();
        }

        /// <summary>
        /// システム設定データ読み込み
        /// </summary>
        public virtual void ReadSystemData()
        {
            // Every accessor below follows the same pattern: construct it, call Load, then call
            // its getters. Each group of values therefore reflects the state at the moment of its
            // own Load call, not one shared snapshot.
            _systemData.ModelName = CameraUtility.GetModelName();

            CameraSystemSettingAccessor systemSettingAc = new CameraSystemSettingAccessor();
            systemSettingAc.Load();
            _systemData.PasswordState = systemSettingAc.GetPasswordState();

            CameraNetworkSettingAccessor networlSettingAc = new CameraNetworkSettingAccessor();
            networlSettingAc.Load();
            //IPアドレス
            bool boolNetWork = networlSettingAc.GetEnabled();
            // Two placeholders are prepared: one for the address fields and a general undefined
            // text for the port. Both replace the real values when the network setting is
            // disabled, so every network row still has a value cell.
            string ipAddressUndefinedValue = AssertNewline(StringResources.SID_SENSOR_SEARCH_IP_ADDRESS_UNDEFINED_VALUE);
            string undefinedValue = AssertNewline(StringResources.SID_UNDEFINED_VALUE);

            // network holds the raw byte arrays for address, mask and gateway. Each array is
            // converted to an address value with ToIPAddress and then formatted with
            // FormatIPAddress for display.
            tsNET_SETTING network = networlSettingAc.GetNetwork();
            _systemData.IpAddress = boolNetWork ? ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(network.abyIP))
                                                : ipAddressUndefinedValue;
            _systemData.SubnetMask = boolNetWork ? ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(network.abyMask))
                                                : ipAddressUndefinedValue;
            // The gateway has an extra check. Even with networking enabled, a gateway equal to
            // ConnectionUtils.EmptyIPAddressValue is shown as the undefined placeholder rather
            // than as a formatted address. Address and mask have no such check and are always
            // formatted while networking is enabled.
            _systemData.DefaultGateway = boolNetWork && (ConnectionUtils.ToIPAddress(network.abyGateway).Equals(ConnectionUtils.EmptyIPAddressValue) == false)
                                                ? ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(network.abyGateway))
                                                : ipAddressUndefinedValue;
            // The port number is turned into text with a plain ToString. Unlike the millisecond
            // values in GetTextSystemData, it carries no grouping separator.
            _systemData.Port = boolNetWork ? networlSettingAc.GetPortNo().ToString()
                                                : undefinedValue;

            InOutSettingAccessor inOutSettingAc = new InOutSettingAccessor();
            inOutSettingAc.Load();
            _systemData.IoType = inOutSettingAc.GetIOType();
            // eStyle is a native array exposed as a pointer. frompointer wraps it so that getitem
            // can read single entries. Exactly four entries are copied, matching the four slots
            // SystemData allocates for OutputSetting and the four values GetTextOutputSetting
            // joins.
            teOUTPUT_STYLES_Array styleArray = teOUTPUT_STYLES_Array.frompointer(inOutSettingAc.GetOutputSetting().eStyle);
            _systemData.OutputSetting[0] = styleArray.getitem(0);
            _systemData.OutputSetting[1] = styleArray.getitem(1);
            _systemData.OutputSetting[2] = styleArray.getitem(2);
            _systemData.OutputSetting[3] = styleArray.getitem(3);
            // OutMode later decides whether pulse and delay are printed as millisecond values or
            // replaced by a placeholder text, so these three values are read together.
            _systemData.OutMode = inOutSettingAc.GetOutputSetting().eMode;
            _systemData.PulseOneShot = inOutSettingAc.GetOutputSetting().wPulse;
            _systemData.DelayOneShot = inOutSettingAc.GetOutputSetting().wDelay;

            // The input function array is read the same way. Six entries go into the six slots of
            // Pattern, and GetInputFunctionTextPattern later joins them in this same order.
            teIN_PATTERN_Array patternArray = teIN_PATTERN_Array.frompointer(inOutSettingAc.GetInputSetting().eFuncs);
            _systemData.Pattern[0] = patternArray.getitem(0);
            _systemData.Pattern[1] = patternArray.getitem(1);
            _systemData.Pattern[2] = patternArray.getitem(2);
            _systemData.Pattern[3] = patternArray.getitem(3);
            _systemData.Pattern[4] = patternArray.getitem(4);
            _systemData.Pattern[5] = patternArray.getitem(5);
            _systemData.SaveMaster = inOutSettingAc.GetInputSetting().bSaveMaster;

            CameraSystemInfoAccessor systemInfoAc = new CameraSystemInfoAccessor();
            systemInfoAc.Load();
            _systemData.CameraName = systemInfoAc.GetCameraName();

            PictureLogConditionAccessor pictureLogConditionAc = new PictureLogConditionAccessor();
            pictureLogConditionAc.Load();
            // StoredType is later mapped by GetTextStoredType; any value other than NG-only or all
            // gives an empty value cell.
            _systemData.StoredType = pictureLogConditionAc.GetStoredType();

            // One installation accessor supplies picture reverse, the white balance state, the
            // three white balance channels and the trapezoid direction.
            InstallSettingAccessor installSettingAc = new InstallSettingAccessor();
            installSettingAc.Load();
            _systemData.PictureReverseState = installSettingAc.GetPictureReverseState();
            _systemData.WhiteBalanceState = installSettingAc.GetWhiteBalanceState();
            // The three white balance channels are read by index 0 to 2 into WhiteBalanceRgb,
            // which SystemData sizes to exactly three entries.
            for (short i = 0; i < MAX_RGB_WHITEBLANCE; i++)
            {
                _systemData.WhiteBalanceRgb[i] = installSettingAc.GetWhiteBalanceRGB(i);
            }
            _systemData.TrapezoidDir = installSettingAc.GetTrapezoidDir();

            // The bank selection accessor supplies three values: the external bank switch flag for
            // the input rows, the autofocus scope for the autofocus row, and the active bank shown
            // under the program heading.
            SelectBankAccessor selectBankAc = new SelectBankAccessor();
            selectBankAc.Load();
            _systemData.OuterBankSwitch = selectBankAc.GetOuterBankSwitch();
            _systemData.AutoFocusSameAll = selectBankAc.GetAutoFocusSameAll();
            _systemData.ActiveBankNumber = selectBankAc.GetActiveBankNumber();

            // A second ShootingConditionAccessor is created and loaded here, separate from the one
            // in the constructor, so the focus position reflects the state at the time of this
            // call.
            ShootingConditionAccessor shootingConditionAc = new ShootingConditionAccessor();
            shootingConditionAc.Load();
            _systemData.FocusPositioin = shootingConditionAc.GetFocusPosition();
        }

        /// <summary>
        /// システム設定データ文字列を取得(保存用)
        /// </summary>
        /// <returns>システム設定データ文字列(保存用)</returns>
        public string GetTextSystemData()
        {
            // The text is built one section at a time: model info, program, image logs,
            // input/output, then system settings. Most rows are tab-separated with a category
            // column, an item column and a value. Each bracketed section except the last ends with
            // a blank line.
            StringBuilder sb = new StringBuilder();

            // カメラ設定の保持するモデル名
            sb.Append(AssertNewline(StringResources.SID_EXPORT_MODEL_INFO)).AppendLine();
            // The model row has only two columns and is followed by an extra blank line, which
            // separates it from the first bracketed section.
            sb.AppendFormat("{0}\t{1}", AssertNewline(StringResources.SID_EXPORT_MODEL_TYPE), _systemData.ModelName).AppendLine().AppendLine();

            // 入出力設定
            sb.AppendFormat("[{0}]", AssertNewline(StringResources.SID_INFO_PNL_PROGRAM)).AppendLine();
            sb.AppendFormat("{0}\t{1}", AssertNewline(StringResources.SID_EXPORT_BANK_SWITCHING), _systemData.ActiveBankNumber).AppendLine();
            sb.AppendLine();

            sb.AppendFormat("[{0}]", AssertNewline(StringResources.SID_INFO_PNL_IMAGE_LOGS)).AppendLine();
            sb.AppendFormat("{0}\t{1}", AssertNewline(StringResources.SID_STORAGE_CONDITIONAL_SETTING_CONTIDION), GetTextStoredType()).AppendLine();
            sb.AppendLine();

            sb.AppendFormat("[{0}]", AssertNewline(StringResources.SID_INFO_PNL_IO_SETTING_DEL_NEW_LINE)).AppendLine();
            // Input rows repeat the input tab label as their first column so that every row stands
            // alone. This first row puts all six input functions into a single comma-separated
            // value.
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_INPUT), AssertNewline(StringResources.SID_EXPORT_OUTPUT_1_6), GetInputFunctionTextPattern()).AppendLine();
            // SaveMaster and OuterBankSwitch are booleans. They are rendered through resource
            // texts chosen by the ternaries inside the format call.
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_INPUT), AssertNewline(StringResources.SID_IO_SETTING_DESC_SAVE_MASTER), _systemData.SaveMaster ? AssertNewline(StringResources.SID_EXPORT_DO_SAVE) : AssertNewline(StringResources.SID_EXPORT_NOT_SAVE)).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_INPUT), AssertNewline(StringResources.SID_IO_SETTING_DESC_CHANGE_BANK), _systemData.OuterBankSwitch ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();

            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_OUTPUT), AssertNewline(StringResources.SID_EXPORT_OUTPUT_TYPE_1_4), GetTextOutputSetting()).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_OUTPUT), AssertNewline(StringResources.SID_IO_SETTING_OUTPUT_MODE), GetTextOutMode()).AppendLine();

            // The pulse width is printed only in one-shot mode, using a grouping format: for
            // example, 1500 becomes 1,500[ms] under a culture that groups with commas. In level
            // mode, or any other mode, the SID_VSA_SETTING_AREA_LINE text is printed instead.
            string pulse = (_systemData.OutMode == teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT) ? string.Format("{0:#,0}[ms]", _systemData.PulseOneShot)
                                                                                 : AssertNewline(StringResources.SID_VSA_SETTING_AREA_LINE);
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_OUTPUT), AssertNewline(StringResources.SID_IO_SETTING_PULSE_ONE_SHOT), pulse).AppendLine();

            // Delay follows the same rule as pulse and is keyed on the same OutMode, so the two
            // rows always switch between number and placeholder together.
            string delay = (_systemData.OutMode == teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT) ? string.Format("{0:#,0}[ms]", _systemData.DelayOneShot)
                                                                                 : AssertNewline(StringResources.SID_VSA_SETTING_AREA_LINE);
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_IO_SETTING_TAB_OUTPUT), AssertNewline(StringResources.SID_IO_SETTING_DELAY_ONE_SHOT), delay).AppendLine();

            // The IO type value comes from CameraUtility.IoTypeToString through GetTextIoType, and
            // this row closes the input/output section before its blank line.
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_SYSTEM_SETTING_AF_GLOBAL), AssertNewline(StringResources.SID_IO_TYPE_GRP_IO_TYPE), GetTextIoType()).AppendLine();
            sb.AppendLine();

            // システム設定
            sb.AppendFormat("[{0}]", AssertNewline(StringResources.SID_SYSTEM_SETTING_TITLE)).AppendLine();

            // System rows again carry a category column and an item column. The four network rows
            // share one category label so that address, mask, gateway and port group together.
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_ENVIRON_SETTING), AssertNewline(StringResources.SID_SETTING_SEND_SENSOR_NAME), _systemData.CameraName).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_NETWORK_SETTING_CHANGE_TITLE), AssertNewline(StringResources.SID_SENSOR_SEARCH_COLUMN_IP_ADDRESS), _systemData.IpAddress).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_NETWORK_SETTING_CHANGE_TITLE), AssertNewline(StringResources.SID_SENSOR_SEARCH_COLUMN_SUBNET_MASK), _systemData.SubnetMask).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_NETWORK_SETTING_CHANGE_TITLE), AssertNewline(StringResources.SID_SENSOR_SEARCH_COLUMN_DEFAULT_GATEWAY), _systemData.DefaultGateway).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_NETWORK_SETTING_CHANGE_TITLE), AssertNewline(StringResources.SID_NETWORK_CONNECTION_PORT_NO), _systemData.Port).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_SECURITY), AssertNewline(StringResources.SID_SYSTEM_SETTING_CHK_ENABLE_PASS), (_systemData.PasswordState) ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();

            // The autofocus row is written only on cameras whose shooting condition reports
            // autofocus. Its format leaves the item column empty with a double tab, so the value
            // still lands in the third column.
            if (_flgAutoFocus)
            {
                sb.AppendFormat("{0}\t\t{1}", AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_AF), _systemData.AutoFocusSameAll ? AssertNewline(StringResources.SID_SYSTEM_SETTING_AF_GLOBAL) : AssertNewline(StringResources.SID_SYSTEM_SETTING_AF_LOCAL)).AppendLine();
            }

            // Derived exporters insert their own system rows here, after the autofocus row and
            // before the trapezoid row. The base implementation adds nothing, so for a base
            // instance sb is unchanged by this call.
            this.AppendTextSystemData(sb);

            // Trapezoid correction prints the enabled text for either the horizontal or the
            // vertical direction, so the direction itself does not appear in the output.
            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_SYSTEM_SETTING_TAB_PAGE2), AssertNewline(StringResources.SID_TRAPEZOID_MODIFICATION_TITLE), GetTextTrapezoidState()).AppendLine();

            // The white balance state row is written only for colour cameras; monochrome output
            // has no white balance line.
            if (_flgColor)
            {
                sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_SYSTEM_SETTING_TAB_PAGE2), AssertNewline(StringResources.SID_SYSTEM_SETTING_WHITE_BALANCE), _systemData.WhiteBalanceState ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();
            }

            sb.AppendFormat("{0}\t{1}\t{2}", AssertNewline(StringResources.SID_SYSTEM_SETTING_TAB_PAGE2), AssertNewline(StringResources.SID_SYSTEM_SETTING_GRP_PIC_REVERSE), _systemData.PictureReverseState ? AssertNewline(StringResources.SID_SYSTEM_SETTING_RDB_PIC_REVERSE) : AssertNewline(StringResources.SID_SYSTEM_SETTING_RDB_PIC_STANDARD)).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// 派生クラス用のシステム設定データ文字列を取得
        /// <para>サブレイヤーでシステム設定データ文字列に追加依頼すると自動にその中容がシステム設定データ文字列に挿入される仕組み</para>
        /// <remarks>
        /// サブレイヤーで何もしない場合、ここも書かない
        /// </remarks>
        /// </summary>
        /// <param name="sb">システム設定データ</param>
        protected virtual void AppendTextSystemData(StringBuilder sb)
        { }

        /// <summary>
        /// 出力設定文字列を取得(保存用)
        /// </summary>
        /// <returns>出力設定文字列(保存用)</returns>
        private string GetTextOutputSetting()
        {
            string resultText = string.Empty;

            // Each of the four output styles adds its text, and a comma follows every entry except
            // the last, so the result always contains exactly three commas. A style other than NO
            // or NC adds nothing and leaves an empty field. For example, NO, NC, other, NO gives
            // NOtext,NCtext,,NOtext.
            for (int i = 0; i < 4; i++)
            {
                switch (_systemData.OutputSetting[i])
                {
                    case teOUTPUT_STYLES.OUTPUT_STYLE_NO:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_NO);
                        break;
                    case teOUTPUT_STYLES.OUTPUT_STYLE_NC:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_NC);
                        break;
                    default:
                        resultText += string.Empty;
                        break;
                }
                if (i != 3)
                {
                    resultText += ",";
                }
            }

            return resultText;
        }

        /// <summary>
        /// IOタイプ文字列を取得(保存用)
        /// </summary>
        /// <returns>IOタイプ文字列(保存用)</returns>
        private string GetTextIoType()
        {
            // The IO type wording, and any fallback for unmapped values, is decided by
            // CameraUtility rather than here.
            return CameraUtility.IoTypeToString(_systemData.IoType);
        }

        /// <summary>
        /// 出力モード文字列を取得(保存用)
        /// </summary>
        /// <returns>出力モード文字列(保存用)</returns>
        private string GetTextOutMode()
        {
            string resultText;

            // Only level and one-shot have texts; any other mode gives an empty string.
            // GetTextSystemData then also prints the placeholder for pulse and delay, because the
            // mode is not one-shot.
            switch (_systemData.OutMode)
            {
                case teOUT_TIMER_FUNC.OUT_TIMER_FUNC_LEVEL:
                    resultText = AssertNewline(StringResources.SID_IO_SETTING_LEVEL_OUTPUT_MODE);
                    break;
                case teOUT_TIMER_FUNC.OUT_TIMER_FUNC_ONESHOT:
                    resultText = AssertNewline(StringResources.SID_IO_SETTING_ONE_SHOT);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }

            return resultText;
        }

        /// <summary>
        /// 入力パターン文字列を取得(保存用)
        /// </summary>
        /// <returns>入力パターン文字列(保存用)</returns>
        private string GetInputFunctionTextPattern()
        {
            string resultText = string.Empty;

            // The six input patterns are joined the same way as the outputs, with a comma after
            // each of the first five. The switch has no default, so a pattern outside the listed
            // trigger, off, teach, error-clear and bank 0 to 4 values appends nothing and leaves
            // an empty field between commas.
            for (int i = 0; i < 6; i++)
            {
                switch (_systemData.Pattern[i])
                {
                    case teIN_PATTERN.IN_PTN_TRIGGER_UP:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_TRIGGER_UP);
                        break;
                    case teIN_PATTERN.IN_PTN_TRIGGER_DN:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_TRIGGER_DOWN);
                        break;
                    case teIN_PATTERN.IN_PTN_OFF:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_OFF);
                        break;
                    case teIN_PATTERN.IN_PTN_TEACH:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_TEACH);
                        break;
                    case teIN_PATTERN.IN_PTN_ERR_CLR:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_ERR_CLR);
                        break;
                    case teIN_PATTERN.IN_PTN_BANK_0:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_BANK_0);
                        break;
                    case teIN_PATTERN.IN_PTN_BANK_1:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_BANK_1);
                        break;
                    case teIN_PATTERN.IN_PTN_BANK_2:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_BANK_2);
                        break;
                    case teIN_PATTERN.IN_PTN_BANK_3:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_BANK_3);
                        break;
                    case teIN_PATTERN.IN_PTN_BANK_4:
                        resultText += AssertNewline(StringResources.SID_IO_SETTING_IN_PTN_BANK_4);
                        break;
                }
                if (i != 5)
                {
                    resultText += ",";
                }
            }

            return resultText;
        }

        /// <summary>
        /// 保存文字列を取得(保存用)
        /// </summary>
        /// <returns>保存文字列</returns>
        private string GetTextStoredType()
        {
            string resultText;
            switch (_systemData.StoredType)
            {
                // NGだけ保存
                case teIMAGE_LOGGING_COND.IMAGE_LOGGING_COND_NG:
                    resultText = AssertNewline(StringResources.SID_STORAGE_CONDITIONAL_SETTING_NG_ONLY);
                    break;
                // 全検査分保存
                case teIMAGE_LOGGING_COND.IMAGE_LOGGING_COND_ALL:
                    resultText = AssertNewline(StringResources.SID_STORAGE_CONDITIONAL_SETTING_ALL);
                    break;
                // 設定なし
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// 台形状態を取得(保存用)
        /// </summary>
        private string GetTextTrapezoidState()
        {
            string resultText;
            // Any direction value other than off, horizontal or vertical gives an empty value
            // cell.
            switch (_systemData.TrapezoidDir)
            {
                // 台形状補正設定無効
                case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF:
                    resultText = AssertNewline(StringResources.SID_DISABLE);
                    break;
                // 台形状補正設定有効
                case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_HORIZONTAL:
                case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL:
                    resultText = AssertNewline(StringResources.SID_ENABLE);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// ツールデータ生成
        /// </summary>
        /// <returns>ツールデータ</returns>
        protected virtual ToolData CreateBankToolData()
        {
            // Derived exporters override this to return a ToolData subtype, so their Read...Ex
            // hooks can store extra fields. The object created here is placed in BankToolDatas
            // before any type-specific reader runs.
            return new ToolData();
        }

        /// <summary>
        /// センサ設定ファイルのバンク設定データ読み込み
        /// </summary>
        /// <returns>正常終了：true、異常終了：false</returns>
        public bool ReadSensorProgramData()
        {
            // バンクデータリスト用の個数確保を兼ねて
            SelectBankAccessor selectBankAc = new SelectBankAccessor();
            // The accessor is loaded before the loop, so both the bank count and each bank's valid
            // tool count come from the same loaded state.
            selectBankAc.Load();
            // Banks are visited in device order from 0 up to GetMaxBankCount. A bank with zero
            // valid tools is skipped entirely and gets no BankData, so positions in _bankDataList
            // can differ from device bank indexes. For example, if only banks 0 and 3 have tools,
            // bank 3 sits at list position 1.
            for (short readBankIndex = 0; readBankIndex < selectBankAc.GetMaxBankCount(); readBankIndex++)
            {
                // この設定ファイルにバンクデータがあるか
                if (0 == selectBankAc.GetValidVsaCount(readBankIndex))
                {
                    continue;
                }

                // カメラバンク切り替え
                bool succeeded = false;
                // The lambda below captures this per-iteration copy of the bank index. The BankNo
                // text is also built from this copy.
                short index = readBankIndex;
                // succeeded becomes true only if VerifyAvlc returns normally after the bank
                // switch. If the lambda does not reach that assignment, the method returns false
                // at once, and any banks read earlier in this call stay in _bankDataList.
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(index));
                    succeeded = true;
                });
                if (!succeeded)
                {
                    return false;
                }

                // The accessors below are loaded only after the selection call has succeeded for
                // this bank. SetIndex is applied before Load, so the values come from the bank at
                // readBankIndex.
                TemporaryBankAccessor temporaryBankAc = new TemporaryBankAccessor();
                temporaryBankAc.SetIndex(readBankIndex);
                temporaryBankAc.Load();
                // BankNo pads the index to two digits before inserting it into the program number
                // text, so bank 5 becomes 05. BankName goes through string.Format, which turns a
                // null name into an empty string.
                BankData data = new BankData()
                {
                    BankNo = string.Format(AssertNewline(StringResources.SID_STEP_VIEWER_PROG_NO), index.ToString("00")),
                    BankName = string.Format("{0}", temporaryBankAc.GetBankName())
                };
                // Four output patterns are copied, matching the four OutPattern slots that
                // GetOutPattern joins.
                for (short i = 0; i < 4; i++)
                {
                    data.OutPattern[i] = temporaryBankAc.GetOutPattern(i);
                }
                data.TriggerError = temporaryBankAc.GetTriggerError();
                data.TriggerSetting = temporaryBankAc.GetTriggerSetting();

                data.BrightLevel = temporaryBankAc.GetBrightLevel();
                // The shutter speed source depends on the lighting. The DC exposure time is used
                // only when the built-in light is on and in DC mode; light off, or pulse mode,
                // uses the ordinary exposure time. VsaUtility.GetShutterSpeed turns either value
                // into the display string stored in ShutterSpeed.
                if (temporaryBankAc.GetLightState() && teLIGHTING_MODE.LIGHTING_MODE_DC == temporaryBankAc.GetLightingMode())
                {
                    data.ShutterSpeed = VsaUtility.GetShutterSpeed(temporaryBankAc.GetExposureTimeDC());
                }
                else
                {
                    data.ShutterSpeed = VsaUtility.GetShutterSpeed(temporaryBankAc.GetExposureTime());
                }
                data.BrightnessMode = temporaryBankAc.GetBrightnessMode();
                data.LightState = temporaryBankAc.GetLightState();
                data.ForcusPostion = temporaryBankAc.GetFocusPosition();
                data.ZoomState = temporaryBankAc.GetZoomState();
                data.MaximizeCaptureSize = temporaryBankAc.GetMaximizeCaptureSize();
                data.CaptureCenter = temporaryBankAc.GetCaptureCenter();
                data.CaptureSize = temporaryBankAc.GetCaptureSize();
                data.ColorFilter = temporaryBankAc.GetColorFilter();
                data.EnableLightAdjust = temporaryBankAc.GetEnableLightAdjust();
                // LightingMode is stored too, so the lighting row shows the same mode that chose
                // the exposure source above.
                data.LightingMode = temporaryBankAc.GetLightingMode();

                // toolNum counts only valid tools and fills BankToolDatas densely from 0, while
                // toolIndex walks every slot the accessor reports. Skipped invalid slots therefore
                // leave no gaps in the array. The fixed size of 17 in BankData bounds how many
                // valid tools one bank can hold.
                int toolNum = 0;
                // The using block disposes the VSA setting accessor once every tool of this bank
                // has been read, before the bank is added to the list.
                using (VsaSettingAccessor vsaSettingAc = new VsaSettingAccessor())
                {
                    vsaSettingAc.SetForGuiDoc(true, readBankIndex);
                    vsaSettingAc.Load();
                    for (short toolIndex = 0; toolIndex < vsaSettingAc.GetMaxVsaCount(); toolIndex++)
                    {
                        if (vsaSettingAc.GetValid(toolIndex) == false)
                        {
                            continue;
                        }

                        // The chained assignment stores the new object in the array and keeps a
                        // local reference to the same object, so setting Type and Name here also
                        // updates the array entry.
                        ToolData toolData
                            = data.BankToolDatas[toolNum]
                            = CreateBankToolData();
                        toolData.Type = vsaSettingAc.GetType(toolIndex);
                        // Formatting the name with {0} turns a null name into an empty string,
                        // just as for the bank name.
                        toolData.Name = string.Format("{0}", vsaSettingAc.GetName(toolIndex));

                        // The tool kind picks a reader that loads a kind-specific accessor and
                        // fills the remaining fields of this entry. Kinds not listed keep only
                        // Type and Name. Colour and monochrome area kinds share one reader, which
                        // then chooses by the camera's colour type rather than by the tool kind.
                        switch (data.BankToolDatas[toolNum].Type)
                        {
                            case teVSA_KIND.VSA_KIND_POS:
                                // ReadBankDataPos receives no toolIndex; its accessor is set up
                                // from the bank index alone.
                                data = ReadBankDataPos(data, toolNum, readBankIndex);
                                break;
                            case teVSA_KIND.VSA_KIND_SHAPE:
                                data = ReadBankDataShape(data, toolNum, readBankIndex, toolIndex);
                                break;
                            case teVSA_KIND.VSA_KIND_COUNT:
                                data = ReadBankDataCount(data, toolNum, readBankIndex, toolIndex);
                                break;
                            case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                                data = ReadBankDataArea(data, toolNum, readBankIndex, toolIndex);
                                break;
                        }
                        toolNum++;
                    }
                }
                // ToolNum records how many BankToolDatas entries were filled. GetOneProgramText
                // loops only up to it, so the unused trailing slots stay null and are never read.
                data.ToolNum = toolNum;
                // The bank is added before the derived hook runs, so an override can reach the new
                // entry as the last element of _bankDataList.
                _bankDataList.Add(data);

                // 派生側のバンク読み込み
                ReadSensorProgramDataEx(readBankIndex, temporaryBankAc);
            }

            // Reaching this point means every bank with tools was selected and read. Banks without
            // tools are skipped and do not count as failures.
            return true;
        }

        /// <summary>
        /// 派生クラス側のバンク読み込み
        /// <para>サブレイヤーでバンク読み込みに追加依頼すると自動にその中容がバンクの中に挿入される仕組み</para>
        /// <remarks>
        /// サブレイヤーで何もしない場合、ここも書かない
        /// </remarks>
        /// </summary>
        /// <param name="bankIndex">読み込むバンクのインデックス</param>
        /// <param name="temporaryBankAc">アクセッサー</param>
        protected virtual void ReadSensorProgramDataEx(short bankIndex, TemporaryBankAccessor temporaryBankAc)
        { }

        /// <summary>
        /// バンクツールのデータを設定ファイルから一つ読み込み(位置-サーチ)
        /// </summary>
        /// <param name="data">バンク内編集格納場所</param>
        /// <param name="toolNum">ツール番号</param>
        /// <param name="bankIndex">読み込むバンクのインデックス</param>
        private BankData ReadBankDataPos(BankData data, int toolNum, short bankIndex)
        {
            PositionVsaAccessor positionVsaAc = new PositionVsaAccessor();
            positionVsaAc.SetForGuiDoc(true, bankIndex);
            positionVsaAc.Load();
            // Position search values are copied field by field into the entry created in
            // ReadSensorProgramData. The already-loaded accessor is then passed to the derived
            // hook, so an override can read more values without loading again.
            data.BankToolDatas[toolNum].SearchPrecision = positionVsaAc.GetSearchPrecision();
            data.BankToolDatas[toolNum].SearchSensitivity = positionVsaAc.GetEdgeSensitivity();
            data.BankToolDatas[toolNum].VectorType = positionVsaAc.GetVectorType();
            data.BankToolDatas[toolNum].VsaIndex = positionVsaAc.GetVsaIndex();
            data.BankToolDatas[toolNum].MaximizeSearchArea = positionVsaAc.GetMaximizeSearchArea();
            data.BankToolDatas[toolNum].Score = positionVsaAc.GetScore();
            data.BankToolDatas[toolNum].Angle = positionVsaAc.GetAngle();
            ReadToolDataPosEx(data.BankToolDatas[toolNum], positionVsaAc);

            // The same BankData object is returned, so the caller's reassignment of data keeps
            // pointing at the object already in use.
            return data;
        }

        /// <summary>
        /// 派生クラスの位置-サーチ読み込み
        /// </summary>
        /// <param name="toolData">格納先のデータ</param>
        /// <param name="positionVsaAc">設定を読み込み済みの位置-サーチツール用アクセッサー</param>
        protected virtual void ReadToolDataPosEx(ToolData toolData, PositionVsaAccessor positionVsaAc)
        { }

        /// <summary>
        /// バンクツールのデータを設定ファイルから一つ読み込み(画像サーチ)
        /// </summary>
        /// <param name="data">バンク内編集格納場所</param>
        /// <param name="toolNum">ツール番号</param>
        /// <param name="bankIndex">読み込むバンクのインデックス</param>
        /// <param name="toolIndex">読み込むツールのインデックス</param>
        private BankData ReadBankDataShape(BankData data, int toolNum, short bankIndex, short toolIndex)
        {

            // Shape search fills the same fields as position search, but its accessor is also
            // given the tool index, so it loads the tool at toolIndex within this bank.
            ShapeVsaAccessor shapeVsaAc = new ShapeVsaAccessor();
            shapeVsaAc.SetForGuiDoc(true, bankIndex);
            shapeVsaAc.SetIndex(toolIndex);
            shapeVsaAc.Load();
            data.BankToolDatas[toolNum].SearchPrecision = shapeVsaAc.GetSearchPrecision();
            data.BankToolDatas[toolNum].SearchSensitivity = shapeVsaAc.GetEdgeSensitivity();
            data.BankToolDatas[toolNum].VectorType = shapeVsaAc.GetVectorType();
            data.BankToolDatas[toolNum].VsaIndex = shapeVsaAc.GetVsaIndex();
            data.BankToolDatas[toolNum].MaximizeSearchArea = shapeVsaAc.GetMaximizeSearchArea();
            data.BankToolDatas[toolNum].Score = shapeVsaAc.GetScore();
            data.BankToolDatas[toolNum].Angle = shapeVsaAc.GetAngle();
            ReadToolDataShapeEx(data.BankToolDatas[toolNum], shapeVsaAc);

            return data;
        }

        /// <summary>
        /// 派生クラスの画像サーチ読み込み
        /// </summary>
        /// <param name="toolData">格納先のデータ</param>
        /// <param name="shapeVsaAc">設定を読み込み済みの画像サーチツール用アクセッサー</param>
        protected virtual void ReadToolDataShapeEx(ToolData toolData, ShapeVsaAccessor shapeVsaAc)
        { }

        /// <summary>
        /// バンクツールのデータを設定ファイルから一つ読み込み(個数サーチ)
        /// </summary>
        /// <param name="data">バンク内編集格納場所</param>
        /// <param name="toolNum">ツール番号</param>
        /// <param name="bankIndex">読み込むバンクのインデックス</param>
        /// <param name="toolIndex">読み込むツールのインデックス</param>
        private BankData ReadBankDataCount(BankData data, int toolNum, short bankIndex, short toolIndex)
        {
            // Count tools fill the same search fields except edge sensitivity, and no derived hook
            // is called for them.
            CountVsaAccessor countVsaAc = new CountVsaAccessor();
            countVsaAc.SetForGuiDoc(true, bankIndex);
            countVsaAc.SetIndex(toolIndex);
            countVsaAc.Load();
            data.BankToolDatas[toolNum].SearchPrecision = countVsaAc.GetSearchPrecision();
            data.BankToolDatas[toolNum].VectorType = countVsaAc.GetVectorType();
            data.BankToolDatas[toolNum].VsaIndex = countVsaAc.GetVsaIndex();
            data.BankToolDatas[toolNum].MaximizeSearchArea = countVsaAc.GetMaximizeSearchArea();
            data.BankToolDatas[toolNum].Score = countVsaAc.GetScore();
            data.BankToolDatas[toolNum].Angle = countVsaAc.GetAngle();

            return data;
        }

        /// <summary>
        /// バンクツールのデータを設定ファイルから一つ読み込み(検出)
        /// </summary>
        /// <param name="data">バンク内編集格納場所</param>
        /// <param name="toolNum">ツール番号</param>
        /// <param name="bankIndex">読み込むバンクのインデックス</param>
        /// <param name="toolIndex">読み込むツールのインデックス</param>
        private BankData ReadBankDataArea(BankData data, int toolNum, short bankIndex, short toolIndex)
        {
            // Area tools are read through either the colour or the monochrome accessor, depending
            // on the camera flag fixed in the constructor rather than on the tool's own kind. Both
            // branches fill the same fields, including the H, S and V bounds at indexes 0 and 1,
            // and then pass the loaded accessor to the matching derived hook.
            if (_flgColor == true)
            {
                ColorAreaVsaAccessor colorAreaVsaAc = new ColorAreaVsaAccessor();
                colorAreaVsaAc.SetForGuiDoc(true, bankIndex);
                colorAreaVsaAc.SetIndex(toolIndex);
                colorAreaVsaAc.Load();
                data.BankToolDatas[toolNum].VectorTypeArea = colorAreaVsaAc.GetVectorType();
                data.BankToolDatas[toolNum].VsaIndex = colorAreaVsaAc.GetVsaIndex();
                data.BankToolDatas[toolNum].HiThresholdType = colorAreaVsaAc.GetHiThresholdType();
                data.BankToolDatas[toolNum].LowThreshold = colorAreaVsaAc.GetLowThreshold();
                data.BankToolDatas[toolNum].HiThreshold = colorAreaVsaAc.GetHiThreshold();
                data.BankToolDatas[toolNum].ThresholdH1 = colorAreaVsaAc.GetThresholdH(0);
                data.BankToolDatas[toolNum].ThresholdH2 = colorAreaVsaAc.GetThresholdH(1);
                data.BankToolDatas[toolNum].ThresholdS1 = colorAreaVsaAc.GetThresholdS(0);
                data.BankToolDatas[toolNum].ThresholdS2 = colorAreaVsaAc.GetThresholdS(1);
                data.BankToolDatas[toolNum].ThresholdV1 = colorAreaVsaAc.GetThresholdV(0);
                data.BankToolDatas[toolNum].ThresholdV2 = colorAreaVsaAc.GetThresholdV(1);
                // VectorCount is later tested by HasMaskSetting: any count above zero is reported
                // as a mask setting being present.
                data.BankToolDatas[toolNum].VectorCount = colorAreaVsaAc.GetVectorCount();
                ReadToolDataColorAreaEx(data.BankToolDatas[toolNum], colorAreaVsaAc);
            }
            else
            {
                MonoAreaVsaAccessor monoAreaVsaAc = new MonoAreaVsaAccessor();
                monoAreaVsaAc.SetForGuiDoc(true, bankIndex);
                monoAreaVsaAc.SetIndex(toolIndex);
                monoAreaVsaAc.Load();
                data.BankToolDatas[toolNum].VectorTypeArea = monoAreaVsaAc.GetVectorType();
                data.BankToolDatas[toolNum].VsaIndex = monoAreaVsaAc.GetVsaIndex();
                data.BankToolDatas[toolNum].HiThresholdType = monoAreaVsaAc.GetHiThresholdType();
                data.BankToolDatas[toolNum].LowThreshold = monoAreaVsaAc.GetLowThreshold();
                data.BankToolDatas[toolNum].HiThreshold = monoAreaVsaAc.GetHiThreshold();
                data.BankToolDatas[toolNum].ThresholdH1 = monoAreaVsaAc.GetThresholdH(0);
                data.BankToolDatas[toolNum].ThresholdH2 = monoAreaVsaAc.GetThresholdH(1);
                data.BankToolDatas[toolNum].ThresholdS1 = monoAreaVsaAc.GetThresholdS(0);
                data.BankToolDatas[toolNum].ThresholdS2 = monoAreaVsaAc.GetThresholdS(1);
                data.BankToolDatas[toolNum].ThresholdV1 = monoAreaVsaAc.GetThresholdV(0);
                data.BankToolDatas[toolNum].ThresholdV2 = monoAreaVsaAc.GetThresholdV(1);
                data.BankToolDatas[toolNum].VectorCount = monoAreaVsaAc.GetVectorCount();
                ReadToolDataMonoAreaEx(data.BankToolDatas[toolNum], monoAreaVsaAc);
            }

            return data;
        }

        /// <summary>
        /// 派生クラスのカラーエリア読み込み
        /// </summary>
        /// <param name="toolData">格納先のデータ</param>
        /// <param name="colorAreaVsaAc">設定を読み込み済みのカラーエリアツール用アクセッサー</param>
        protected virtual void ReadToolDataColorAreaEx(ToolData toolData, ColorAreaVsaAccessor colorAreaVsaAc)
        { }

        /// <summary>
        /// 派生クラスのモノエリア読み込み
        /// </summary>
        /// <param name="toolData">格納先のデータ</param>
        /// <param name="monoAreaVsaAc">設定を読み込み済みのモノエリアツール用アクセッサー</param>
        protected virtual void ReadToolDataMonoAreaEx(ToolData toolData, MonoAreaVsaAccessor monoAreaVsaAc)
        { }

        /// <summary>
        /// センサ設定ファイルのバンク設定データ文字列を取得(保存用)
        /// </summary>
        public string GetTextBankData()
        {
            // The heading is written once, then each collected bank is appended in list order.
            // With an empty list the result is only the heading line.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[{0}]", AssertNewline(StringResources.SID_SETTING_VIEW_BUTTON_NAVI)).AppendLine();
            for (int i = 0; i < _bankDataList.Count; i++)
            {
                sb.Append(GetOneProgramText(i));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 単一のバンク設定情報を取得し、文字列を取得(保存用)
        /// </summary>
        /// <returns>単一プログラム設定データ文字列(保存用)</returns>
        private string GetOneProgramText(int programNumber)
        {
            // NUM is the starting tool index for the loop below. programIndex is a position in
            // _bankDataList, not necessarily the device bank index, because banks without tools
            // were skipped while reading.
            const int NUM = 0;
            int programIndex = programNumber;

            StringBuilder sb = new StringBuilder();

            BankData data = _bankDataList[programIndex];

            // バンク番号
            sb.AppendFormat("{0}\t{1}\t\t{2}", data.BankNo, AssertNewline(StringResources.SID_EXPORT_PROGRAM_NAME), data.BankName).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_TRIGGER_TYPE), GetTextTriggerSetting(data)).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_MODE), GetTextBrightnessmode(data)).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_BRIGHTNESS), GetTextBrightLevel(data)).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_PICTURE_SIZE), GetTextMaximizeCaptureSize(data)).AppendLine();
            // Zoom is listed only for monochrome cameras and the colour filter only for colour
            // ones, so exactly one of these two rows appears for each bank.
            if (_flgColor == false)
            {
                sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_ZOOM), (data.ZoomState) ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();
            }
            if (_flgColor)
            {
                sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_COLOR_FILTER), GetTextColorFilter(data)).AppendLine();
            }
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_BUILT_IN_LIGHT), (data.LightState) ? AssertNewline(StringResources.SID_STEP_CONDITION_ON_LIGHT) : AssertNewline(StringResources.SID_STEP_CONDITION_OFF_LIGHT)).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_CONDITION_LIGHT_MODE), GetTextLightingMode(data)).AppendLine();
            // Light adjustment is grouped under the second step label, while the condition rows
            // above all use the first step label.
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_2_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_SHOOT_LIGHT), (data.EnableLightAdjust) ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();

            string toolNumberText;
            // Tools are printed in the order they were stored, which is the order of the valid
            // slots in the VSA setting accessor.
            for (int i = NUM; i < data.ToolNum; i++)
            {
                // A VsaIndex of zero is labelled with the position warning text. Any other index
                // becomes the tool label plus a two-digit number: 3 gives the label followed by
                // 03, and 12 gives 12.
                if (data.BankToolDatas[i].VsaIndex == 0)
                {
                    toolNumberText = AssertNewline(StringResources.SID_REGIST_WARNING_VSA_POSITION);
                }
                else
                {
                    toolNumberText = AssertNewline(StringResources.SID_EXPORT_TOOL) + string.Format("{0:D2}", data.BankToolDatas[i].VsaIndex);
                }

                // The kind row is always written; a name row follows for every kind except
                // position search.
                sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_REGIST_WARNING_VSA_PREFIX), GetTextType(data, i)).AppendLine();
                if (data.BankToolDatas[i].Type != teVSA_KIND.VSA_KIND_POS)
                {
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_EXPORT_TOOL_NAME), data.BankToolDatas[i].Name).AppendLine();
                }
                // Position and shape tools share the shape, search area, sensitivity, score and
                // angle rows. Only shape tools add the precision row, through the nested kind
                // check.
                if (data.BankToolDatas[i].Type == teVSA_KIND.VSA_KIND_POS || data.BankToolDatas[i].Type == teVSA_KIND.VSA_KIND_SHAPE)
                {
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_SHAPE_TYPE), GetTextWindowShape(data, i)).AppendLine();
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_SERACH_AREA), data.BankToolDatas[i].MaximizeSearchArea ? AssertNewline(StringResources.SID_VSA_SETTING_MAXIMIZE) : AssertNewline(StringResources.SID_VSA_SETTING_EDIT)).AppendLine();
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_EDGESENSITIVITY), GetTextSensitivityType(data, i)).AppendLine();
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_EXPORT_DECISION_VALUE), data.BankToolDatas[i].Score).AppendLine();
                    // Angle is stored in tenths and divided by 10 in integer arithmetic, so any
                    // fraction is dropped: 455 prints as 45, and -455 prints as -45 because C#
                    // integer division truncates toward zero.
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3} {4}{5}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_ANGLE), AssertNewline(StringResources.SID_SIGN_ANGLE), data.BankToolDatas[i].Angle / 10, AssertNewline(StringResources.SID_UNIT_ANGLE_LETTER)).AppendLine();
                    // The derived hook receives programNumber, the list position, as its bankIndex
                    // argument, and i, the dense tool position, as toolIndex. Its rows land after
                    // the angle row and before the precision row.
                    AppendShapeSearchAngleMargin(sb, programNumber, i, toolNumberText);
                    if (data.BankToolDatas[i].Type != teVSA_KIND.VSA_KIND_POS)
                    {
                        sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_PRECISION), GetTextSerchPrecision(data, i)).AppendLine();
                    }
                }
                else if (data.BankToolDatas[i].Type == teVSA_KIND.VSA_KIND_COLOR_AREA || data.BankToolDatas[i].Type == teVSA_KIND.VSA_KIND_MONOCHROME_AREA)
                {
                    // existHiThreshold is computed once and drives three things: the upper-limit
                    // flag, whether the test range row appears, and whether the thresholds print
                    // as a [low,high] pair or as a single decision value.
                    bool existHiThreshold = HasHiThreshold(data, i);

                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_SHAPE_TYPE), GetTextWindowShapeArea(data, i)).AppendLine();
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_MASK_SETTING), HasMaskSetting(data, i) ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();
                    if (_flgColor)
                    {
                        // Colour cameras print the hue, saturation and value ranges, each as
                        // [first,second] from indexes 0 and 1. For example, H bounds of 10 and 50
                        // appear as the H label followed by [10,50]. Monochrome cameras print only
                        // the value range.
                        sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_AREA_GRP_EXTRACT_REGION), string.Format("{0}[{1},{2}] {3}[{4},{5}] {6}[{7},{8}]",AssertNewline(StringResources.SID_VSA_SETTING_AREA_H), data.BankToolDatas[i].ThresholdH1, data.BankToolDatas[i].ThresholdH2, AssertNewline(StringResources.SID_VSA_SETTING_AREA_S), data.BankToolDatas[i].ThresholdS1, data.BankToolDatas[i].ThresholdS2, AssertNewline(StringResources.SID_VSA_SETTING_AREA_V), data.BankToolDatas[i].ThresholdV1, data.BankToolDatas[i].ThresholdV2)).AppendLine();
                    }
                    else
                    {
                        sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_AREA_GRP_EXTRACT_REGION), string.Format("{0}[{1},{2}]", AssertNewline(StringResources.SID_VSA_SETTING_AREA_V), data.BankToolDatas[i].ThresholdV1, data.BankToolDatas[i].ThresholdV2)).AppendLine();
                    }
                    sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_LIMIT_UPPER), existHiThreshold ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();
                    // The test range row appears only when there is an upper threshold, and its
                    // text is either the 200 or the 999 range label.
                    if (existHiThreshold) sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_VSA_SETTING_TEST_RANGE), GetTextSettingScale(data, i)).AppendLine();
                    if (existHiThreshold)
                    {
                        sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_EXPORT_EXP_LOW_THRESHOLD), string.Format("[{0},{1}]", data.BankToolDatas[i].LowThreshold, data.BankToolDatas[i].HiThreshold)).AppendLine();
                    }
                    else
                    {
                        // Without an upper threshold only LowThreshold is printed, under the same
                        // decision value label that search tools use for their score.
                        sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, toolNumberText, AssertNewline(StringResources.SID_EXPORT_DECISION_VALUE), data.BankToolDatas[i].LowThreshold).AppendLine();
                    }
                    // Derived area rows go after the threshold rows of each area tool, and the
                    // hook gets the same arguments as the shape hook.
                    AppendAreaToolText(sb, programNumber, i, toolNumberText);
                }
            }

            // The output rows follow all the tools of the bank; the four external outputs are
            // printed as one comma-separated value.
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_4_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_EXPORT_EXTERNAL_OUTPUT_1_4), GetOutPattern(data)).AppendLine();
            sb.AppendFormat("{0}\t{1}\t{2}\t{3}", data.BankNo, AssertNewline(StringResources.SID_STEP_BUTTON_4_NAME_DEL_NEW_LINE), AssertNewline(StringResources.SID_STEP_OUTPUT_TRIGGER_ERROR), (data.TriggerError) ? AssertNewline(StringResources.SID_ENABLE) : AssertNewline(StringResources.SID_DISABLE)).AppendLine();

            // 派生側のバンク設定上乗せ
            AppendOneProgramText(sb, programNumber);

            return sb.ToString();
        }

        /// <summary>
        /// 派生クラスの画像サーチ形状.角度.余白のテキスト設定
        /// <para>サブレイヤーで画像サーチ形状.角度.余白のテキスト設定に追加依頼すると自動にその中容がバンクの中に挿入される仕組み</para>
        /// <remarks>
        /// サブレイヤーで何もしない場合でも、configのときと違って派生元のメソッドを呼ぶ式が省略されない
        /// </remarks>
        /// </summary>
        /// <param name="bankIndex">バンクのインデックス</param>
        /// <param name="toolIndex">ツールのインデックス</param>
        /// <param name="toolNumberText">ツールの工程表記</param>
        protected virtual void AppendShapeSearchAngleMargin(StringBuilder sb, int bankIndex, int toolIndex, string toolNumberText)
        {
            // The base implementation adds no rows. An override writes into sb directly and can
            // find its tool as _bankDataList[bankIndex].BankToolDatas[toolIndex].
            return;
        }

        /// <summary>
        /// 派生クラスのエリアテキスト設定
        /// <para>サブレイヤーでエリアテキスト設定に追加依頼すると自動にその中容がバンクの中に挿入される仕組み</para>
        /// <remarks>
        /// サブレイヤーで何もしない場合でも、configのときと違って派生元のメソッドを呼ぶ式が省略されない
        /// </remarks>
        /// </summary>
        /// <param name="bankIndex">バンクのインデックス</param>
        /// <param name="toolIndex">ツールのインデックス</param>
        /// <param name="toolNumberText">ツールの工程表記</param>
        protected virtual void AppendAreaToolText(StringBuilder sb, int bankIndex, int toolIndex, string toolNumberText)
        {
            // Like the shape hook, this adds nothing in the base class. Its indexes are the list
            // position and the dense tool position.
            return;
        }

        /// <summary>
        /// 派生クラスのバンクのテキスト設定
        /// <para>サブレイヤーでバンクのテキスト設定に追加依頼すると自動にその中容がバンクの中に挿入される仕組み</para>
        /// <remarks>
        /// サブレイヤーで何もしない場合でも、configのときと違って派生元のメソッドを呼ぶ式が省略されない
        /// 挿入位置はメソッド呼び出し位置に合わせること
        /// </remarks>
        /// </summary>
        /// <param name="programNumber">バンクのインデックス</param>
        protected virtual void AppendOneProgramText(StringBuilder sb, int programNumber)
        {
            // This is called after the output rows, so rows added by an override appear last in
            // the bank's block.
            return;
        }

        /// <summary>
        /// 出力パターン文字列を取得(保存用)
        /// </summary>
        /// <returns>出力パターン文字列(保存用)</returns>
        protected virtual string GetOutPattern(BankData data)
        {
            string resultText = string.Empty;

            // The four patterns are joined with a comma after each of the first three. The switch
            // has no default, so a pattern outside off, total OK, busy, error, position and VSA 1
            // to 16 adds an empty field. Derived classes can override the whole method to map more
            // values.
            for (int i = 0; i < 4; i++)
            {
                switch (data.OutPattern[i])
                {
                    case teOUT_PATTERN.OUT_PTN_OFF:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_OFF);
                        break;
                    case teOUT_PATTERN.OUT_PTN_TOTAL_OK:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_DETECT);
                        break;
                    case teOUT_PATTERN.OUT_PTN_BUSY:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_BUSY);
                        break;
                    case teOUT_PATTERN.OUT_PTN_ERROR:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_SYS_ERROR);
                        break;
                    case teOUT_PATTERN.OUT_PTN_POSITION:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_POSITION);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_1:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_1);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_2:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_2);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_3:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_3);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_4:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_4);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_5:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_5);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_6:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_6);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_7:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_7);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_8:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_8);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_9:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_9);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_10:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_10);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_11:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_11);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_12:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_12);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_13:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_13);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_14:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_14);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_15:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_15);
                        break;
                    case teOUT_PATTERN.OUT_PTN_VSA_16:
                        resultText += AssertNewline(StringResources.SID_STEP_OUTPUT_OUT_PTN_VSA_16);
                        break;
                }
                if (i != 3)
                {
                    resultText += ",";
                }
            }

            return resultText;
        }

        /// <summary>
        /// トリガー設定文字列を取得(保存用)
        /// </summary>
        /// <param name="data">対象のバンクデータ</param>
        /// <returns>トリガー設定文字列</returns>
        private string GetTextTriggerSetting(BankData data)
        {
            string resultText;

            // Internal triggers print their cycle interval and external triggers their delay, both
            // as grouped milliseconds. For example, an interval of 1000 becomes the internal
            // label, the cycle label and 1,000[ms] in parentheses. Any other trigger type gives an
            // empty value.
            switch (data.TriggerSetting.eTypes)
            {
                case teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL:
                    resultText = string.Format("{0}({1} {2:#,0}[ms])", AssertNewline(StringResources.SID_STEP_CONDITION_INTERNAL_TRIGGER), AssertNewline(StringResources.SID_STEP_CONDITION_CYCLE_TIME), data.TriggerSetting.wInterval);
                    break;
                case teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL:
                    resultText = string.Format("{0}({1} {2:#,0}[ms])", AssertNewline(StringResources.SID_STEP_CONDITION_EXTERNAL_TRIGGER), AssertNewline(StringResources.SID_STEP_CONDITION_DELAY), data.TriggerSetting.wDelay);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }

            return resultText;
        }

        /// <summary>
        /// 輝度モード文字列を取得(保存用)
        /// </summary>
        /// <param name="data">対象のバンクデータ</param>
        /// <returns>輝度モード文字列</returns>
        private string GetTextBrightnessmode(BankData data)
        {
            string resultText;

            // Only HDR, high gain and normal are mapped; any other mode prints an empty cell.
            switch (data.BrightnessMode)
            {
                case teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDTION_MODE_HDR);
                    break;
                case teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDTION_MODE_HI_GAIN);
                    break;
                case teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDTION_MODE_NORMAL);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// 輝度文字列を取得(保存用)
        /// </summary>
        /// <param name="data">対象のバンクデータ</param>
        /// <returns>輝度文字列</returns>
        private string GetTextBrightLevel(BankData data)
        {
            // The row combines the brightness level with the shutter speed text that was already
            // formatted while reading. For example, level 50 with speed text S becomes 50(label
            // S[unit]).
            return string.Format("{0}({1} {2}[{3}])", data.BrightLevel, StringResources.SID_EXPORT_SHUTTER_SPEED, data.ShutterSpeed, StringResources.SID_UNIT_MS);
        }

        /// <summary>
        /// 画像サイズ文字列を取得(保存用)
        /// </summary>
        /// <param name="data">対象のバンクデータ</param>
        /// <returns>画像サイズ文字列</returns>
        private string GetTextMaximizeCaptureSize(BankData data)
        {
            string resultText;

            // A maximized capture size prints only the maximize text; otherwise the centre and
            // size are shown.
            if (data.MaximizeCaptureSize)
            {
                resultText = AssertNewline(StringResources.SID_STEP_CONDITION_MAXIMIZE);
            }
            else
            {
                // Centre and size are stored in tenths and divided by 10.0 to print one decimal
                // place. For example, lX 1234 and lCx 640 print as 123.4 and 64.0.
                double centerX = data.CaptureCenter.lX / 10.0;
                double centerY = data.CaptureCenter.lY / 10.0;
                double width = data.CaptureSize.lCx / 10.0;
                double height = data.CaptureSize.lCy / 10.0;
                resultText = string.Format("{0}({1}[{2:0.0},{3:0.0}]{4}[{5:0.0}]{6}[{7:0.0}])", AssertNewline(StringResources.SID_STEP_CONDITION_EDIT), AssertNewline(StringResources.SID_EXPORT_CENTER_POINT), centerX, centerY, AssertNewline(StringResources.SID_EXPORT_WIDTH), width, AssertNewline(StringResources.SID_EXPORT_HEIGHT), height);
            }

            return resultText;
        }

        /// <summary>
        /// カラーフィルター文字列を取得(保存用)
        /// </summary>
        /// <param name="data">対象のバンクデータ</param>
        /// <returns>カラーフィルター文字列</returns>
        private string GetTextColorFilter(BankData data)
        {
            string resultText;

            // Seven filter settings are mapped, with off printing the none text; any other value
            // prints an empty cell.
            switch (data.ColorFilter)
            {
                case teCOLOR_FILTER_KIND.COLORFILTER_OFF:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_DESC_NONE);
                    break;
                case teCOLOR_FILTER_KIND.COLORFILTER_RED:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_RED);
                    break;
                case teCOLOR_FILTER_KIND.COLORFILTER_GREEN:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_GREEN);
                    break;
                case teCOLOR_FILTER_KIND.COLORFILTER_BLUE:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_BLUE);
                    break;
                case teCOLOR_FILTER_KIND.COLORFILTER_CYAN:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_CYAN);
                    break;
                case teCOLOR_FILTER_KIND.COLORFILTER_MAGENTA:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_MAGENTA);
                    break;
                case teCOLOR_FILTER_KIND.COLORFILTER_YELLOW:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_YELLOW);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// 照明モード文字列を取得(保存用)
        /// </summary>
        /// <param name="data">対象のバンクデータ</param>
        /// <returns>照明モード文字列</returns>
        private string GetTextLightingMode(BankData data)
        {
            string resultText;

            // DC and pulse are the only mapped lighting modes. The same value chose the exposure
            // time source in ReadSensorProgramData.
            switch (data.LightingMode)
            {
                case teLIGHTING_MODE.LIGHTING_MODE_DC:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_DC);
                    break;
                case teLIGHTING_MODE.LIGHTING_MODE_PULSE:
                    resultText = AssertNewline(StringResources.SID_STEP_CONDITION_PULSE);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }

            return resultText;
        }

        /// <summary>
        /// ツールタイプのテキスト取得(保存用)
        /// </summary>
        /// <param name="toolIndex">ツールインデックス</param>
        /// <returns>ツールタイプのテキスト</returns>
        private string GetTextType(BankData data, int toolIndex)
        {
            string resultText;

            // Position, shape, colour area and monochrome area have texts; any other kind falls to
            // the default and prints an empty cell.
            switch (data.BankToolDatas[toolIndex].Type)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    resultText = AssertNewline(StringResources.SID_SELECT_VSA_POS_VSA);
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    resultText = AssertNewline(StringResources.SID_SELECT_VSA_SHAPE_VSA);
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    resultText = AssertNewline(StringResources.SID_SELEC_VSA_COLOR_VSA);
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    resultText = AssertNewline(StringResources.SID_SELEC_VSA_MONO_VSA);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// サーチ精度のテキスト取得(保存用)
        /// </summary>
        /// <param name="toolIndex">ツールインデックス</param>
        /// <returns>サーチ精度のテキスト</returns>
        private string GetTextSerchPrecision(BankData data, int toolIndex)
        {
            string resultText;

            // Only shape tools reach this row, because GetOneProgramText checks the kind first;
            // robust and precise are the mapped values.
            switch (data.BankToolDatas[toolIndex].SearchPrecision)
            {
                case teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_ROBUST: //画像サーチ:ロバスト有効
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_ROBUST);
                    break;
                case teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_PRECISE: //画像サーチ:精密無効
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_PRECISE);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// ウィンドウ形状のテキスト取得(保存用)
        /// </summary>
        /// <param name="data">バンクデータ</param>
        /// <param name="toolIndex">ツールのインデックス</param>
        /// <returns>ウィンドウ形状のテキスト</returns>
        private string GetTextWindowShape(BankData data, int toolIndex)
        {
            string resultText;

            // This is used for position and shape tools, which keep their shape in VectorType.
            // Area tools use the extended VectorTypeArea, mapped by GetTextWindowShapeArea
            // instead.
            switch (data.BankToolDatas[toolIndex].VectorType)
            {
                case teVECTORAREAITEM.VECTORAREAITEM_RECTANGLE: //矩形
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_RECTANGLE);
                    break;
                case teVECTORAREAITEM.VECTORAREAITEM_CIRCLE: //円
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_CIRCLE);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// ウィンドウ形状検出サーチのテキスト取得(保存用)
        /// </summary>
        /// <param name="data">バンクデータ</param>
        /// <param name="toolIndex">ツールのインデックス</param>
        /// <returns>ウィンドウ形状のテキスト</returns>
        private string GetTextWindowShapeArea(BankData data, int toolIndex)
        {
            string resultText;

            // The extended shape type adds a maximized search area value, which prints the
            // maximize text in place of a shape.
            switch (data.BankToolDatas[toolIndex].VectorTypeArea)
            {
                case teVECTORAREAITEM_EX.VECTORAREAITEM_EX_RECTANGLE: //矩形
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_RECTANGLE);
                    break;
                case teVECTORAREAITEM_EX.VECTORAREAITEM_EX_CIRCLE: //円
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_CIRCLE);
                    break;
                case teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON: //サーチ範囲最大(OFF会社はありえないので省略)
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_MAXIMIZE);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// エッジ感度のテキスト取得(保存用)
        /// </summary>
        /// <param name="toolIndex">ツールインデックス</param>
        /// <returns>エッジ感度のテキスト</returns>
        private string GetTextSensitivityType(BankData data, int toolIndex)
        {
            string resultText;

            // Normal, high and low sensitivity are mapped. Count tools never reach this row,
            // because only position and shape tools print sensitivity.
            switch (data.BankToolDatas[toolIndex].SearchSensitivity)
            {
                case teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_NORMAL:
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_NORMAL);
                    break;
                case teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_HIGH:
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_HIGH);
                    break;
                case teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_LOW:
                    resultText = AssertNewline(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_LOW);
                    break;
                default:
                    resultText = string.Empty;
                    break;
            }
            return resultText;
        }

        /// <summary>
        /// しきい値上限設定あるかどうか
        /// </summary>
        /// <param name="toolIndex">ツールインデックス</param>
        /// <returns>しきい値上限設定あるかどうか</returns>
        private bool HasHiThreshold(BankData data, int toolIndex)
        {
            // Only the 200 and 999 settings count as an upper threshold; invalid and any unknown
            // value are treated as none. GetTextSettingScale maps the same two values, so the
            // range row never gets the empty default while existHiThreshold is true.
            switch (data.BankToolDatas[toolIndex].HiThresholdType)
            {
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID: //ユーティリティ設定に制御
                    return false;
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200: //ユーティリティ設定に制御
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999: //ユーティリティ設定に制御
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 検査範囲のテキスト取得(保存用)
        /// </summary>
        /// <param name="toolIndex">ツールインデックス</param>
        /// <returns>検査範囲のテキスト</returns>
        private string GetTextSettingScale(BankData data, int toolIndex)
        {
            switch (data.BankToolDatas[toolIndex].HiThresholdType)
            {
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200: //ユーティリティ設定に制御
                    return AssertNewline(StringResources.SID_VSA_SETTING_AREA_RANGE_200);
                case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999: //ユーティリティ設定に制御
                    return AssertNewline(StringResources.SID_VSA_SETTING_AREA_RANGE_999);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// マスク設定があるかどうか
        /// </summary>
        /// <param name="toolIndex">ツールインデックス</param>
        /// <returns>マスク設定があるかどうか</returns>
        private bool HasMaskSetting(BankData data, int toolIndex)
        {
            // A tool counts as masked when its VectorCount is above zero; zero gives false.
            return 0 < data.BankToolDatas[toolIndex].VectorCount;
        }

        /// <summary>
        /// システム設定データ用
        /// </summary>
        private class SystemData
        {
            /// <summary>
            /// 最大出力形態数
            /// </summary>
            private const int MAX_OUTPUT_STYPES = 4;

            /// <summary>
            /// 最大入力パターン数
            /// </summary>
            private const int MAX_IN_PATTERN = 6;

            /// <summary>
            /// RGB数
            /// </summary>
            private const int MAX_RGB = 3;

            public string ModelName { get; set; }
            public bool PasswordState { get; set; }
            public string IpAddress { get; set; }
            public string SubnetMask { get; set; }
            public string DefaultGateway { get; set; }
            public string Port { get; set; }
            public teIO_TYPE IoType { get; set; }
            /// <summary>
            /// The array properties have private setters. Callers fill their entries in place,
            /// while the arrays themselves are created once, with fixed lengths, in the
            /// constructor.
            /// </summary>
            public teOUTPUT_STYLES[] OutputSetting { get; private set; }
            public teOUT_TIMER_FUNC OutMode { get; set; }
            /// <summary>
            /// Pulse and delay are ushort values, so the largest value that can be printed is
            /// 65,535 ms.
            /// </summary>
            public ushort PulseOneShot { get; set; }
            public ushort DelayOneShot { get; set; }
            public teIN_PATTERN[] Pattern { get; private set; }
            public string CameraName { get; set; }
            public bool SaveMaster { get; set; }
            public teIMAGE_LOGGING_COND StoredType { get; set; }
            public bool PictureReverseState { get; set; }
            public bool WhiteBalanceState { get; set; }
            public uint[] WhiteBalanceRgb { get; private set; }
            public teCORRECT_SKEW_DIR TrapezoidDir { get; set; }
            public bool OuterBankSwitch { get; set; }
            public short ActiveBankNumber { get; set; }
            public bool AutoFocusSameAll { get; set; }
            public long FocusPositioin { get; set; }

            public SystemData()
            {
                // Lengths 4, 6 and 3 match the fixed index ranges that ReadSystemData writes: 0 to
                // 3 for outputs, 0 to 5 for input patterns and 0 to 2 for white balance.
                OutputSetting = new teOUTPUT_STYLES[MAX_OUTPUT_STYPES];
                Pattern = new teIN_PATTERN[MAX_IN_PATTERN];
                WhiteBalanceRgb = new uint[MAX_RGB];
            }
        }

        /// <summary>
        /// 設定ファイルのバンク設定データ
        /// </summary>
        protected class BankData
        {
            /// <summary>
            /// MAX_OUT matches the four output patterns read for each bank. MAX_TOOL_DATA fixes
            /// BankToolDatas at 17 entries, which caps the number of valid tools one bank can
            /// store.
            /// </summary>
            private const int MAX_OUT = 4;
            private const int MAX_TOOL_DATA = 17;
            public string BankNo { get; set; }
            public string BankName { get; set; }
            public teOUT_PATTERN[] OutPattern { get; private set; }
            public bool TriggerError { get; set; }
            /// <summary>
            /// The whole trigger structure is kept, so GetTextTriggerSetting can choose between its
            /// interval and delay fields by trigger type.
            /// </summary>
            public tsTRIGGER_SETTINGS TriggerSetting { get; set; }
            public ushort BrightLevel { get; set; }
            /// <summary>
            /// ShutterSpeed already holds display text produced by VsaUtility, not a raw exposure
            /// value.
            /// </summary>
            public string ShutterSpeed { get; set; }
            public teBRIGHTNESS_MODE BrightnessMode { get; set; }
            public bool LightState { get; set; }
            public uint ForcusPostion { get; set; }
            public bool ZoomState { get; set; }
            public bool MaximizeCaptureSize { get; set; }
            /// <summary>
            /// CaptureCenter and CaptureSize hold values in tenths, which are divided by 10.0 when
            /// printed.
            /// </summary>
            public tsPOINT CaptureCenter { get; set; }
            public tsSIZE CaptureSize { get; set; }
            public teCOLOR_FILTER_KIND ColorFilter { get; set; }
            public bool EnableLightAdjust { get; set; }
            /// <summary>
            /// Entries beyond ToolNum stay null, because ReadSensorProgramData fills the array
            /// densely from index 0.
            /// </summary>
            public ToolData[] BankToolDatas { get; private set; }
            public int ToolNum { get; set; }
            public teLIGHTING_MODE LightingMode { get; set; }

            public BankData()
            {
                OutPattern = new teOUT_PATTERN[MAX_OUT];
                BankToolDatas = new ToolData[MAX_TOOL_DATA];
            }
        }

        /// <summary>
        /// バンクツールのデータ
        /// </summary>
        protected class ToolData
        {
            /// <summary>
            /// One class holds the fields of every tool kind. Each reader fills only the fields its
            /// kind uses, and the rest keep their default values.
            /// </summary>
            public teVSA_KIND Type { get; set; }
            public string Name { get; set; }
            public short VsaIndex { get; set; }
            public teSHAPESEARCHPRECISION SearchPrecision { get; set; }
            public teSHAPEEXTRACTSENSITIVITY SearchSensitivity { get; set; }
            public teVECTORAREAITEM VectorType { get; set; }
            public bool MaximizeSearchArea { get; set; }
            public ushort Score { get; set; }
            /// <summary>
            /// Angle is in tenths and is printed in whole units after integer division by 10.
            /// </summary>
            public short Angle { get; set; }
            public teHITHRESHOLDSETTING HiThresholdType { get; set; }
            public uint LowThreshold { get; set; }
            public uint HiThreshold { get; set; }
            /// <summary>
            /// The H, S and V pairs hold the two bounds read at accessor indexes 0 and 1;
            /// monochrome output prints only the V pair.
            /// </summary>
            public ushort ThresholdH1 { get; set; }
            public ushort ThresholdH2 { get; set; }
            public ushort ThresholdS1 { get; set; }
            public ushort ThresholdS2 { get; set; }
            public ushort ThresholdV1 { get; set; }
            public ushort ThresholdV2 { get; set; }
            public teVECTORAREAITEM_EX VectorTypeArea { get; set; }
            /// <summary>
            /// A VectorCount above zero is what makes the mask setting row print the enabled text.
            /// </summary>
            public ushort VectorCount { get; set; }
        }
    }
}
