namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        internal static string SID_STORAGE_CONDITIONAL_SETTING_CONTIDION {
            get {
                return ResourceManager.GetString("SID_STORAGE_CONDITIONAL_SETTING_CONTIDION", resourceCulture);
            }
        }
        
        internal static string SID_STORAGE_CONDITIONAL_SETTING_NG_ONLY {
            get {
                return ResourceManager.GetString("SID_STORAGE_CONDITIONAL_SETTING_NG_ONLY", resourceCulture);
            }
        }

        internal static string SID_STRING_IMAGE_TEXT_LOAD_FAIL {
            get {
                return ResourceManager.GetString("SID_STRING_IMAGE_TEXT_LOAD_FAIL", resourceCulture);
            }
        }
        
        internal static string SID_STRING_IMAGE_TEXT_NO_MASTER {
            get {
                return ResourceManager.GetString("SID_STRING_IMAGE_TEXT_NO_MASTER", resourceCulture);
            }
        }
        
        internal static string SID_STRING_IMAGE_TEXT_NOWLOADING {
            get {
                return ResourceManager.GetString("SID_STRING_IMAGE_TEXT_NOWLOADING", resourceCulture);
            }
        }
        
        internal static string SID_STRING_IMAGE_TEXT_SELECT_SIM_IMAGE {
            get {
                return ResourceManager.GetString("SID_STRING_IMAGE_TEXT_SELECT_SIM_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_STRING_IMAGE_TEXT_UNREGISTERED {
            get {
                return ResourceManager.GetString("SID_STRING_IMAGE_TEXT_UNREGISTERED", resourceCulture);
            }
        }
        
        internal static string SID_SUMMRY_HISTOGRAM_NAME {
            get {
                return ResourceManager.GetString("SID_SUMMRY_HISTOGRAM_NAME", resourceCulture);
            }
        }
        
        internal static string SID_SUMMRYHISTOGRAM_TITLE {
            get {
                return ResourceManager.GetString("SID_SUMMRYHISTOGRAM_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_SUMMRYHISTOGRAM_TOTAL {
            get {
                return ResourceManager.GetString("SID_SUMMRYHISTOGRAM_TOTAL", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_AF_GLOBAL {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_AF_GLOBAL", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_AF_LOCAL {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_AF_LOCAL", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_CAMERA_NAME_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_CAMERA_NAME_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_FIELD_NETWORK_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_FIELD_NETWORK_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_FIRM_UPDATE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_FIRM_UPDATE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_FTP_CONNECTION_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_FTP_CONNECTION_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_INITILIZE_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_INITILIZE_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_LOAD_SETTINGS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_LOAD_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_NETWORK_RESET {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_NETWORK_RESET", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_BTN_SAVE_SETTINGS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_BTN_SAVE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_CAMERA_NAME_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_CAMERA_NAME_SETTING_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_CHANGE_NETWORK {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_CHANGE_NETWORK", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_CHANGE_NETWORK_SIM {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_CHANGE_NETWORK_SIM", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_CHK_ENABLE_PASS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_CHK_ENABLE_PASS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_DESC_ENABLE_WHITE_BLANCE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_DESC_ENABLE_WHITE_BLANCE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_AF {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_AF", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_ENVIRON_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_ENVIRON_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_FIELD_NETWROK {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_FIELD_NETWROK", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_FTP_DIRECTORY_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_FTP_DIRECTORY_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_FTP_ERROR {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_FTP_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_FTP_FUNCTION {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_FTP_FUNCTION", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_FTP_OPTION_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_FTP_OPTION_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_FTP_TRANSFER_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_FTP_TRANSFER_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_OPERATIONS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_OPERATIONS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_PIC_REVERSE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_PIC_REVERSE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_SECURITY {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_SECURITY", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_GRP_SETTINGS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_GRP_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_DATA_HANDSHAKE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_DATA_HANDSHAKE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_APPEND_RESULTS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_APPEND_RESULTS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_CREATE_SUB_DIRECTORY {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_CREATE_SUB_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_DIRECTORY {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_FILE_TYPE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_FILE_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_MAX_IMAGE_INDEX {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_MAX_IMAGE_INDEX", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_PREFIX {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_PREFIX", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_FTP_TRANSFER_TRIGGER {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_FTP_TRANSFER_TRIGGER", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_INITILIZE_SETTINGS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_INITILIZE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_MONITOR_CAMERA_NAME {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_MONITOR_CAMERA_NAME", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_MONITOR_GATEWAY {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_MONITOR_GATEWAY", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_MONITOR_IPADDRESS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_MONITOR_IPADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_MONITOR_MAC_ADDR {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_MONITOR_MAC_ADDR", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_MONITOR_PORT {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_MONITOR_PORT", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_MONITOR_SUBNETMASK {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_MONITOR_SUBNETMASK", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_PASS_ENTER {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_PASS_ENTER", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_PASS_REENTER {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_PASS_REENTER", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_LBL_PROTOCOL {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_LBL_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_FIRM_UPDATE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_FIRM_UPDATE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_INITILIZE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_INITILIZE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_INITILIZE_CONFIRM {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_INITILIZE_CONFIRM", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_INITILIZE_DOING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_INITILIZE_DOING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_INITILIZE_DONE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_INITILIZE_DONE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_LOAD_SETTINGS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_LOAD_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_NETWORK_RESET {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_NETWORK_RESET", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_RECOMMAND {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_RECOMMAND", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_SAVE_SETTINGS {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_SAVE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_MSG_UPDATE_START {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_MSG_UPDATE_START", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_PASS_UNDO {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_PASS_UNDO", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_RDB_PIC_REVERSE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_RDB_PIC_REVERSE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_RDB_PIC_STANDARD {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_RDB_PIC_STANDARD", resourceCulture);
            }
        }

        internal static string SID_SYSTEM_SETTING_SEDDING_SETTING {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SEDDING_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_SYSINFO_CAMERA_NAME {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SYSINFO_CAMERA_NAME", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_SYSINFO_IP_ADDR {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SYSINFO_IP_ADDR", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_SYSINFO_MAC_ADDR {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SYSINFO_MAC_ADDR", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_SYSINFO_MODEL_TYPE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SYSINFO_MODEL_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_SYSINFO_SERIAL_NUM {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SYSINFO_SERIAL_NUM", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_SYSINFO_VERSION {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_SYSINFO_VERSION", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TAB_PAGE_FTP {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TAB_PAGE_FTP", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TAB_PAGE1 {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TAB_PAGE1", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TAB_PAGE2 {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TAB_PAGE2", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TAB_PAGE4 {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TAB_PAGE4", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TRAPEZOID_ENABLE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TRAPEZOID_ENABLE", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TRAPEZOID_MODIFICATION {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TRAPEZOID_MODIFICATION", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_TRAPEZOID_MODIFY {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_TRAPEZOID_MODIFY", resourceCulture);
            }
        }
        
        internal static string SID_SYSTEM_SETTING_WHITE_BALANCE {
            get {
                return ResourceManager.GetString("SID_SYSTEM_SETTING_WHITE_BALANCE", resourceCulture);
            }
        }
        
        internal static string SID_TAT_BTN_ADD_IAMGE {
            get {
                return ResourceManager.GetString("SID_TAT_BTN_ADD_IAMGE", resourceCulture);
            }
        }
        
        internal static string SID_TAT_FINISH_CONFIRM {
            get {
                return ResourceManager.GetString("SID_TAT_FINISH_CONFIRM", resourceCulture);
            }
        }
        
        internal static string SID_TAT_FINISH_REFLECTING {
            get {
                return ResourceManager.GetString("SID_TAT_FINISH_REFLECTING", resourceCulture);
            }
        }
        
        internal static string SID_TAT_IVM_FILE_NAME_PREFIX {
            get {
                return ResourceManager.GetString("SID_TAT_IVM_FILE_NAME_PREFIX", resourceCulture);
            }
        }
        
        internal static string SID_TAT_MSG_CONFIRM_FAILD_FILE_LOAD {
            get {
                return ResourceManager.GetString("SID_TAT_MSG_CONFIRM_FAILD_FILE_LOAD", resourceCulture);
            }
        }
        
        internal static string SID_TAT_MSG_CONFIRM_FINISH_FILE_LOAD {
            get {
                return ResourceManager.GetString("SID_TAT_MSG_CONFIRM_FINISH_FILE_LOAD", resourceCulture);
            }
        }
        
        internal static string SID_TAT_MSG_CONFIRM_RETUNING {
            get {
                return ResourceManager.GetString("SID_TAT_MSG_CONFIRM_RETUNING", resourceCulture);
            }
        }
        
        internal static string SID_TAT_MSG_LOAD_FAILED {
            get {
                return ResourceManager.GetString("SID_TAT_MSG_LOAD_FAILED", resourceCulture);
            }
        }
        
        internal static string SID_TAT_MSG_LOAD_IVM {
            get {
                return ResourceManager.GetString("SID_TAT_MSG_LOAD_IVM", resourceCulture);
            }
        }
        
        internal static string SID_TAT_MSG_LOADING_IVM {
            get {
                return ResourceManager.GetString("SID_TAT_MSG_LOADING_IVM", resourceCulture);
            }
        }
        
        internal static string SID_TAT_PANEL_DELETING {
            get {
                return ResourceManager.GetString("SID_TAT_PANEL_DELETING", resourceCulture);
            }
        }
        
        internal static string SID_TAT_PANEL_NO_IMAGE {
            get {
                return ResourceManager.GetString("SID_TAT_PANEL_NO_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_TAT_PNL_MSG_NO_IMAGE {
            get {
                return ResourceManager.GetString("SID_TAT_PNL_MSG_NO_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_TAT_PNL_NG_LIST {
            get {
                return ResourceManager.GetString("SID_TAT_PNL_NG_LIST", resourceCulture);
            }
        }
        
        internal static string SID_TAT_PNL_OK_LIST {
            get {
                return ResourceManager.GetString("SID_TAT_PNL_OK_LIST", resourceCulture);
            }
        }
        
        internal static string SID_TAT_PREVIEW_REGIST_IMAGE {
            get {
                return ResourceManager.GetString("SID_TAT_PREVIEW_REGIST_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_TAT_SELECT_ADD_INFO {
            get {
                return ResourceManager.GetString("SID_TAT_SELECT_ADD_INFO", resourceCulture);
            }
        }
        
        internal static string SID_TAT_SELECT_ADD_TITLE {
            get {
                return ResourceManager.GetString("SID_TAT_SELECT_ADD_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_HSV {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_HSV", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_V {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_V", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_V_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_V_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_V_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_V_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_NONE_V_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_NONE_V_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_UPPER_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U", resourceCulture);
            }
        }
        
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV", resourceCulture);
            }
        }
    }
}
