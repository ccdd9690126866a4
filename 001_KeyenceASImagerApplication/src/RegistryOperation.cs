/*
 * Keeps the program's per-user settings as registry values, each wrapped in a RegistryItem that
 * pairs a key path under the CurrentUser root, a value name, a construction value and a value
 * kind. The static constructor builds all sixty-six items from the path and name constants. It
 * then gathers sixty-four of them into one list that Read and Write walk in the same order. The
 * two language-control items stay out of that list: Read reads them on their own after the whole
 * list has read without failure, and Write never writes them. The items are public static fields,
 * and two boolean properties test the language-control values against fixed constants.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.BankList;
using Keyence.AS.ImagerApplication.Views.PictureLog;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Views.Simulator;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning;
using Keyence.AS.ImagerApplication.Properties;

/// <summary>
/// これはソースコード生成機で、create_imenu.batで生成されました
/// 推奨される改善を行うには、ソースコード生成機最新版に常に移行してください
/// 新しい出力の基本ソースは次の通りです：
///    Registory.cs (1.0.103)
/// </summary>
namespace Keyence.AS.ImagerApplication
{
    /// <summary>
    /// Everything here is static. The static constructor creates the items once, and the runtime
    /// runs it before the first use of any member, so every part of the program works with the same
    /// RegistryItem objects and the values held in them.
    /// </summary>
    static class RegistryOperation
    {
		//--------Item-Plus-Ref01---
        private static readonly RegistryItem[] REG_READ_WRITE = null;
        //---------------------------

        // AppDataフォルダパス
        public const string APPDATA_REGKEYPATH = @"Software\KEYENCE\IV-Navigator";
        /// <summary>
        /// Subkey suffixes begin with a backslash because they are joined to APPDATA_REGKEYPATH by
        /// plain string concatenation. The root has no trailing separator, so without the backslash
        /// its last segment and ConnectTarget would fuse into a single segment and name a different
        /// key. ConnectTarget holds both the IP address and the port number items.
        /// </summary>
        private const string REG_SUB_PATH_CONNECTTARGET  = @"\ConnectTarget";
        /// <summary>
        /// Each language gets its own Font subkey, and every one of them stores the same two value
        /// names, Name and Size, so only the subkey tells the languages apart.
        /// </summary>
        private const string REG_SUB_PATH_FONT_JAJP = @"\Font\JaJp";
        private const string REG_SUB_PATH_FONT_ENUS = @"\Font\EnUs";
        private const string REG_SUB_PATH_FONT_DE   = @"\Font\De";
        private const string REG_SUB_PATH_FONT_ZHCHS = @"\Font\ZhChs";
        private const string REG_SUB_PATH_FONT_ZHCHT = @"\Font\ZhCht";
        private const string REG_SUB_PATH_FONT_IT   = @"\Font\It";
        private const string REG_SUB_PATH_FONT_FR   = @"\Font\Fr";
        private const string REG_SUB_PATH_FONT_ES   = @"\Font\Es";
        private const string REG_SUB_PATH_FONT_PT   = @"\Font\Pt";
        private const string REG_SUB_PATH_FONT_KO_KR = @"\Font\KoKr";
        /// <summary>
        /// Each window gets its own Form subkey, and the same FormSizeX, FormSizeY and FormStatus
        /// names recur under each. Only Main and Adj also hold SplitDistanceY; Main holds four
        /// visibility flags and Adj holds one.
        /// </summary>
        private const string REG_SUB_PATH_FORM_MAIN = @"\Form\Main";
        private const string REG_SUB_PATH_FORM_NAVI = @"\Form\Navi";
        private const string REG_SUB_PATH_FORM_ADJ  = @"\Form\Adj";
        private const string REG_SUB_PATH_FORM_SIM  = @"\Form\Sim";
        /// <summary>
        /// Tat holds size and status only, and its initial width and height come from
        /// FrmToolAutoTuning.FORM_SIZE_INIT.
        /// </summary>
        private const string REG_SUB_PATH_FORM_TAT   = @"\Form\Tat";
        /// <summary>
        /// The ProgList subkey takes its initial size from FrmBankList, so the subkey name and the
        /// view name differ when tracing this setting.
        /// </summary>
        private const string REG_SUB_PATH_FORM_PROGLIST   = @"\Form\ProgList";
        /// <summary>
        /// ImgHist likewise takes its initial size from FrmPictureLog, not from a view with a
        /// matching name.
        /// </summary>
        private const string REG_SUB_PATH_FORM_IMG_HIST   = @"\Form\ImgHist";
        /// <summary>
        /// This subkey reuses the IPAddress value name that ConnectTarget also uses; the two do not
        /// collide because they sit in different subkeys.
        /// </summary>
        private const string REG_SUB_PATH_LOCAL_NETWORK_INTERFACE = @"\LocalNetworkInterface";


        /// <summary>
        /// File holds the backup state flag and all eight remembered dialog directories. Those
        /// eight are the only items built with the Directory value kind.
        /// </summary>
        private const string REG_SUB_PATH_FILE = @"\File";
        /// <summary>
        /// Help holds a single flag, constructed as 1 through Convert.ToInt32(true).
        /// </summary>
        private const string REG_SUB_PATH_HELP = @"\Help";


        /// <summary>
        /// These three value names sit directly under APPDATA_REGKEYPATH itself, with no subkey
        /// appended.
        /// </summary>
        private const string REG_NAME_ALL_LANGUAGE_SELECT = "AllLanguageSelect";
        /// <summary>
        /// The language is kept as an integer: its construction value is the int cast of whatever
        /// CultureManager.GetDefaultCulture returns.
        /// </summary>
        private const string REG_NAME_LANGUAGE = "Language";
        /// <summary>
        /// LanguageSwitch is read by Read but left out of the list that Write walks.
        /// </summary>
        private const string REG_NAME_LANGUAGE_SWITCH = "LanguageSwitch";

        /// <summary>
        /// AllLangSelect tests for this exact number with ==. The item is constructed with 0, which
        /// does not match, so the property is false unless IntValue yields exactly this constant.
        /// </summary>
        private const int ALL_LANGUAGE_SELECT_VALID_VALUE = 999; // [Language Selection] valid value
        /// <summary>
        /// This works the same way as the constant above but is kept separate, so either check can
        /// change without touching the other.
        /// </summary>
        private const int LANGUAGE_SWITCH_VALID_VALUE = 999; // [LanguageSwitch] valid value


        /// <summary>
        /// Shared value names: Name and Size recur under every font subkey, the form names under
        /// every form subkey, and IPAddress under both network-related subkeys.
        /// </summary>
        private const string REG_NAME_FONT_NAME = "Name";
        private const string REG_NAME_FONT_SIZE = "Size";
        private const string REG_NAME_IP_ADDRESS = "IPAddress";
        /// <summary>
        /// The port number item is constructed with string.Empty, the same as the IP address item,
        /// rather than with a number.
        /// </summary>
        private const string REG_NAME_PORT_NO = "PortNo";
        private const string REG_NAME_FORM_SIZE_X = "FormSizeX";
        private const string REG_NAME_FORM_SIZE_Y = "FormSizeY";
        /// <summary>
        /// Every FormStatus item is constructed with 0u, an unsigned value, while the size items
        /// get int widths and heights, so the constructed kinds differ between these names.
        /// </summary>
        private const string REG_NAME_FORM_STATUS = "FormStatus";
        /// <summary>
        /// Only the Main and Adj forms store a split distance, and their construction values come
        /// from different sources.
        /// </summary>
        private const string REG_NAME_SPLIT_DISTANCE_Y = "SplitDistanceY";
        /// <summary>
        /// The visibility flags are integers made by Convert.ToInt32 on a bool, so they are 0 or 1.
        /// Statistics is constructed as 0; tool info, manual trigger and running image are
        /// constructed as 1.
        /// </summary>
        private const string REG_NAME_VISIBLE_STATISTICS   = "VisibleStatistics";
        private const string REG_NAME_VISIBLE_TOOL_INFO    = "VisibleToolInfo";
        private const string REG_NAME_VISIBLE_MANUAL_TRIGGER   = "VisibleManualTrigger";
        private const string REG_NAME_VISIBLE_RUNNING_IMAGE  = "VisibleRunningImage";
        /// <summary>
        /// VisibleSimulation is stored only under the Adj subkey and is constructed as 0.
        /// </summary>
        private const string REG_NAME_VISIBLE_SIMULATION = "VisibleSimulation";
        /// <summary>
        /// The subnet mask and gateway names are used only under the local network interface
        /// subkey, and both items start from string.Empty.
        /// </summary>
        private const string REG_NAME_SUBNET_MASK       = "SubnetMask";
        private const string REG_NAME_SUBNET_DEFAULT_GATEWAY         = "DefaultGateway";


        /// <summary>
        /// BackupSaveImageLogState is the one File entry kept with the Value kind; it is
        /// constructed with 0.
        /// </summary>
        private const string REG_NAME_BACKUP_SAVE_IMAGE_LOG_STATE = "BackupSaveImageLogState";
        /// <summary>
        /// Each FileDlgDir name is a separate value, so changing one leaves the others as they are.
        /// All seven start from COMMON_FILE_PATH.
        /// </summary>
        private const string REG_NAME_FILE_DLG_DIR_CAMERA_SETTING = "FileDlgDir_CameraSetting";
        private const string REG_NAME_FILE_DLG_DIR_SUMMARY_DATA = "FileDlgDir_SummaryData";
        private const string REG_NAME_FILE_DLG_DIR_FIRM_UPDATE = "FileDlgDir_FirmUpdate";
        private const string REG_NAME_FILE_DLG_DIR_IVA = "FileDlgDir_Iva";
        private const string REG_NAME_FILE_DLG_DIR_IVA_IVP = "FileDlgDir_IvaIvp";
        private const string REG_NAME_FILE_DLG_DIR_IVM = "FileDlgDir_Ivm";
        private const string REG_NAME_FILE_DLG_DIR_IVS = "FileDlgDir_Ivs";
        /// <summary>
        /// The folder dialog entry starts one level deeper than the file dialog entries:
        /// Path.Combine(COMMON_FILE_PATH, "IMAGE").
        /// </summary>
        private const string REG_NAME_FOLDER_DLG_DIR_IVP_PATH = "FolderDlgDir_Ivp";


        /// <summary>
        /// The registry lookup matches this exact string. Any change to it points the item at a
        /// different value name, and values stored under the old name would no longer be read.
        /// </summary>
        private const string REG_NAME_HELP_RUNNING_SIMLATION_HELP = "RuningSimulationHelp";



        /// <summary>
        /// Computed once from the user's Documents folder and StringResources.SID_APPLICATION_NAME,
        /// giving &lt;Documents&gt;\&lt;application name&gt;. As a static field initializer it runs
        /// before the static constructor body, so the Directory items built there can use it.
        /// </summary>
        public static readonly string COMMON_FILE_PATH
            = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                StringResources.SID_APPLICATION_NAME);


        //---------Item-Plus-Ref02---
        static RegistryOperation()
        {
            // CurrentUser
            AllLanguageSelect
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH,
                    REG_NAME_ALL_LANGUAGE_SELECT,
                    0,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            Language
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH,
                    REG_NAME_LANGUAGE,
                    (int)CultureManager.GetDefaultCulture(),
                    RegistryItem.ValueType.Value);

            // CurrentUser
            LanguageSwitch
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH,
                    REG_NAME_LANGUAGE_SWITCH,
                    0,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            ConnectTargetIPAddress
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_CONNECTTARGET,
                    REG_NAME_IP_ADDRESS,
                    string.Empty,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            ConnectTargetPortNo
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_CONNECTTARGET,
                    REG_NAME_PORT_NO,
                    string.Empty,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontEnUsName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ENUS,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_EN_US,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontEnUsSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ENUS,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_EN_US,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FontDeName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_DE,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_DE,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontDeSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_DE,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_DE,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FontJaJpName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_JAJP,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_JA_JP,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontJaJpSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_JAJP,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_JA_JP,
                    RegistryItem.ValueType.Value);

			// CurrentUser
            FontZhChsName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHS,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_ZH_CHS,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontZhChsSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHS,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_ZH_CHS,
                    RegistryItem.ValueType.Value);
			// CurrentUser
            FontZhChtName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHT,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_ZH_CHT,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontZhChtSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHT,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_ZH_CHT,
                    RegistryItem.ValueType.Value);
            // CurrentUser
            FontItName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_IT,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_IT,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontItSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_IT,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_IT,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FontFrName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_FR,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_FR,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontFrSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_FR,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_FR,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FontEsName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ES,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_ES,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontEsSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ES,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_ES,
                    RegistryItem.ValueType.Value);
            // CurrentUser
            FontPtName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_PT,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_PT,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontPtSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_PT,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_PT,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FontKoKrName
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_KO_KR,
                    REG_NAME_FONT_NAME,
                    FontManager.FONT_NAME_KO_KR,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FontKoKrSize
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_KO_KR,
                    REG_NAME_FONT_SIZE,
                    FontManager.FONT_SIZE_KO_KR,
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FormMainFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_FORM_SIZE_X,
                    MainForm.MainWindow.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormMainFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_FORM_SIZE_Y,
                    MainForm.MainWindow.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormMainFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormMainSplitDistanceY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_SPLIT_DISTANCE_Y,
                    MainForm.MainWindow.DEF_SPLITTER_POS.Y,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormVisibleStatistics
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_VISIBLE_STATISTICS,
                    Convert.ToInt32(false),
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormVisibleToolInfo
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_VISIBLE_TOOL_INFO,
                    Convert.ToInt32(true),
                    RegistryItem.ValueType.Value);


            // CurrentUser
            // CurrentUser
            FormVisibleManualTrigger
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_VISIBLE_MANUAL_TRIGGER,
                    Convert.ToInt32(true),
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FormVisibleRunningImage
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_MAIN,
                    REG_NAME_VISIBLE_RUNNING_IMAGE,
                    Convert.ToInt32(true),
                    RegistryItem.ValueType.Value);

            // CurrentUser
            FormNaviFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_NAVI,
                    REG_NAME_FORM_SIZE_X,
                    NaviView.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormNaviFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_NAVI,
                    REG_NAME_FORM_SIZE_Y,
                    NaviView.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormNaviFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_NAVI,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormAdjFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_ADJ,
                    REG_NAME_FORM_SIZE_X,
                    JudgementAdjustView.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormAdjFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_ADJ,
                    REG_NAME_FORM_SIZE_Y,
                    JudgementAdjustView.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormAdjFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_ADJ,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormAdjSplitDistanceY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_ADJ,
                    REG_NAME_SPLIT_DISTANCE_Y,
                    115,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormAdjVisibleSimulation
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_ADJ,
                    REG_NAME_VISIBLE_SIMULATION,
                    Convert.ToInt32(false),
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormSimFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_SIM,
                    REG_NAME_FORM_SIZE_X,
                    FrmRunningSimulation.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormSimFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_SIM,
                    REG_NAME_FORM_SIZE_Y,
                    FrmRunningSimulation.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormSimFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_SIM,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormTatFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_TAT,
                    REG_NAME_FORM_SIZE_X,
                    FrmToolAutoTuning.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormTatFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_TAT,
                    REG_NAME_FORM_SIZE_Y,
                    FrmToolAutoTuning.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormTatFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_TAT,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);




            // CurrentUser
            FormProgListFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_PROGLIST,
                    REG_NAME_FORM_SIZE_X,
                    FrmBankList.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormProgListFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_PROGLIST,
                    REG_NAME_FORM_SIZE_Y,
                    FrmBankList.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormProgListFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_PROGLIST,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormImgHistFormSizeX
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_IMG_HIST,
                    REG_NAME_FORM_SIZE_X,
                    FrmPictureLog.FORM_SIZE_INIT.Width,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormImgHistFormSizeY
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_IMG_HIST,
                    REG_NAME_FORM_SIZE_Y,
                    FrmPictureLog.FORM_SIZE_INIT.Height,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FormImgHistFormStatus
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FORM_IMG_HIST,
                    REG_NAME_FORM_STATUS,
                    0u,
                    RegistryItem.ValueType.Value);



            // CurrentUser
            LocalNetworkInterfaceIPAddress
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_LOCAL_NETWORK_INTERFACE,
                    REG_NAME_IP_ADDRESS,
                    string.Empty,
                    RegistryItem.ValueType.Value);
            // CurrentUser
            LocalNetworkInterfaceSubnetMask
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_LOCAL_NETWORK_INTERFACE,
                    REG_NAME_SUBNET_MASK,
                    string.Empty,
                    RegistryItem.ValueType.Value);
            // CurrentUser
            LocalNetworkInterfaceDefaultGateway
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_LOCAL_NETWORK_INTERFACE,
                    REG_NAME_SUBNET_DEFAULT_GATEWAY,
                    string.Empty,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FileBackupSaveImageLogState
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_BACKUP_SAVE_IMAGE_LOG_STATE,
                    0,
                    RegistryItem.ValueType.Value);


            // CurrentUser
            FileFileDlgDir_CameraSetting
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_CAMERA_SETTING,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            FileFileDlgDir_SummaryData
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_SUMMARY_DATA,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            FileFileDlgDir_FirmUpdate
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_FIRM_UPDATE,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);

            // CurrentUser
            FileFileDlgDir_Iva
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_IVA,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            FileFileDlgDir_IvaIvp
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_IVA_IVP,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            FileFileDlgDir_Ivm
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_IVM,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            FileFileDlgDir_Ivs
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FILE_DLG_DIR_IVS,
                    COMMON_FILE_PATH,
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            FolderDlgDir_Ivp
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_FILE,
                    REG_NAME_FOLDER_DLG_DIR_IVP_PATH,
                    Path.Combine(COMMON_FILE_PATH, @"IMAGE"),
                    RegistryItem.ValueType.Directory);


            // CurrentUser
            HelpRunningSimulationHelp
                = new RegistryItem(
                    RegistryItem.Registrykey.CurrentUser,
                    APPDATA_REGKEYPATH + REG_SUB_PATH_HELP,
                    REG_NAME_HELP_RUNNING_SIMLATION_HELP,
                    Convert.ToInt32(true),
                    RegistryItem.ValueType.Value);

            // A readonly static field may be assigned in the static constructor, and this
            // assignment replaces the null from the initializer. The 64 entries are listed in the
            // order that Read and Write visit them. AllLanguageSelect and LanguageSwitch are
            // absent, so Write never stores them and Read handles them separately.
            REG_READ_WRITE = new RegistryItem[]
            {
                 Language
                ,ConnectTargetIPAddress
                ,ConnectTargetPortNo
                ,FontEnUsName
                ,FontEnUsSize
                ,FontDeName
                ,FontDeSize
                ,FontJaJpName
                ,FontJaJpSize
                ,FontZhChsName
                ,FontZhChsSize
                ,FontZhChtName
                ,FontZhChtSize
                ,FontItName
                ,FontItSize
                ,FontFrName
                ,FontFrSize
                ,FontEsName
                ,FontEsSize
                ,FontPtName
                ,FontPtSize
                ,FontKoKrName
                ,FontKoKrSize
                ,FormMainFormSizeX
                ,FormMainFormSizeY
                ,FormMainFormStatus
                ,FormMainSplitDistanceY
                ,FormVisibleStatistics
                ,FormVisibleToolInfo
                ,FormVisibleManualTrigger
                ,FormVisibleRunningImage
                ,FormNaviFormSizeX
                ,FormNaviFormSizeY
                ,FormNaviFormStatus
                ,FormAdjFormSizeX
                ,FormAdjFormSizeY
                ,FormAdjFormStatus
                ,FormAdjSplitDistanceY
                ,FormAdjVisibleSimulation
                ,FormSimFormSizeX
                ,FormSimFormSizeY
                ,FormSimFormStatus
                ,FormTatFormSizeX
                ,FormTatFormSizeY
                ,FormTatFormStatus
                ,FormProgListFormSizeX
                ,FormProgListFormSizeY
                ,FormProgListFormStatus
                ,FormImgHistFormSizeX
                ,FormImgHistFormSizeY
                ,FormImgHistFormStatus
                ,LocalNetworkInterfaceIPAddress
                ,LocalNetworkInterfaceSubnetMask
                ,LocalNetworkInterfaceDefaultGateway
                ,FileBackupSaveImageLogState
                ,FileFileDlgDir_CameraSetting
                ,FileFileDlgDir_SummaryData
                ,FileFileDlgDir_FirmUpdate
                ,FileFileDlgDir_Iva
                ,FileFileDlgDir_IvaIvp
                ,FileFileDlgDir_Ivm
                ,FileFileDlgDir_Ivs
                ,FolderDlgDir_Ivp
                ,HelpRunningSimulationHelp
            };
        }
        //------------------------------

        #region プロパティ

        //--------Item-Plus-Ref03---
        public static RegistryItem AllLanguageSelect;
        /// <summary>
        /// Its construction value is the int cast of CultureManager.GetDefaultCulture(), so the
        /// stored language is an integer.
        /// </summary>
        public static RegistryItem Language;
        /// <summary>
        /// Left out of REG_READ_WRITE. Only Read touches it, after all listed items have read
        /// without failure, and the result of that read is not checked.
        /// </summary>
        public static RegistryItem LanguageSwitch;
        /// <summary>
        /// Sits under the ConnectTarget subkey next to ConnectTargetPortNo, and both start from
        /// string.Empty.
        /// </summary>
        public static RegistryItem ConnectTargetIPAddress;
        public static RegistryItem ConnectTargetPortNo;
        /// <summary>
        /// The font items come in Name/Size pairs for each language, and their construction values
        /// are the FontManager constants for the same language.
        /// </summary>
        public static RegistryItem FontEnUsName;
        public static RegistryItem FontEnUsSize;
        public static RegistryItem FontDeName;
        public static RegistryItem FontDeSize;
        public static RegistryItem FontJaJpName;
        public static RegistryItem FontJaJpSize;
        public static RegistryItem FontZhChsName;
        public static RegistryItem FontZhChsSize;
        public static RegistryItem FontZhChtName;
        public static RegistryItem FontZhChtSize;
        public static RegistryItem FontItName;
        public static RegistryItem FontItSize;
        public static RegistryItem FontFrName;
        public static RegistryItem FontFrSize;
        public static RegistryItem FontEsName;
        public static RegistryItem FontEsSize;
        public static RegistryItem FontPtName;
        public static RegistryItem FontPtSize;
        public static RegistryItem FontKoKrName;
        public static RegistryItem FontKoKrSize;
        /// <summary>
        /// The main window size starts from MainForm.MainWindow.FORM_SIZE_INIT, split into separate
        /// width and height values.
        /// </summary>
        public static RegistryItem FormMainFormSizeX;
        public static RegistryItem FormMainFormSizeY;
        /// <summary>
        /// Constructed with 0u, like every other FormStatus item.
        /// </summary>
        public static RegistryItem FormMainFormStatus;
        /// <summary>
        /// Starts from the Y coordinate of MainForm.MainWindow.DEF_SPLITTER_POS; the X coordinate
        /// is not stored.
        /// </summary>
        public static RegistryItem FormMainSplitDistanceY;
        /// <summary>
        /// Constructed as 0, the only main-window visibility flag that starts off.
        /// </summary>
        public static RegistryItem FormVisibleStatistics;
        public static RegistryItem FormVisibleToolInfo;
        public static RegistryItem FormVisibleManualTrigger;
        public static RegistryItem FormVisibleRunningImage;
        /// <summary>
        /// The Navi window size starts from NaviView.FORM_SIZE_INIT.
        /// </summary>
        public static RegistryItem FormNaviFormSizeX;
        public static RegistryItem FormNaviFormSizeY;
        public static RegistryItem FormNaviFormStatus;
        /// <summary>
        /// The Adj window size starts from JudgementAdjustView.FORM_SIZE_INIT.
        /// </summary>
        public static RegistryItem FormAdjFormSizeX;
        public static RegistryItem FormAdjFormSizeY;
        public static RegistryItem FormAdjFormStatus;
        /// <summary>
        /// Unlike the main window's splitter item, this one starts from the literal 115 rather than
        /// from a view constant.
        /// </summary>
        public static RegistryItem FormAdjSplitDistanceY;
        public static RegistryItem FormAdjVisibleSimulation;
        /// <summary>
        /// The Sim window size starts from FrmRunningSimulation.FORM_SIZE_INIT.
        /// </summary>
        public static RegistryItem FormSimFormSizeX;
        public static RegistryItem FormSimFormSizeY;
        public static RegistryItem FormSimFormStatus;
        public static RegistryItem FormTatFormSizeX;
        public static RegistryItem FormTatFormSizeY;
        public static RegistryItem FormTatFormStatus;
        /// <summary>
        /// The ProgList size starts from FrmBankList.FORM_SIZE_INIT.
        /// </summary>
        public static RegistryItem FormProgListFormSizeX;
        public static RegistryItem FormProgListFormSizeY;
        public static RegistryItem FormProgListFormStatus;
        /// <summary>
        /// The ImgHist size starts from FrmPictureLog.FORM_SIZE_INIT.
        /// </summary>
        public static RegistryItem FormImgHistFormSizeX;
        public static RegistryItem FormImgHistFormSizeY;
        public static RegistryItem FormImgHistFormStatus;
        /// <summary>
        /// The three local network interface items are all strings constructed as string.Empty.
        /// </summary>
        public static RegistryItem LocalNetworkInterfaceIPAddress;
        public static RegistryItem LocalNetworkInterfaceSubnetMask;
        public static RegistryItem LocalNetworkInterfaceDefaultGateway;
        public static RegistryItem FileBackupSaveImageLogState;
        /// <summary>
        /// Built with the Directory value kind, like the other dialog directory items, and starts
        /// at COMMON_FILE_PATH.
        /// </summary>
        public static RegistryItem FileFileDlgDir_CameraSetting;
        public static RegistryItem FileFileDlgDir_SummaryData;
        public static RegistryItem FileFileDlgDir_FirmUpdate;
        public static RegistryItem FileFileDlgDir_Iva;
        public static RegistryItem FileFileDlgDir_IvaIvp;
        public static RegistryItem FileFileDlgDir_Ivm;
        public static RegistryItem FileFileDlgDir_Ivs;
        /// <summary>
        /// Starts at COMMON_FILE_PATH\IMAGE, unlike the FileDlgDir items.
        /// </summary>
        public static RegistryItem FolderDlgDir_Ivp;
        /// <summary>
        /// Constructed as 1 and stored under the Help subkey.
        /// </summary>
        public static RegistryItem HelpRunningSimulationHelp;
        //-----------------------------

        /// <summary>
        /// [言語選択]の値が有効ならtrueを返す
        /// </summary>
        /// <returns>"AllLanguageSelect"の値が有効ならtrue、それ以外ならfalse</returns>
        public static bool AllLangSelect
        {
            get
            {
                // IntValue is compared with the constant by exact equality, so a stored 998 or
                // 1000 gives the same false as 0.
                return AllLanguageSelect.IntValue == ALL_LANGUAGE_SELECT_VALID_VALUE;
            }
        }

        /// <summary>
        /// [LanguageSwitch]の値が有効ならtrueを返す
        /// </summary>
        /// <returns>"LanguageSwitch"の値が有効ならtrue、それ以外ならfalse</returns>
        public static bool LangSwitchable
        {
            get
            {
                // This is true only when LanguageSwitch.IntValue equals
                // LANGUAGE_SWITCH_VALID_VALUE exactly; for example, a stored 1 gives false.
                return LanguageSwitch.IntValue == LANGUAGE_SWITCH_VALID_VALUE;
            }
        }

        #endregion

        #region その他のパブリックメソッド

        /// <summary>
        /// データをレジストリから取得する
        /// </summary>
        /// <returns>呼び出し結果を返す(true:正常終了,false:エラー)</returns>
        public static bool Read()
        {
            // 全ての要素に対しgetを行い、失敗なら、falseを返す。
            for (int i = 0; i < REG_READ_WRITE.Length; i++)
            {
                // ReadItem signals failure by returning null, and the first null ends the method
                // at once. If index 5 fails, items 0 to 4 have been read and items 5 onward are
                // not read on this call.
                if (REG_READ_WRITE[i].ReadItem() == null)
                {
                    // Returning here also skips the AllLanguageSelect and LanguageSwitch reads.
                    // AllLangSelect and LangSwitchable then reflect whatever those items held
                    // before this call.
                    return false;
                }
            }

            //「言語選択」有効無効フラグを取得
            AllLanguageSelect.ReadItem();

            // LanguageSwitchの値を直接取り出す
            LanguageSwitch.ReadItem();

            // Reached only when all 64 listed items returned non-null. The two extra ReadItem
            // results do not feed into this value, so a failed read of either still gives true.
            return true;
        }

        /// <summary>
        /// データをレジストリへ書き込む
        /// </summary>
        /// <returns>呼び出し結果を返す(true:正常終了,false:エラー)</returns>
        public static bool Write()
        {
            // Starts true and can only flip to false. Unlike Read, Write does not stop at a
            // failure.
            bool isSuccessSave = true;

            // 全ての値を順に書き込む
            for (int i = 0; i < REG_READ_WRITE.Length; i++)
            {
                // 書き込み失敗フラグを立てる
                if (!REG_READ_WRITE[i].WriteItem())
                {
                    // Every remaining item is still written after a failure, so one failing item
                    // does not block saving the rest. The caller learns only that at least one
                    // write failed, not which one.
                    isSuccessSave = false;
                }
            }

            // For example, if items 3 and 10 fail, all 64 writes are still attempted and false is
            // returned.
            return isSuccessSave;
        }

        #endregion
    }
}
