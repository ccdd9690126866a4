namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        internal static string SID_MSG_RUNNING_STOP_FOR_SETTING {
            get {
                return ResourceManager.GetString("SID_MSG_RUNNING_STOP_FOR_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_RUNNING_STOP_FOR_TEACH {
            get {
                return ResourceManager.GetString("SID_MSG_RUNNING_STOP_FOR_TEACH", resourceCulture);
            }
        }

        internal static string SID_MSG_SEARCHAREA_CANNOT_CHANGE {
            get {
                return ResourceManager.GetString("SID_MSG_SEARCHAREA_CANNOT_CHANGE", resourceCulture);
            }
        }

        internal static string SID_MSG_SENSOR_UPDATE_COMPLETE {
            get {
                return ResourceManager.GetString("SID_MSG_SENSOR_UPDATE_COMPLETE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_SENSOR_UPDATE_CONFIRM_BATCH_BACKUP {
            get {
                return ResourceManager.GetString("SID_MSG_SENSOR_UPDATE_CONFIRM_BATCH_BACKUP", resourceCulture);
            }
        }

        internal static string SID_MSG_SENSOR_UPDATE_INVALID_COMM_VER {
            get {
                return ResourceManager.GetString("SID_MSG_SENSOR_UPDATE_INVALID_COMM_VER", resourceCulture);
            }
        }

        internal static string SID_MSG_SENSOR_UPDATE_RECONNECT_FAILED {
            get {
                return ResourceManager.GetString("SID_MSG_SENSOR_UPDATE_RECONNECT_FAILED", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_CANNOT_EXIT {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_CANNOT_EXIT", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_CANNOT_UNDO_DELETE {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_CANNOT_UNDO_DELETE", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_COMPATIBLE_NG_IVP_FILE {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_COMPATIBLE_NG_IVP_FILE", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_COMPATIBLE_NG_IVP_FILE_SINGLE {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_COMPATIBLE_NG_IVP_FILE_SINGLE", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_EXPORT_NOT_ENOUGH_VERSION {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_EXPORT_NOT_ENOUGH_VERSION", resourceCulture);
            }
        }
        
        internal static string SID_MSG_SIM_EXPORT_NOT_EXSIT_STATISTIC_HISTGRAM_DATA {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_EXPORT_NOT_EXSIT_STATISTIC_HISTGRAM_DATA", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_FIND_FROM_BEGINNING {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_FIND_FROM_BEGINNING", resourceCulture);
            }
        }
        
        internal static string SID_MSG_SIM_HIDE_FROM_NEXT {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_HIDE_FROM_NEXT", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_LACK_OF_SIZE {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_LACK_OF_SIZE", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_NOT_ENOUGH_VERSION {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_NOT_ENOUGH_VERSION", resourceCulture);
            }
        }
        
        internal static string SID_MSG_SIM_NOT_EXSIT_STATISTIC_HISTGRAM_DATA {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_NOT_EXSIT_STATISTIC_HISTGRAM_DATA", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_PLAYING_FINISHED {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_PLAYING_FINISHED", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_PLEASE_SELECT_IVA {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_PLEASE_SELECT_IVA", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_PLEASE_SELECT_IVP {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_PLEASE_SELECT_IVP", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_RESULT_CHANGED {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_RESULT_CHANGED", resourceCulture);
            }
        }
        
        internal static string SID_MSG_SIM_RUNNGING_SIMULATION_HELP {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_RUNNGING_SIMULATION_HELP", resourceCulture);
            }
        }

        
        internal static string SID_MSG_SIM_SAVE_DIALOG_IMAGE_LOG_MODIFYED {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_SAVE_DIALOG_IMAGE_LOG_MODIFYED", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_SAVE_DIALOG_OVERWRITE {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_SAVE_DIALOG_OVERWRITE", resourceCulture);
            }
        }

        internal static string SID_MSG_SIM_UPDATE_CONNECTING {
            get {
                return ResourceManager.GetString("SID_MSG_SIM_UPDATE_CONNECTING", resourceCulture);
            }
        }

        internal static string SID_MSG_START_TOLERANCE_AND_COMMIT_SETTING_FROM_RUN {
            get {
                return ResourceManager.GetString("SID_MSG_START_TOLERANCE_AND_COMMIT_SETTING_FROM_RUN", resourceCulture);
            }
        }

        internal static string SID_MSG_START_TOLERANCE_FROM_RUN {
            get {
                return ResourceManager.GetString("SID_MSG_START_TOLERANCE_FROM_RUN", resourceCulture);
            }
        }

        internal static string SID_MSG_STEP_SHOOT_REGIST_FROM_FILE {
            get {
                return ResourceManager.GetString("SID_MSG_STEP_SHOOT_REGIST_FROM_FILE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_COMPLETE_CONFIRM2 {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_COMPLETE_CONFIRM2", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_DELETE_REGISTERED_IMAGE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_DELETE_REGISTERED_IMAGE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_DELETE_REGISTERED_IMAGE_ALL {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_DELETE_REGISTERED_IMAGE_ALL", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_DIFFERENT_SIZE_EXIST_FOR_IVT {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_DIFFERENT_SIZE_EXIST_FOR_IVT", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_FILE_WARNING_OPEN_DIFFER_TOOL {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_FILE_WARNING_OPEN_DIFFER_TOOL", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_LACK_OF_SIZE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_LACK_OF_SIZE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_MAXREGISTERED_IMAGE_FOR_IVT {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_MAXREGISTERED_IMAGE_FOR_IVT", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_NO_TOOL {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_NO_TOOL", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_NOTAVAILABLE_TOOL {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_NOTAVAILABLE_TOOL", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_PRE_CHECK_TUNING_FAILED {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_PRE_CHECK_TUNING_FAILED", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_RAM_RETUNE_SUCCEEDED_CHANGE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_RAM_RETUNE_SUCCEEDED_CHANGE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_REGISTERED_IMAGE_ALL_REMOVED {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_REGISTERED_IMAGE_ALL_REMOVED", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_RETUNE_FAILED {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_RETUNE_FAILED", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_RETUNE_SUCCEEDED {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_RETUNE_SUCCEEDED", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_RETUNE_SUCCEEDED_CHANGE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_RETUNE_SUCCEEDED_CHANGE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_REUSE_PREPICTURES_DIFFER_CAPTURE_SIZE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_REUSE_PREPICTURES_DIFFER_CAPTURE_SIZE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_CANNOT_REGIST {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_CANNOT_REGIST", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_CANDIDATE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_CANDIDATE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_DIFF_NGWORK {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_DIFF_NGWORK", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_DIFF_OKWORK {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_DIFF_OKWORK", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_MASTER_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_MASTER_AREA", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_OK_AREA_POPUP {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_OK_AREA_POPUP", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_OK_OR_NG_ONLY_CANDIDATE_POPUP {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_OK_OR_NG_ONLY_CANDIDATE_POPUP", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_DIFF_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_DIFF_AREA", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_DIFF_SHAPE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_DIFF_SHAPE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_HSV {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_HSV", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_HSV_POPUP_ONLY_THRE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_HSV_POPUP_ONLY_THRE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_OVER {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_OVER", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_OVER_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_OVER_AREA", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_UNDER {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_UNDER", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_UNDER_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_UNDER_AREA", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_V {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_V", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_V_POPUP_ONLY_THRE {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_V_POPUP_ONLY_THRE", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_VSA_COLOR_EMPTY {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_VSA_COLOR_EMPTY", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_VSA_MONO_EMPTY {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_VSA_MONO_EMPTY", resourceCulture);
            }
        }

        internal static string SID_MSG_TAT_WAIT_FOR_TRIGGER {
            get {
                return ResourceManager.GetString("SID_MSG_TAT_WAIT_FOR_TRIGGER", resourceCulture);
            }
        }

        internal static string SID_MSG_TOOL_INFORMATION_NOT_SHOWN {
            get {
                return ResourceManager.GetString("SID_MSG_TOOL_INFORMATION_NOT_SHOWN", resourceCulture);
            }
        }

        internal static string SID_MSG_TRANSITION_MENU_FOR_VSA_CHANGED {
            get {
                return ResourceManager.GetString("SID_MSG_TRANSITION_MENU_FOR_VSA_CHANGED", resourceCulture);
            }
        }

        internal static string SID_MSG_USB_BACKUP_COMPLETED {
            get {
                return ResourceManager.GetString("SID_MSG_USB_BACKUP_COMPLETED", resourceCulture);
            }
        }

        internal static string SID_MSG_USB_BACKUP_FAILED {
            get {
                return ResourceManager.GetString("SID_MSG_USB_BACKUP_FAILED", resourceCulture);
            }
        }

        internal static string SID_MSG_VALIDATE_VSA_SEARCH_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_VALIDATE_VSA_SEARCH_AREA", resourceCulture);
            }
        }
        
        internal static string SID_MSG_VSA_AREA_BAD_HSV_RANGE {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_AREA_BAD_HSV_RANGE", resourceCulture);
            }
        }

        internal static string SID_MSG_VSA_AREA_BAD_V_RANGE {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_AREA_BAD_V_RANGE", resourceCulture);
            }
        }
        
        internal static string SID_MSG_VSA_AREA_EXTRACT_ALLCLEAR_CONFIRM {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_AREA_EXTRACT_ALLCLEAR_CONFIRM", resourceCulture);
            }
        }

        internal static string SID_MSG_VSA_AREA_EXTRACT_BRIGHTNESS_ALLCLEAR_CONFIRM {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_AREA_EXTRACT_BRIGHTNESS_ALLCLEAR_CONFIRM", resourceCulture);
            }
        }

        internal static string SID_MSG_VSA_AREA_MAX_NOT_SELECT {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_AREA_MAX_NOT_SELECT", resourceCulture);
            }
        }

        internal static string SID_MSG_VSA_AREA_MAXIMUM_MASK {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_AREA_MAXIMUM_MASK", resourceCulture);
            }
        }

        internal static string SID_MSG_VSA_EDIT_CANCEL {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_EDIT_CANCEL", resourceCulture);
            }
        }

        internal static string SID_MSG_VSA_POSITION_TRAPEZOID_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_VSA_POSITION_TRAPEZOID_AREA", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_AREA {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_AREA", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_AREA_FOR_SET_MASTER {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_AREA_FOR_SET_MASTER", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_AREA_FOR_TAT {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_AREA_FOR_TAT", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_LIGHT_ADJUST {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_LIGHT_ADJUST", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_MEMORY_OVER {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_MEMORY_OVER", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_POS {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_POS", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_POS_FOR_TAT {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_POS_FOR_TAT", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_SHAPE {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_SHAPE", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_SHAPE_FOR_SET_MASTER {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_SHAPE_FOR_SET_MASTER", resourceCulture);
            }
        }

        internal static string SID_MSG_WARNING_REGIST_SHAPE_FOR_TAT {
            get {
                return ResourceManager.GetString("SID_MSG_WARNING_REGIST_SHAPE_FOR_TAT", resourceCulture);
            }
        }

        internal static string SID_MULTI_LOAD_ERR {
            get {
                return ResourceManager.GetString("SID_MULTI_LOAD_ERR", resourceCulture);
            }
        }
        
        internal static string SID_NAVI_VIEW_MSG_CANNOT_EXIT {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_MSG_CANNOT_EXIT", resourceCulture);
            }
        }

        internal static string SID_NAVI_VIEW_MSG_SETTING_CHANGED {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_MSG_SETTING_CHANGED", resourceCulture);
            }
        }

        internal static string SID_NAVI_VIEW_MSG_SETTING_LOST {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_MSG_SETTING_LOST", resourceCulture);
            }
        }
        
        internal static string SID_NAVI_VIEW_MSG_SETTING_NOT_CONPLETED {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_MSG_SETTING_NOT_CONPLETED", resourceCulture);
            }
        }
       
        internal static string SID_NAVI_VIEW_MSG_SIMULATING {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_MSG_SIMULATING", resourceCulture);
            }
        }

        internal static string SID_NAVI_VIEW_TITLE {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_TITLE", resourceCulture);
            }
        }

        internal static string SID_NAVI_VIEW_TITLE_SIM {
            get {
                return ResourceManager.GetString("SID_NAVI_VIEW_TITLE_SIM", resourceCulture);
            }
        }

        internal static string SID_NETWORK_CHECK_RESULT_MSG_PC_USING_IP {
            get {
                return ResourceManager.GetString("SID_NETWORK_CHECK_RESULT_MSG_PC_USING_IP", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_CONNECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_DESCRIPTION", resourceCulture);
            }
        }

        internal static string SID_NETWORK_CONNECTION_IP_ADDRESS {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_CONNECTION_NETWORK_CARD {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_NETWORK_CARD", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_CONNECTION_PORT_NO {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_PORT_NO", resourceCulture);
            }
        }

        internal static string SID_NETWORK_CONNECTION_SEARCH_SENSOR {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_SEARCH_SENSOR", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_CONNECTION_START_CONNECT {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_START_CONNECT", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_CONNECTION_TITLE {
            get {
                return ResourceManager.GetString("SID_NETWORK_CONNECTION_TITLE", resourceCulture);
            }
        }

        internal static string SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_CHANGE_TITLE {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_CHANGE_TITLE", resourceCulture);
            }
        }

        internal static string SID_NETWORK_SETTING_DEFAULT_GATEWAY {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_DEFAULT_GATEWAY", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_DESCRIPTION", resourceCulture);
            }
        }

        internal static string SID_NETWORK_SETTING_DESCRIPTION2 {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_DESCRIPTION2", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_IP_ADDRESS {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_MAC_ADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_MAC_ADDRESS_FORMAT {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_MAC_ADDRESS_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_MODEL_NAME {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_MODEL_NAME", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_PORT_NO {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_PORT_NO", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_START_CONNECT {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_START_CONNECT", resourceCulture);
            }
        }
        
        internal static string SID_NETWORK_SETTING_SUBNET_MASK {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_SUBNET_MASK", resourceCulture);
            }
        }

        internal static string SID_NETWORK_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_NETWORK_SETTING_TITLE", resourceCulture);
            }
        }

        internal static string SID_NEW_FILE_NAME {
            get {
                return ResourceManager.GetString("SID_NEW_FILE_NAME", resourceCulture);
            }
        }

        internal static string SID_NIC_SETTING_ERROR_MSG_LIMITED_SUBNET {
            get {
                return ResourceManager.GetString("SID_NIC_SETTING_ERROR_MSG_LIMITED_SUBNET", resourceCulture);
            }
        }
        
        internal static string SID_PASSWORD_MSG {
            get {
                return ResourceManager.GetString("SID_PASSWORD_MSG", resourceCulture);
            }
        }
        
        internal static string SID_PASSWORD_PASWORD {
            get {
                return ResourceManager.GetString("SID_PASSWORD_PASWORD", resourceCulture);
            }
        }
        
        internal static string SID_PASSWORD_TITLE {
            get {
                return ResourceManager.GetString("SID_PASSWORD_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_PICTURE_LOG_CLEAR {    
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_CLEAR", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_CMB_FILTER_ALL {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_CMB_FILTER_ALL", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_CMB_FILTER_ONLY_NG {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_CMB_FILTER_ONLY_NG", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_CMB_FILTER_ONLY_OK {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_CMB_FILTER_ONLY_OK", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_COND {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_COND", resourceCulture);
            }
        }
        
        internal static string SID_PICTURE_LOG_FILESAVE {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_FILESAVE", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_FILESAVE_FINISHED {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_FILESAVE_FINISHED", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_FILESAVE_WAITTING {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_FILESAVE_WAITTING", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_FILESAVING {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_FILESAVING", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_LBL_FILTER {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_LBL_FILTER", resourceCulture);
            }
        }
        
        internal static string SID_PICTURE_LOG_PROG_NO {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_PROG_NO", resourceCulture);
            }
        }
        
        internal static string SID_PICTURE_LOG_REFLESH {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_REFLESH", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_TITLE {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_TITLE", resourceCulture);
            }
        }

        internal static string SID_PICTURE_LOG_TITLE_SIM {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_TITLE_SIM", resourceCulture);
            }
        }
        
        internal static string SID_PICTURE_LOG_TSMENU_BACKUP {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_TSMENU_BACKUP", resourceCulture);
            }
        }
        
        internal static string SID_PICTURE_LOG_TSMENU_SAVE {
            get {
                return ResourceManager.GetString("SID_PICTURE_LOG_TSMENU_SAVE", resourceCulture);
            }
        }
    }
}
