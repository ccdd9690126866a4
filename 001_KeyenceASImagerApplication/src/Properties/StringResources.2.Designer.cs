namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        internal static string SID_ERRI_EVENT_REQUEST {
            get {
                return ResourceManager.GetString("SID_ERRI_EVENT_REQUEST", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAILURE_AB {
            get {
                return ResourceManager.GetString("SID_ERRI_FAILURE_AB", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAILURE_AF {
            get {
                return ResourceManager.GetString("SID_ERRI_FAILURE_AF", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAILURE_AWB {
            get {
                return ResourceManager.GetString("SID_ERRI_FAILURE_AWB", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAILURE_FTP_CREATE_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_FAILURE_FTP_CREATE_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAILURE_FTP_CREATE_FOLDER {
            get {
                return ResourceManager.GetString("SID_ERRI_FAILURE_FTP_CREATE_FOLDER", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAILURE_FTP_LOGIN {
            get {
                return ResourceManager.GetString("SID_ERRI_FAILURE_FTP_LOGIN", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_BUSY {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_BUSY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_CONV_UNICODE {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_CONV_UNICODE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_CREATE_READ_ONLY {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_CREATE_READ_ONLY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_DEV_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_DEV_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_DEVICE_CHANGED {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_DEVICE_CHANGED", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_FAILED_TO_CREATE_FILE_HANDLE {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_FAILED_TO_CREATE_FILE_HANDLE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_FAILED_TO_CREATE_SEARCH_HANDLE {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_FAILED_TO_CREATE_SEARCH_HANDLE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_FILE_EXISTS {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_FILE_EXISTS", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_INVALID_FORMAT {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_INVALID_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_NO_ENTRY {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_NO_ENTRY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_NO_SPACE {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_NO_SPACE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_NOT_DIRECTORY {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_NOT_DIRECTORY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_NOT_ENOUGH_MEMORY {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_NOT_ENOUGH_MEMORY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_NOT_PERMITTED {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_NOT_PERMITTED", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_OTHER {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_OTHER", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_PERMISSION_DENIED {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_PERMISSION_DENIED", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_READ_ONLY {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_READ_ONLY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FAW_TOO_LONG {
            get {
                return ResourceManager.GetString("SID_ERRI_FAW_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FILE_READ_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_FILE_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FILE_WRITE_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_FILE_WRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FLASHROM {
            get {
                return ResourceManager.GetString("SID_ERRI_FLASHROM", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FLIPDELAY {
            get {
                return ResourceManager.GetString("SID_ERRI_FLIPDELAY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FNET_OVERFLOW {
            get {
                return ResourceManager.GetString("SID_ERRI_FNET_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FNET_REQ_FAILURE_BANK {
            get {
                return ResourceManager.GetString("SID_ERRI_FNET_REQ_FAILURE_BANK", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FNET_REQ_FAILURE_TEACH {
            get {
                return ResourceManager.GetString("SID_ERRI_FNET_REQ_FAILURE_TEACH", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FOCUS_POSITION_EDGE {
            get {
                return ResourceManager.GetString("SID_ERRI_FOCUS_POSITION_EDGE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_ACQUIRE_CONFIG_DATA {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_ACQUIRE_CONFIG_DATA", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_CONFIGURATION {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_EMIF_OVERFLOW {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_EMIF_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_EMIF_UNDERFLOW {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_EMIF_UNDERFLOW", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_I2C {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_I2C", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_PX_EMPTY {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_PX_EMPTY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_PX_MISALIGN {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_PX_MISALIGN", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_SYSTEM {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_SYSTEM", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_TIMING_CONF {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_TIMING_CONF", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_TIMING_TRIG {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_TIMING_TRIG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_UNEXPECTED_BEHAVIOR {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_UNEXPECTED_BEHAVIOR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_UNEXPECTED_RESET {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_UNEXPECTED_RESET", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FPGA_UNEXPECTED_TRIG {
            get {
                return ResourceManager.GetString("SID_ERRI_FPGA_UNEXPECTED_TRIG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FTP_CONNECTION {
            get {
                return ResourceManager.GetString("SID_ERRI_FTP_CONNECTION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FTP_TRANSFER_FAILURE {
            get {
                return ResourceManager.GetString("SID_ERRI_FTP_TRANSFER_FAILURE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_FTP_TRANSFER_OVERFLOW {
            get {
                return ResourceManager.GetString("SID_ERRI_FTP_TRANSFER_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_BMP_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_BMP_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_CMD {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_CMD", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_CMD_SEQUENCE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_CMD_SEQUENCE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_IVA_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_IVA_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_IVM_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_IVM_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_IVP_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_IVP_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_IVS_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_IVS_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_IVT_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_IVT_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_ILLEGAL_UPDATE_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_ILLEGAL_UPDATE_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_IMAGE_VERSION_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_IMAGE_VERSION_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_COMMUNICATION_LOG {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_COMMUNICATION_LOG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_CONNECT_INFO {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_CONNECT_INFO", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_MONITOR_INFO {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_MONITOR_INFO", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_SYSTEM_CHANGE_LOG {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_SYSTEM_CHANGE_LOG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_SYSTEM_ERROR_LOG {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_SYSTEM_ERROR_LOG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_SYSTEM_INFO {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_SYSTEM_INFO", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INITLOAD_BAD_TP_CALIBRATION_DATA {
            get {
                return ResourceManager.GetString("SID_ERRI_INITLOAD_BAD_TP_CALIBRATION_DATA", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INVALID_ARGUMENT {
            get {
                return ResourceManager.GetString("SID_ERRI_INVALID_ARGUMENT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INVALID_ASYNC_RESP {
            get {
                return ResourceManager.GetString("SID_ERRI_INVALID_ASYNC_RESP", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INVALID_HANDLE {
            get {
                return ResourceManager.GetString("SID_ERRI_INVALID_HANDLE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_INVALID_OPERATION {
            get {
                return ResourceManager.GetString("SID_ERRI_INVALID_OPERATION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_LC_BOOT_MODE {
            get {
                return ResourceManager.GetString("SID_ERRI_LC_BOOT_MODE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_LC_CAMERA_BACKUP_FAILED {
            get {
                return ResourceManager.GetString("SID_ERRI_LC_CAMERA_BACKUP_FAILED", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_LOGGED_IMAGE_LOST {
            get {
                return ResourceManager.GetString("SID_ERRI_LOGGED_IMAGE_LOST", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_LOWEST_VERSION_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_LOWEST_VERSION_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_MEMORY_BAD_ALLOC {
            get {
                return ResourceManager.GetString("SID_ERRI_MEMORY_BAD_ALLOC", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_MONITER_SENSOR_VERSION_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_MONITER_SENSOR_VERSION_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_MONITOR_ASSERTION {
            get {
                return ResourceManager.GetString("SID_ERRI_MONITOR_ASSERTION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_MONITOR_UPDATE_START_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_MONITOR_UPDATE_START_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_MOTOR_ABORT {
            get {
                return ResourceManager.GetString("SID_ERRI_MOTOR_ABORT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_NEW_VERSION_IVA_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_NEW_VERSION_IVA_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_NIC_NOT_FOUND {
            get {
                return ResourceManager.GetString("SID_ERRI_NIC_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_NOT_READY_CMD {
            get {
                return ResourceManager.GetString("SID_ERRI_NOT_READY_CMD", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_OCCUPATION {
            get {
                return ResourceManager.GetString("SID_ERRI_OCCUPATION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_OP_CANCELED {
            get {
                return ResourceManager.GetString("SID_ERRI_OP_CANCELED", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_OP_TIMEOUT {
            get {
                return ResourceManager.GetString("SID_ERRI_OP_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_PEG_MSGQUE_OVERFLOW {
            get {
                return ResourceManager.GetString("SID_ERRI_PEG_MSGQUE_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_PICTURE_TIMEOUT {
            get {
                return ResourceManager.GetString("SID_ERRI_PICTURE_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_PICTURE_TRANSFER {
            get {
                return ResourceManager.GetString("SID_ERRI_PICTURE_TRANSFER", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_PICTURE_UNEXPECTED_TRIG {
            get {
                return ResourceManager.GetString("SID_ERRI_PICTURE_UNEXPECTED_TRIG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_PROCESS_RESPONSE {
            get {
                return ResourceManager.GetString("SID_ERRI_PROCESS_RESPONSE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_READ_FLASH_ROM_PROGRAM {
            get {
                return ResourceManager.GetString("SID_ERRI_READ_FLASH_ROM_PROGRAM", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_RECOVERING_USB_UNMOUNT {
            get {
                return ResourceManager.GetString("SID_ERRI_RECOVERING_USB_UNMOUNT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_RECOVERING_WORK_MEMORY_SHORT {
            get {
                return ResourceManager.GetString("SID_ERRI_RECOVERING_WORK_MEMORY_SHORT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_RECV_RESPONSE {
            get {
                return ResourceManager.GetString("SID_ERRI_RECV_RESPONSE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_RTC_COMM_READ_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_RTC_COMM_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_RTC_COMM_WRITE_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_RTC_COMM_WRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_RTC_XSTP_ENABLE_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_RTC_XSTP_ENABLE_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SEND_COMMAND {
            get {
                return ResourceManager.GetString("SID_ERRI_SEND_COMMAND", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SENSOR_UPDATE_FLASH_WRITE {
            get {
                return ResourceManager.GetString("SID_ERRI_SENSOR_UPDATE_FLASH_WRITE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SENSOR_VERSION_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_SENSOR_VERSION_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SETTING_CHANGED {
            get {
                return ResourceManager.GetString("SID_ERRI_SETTING_CHANGED", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SHIPMENT_CONFIG {
            get {
                return ResourceManager.GetString("SID_ERRI_SHIPMENT_CONFIG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SIMULATOR_SETTING_MISMATCH {
            get {
                return ResourceManager.GetString("SID_ERRI_SIMULATOR_SETTING_MISMATCH", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SIMULATOR_VERSION_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_SIMULATOR_VERSION_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SIZE_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_SIZE_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SO_SENSOR_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_SO_SENSOR_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SO_SENSOR_VERSION_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_SO_SENSOR_VERSION_NG_IV_FILE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SOCKET {
            get {
                return ResourceManager.GetString("SID_ERRI_SOCKET", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SOCKET_OPTION {
            get {
                return ResourceManager.GetString("SID_ERRI_SOCKET_OPTION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SOCKET_RECV {
            get {
                return ResourceManager.GetString("SID_ERRI_SOCKET_RECV", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SOCKET_SEND {
            get {
                return ResourceManager.GetString("SID_ERRI_SOCKET_SEND", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_INITIALIZE {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_INITIALIZE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_CONNECT_INFORMATION {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_CONNECT_INFORMATION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_FACTORY_PARAM {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_FACTORY_PARAM", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_MONITOR_COMM_LOG {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_MONITOR_COMM_LOG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_MONITOR_SYS_CHANGE_LOG {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_MONITOR_SYS_CHANGE_LOG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_MONITOR_SYS_ERROR_LOG {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_MONITOR_SYS_ERROR_LOG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_SETTING_PARAM {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_SETTING_PARAM", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_STORED_DATA_WRITE_TPANEL_CALIBRATION {
            get {
                return ResourceManager.GetString("SID_ERRI_STORED_DATA_WRITE_TPANEL_CALIBRATION", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_SYSTEM_RESOURCE {
            get {
                return ResourceManager.GetString("SID_ERRI_SYSTEM_RESOURCE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TEACH_EMPTY_IMG {
            get {
                return ResourceManager.GetString("SID_ERRI_TEACH_EMPTY_IMG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TEACH_LIGHT_ADJUST {
            get {
                return ResourceManager.GetString("SID_ERRI_TEACH_LIGHT_ADJUST", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TEACH_SHORT_AREA {
            get {
                return ResourceManager.GetString("SID_ERRI_TEACH_SHORT_AREA", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TEACH_SHORT_MEMORY {
            get {
                return ResourceManager.GetString("SID_ERRI_TEACH_SHORT_MEMORY", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TEACH_SHORT_SHAPE {
            get {
                return ResourceManager.GetString("SID_ERRI_TEACH_SHORT_SHAPE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TPANEL_COMMUNICATION_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_TPANEL_COMMUNICATION_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TRANSITION_TO_STANDALONE {
            get {
                return ResourceManager.GetString("SID_ERRI_TRANSITION_TO_STANDALONE", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_TRIG {
            get {
                return ResourceManager.GetString("SID_ERRI_TRIG", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_UNKNOWN_COMMAND {
            get {
                return ResourceManager.GetString("SID_ERRI_UNKNOWN_COMMAND", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_USB_FAT_INFO_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_USB_FAT_INFO_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_USB_FATAL_OVER_CURRENT {
            get {
                return ResourceManager.GetString("SID_ERRI_USB_FATAL_OVER_CURRENT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_USB_OVER_CURRENT {
            get {
                return ResourceManager.GetString("SID_ERRI_USB_OVER_CURRENT", resourceCulture);
            }
        }
        
        internal static string SID_ERRI_WRITE_FLASH_ROM_PROGRAM {
            get {
                return ResourceManager.GetString("SID_ERRI_WRITE_FLASH_ROM_PROGRAM", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_BROKEN_BANK_ERROR_FORMAT {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_BROKEN_BANK_ERROR_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_BROKEN_BANK_TITLE_FORMAT {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_BROKEN_BANK_TITLE_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_BROKEN_LIGHIT_ERROR {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_BROKEN_LIGHIT_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_CAMERA_NONVOLATILE_ERROR {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_CAMERA_NONVOLATILE_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_CAMERA_NONVOLATILE_TITLE_FORMAT {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_CAMERA_NONVOLATILE_TITLE_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_CAMERA_SYSTEM_ERROR {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_CAMERA_SYSTEM_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_CAMERA_SYSTEM_TITLE_FORMAT {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_CAMERA_SYSTEM_TITLE_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_CANNOT_START_SIMULATOR_IO_TYPE_UNDEFINED {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_CANNOT_START_SIMULATOR_IO_TYPE_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_SHIPMENT_CONFIG_ERROR {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_SHIPMENT_CONFIG_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_TAT_FILE_OPEN_ERROR_DIFFER_TOOL {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_TAT_FILE_OPEN_ERROR_DIFFER_TOOL", resourceCulture);
            }
        }
        
        internal static string SID_ERROR_MSG_TITLE_FORMAT {
            get {
                return ResourceManager.GetString("SID_ERROR_MSG_TITLE_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_EXECUTE_FTP_TEST_PROGRESS {
            get {
                return ResourceManager.GetString("SID_EXECUTE_FTP_TEST_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_BANK_SWITCHING {
            get {
                return ResourceManager.GetString("SID_EXPORT_BANK_SWITCHING", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_CENTER_POINT {
            get {
                return ResourceManager.GetString("SID_EXPORT_CENTER_POINT", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_DECISION_COUNT {
            get {
                return ResourceManager.GetString("SID_EXPORT_DECISION_COUNT", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_DECISION_VALUE {
            get {
                return ResourceManager.GetString("SID_EXPORT_DECISION_VALUE", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_DO_SAVE {
            get {
                return ResourceManager.GetString("SID_EXPORT_DO_SAVE", resourceCulture);
            }
        }
        
        internal static string SID_EXPORT_EXP_LOW_THRESHOLD {
            get {
                return ResourceManager.GetString("SID_EXPORT_EXP_LOW_THRESHOLD", resourceCulture);
            }
        }
    }
}
