namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        internal static string SID_LINE_COLOR_OUT4 {
            get {
                return ResourceManager.GetString("SID_LINE_COLOR_OUT4", resourceCulture);
            }
        }
        
        internal static string SID_LOG_PICTURE_LOADER_NO {
            get {
                return ResourceManager.GetString("SID_LOG_PICTURE_LOADER_NO", resourceCulture);
            }
        }
        
        internal static string SID_LOG_PICTURE_LOADER_NOT_ZONE {
            get {
                return ResourceManager.GetString("SID_LOG_PICTURE_LOADER_NOT_ZONE", resourceCulture);
            }
        }
        
        internal static string SID_LOG_PICTURE_LOADER_PROG {
            get {
                return ResourceManager.GetString("SID_LOG_PICTURE_LOADER_PROG", resourceCulture);
            }
        }
        
        internal static string SID_LOG_PICTURE_MSG_CHANGE_FILTERALL {
            get {
                return ResourceManager.GetString("SID_LOG_PICTURE_MSG_CHANGE_FILTERALL", resourceCulture);
            }
        }
        
        internal static string SID_LOGGING_STOP_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_LOGGING_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string SID_LOGGING_STOP_MSG {
            get {
                return ResourceManager.GetString("SID_LOGGING_STOP_MSG", resourceCulture);
            }
        }
        
        internal static string SID_LOGGING_STOP_RUN {
            get {
                return ResourceManager.GetString("SID_LOGGING_STOP_RUN", resourceCulture);
            }
        }
        
        internal static string SID_LOGGING_STOP_STOP {
            get {
                return ResourceManager.GetString("SID_LOGGING_STOP_STOP", resourceCulture);
            }
        }
        
        internal static string SID_LOGGING_STOP_TITLE {
            get {
                return ResourceManager.GetString("SID_LOGGING_STOP_TITLE", resourceCulture);
            }
        }

        internal static string SID_LOGIC_CTRL_DETERMINE_AREA
        {
            get
            {
                return ResourceManager.GetString("SID_LOGIC_CTRL_DETERMINE_AREA", resourceCulture);
            }
        }

        internal static string SID_LOGIC_CTRL_MASTER_UNREGISTERED
        {
            get
            {
                return ResourceManager.GetString("SID_LOGIC_CTRL_MASTER_UNREGISTERED", resourceCulture);
            }
        }

        internal static string SID_LOGIC_CTRL_STOPPING
        {
            get
            {
                return ResourceManager.GetString("SID_LOGIC_CTRL_STOPPING", resourceCulture);
            }
        }

        internal static string SID_LOGIC_CTRL_TORRIGER_NOT_ENTERED
        {
            get
            {
                return ResourceManager.GetString("SID_LOGIC_CTRL_TORRIGER_NOT_ENTERED", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_ALNUM_REGEX_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_ALNUM_REGEX_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_ALNUMSPACE_AND_FOLLOWING_CHARS_REGEX_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_ALNUMSPACE_AND_FOLLOWING_CHARS_REGEX_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_ANSI_REGEX_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_ANSI_REGEX_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_EMPTY_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_EMPTY_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_FTP_DIR_PATH_FORMAT_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_FTP_DIR_PATH_FORMAT_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_NUM_REGEX_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_NUM_REGEX_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_PASS_REGEX_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_PASS_REGEX_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_SURROGATE_PAIR_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_SURROGATE_PAIR_ERROR", resourceCulture);
            }
        }

        internal static string SID_MASKED_TEXT_WRAPPED_ERROR_TITLE
        {
            get
            {
                return ResourceManager.GetString("SID_MASKED_TEXT_WRAPPED_ERROR_TITLE", resourceCulture);
            }
        }

        internal static string SID_MASTER_PICTURE_LOADER_NO_SETTING
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_PICTURE_LOADER_NO_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_MASTER_PICTURE_LOADER_PROG_NAME {
            get {
                return ResourceManager.GetString("SID_MASTER_PICTURE_LOADER_PROG_NAME", resourceCulture);
            }
        }

        internal static string SID_MASTER_VIEW_FILE_MASTER
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_VIEW_FILE_MASTER", resourceCulture);
            }
        }

        internal static string SID_MASTER_VIEW_FILE_PICTURE_LOG
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_VIEW_FILE_PICTURE_LOG", resourceCulture);
            }
        }

        internal static string SID_MASTER_VIEW_MSG
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_VIEW_MSG", resourceCulture);
            }
        }

        internal static string SID_MASTER_VIEW_PICTURE_LOG
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_VIEW_PICTURE_LOG", resourceCulture);
            }
        }

        internal static string SID_MASTER_VIEW_TITLE
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_VIEW_TITLE", resourceCulture);
            }
        }

        internal static string SID_MASTER_VIEW_TYPE
        {
            get
            {
                return ResourceManager.GetString("SID_MASTER_VIEW_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_MESSAGE_PROCESS_CAMERA_INSTALL_END {
            get {
                return ResourceManager.GetString("SID_MESSAGE_PROCESS_CAMERA_INSTALL_END", resourceCulture);
            }
        }
        
        internal static string SID_MESSAGE_PROCESS_CAMERA_INSTALL_START {
            get {
                return ResourceManager.GetString("SID_MESSAGE_PROCESS_CAMERA_INSTALL_START", resourceCulture);
            }
        }
        
        internal static string SID_MESSAGE_PROCESS_SET_VSA_SETTING {
            get {
                return ResourceManager.GetString("SID_MESSAGE_PROCESS_SET_VSA_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_MESSAGE_STORAGE_BACKUP_DATA_INFO {
            get {
                return ResourceManager.GetString("SID_MESSAGE_STORAGE_BACKUP_DATA_INFO", resourceCulture);
            }
        }
        
        internal static string SID_MSG_ADJUST_VSA_SEARCH_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_ADJUST_VSA_SEARCH_AREA", resourceCulture);
            }
        }
        
        internal static string SID_MSG_ADJUST_VSA_WINDOW_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_ADJUST_VSA_WINDOW_AREA", resourceCulture);
            }
        }
        
        internal static string SID_MSG_AF_CONFIRM_SAME_ALL {
            get {
                return ResourceManager.GetString("SID_MSG_AF_CONFIRM_SAME_ALL", resourceCulture);
            }
        }
        
        internal static string SID_MSG_APPLICATION_ERROR {
            get {
                return ResourceManager.GetString("SID_MSG_APPLICATION_ERROR", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_ADVANCEDNET_FIELDNET_DIRECT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_ADVANCEDNET_FIELDNET_DIRECT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_ADVANCEDNET_FTP_DIRECT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_ADVANCEDNET_FTP_DIRECT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_BANK_CLEAR_CONFIRM_FORMAT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_BANK_CLEAR_CONFIRM_FORMAT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_BANK_CONDITION_AF_SHARE_CAUTION
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_BANK_CONDITION_AF_SHARE_CAUTION", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_BANK_CONDITION_INPUT_CAUTION
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_BANK_CONDITION_INPUT_CAUTION", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_BANK_COPY_CONFIGURED
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_BANK_COPY_CONFIGURED", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_BANK_SELECT_EXTERNAL
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_BANK_SELECT_EXTERNAL", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_FIELDNET_REBOOT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_FIELDNET_REBOOT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_FIELDNET_REBOOT_NOTICE
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_FIELDNET_REBOOT_NOTICE", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_FTP_ADDRESS_CHECK_ERROR
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_FTP_ADDRESS_CHECK_ERROR", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_FTP_CHANGE_CONFIRM
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_FTP_CHANGE_CONFIRM", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_FTP_CONNECTION_TEST_SUCCEED
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_FTP_CONNECTION_TEST_SUCCEED", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_INITIALIZE_FIELDNET_CONFIRM
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_INITIALIZE_FIELDNET_CONFIRM", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_INOUT_CHANGE
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_INOUT_CHANGE", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_INPUT_USE_EXTERNAL_BANK
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_INPUT_USE_EXTERNAL_BANK", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_IOTYPE_DESCRIPTION
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_IOTYPE_DESCRIPTION", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_NETWORK_SETTING_DIRECT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_NETWORK_SETTING_DIRECT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_RESTORE_SETTING_DIRECT_WARNING
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_RESTORE_SETTING_DIRECT_WARNING", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_RESTORE_SETTING_FIELDNET_REBOOT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_RESTORE_SETTING_FIELDNET_REBOOT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_RESTORE_SETTING_IOTYPE_UNDEFINED
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_RESTORE_SETTING_IOTYPE_UNDEFINED", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_RESTORE_SETTING_PROFINET_REBOOT
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_RESTORE_SETTING_PROFINET_REBOOT", resourceCulture);
            }
        }

        internal static string SID_MSG_CAMERA_UPDATE_CONNECTED
        {
            get
            {
                return ResourceManager.GetString("SID_MSG_CAMERA_UPDATE_CONNECTED", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CANNOT_ADD_VSA {
            get {
                return ResourceManager.GetString("SID_MSG_CANNOT_ADD_VSA", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CANNOT_ADD_VSA_BECAUSE_MAXINUM {
            get {
                return ResourceManager.GetString("SID_MSG_CANNOT_ADD_VSA_BECAUSE_MAXINUM", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CANNOT_ADD_VSA_POS {
            get {
                return ResourceManager.GetString("SID_MSG_CANNOT_ADD_VSA_POS", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CAPTURESIZE_CANNOT_CHANGE {
            get {
                return ResourceManager.GetString("SID_MSG_CAPTURESIZE_CANNOT_CHANGE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_BACKUP_CAMERA_NAME {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_BACKUP_CAMERA_NAME", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_BANK_SETTING_ONLY_FLASH_FOR_STOP {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_BANK_SETTING_ONLY_FLASH_FOR_STOP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_PROFINET_CAMERA_NAME_INVALID {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_PROFINET_CAMERA_NAME_INVALID", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME_INVALID {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME_INVALID", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_RESET_RUNNING_DATA {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_RESET_RUNNING_DATA", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_TAT_REGIST_CONTINUE_NG {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_TAT_REGIST_CONTINUE_NG", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_TAT_REGIST_CONTINUE_OK {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_TAT_REGIST_CONTINUE_OK", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_USB_STORAGE_RESTORE_RUNNING {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_USB_STORAGE_RESTORE_RUNNING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_USB_STORAGE_RESTORE_SETTING {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_USB_STORAGE_RESTORE_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_VSA_AREA_ALLCLEAR {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_VSA_AREA_ALLCLEAR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONFIRM_VSA_ERASER_RESET {
            get {
                return ResourceManager.GetString("SID_MSG_CONFIRM_VSA_ERASER_RESET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_CONFIRM {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_CONFIRM", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_BOOTING {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_BOOTING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_DETECT_ANOTHER {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_DETECT_ANOTHER", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_NO_RESP_CHANGE {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_NO_RESP_CHANGE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_NO_RESP_DIRECT {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_NO_RESP_DIRECT", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_NO_RESP_REBOOT_WAIT {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_NO_RESP_REBOOT_WAIT", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY_SEARCH {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY_SEARCH", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_ERROR_NO_RESP_UNDEFINE {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_ERROR_NO_RESP_UNDEFINE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECT_WARNING_FNW_FTP_ON {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECT_WARNING_FNW_FTP_ON", resourceCulture);
            }
        }
        
        internal static string SID_MSG_CONNECTION_SPECIFY_CAMERA_MYSELF {
            get {
                return ResourceManager.GetString("SID_MSG_CONNECTION_SPECIFY_CAMERA_MYSELF", resourceCulture);
            }
        }
        
        internal static string SID_MSG_EXTERNAL_SETTING_CONFIRM_CHECK {
            get {
                return ResourceManager.GetString("SID_MSG_EXTERNAL_SETTING_CONFIRM_CHECK", resourceCulture);
            }
        }
        
        internal static string SID_MSG_INFO_TAT_MAXREGISTERED_IMAGE {
            get {
                return ResourceManager.GetString("SID_MSG_INFO_TAT_MAXREGISTERED_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_INFO_TAT_MAXREGISTERED_IMAGE_FOR_EXTLOG {
            get {
                return ResourceManager.GetString("SID_MSG_INFO_TAT_MAXREGISTERED_IMAGE_FOR_EXTLOG", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IO_SETTING_FIELDNET_CAUTION {
            get {
                return ResourceManager.GetString("SID_MSG_IO_SETTING_FIELDNET_CAUTION", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_EXIST_IP {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_EXIST_IP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_IP {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_IP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO", resourceCulture);
            }
        }
        
        internal static string SID_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_SUBNET {
            get {
                return ResourceManager.GetString("SID_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_SUBNET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_LACK_OF_SIZE {
            get {
                return ResourceManager.GetString("SID_MSG_LACK_OF_SIZE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_LIGHT_ADJUST_DELETE {
            get {
                return ResourceManager.GetString("SID_MSG_LIGHT_ADJUST_DELETE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_LOGIC_INITIALIZE_CONFIRM {
            get {
                return ResourceManager.GetString("SID_MSG_LOGIC_INITIALIZE_CONFIRM", resourceCulture);
            }
        }
        
        internal static string SID_MSG_MASTER_NOT_EXIST {
            get {
                return ResourceManager.GetString("SID_MSG_MASTER_NOT_EXIST", resourceCulture);
            }
        }
        
        internal static string SID_MSG_MASTER_NOT_TRIGGER {
            get {
                return ResourceManager.GetString("SID_MSG_MASTER_NOT_TRIGGER", resourceCulture);
            }
        }
        
        internal static string SID_MSG_MONITOR_UPDATE_CONNECTING {
            get {
                return ResourceManager.GetString("SID_MSG_MONITOR_UPDATE_CONNECTING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NAVI_COMPLETE_NO_VSA {
            get {
                return ResourceManager.GetString("SID_MSG_NAVI_COMPLETE_NO_VSA", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_EXIST_IP {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_EXIST_IP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NETWORK_CHECK_DETAIL_LIMITED_SUBNET {
            get {
                return ResourceManager.GetString("SID_MSG_NETWORK_CHECK_DETAIL_LIMITED_SUBNET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_NOT_SUPPORT_LANGUAGE {
            get {
                return ResourceManager.GetString("SID_MSG_NOT_SUPPORT_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_OFTEN_CHANGED_OCCUR {
            get {
                return ResourceManager.GetString("SID_MSG_OFTEN_CHANGED_OCCUR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_PASSWARD_MISMATCH {
            get {
                return ResourceManager.GetString("SID_MSG_PASSWARD_MISMATCH", resourceCulture);
            }
        }
        
        internal static string SID_MSG_PICTURE_LOG_CLEAR {
            get {
                return ResourceManager.GetString("SID_MSG_PICTURE_LOG_CLEAR", resourceCulture);
            }
        }
        
        internal static string SID_MSG_PICTURE_LOG_EMPTY {
            get {
                return ResourceManager.GetString("SID_MSG_PICTURE_LOG_EMPTY", resourceCulture);
            }
        }
        
        internal static string SID_MSG_PROCESS_CHECK_TUNING_MEMORY {
            get {
                return ResourceManager.GetString("SID_MSG_PROCESS_CHECK_TUNING_MEMORY", resourceCulture);
            }
        }
        
        internal static string SID_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK {
            get {
                return ResourceManager.GetString("SID_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK", resourceCulture);
            }
        }
        
        internal static string SID_MSG_RESUME_PROFINET {
            get {
                return ResourceManager.GetString("SID_MSG_RESUME_PROFINET", resourceCulture);
            }
        }
        
        internal static string SID_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_SETTING {
            get {
                return ResourceManager.GetString("SID_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_TEACH {
            get {
                return ResourceManager.GetString("SID_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_TEACH", resourceCulture);
            }
        }
    }
}
