namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        internal static string SID_EXPORT_EXTERNAL_OUTPUT_1_4 {
            get {
                return ResourceManager.GetString("SID_EXPORT_EXTERNAL_OUTPUT_1_4", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_HEIGHT {
            get {
                return ResourceManager.GetString("SID_EXPORT_HEIGHT", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_HISTGRAM {
            get {
                return ResourceManager.GetString("SID_EXPORT_HISTGRAM", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_MODEL_INFO {
            get {
                return ResourceManager.GetString("SID_EXPORT_MODEL_INFO", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_MODEL_TYPE {
            get {
                return ResourceManager.GetString("SID_EXPORT_MODEL_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_NOT_SAVE {
            get {
                return ResourceManager.GetString("SID_EXPORT_NOT_SAVE", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_OUTPUT_1_6 {
            get {
                return ResourceManager.GetString("SID_EXPORT_OUTPUT_1_6", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_OUTPUT_TYPE_1_4 {
            get {
                return ResourceManager.GetString("SID_EXPORT_OUTPUT_TYPE_1_4", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_PROGRAM_NAME {
            get {
                return ResourceManager.GetString("SID_EXPORT_PROGRAM_NAME", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_PROGRAM_NUMBER {
            get {
                return ResourceManager.GetString("SID_EXPORT_PROGRAM_NUMBER", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_SCORE {
            get {
                return ResourceManager.GetString("SID_EXPORT_SCORE", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_SHUTTER_SPEED {
            get {
                return ResourceManager.GetString("SID_EXPORT_SHUTTER_SPEED", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_STATISTIC_INFO {
            get {
                return ResourceManager.GetString("SID_EXPORT_STATISTIC_INFO", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_TOOL {
            get {
                return ResourceManager.GetString("SID_EXPORT_TOOL", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_TOOL_NAME {
            get {
                return ResourceManager.GetString("SID_EXPORT_TOOL_NAME", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_TRIGGER {
            get {
                return ResourceManager.GetString("SID_EXPORT_TRIGGER", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_WIDTH {
            get {
                return ResourceManager.GetString("SID_EXPORT_WIDTH", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_PROTOCOL_DISABLE {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_PROTOCOL_DISABLE", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_PROTOCOL_ETHERNET_IP {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_PROTOCOL_ETHERNET_IP", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_PROTOCOL_PROFINET {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_PROTOCOL_PROFINET", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_SETTING_CHK_ENABLE_DATA_HANDSHAKE {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_SETTING_CHK_ENABLE_DATA_HANDSHAKE", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_SETTING_GRP_OPTION {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_SETTING_GRP_OPTION", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_SETTING_GRP_PROTOCOL {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_SETTING_GRP_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string SID_FIELD_NETWORK_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_FIELD_NETWORK_SETTING_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_FILE_DESCRIPTION_BIN {
            get {
                return ResourceManager.GetString("SID_FILE_DESCRIPTION_BIN", resourceCulture);
            }
        }
        
        internal static string SID_FILE_DESCRIPTION_IVA {
            get {
                return ResourceManager.GetString("SID_FILE_DESCRIPTION_IVA", resourceCulture);
            }
        }
        
        internal static string SID_FILE_DESCRIPTION_IVA_IVP {
            get {
                return ResourceManager.GetString("SID_FILE_DESCRIPTION_IVA_IVP", resourceCulture);
            }
        }
        
        internal static string SID_FILE_DESCRIPTION_IVM {
            get {
                return ResourceManager.GetString("SID_FILE_DESCRIPTION_IVM", resourceCulture);
            }
        }
        
        internal static string SID_FILE_DESCRIPTION_IVP {
            get {
                return ResourceManager.GetString("SID_FILE_DESCRIPTION_IVP", resourceCulture);
            }
        }
        
        internal static string SID_FILE_DESCRIPTION_TXT {
            get {
                return ResourceManager.GetString("SID_FILE_DESCRIPTION_TXT", resourceCulture);
            }
        }
        
        internal static string SID_FILE_PICTURE_LOADR_PROG_NAME {
            get {
                return ResourceManager.GetString("SID_FILE_PICTURE_LOADR_PROG_NAME", resourceCulture);
            }
        }
        
        internal static string SID_FINISH_CANCELING {
            get {
                return ResourceManager.GetString("SID_FINISH_CANCELING", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_BTN_CONNECTION_TEST {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_BTN_CONNECTION_TEST", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_LBL_PASSWORD {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_LBL_PASSWORD", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_LBL_PASV_MODE {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_LBL_PASV_MODE", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_LBL_PORT_NO {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_LBL_PORT_NO", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_LBL_SERVER_IP {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_LBL_SERVER_IP", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_LBL_USER_NAME {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_LBL_USER_NAME", resourceCulture);
            }
        }
        
        internal static string SID_FTP_CONNECTION_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_FTP_CONNECTION_SETTING_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_FTP_IMAGE_FORMAT_BMP {
            get {
                return ResourceManager.GetString("SID_FTP_IMAGE_FORMAT_BMP", resourceCulture);
            }
        }
        
        internal static string SID_FTP_IMAGE_FORMAT_IVP {
            get {
                return ResourceManager.GetString("SID_FTP_IMAGE_FORMAT_IVP", resourceCulture);
            }
        }
        
        internal static string SID_FTP_TRANSFER_TRIG_ALL {
            get {
                return ResourceManager.GetString("SID_FTP_TRANSFER_TRIG_ALL", resourceCulture);
            }
        }
        
        internal static string SID_FTP_TRANSFER_TRIG_NG {
            get {
                return ResourceManager.GetString("SID_FTP_TRANSFER_TRIG_NG", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_CMB_DISP_PTN {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_CMB_DISP_PTN", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_DESC_SAVE_IMAGE {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_DESC_SAVE_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_DIR_OPEN_FAILED {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_DIR_OPEN_FAILED", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_EXP_OPEN_FAILED {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_EXP_OPEN_FAILED", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_FIT {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_FIT", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_FREE_RUN_ON {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_FREE_RUN_ON", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_LARGE {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_LARGE", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_MANUAL_TRIGGER {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_MANUAL_TRIGGER", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_RENEW_OFF {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_RENEW_OFF", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_SAVE_FOLDER {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_SAVE_FOLDER", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_SAVE_FOLDER_CHANGE {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_SAVE_FOLDER_CHANGE", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_SAVE_IMAGE {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_SAVE_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_SELECT_DIR {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_SELECT_DIR", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_SMALL {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_SMALL", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_TRIGGER_EXTERNAL {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_TRIGGER_EXTERNAL", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_TRIGGER_INTERNAL {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_TRIGGER_INTERNAL", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_TRIGGER_NO {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_TRIGGER_NO", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_TRIGGER_NOT_ZONE {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_TRIGGER_NOT_ZONE", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_ZOOMRATE {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_ZOOMRATE", resourceCulture);
            }
        }
        
        internal static string SID_IMG_DISP_PNL_ZOOMRATE_FORMAT {
            get {
                return ResourceManager.GetString("SID_IMG_DISP_PNL_ZOOMRATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_IMPORT_BANK_DEST {
            get {
                return ResourceManager.GetString("SID_IMPORT_BANK_DEST", resourceCulture);
            }
        }
        
        internal static string SID_IMPORT_BANK_DOING {
            get {
                return ResourceManager.GetString("SID_IMPORT_BANK_DOING", resourceCulture);
            }
        }
        
        internal static string SID_IMPORT_BANK_FILE {
            get {
                return ResourceManager.GetString("SID_IMPORT_BANK_FILE", resourceCulture);
            }
        }
        
        internal static string SID_IMPORT_BANK_PROGRAM {
            get {
                return ResourceManager.GetString("SID_IMPORT_BANK_PROGRAM", resourceCulture);
            }
        }
        
        internal static string SID_IMPORT_BANK_SOURCE {
            get {
                return ResourceManager.GetString("SID_IMPORT_BANK_SOURCE", resourceCulture);
            }
        }
        
        internal static string SID_IMPORT_BANK_TITLE {
            get {
                return ResourceManager.GetString("SID_IMPORT_BANK_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_BANK_NAME {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_BANK_NAME", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_CAMERA_NAME {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_CAMERA_NAME", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_DETAIL_SETTING {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_DETAIL_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_IMAGE_LOGS {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_IMAGE_LOGS", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_IO_SETTING {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_IO_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_IO_SETTING_DEL_NEW_LINE {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_IO_SETTING_DEL_NEW_LINE", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_IPADDRESS {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_IPADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_IPADDRESS_HIDDEN {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_IPADDRESS_HIDDEN", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_MACADDRESS {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_MACADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_MODEL_TYPE {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_MODEL_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_NOT_SET {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_NOT_SET", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_PROGRAM {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_PROGRAM", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_PROGRAM_LIST {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_PROGRAM_LIST", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_SCURITY_LOCK {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_SCURITY_LOCK", resourceCulture);
            }
        }
        
        internal static string SID_INFO_PNL_SCURITY_UNLOCK {
            get {
                return ResourceManager.GetString("SID_INFO_PNL_SCURITY_UNLOCK", resourceCulture);
            }
        }
        
        internal static string SID_INSTALL_SHOOTING_CONDITION {
            get {
                return ResourceManager.GetString("SID_INSTALL_SHOOTING_CONDITION", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_DELAY_ONE_SHOT {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_DELAY_ONE_SHOT", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_DESC_CHANGE_BANK {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_DESC_CHANGE_BANK", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_DESC_SAVE_MASTER {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_DESC_SAVE_MASTER", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_GRP_INPUT {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_GRP_INPUT", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_BANK_0 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_BANK_0", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_BANK_1 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_BANK_1", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_BANK_2 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_BANK_2", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_BANK_3 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_BANK_3", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_BANK_4 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_BANK_4", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_ERR_CLR {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_ERR_CLR", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_OFF {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_OFF", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_TEACH {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_TEACH", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_TRIGGER_DOWN {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_TRIGGER_DOWN", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN_PTN_TRIGGER_UP {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN_PTN_TRIGGER_UP", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN1 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN1", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN2 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN2", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN3 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN3", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN4 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN4", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN5 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN5", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IN6 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IN6", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_INPUT_MONITOR {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_INPUT_MONITOR", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_INPUT_OPTION {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_INPUT_OPTION", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_IO_CHANGE_IO_TYPE {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_IO_CHANGE_IO_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_LEVEL_OUTPUT_MODE {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_LEVEL_OUTPUT_MODE", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITOR_IN1 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITOR_IN1", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITOR_IN2 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITOR_IN2", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITOR_IN3 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITOR_IN3", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITOR_IN4 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITOR_IN4", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITOR_IN5 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITOR_IN5", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITOR_IN6 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITOR_IN6", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_MONITORING {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_MONITORING", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_NC {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_NC", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_NO {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_NO", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_ONE_SHOT {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_ONE_SHOT", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUT_OFF {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUT_OFF", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUT_ON {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUT_ON", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUT1 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUT1", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUT2 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUT2", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUT3 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUT3", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUT4 {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUT4", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUTPUT_MODE {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUTPUT_MODE", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUTPUT_STYLE {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUTPUT_STYLE", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_OUTPUT_TEST {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_OUTPUT_TEST", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_PULSE_ONE_SHOT {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_PULSE_ONE_SHOT", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_READONLY_FOR_RUNNING {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_READONLY_FOR_RUNNING", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_TAB_INPUT {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_TAB_INPUT", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_TAB_OUTPUT {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_TAB_OUTPUT", resourceCulture);
            }
        }
        
        internal static string SID_IO_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_IO_SETTING_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_IO_TYPE_GRP_IO_TYPE {
            get {
                return ResourceManager.GetString("SID_IO_TYPE_GRP_IO_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_IO_TYPE_LABEL {
            get {
                return ResourceManager.GetString("SID_IO_TYPE_LABEL", resourceCulture);
            }
        }
        
        internal static string SID_IO_TYPE_NPN {
            get {
                return ResourceManager.GetString("SID_IO_TYPE_NPN", resourceCulture);
            }
        }
        
        internal static string SID_IO_TYPE_PNP {
            get {
                return ResourceManager.GetString("SID_IO_TYPE_PNP", resourceCulture);
            }
        }
        
        internal static string SID_IO_TYPE_TITLE {
            get {
                return ResourceManager.GetString("SID_IO_TYPE_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_IP_ADDRESS_HIDDEN {
            get {
                return ResourceManager.GetString("SID_IP_ADDRESS_HIDDEN", resourceCulture);
            }
        }
        
        internal static string SID_IVM_SAVE_FILE_SAVING {
            get {
                return ResourceManager.GetString("SID_IVM_SAVE_FILE_SAVING", resourceCulture);
            }
        }
        
        internal static string SID_IVM_SAVE_MSG_IVM_SAVE {
            get {
                return ResourceManager.GetString("SID_IVM_SAVE_MSG_IVM_SAVE", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUS_HI_SETTING {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUS_HI_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VIEW_BTN_COMPLETE {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VIEW_BTN_COMPLETE", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VIEW_CONFIRM {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VIEW_CONFIRM", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VIEW_FAILD_BANK_SETTING {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VIEW_FAILD_BANK_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VIEW_TITLE {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VIEW_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_BROWSE {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_BROWSE", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_DELETE {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_DELETE", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_MSG_SELECT_PIC {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_MSG_SELECT_PIC", resourceCulture);
            }
        }
        
        internal static string SID_JUDGEMENT_ADJUST_VSA_DETAIL_INFO_HISTGRAM {
            get {
                return ResourceManager.GetString("SID_JUDGEMENT_ADJUST_VSA_DETAIL_INFO_HISTGRAM", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_IN1 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_IN1", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_IN2 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_IN2", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_IN3 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_IN3", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_IN4 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_IN4", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_IN5 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_IN5", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_IN6 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_IN6", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_OUT1 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_OUT1", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_OUT2 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_OUT2", resourceCulture);
            }
        }
        
        internal static string SID_LINE_COLOR_OUT3 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_OUT3", resourceCulture);
            }
        }
    }
}
