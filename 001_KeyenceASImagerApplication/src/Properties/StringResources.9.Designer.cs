namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        internal static string SID_VSA_SETTING_BASE_AREA_FIX_MODE_SETTING {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE_AREA_FIX_MODE_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_BASE_AREA_FIX_MODE_SMALL {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE_AREA_FIX_MODE_SMALL", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_CHK_TEST {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_CHK_TEST", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_CIRCLE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_CIRCLE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_CLEAR {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_CLEAR", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_COLOR_AREA {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_COLOR_AREA", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_COLOR_EXTRACT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_COLOR_EXTRACT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_COLOR_EXTRACT_DETAIL {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_COLOR_EXTRACT_DETAIL", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_COLOR_EXTRACT_SET {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_COLOR_EXTRACT_SET", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_COUNT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_COUNT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_EDGESENSITIVITY {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_EDGESENSITIVITY", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_EDGESENSITIVITY_HIGH {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_EDGESENSITIVITY_HIGH", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_EDGESENSITIVITY_LOW {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_EDGESENSITIVITY_LOW", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_EDGESENSITIVITY_NORMAL {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_EDGESENSITIVITY_NORMAL", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_EDIT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_EDIT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_ERASER {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_ERASER", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_ERASER_GRP {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_ERASER_GRP", resourceCulture);
            }
        }

        internal static string SID_VSA_SETTING_EXTENSION {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_EXTENSION", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_LIMIT_UPPER {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_LIMIT_UPPER", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_ADD {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_ADD", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_DEL_SHAPE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_DEL_SHAPE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_DEL_SHAPE_INFO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_DEL_SHAPE_INFO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_DELETE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_DELETE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_INFO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_INFO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_SETTING {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_SHAPE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_SHAPE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MASK_SHAPE_INFO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MASK_SHAPE_INFO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MAXIMIZE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MAXIMIZE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MONO_AREA {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MONO_AREA", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MONO_EXTRACT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MONO_EXTRACT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_ANGLE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_ANGLE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_ERASER_INFO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_ERASER_INFO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_INFO_SCORE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_INFO_SCORE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_OUTLINE_ERASER_INFO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_OUTLINE_ERASER_INFO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_PRECISION_INFO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_PRECISION_INFO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_SEARCH_ANGLE_ACCURACY {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_SEARCH_ANGLE_ACCURACY", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_VECTOR_TYPE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_VECTOR_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_MSG_VECTOR_TYPE_AREA {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_MSG_VECTOR_TYPE_AREA", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_NAME {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_NAME", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_NO_TOOL_NAME {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_NO_TOOL_NAME", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_PRECISE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_PRECISE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_PRECISION {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_PRECISION", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_RECTANGLE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_RECTANGLE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_REDO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_REDO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_ROBUST {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_ROBUST", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SCORE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SCORE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SCORE_COUNT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SCORE_COUNT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_DEFAULT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_DEFAULT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_STRICT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_STRICT", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SERACH_AREA {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SERACH_AREA", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_SHAPE_TYPE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_SHAPE_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_TEST_RANGE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_TEST_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_THICK {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_THICK", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_THICKNESS {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_THICKNESS", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_THIN {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_THIN", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_UNDO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_UNDO", resourceCulture);
            }
        }
        
        internal static string SID_VSA_SETTING_VECTOR_TYPE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_VECTOR_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_VSA_TOOL_SHORT_FORMAT {
            get {
                return ResourceManager.GetString("SID_VSA_TOOL_SHORT_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_WAIT_FTP_TRANSFER_PROGRESS {
            get {
                return ResourceManager.GetString("SID_WAIT_FTP_TRANSFER_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SID_WHITE_BALANCE_DOING {
            get {
                return ResourceManager.GetString("SID_WHITE_BALANCE_DOING", resourceCulture);
            }
        }
        
        internal static string SID_WHITE_BALANCE_EXEC {
            get {
                return ResourceManager.GetString("SID_WHITE_BALANCE_EXEC", resourceCulture);
            }
        }
        
        internal static string SID_WHITE_BALANCE_FINISHED {
            get {
                return ResourceManager.GetString("SID_WHITE_BALANCE_FINISHED", resourceCulture);
            }
        }
        
        internal static string SID_WHITE_BALANCE_MSG_VERTICAL {
            get {
                return ResourceManager.GetString("SID_WHITE_BALANCE_MSG_VERTICAL", resourceCulture);
            }
        }
        
        internal static string SID_WHITE_BALANCE_TITLE {
            get {
                return ResourceManager.GetString("SID_WHITE_BALANCE_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_WHITE_BALANCE_WHITE_BALANCE {
            get {
                return ResourceManager.GetString("SID_WHITE_BALANCE_WHITE_BALANCE", resourceCulture);
            }
        }
        
        internal static int STYPE_CAMERA_SECURITY_UNLOCK_INFO {
            get {
                object obj = ResourceManager.GetObject("STYPE_CAMERA_SECURITY_UNLOCK_INFO", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_ADJUST_VSA_SEARCH_AREA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_ADJUST_VSA_SEARCH_AREA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_ADJUST_VSA_WINDOW_AREA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_ADJUST_VSA_WINDOW_AREA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_AF_CONFIRM_SAME_ALL {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_AF_CONFIRM_SAME_ALL", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_ADVANCEDNET_FIELDNET_DIRECT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_ADVANCEDNET_FIELDNET_DIRECT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_ADVANCEDNET_FTP_DIRECT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_ADVANCEDNET_FTP_DIRECT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_BANK_CLEAR_CONFIRM_FORMAT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_BANK_CLEAR_CONFIRM_FORMAT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_BANK_CONDITION_AF_SHARE_CAUTION {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_BANK_CONDITION_AF_SHARE_CAUTION", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_BANK_CONDITION_INPUT_CAUTION {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_BANK_CONDITION_INPUT_CAUTION", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_BANK_COPY_CONFIGURED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_BANK_COPY_CONFIGURED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_BANK_SELECT_EXTERNAL {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_BANK_SELECT_EXTERNAL", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_FIELDNET_REBOOT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_FIELDNET_REBOOT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_FIELDNET_REBOOT_NOTICE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_FIELDNET_REBOOT_NOTICE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_FTP_ADDRESS_CHECK_ERROR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_FTP_ADDRESS_CHECK_ERROR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_FTP_CHANGE_CONFIRM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_FTP_CHANGE_CONFIRM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_FTP_CONNECTION_TEST_SUCCEED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_FTP_CONNECTION_TEST_SUCCEED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_INITIALIZE_FIELDNET_CONFIRM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_INITIALIZE_FIELDNET_CONFIRM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_INOUT_CHANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_INOUT_CHANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_INPUT_USE_EXTERNAL_BANK {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_INPUT_USE_EXTERNAL_BANK", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_NETWORK_SETTING_DIRECT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_NETWORK_SETTING_DIRECT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_RESTORE_SETTING_DIRECT_WARNING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_RESTORE_SETTING_DIRECT_WARNING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_RESTORE_SETTING_FIELDNET_REBOOT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_RESTORE_SETTING_FIELDNET_REBOOT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_RESTORE_SETTING_IOTYPE_UNDEFINED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_RESTORE_SETTING_IOTYPE_UNDEFINED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_RESTORE_SETTING_PROFINET_REBOOT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_RESTORE_SETTING_PROFINET_REBOOT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAMERA_UPDATE_CONNECTED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAMERA_UPDATE_CONNECTED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CANNOT_ADD_VSA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CANNOT_ADD_VSA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CANNOT_ADD_VSA_BECAUSE_MAXINUM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CANNOT_ADD_VSA_BECAUSE_MAXINUM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CANNOT_ADD_VSA_POS {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CANNOT_ADD_VSA_POS", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CAPTURESIZE_CANNOT_CHANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CAPTURESIZE_CANNOT_CHANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_BACKUP_CAMERA_NAME {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_BACKUP_CAMERA_NAME", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_PROFINET_CAMERA_NAME_INVALID {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_PROFINET_CAMERA_NAME_INVALID", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME_INVALID {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME_INVALID", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_RESET_RUNNING_DATA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_RESET_RUNNING_DATA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_USB_STORAGE_RESTORE_RUNNING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_USB_STORAGE_RESTORE_RUNNING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_USB_STORAGE_RESTORE_SETTING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_USB_STORAGE_RESTORE_SETTING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_VSA_AREA_ALLCLEAR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_VSA_AREA_ALLCLEAR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONFIRM_VSA_ERASER_RESET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONFIRM_VSA_ERASER_RESET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_CONFIRM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_CONFIRM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_BOOTING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_BOOTING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_DETECT_ANOTHER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_DETECT_ANOTHER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_NO_RESP_CHANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_NO_RESP_CHANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_NO_RESP_DIRECT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_NO_RESP_DIRECT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_NO_RESP_REBOOT_WAIT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_NO_RESP_REBOOT_WAIT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_NO_RESP_SPECIFY {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_NO_RESP_SPECIFY", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_NO_RESP_SPECIFY_SEARCH {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_NO_RESP_SPECIFY_SEARCH", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_ERROR_NO_RESP_UNDEFINE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_ERROR_NO_RESP_UNDEFINE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECT_WARNING_FNW_FTP_ON {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECT_WARNING_FNW_FTP_ON", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_CONNECTION_SPECIFY_CAMERA_MYSELF {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_CONNECTION_SPECIFY_CAMERA_MYSELF", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_INFO_TAT_MAXREGISTERED_IMAGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_INFO_TAT_MAXREGISTERED_IMAGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_INFO_TAT_MAXREGISTERED_IMAGE_FOR_EXTLOG {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_INFO_TAT_MAXREGISTERED_IMAGE_FOR_EXTLOG", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_EXIST_IP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_EXIST_IP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_IP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_IP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
