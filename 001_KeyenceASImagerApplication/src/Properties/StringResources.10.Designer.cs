namespace Keyence.AS.ImagerApplication.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class StringResources {
        
        internal static int STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_SUBNET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_SUBNET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_LACK_OF_SIZE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_LACK_OF_SIZE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_LIGHT_ADJUST_DELETE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_LIGHT_ADJUST_DELETE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_LOGIC_INITIALIZE_CONFIRM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_LOGIC_INITIALIZE_CONFIRM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_MASTER_NOT_TRIGGER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_MASTER_NOT_TRIGGER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_MONITOR_UPDATE_CONNECTING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_MONITOR_UPDATE_CONNECTING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_EXIST_IP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_EXIST_IP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_NETWORK_CHECK_DETAIL_LIMITED_SUBNET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_NETWORK_CHECK_DETAIL_LIMITED_SUBNET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_PASSWARD_MISMATCH {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_PASSWARD_MISMATCH", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_PICTURE_LOG_CLEAR {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_PICTURE_LOG_CLEAR", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_RESUME_PROFINET {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_RESUME_PROFINET", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_SETTING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_SETTING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_TEACH {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_RUNNING_STOP_AND_SETTING_COMMIT_FOR_TEACH", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_RUNNING_STOP_FOR_SETTING {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_RUNNING_STOP_FOR_SETTING", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_RUNNING_STOP_FOR_TEACH {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_RUNNING_STOP_FOR_TEACH", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_SEARCHAREA_CANNOT_CHANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_SEARCHAREA_CANNOT_CHANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_SENSOR_UPDATE_COMPLETE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_SENSOR_UPDATE_COMPLETE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_SENSOR_UPDATE_CONFIRM_BATCH_BACKUP {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_SENSOR_UPDATE_CONFIRM_BATCH_BACKUP", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_SENSOR_UPDATE_INVALID_COMM_VER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_SENSOR_UPDATE_INVALID_COMM_VER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_SENSOR_UPDATE_RECONNECT_FAILED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_SENSOR_UPDATE_RECONNECT_FAILED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_START_TOLERANCE_AND_COMMIT_SETTING_FROM_RUN {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_START_TOLERANCE_AND_COMMIT_SETTING_FROM_RUN", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_START_TOLERANCE_FROM_RUN {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_START_TOLERANCE_FROM_RUN", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_COMPLETE_CONFIRM2 {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_COMPLETE_CONFIRM2", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_DELETE_REGISTERED_IMAGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_DELETE_REGISTERED_IMAGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_DELETE_REGISTERED_IMAGE_ALL {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_DELETE_REGISTERED_IMAGE_ALL", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_DIFFERENT_SIZE_EXIST_FOR_IVT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_DIFFERENT_SIZE_EXIST_FOR_IVT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_LACK_OF_SIZE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_LACK_OF_SIZE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_MAXREGISTERED_IMAGE_FOR_IVT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_MAXREGISTERED_IMAGE_FOR_IVT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_NO_TOOL {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_NO_TOOL", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_NOTAVAILABLE_TOOL {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_NOTAVAILABLE_TOOL", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_PRE_CHECK_TUNING_FAILED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_PRE_CHECK_TUNING_FAILED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_RAM_RETUNE_SUCCEEDED_CHANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_RAM_RETUNE_SUCCEEDED_CHANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_REGISTERED_IMAGE_ALL_REMOVED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_REGISTERED_IMAGE_ALL_REMOVED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_RETUNE_FAILED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_RETUNE_FAILED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_RETUNE_SUCCEEDED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_RETUNE_SUCCEEDED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_RETUNE_SUCCEEDED_CHANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_RETUNE_SUCCEEDED_CHANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_REUSE_PREPICTURES_DIFFER_CAPTURE_SIZE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_REUSE_PREPICTURES_DIFFER_CAPTURE_SIZE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_VSA_COLOR_EMPTY {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_VSA_COLOR_EMPTY", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_VSA_MONO_EMPTY {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_VSA_MONO_EMPTY", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TAT_WAIT_FOR_TRIGGER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TAT_WAIT_FOR_TRIGGER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TOOL_INFORMATION_NOT_SHOWN {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TOOL_INFORMATION_NOT_SHOWN", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_TRANSITION_MENU_FOR_VSA_CHANGED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_TRANSITION_MENU_FOR_VSA_CHANGED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_USB_BACKUP_COMPLETED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_USB_BACKUP_COMPLETED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_USB_BACKUP_FAILED {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_USB_BACKUP_FAILED", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VALIDATE_VSA_SEARCH_AREA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VALIDATE_VSA_SEARCH_AREA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_AREA_BAD_HSV_RANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_AREA_BAD_HSV_RANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_AREA_BAD_V_RANGE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_AREA_BAD_V_RANGE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_AREA_EXTRACT_ALLCLEAR_CONFIRM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_AREA_EXTRACT_ALLCLEAR_CONFIRM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_AREA_EXTRACT_BRIGHTNESS_ALLCLEAR_CONFIRM {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_AREA_EXTRACT_BRIGHTNESS_ALLCLEAR_CONFIRM", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_AREA_MAX_NOT_SELECT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_AREA_MAX_NOT_SELECT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_AREA_MAXIMUM_MASK {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_AREA_MAXIMUM_MASK", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_EDIT_CANCEL {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_EDIT_CANCEL", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_VSA_POSITION_TRAPEZOID_AREA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_VSA_POSITION_TRAPEZOID_AREA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_AREA {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_AREA", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_AREA_FOR_SET_MASTER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_AREA_FOR_SET_MASTER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_AREA_FOR_TAT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_AREA_FOR_TAT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_LIGHT_ADJUST {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_LIGHT_ADJUST", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_MEMORY_OVER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_MEMORY_OVER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_POS {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_POS", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_POS_FOR_TAT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_POS_FOR_TAT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_SHAPE {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_SHAPE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_SHAPE_FOR_SET_MASTER {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_SHAPE_FOR_SET_MASTER", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_MSG_WARNING_REGIST_SHAPE_FOR_TAT {
            get {
                object obj = ResourceManager.GetObject("STYPE_MSG_WARNING_REGIST_SHAPE_FOR_TAT", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_TEACH_UNUSABLE_AREA_BASEAREAFIXMODE {
            get {
                object obj = ResourceManager.GetObject("STYPE_TEACH_UNUSABLE_AREA_BASEAREAFIXMODE", resourceCulture);
                return ((int)(obj));
            }
        }
        
        internal static int STYPE_TEACH_UNUSABLE_POS_TOOL {
            get {
                object obj = ResourceManager.GetObject("STYPE_TEACH_UNUSABLE_POS_TOOL", resourceCulture);
                return ((int)(obj));
            }
        }
    }
}
