namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        internal static string SID_STEP_CONDITION_COLOR_FILTER {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_COLOR_FILTER", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_CYAN {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_CYAN", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_CYCLE_TIME {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_CYCLE_TIME", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_DARK {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_DARK", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_DC {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_DC", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_DELAY {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_DELAY", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_DESC_NONE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_DESC_NONE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_EDIT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_EDIT", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_EXTENSION {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_EXTENSION", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_EXTERNAL_TRIGGER {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_EXTERNAL_TRIGGER", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_EXTERNAL_TRIGGER_DELAY {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_EXTERNAL_TRIGGER_DELAY", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_FAR {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_FAR", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_FOCUS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_FOCUS", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_FOCUS_POSITION {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_FOCUS_POSITION", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_GREEN {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_GREEN", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_INFO {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_INFO", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_INFO_SIM {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_INFO_SIM", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_INTERNAL_TRIGGER {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_INTERNAL_TRIGGER", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_INTERNAL_TRIGGER_CYCLE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_INTERNAL_TRIGGER_CYCLE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_LIGHT_MODE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_LIGHT_MODE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MAGENTA {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MAGENTA", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MANUAL_FOCUS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MANUAL_FOCUS", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MANUAL_FOCUS_PEAKCLEARBUTTON {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MANUAL_FOCUS_PEAKCLEARBUTTON", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MAXIMIZE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MAXIMIZE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MODE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MODE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_AUTO_FOCUS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_AUTO_FOCUS", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_BRIGHTNESS_ADJUST {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_BRIGHTNESS_ADJUST", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_BUILT_IN_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_BUILT_IN_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_COLOR_FILTER {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_COLOR_FILTER", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_PROGRESS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_PROGRESS", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_RECOMMEND {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_RECOMMEND", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_RECOMMEND_MF {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_RECOMMEND_MF", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_RECOMMEND_TO_STEP_SHOOT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_RECOMMEND_TO_STEP_SHOOT", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_RECOMMEND_TO_STEP_SHOOT_MF {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_RECOMMEND_TO_STEP_SHOOT_MF", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_MSG_TRIGGER {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_MSG_TRIGGER", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_NEAR {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_NEAR", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_OFF_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_OFF_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_ON_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_ON_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_PICTURE_SIZE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_PICTURE_SIZE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_PINT_INDICATOR {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_PINT_INDICATOR", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_PNL_BRIGHTNESS_SETTING {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_PNL_BRIGHTNESS_SETTING", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_PULSE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_PULSE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_RED {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_RED", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_SHUTTER_SPEED {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_SHUTTER_SPEED", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_TITLE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_TRIGGER_CONDITION {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_TRIGGER_CONDITION", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_TRIGGER_TYPE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_TRIGGER_TYPE", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_UNDO {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_UNDO", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_YELLOW {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_YELLOW", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDITION_ZOOM {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_ZOOM", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDTION_MODE_HDR {
            get {
                return ResourceManager.GetString("SID_STEP_CONDTION_MODE_HDR", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDTION_MODE_HI_GAIN {
            get {
                return ResourceManager.GetString("SID_STEP_CONDTION_MODE_HI_GAIN", resourceCulture);
            }
        }
        internal static string SID_STEP_CONDTION_MODE_NORMAL {
            get {
                return ResourceManager.GetString("SID_STEP_CONDTION_MODE_NORMAL", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_FIRST {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_FIRST", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_FOURTH {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_FOURTH", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_NEGATIVE {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_NEGATIVE", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_OFF {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_OFF", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_POSITIVE {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_ASSIGN_POSITIVE", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_CLEAR {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_CLEAR", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_DESCRIPTION", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_AND {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_AND", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_OR {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_OR", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_OPERATOR_TITLE", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_TITLE", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_LOGIC_SETTING_WARNING {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_LOGIC_SETTING_WARNING", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_MSG_INFO {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_MSG_INFO", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_ALL_OK {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_ALL_OK", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_ANY_NG {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_ANY_NG", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_ANY_OK {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_ANY_OK", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_BUSY {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_BUSY", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_DETECT {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_DETECT", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_LOGIC_1 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_LOGIC_1", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_LOGIC_2 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_LOGIC_2", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_LOGIC_3 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_LOGIC_3", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_LOGIC_4 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_LOGIC_4", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_OFF {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_OFF", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_POSITION {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_POSITION", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_RUN {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_RUN", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_SYS_ERROR {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_SYS_ERROR", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_1 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_1", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_10 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_10", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_11 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_11", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_12 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_12", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_13 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_13", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_14 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_14", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_15 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_15", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_16 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_16", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_2 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_2", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_3 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_3", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_4 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_4", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_5 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_5", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_6 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_6", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_7 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_7", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_8 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_8", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_OUT_PTN_VSA_9 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_OUT_PTN_VSA_9", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_SECOND {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_SECOND", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TAB_EXTENSION {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TAB_EXTENSION", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TAB_OUTPUT_PATTERN {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TAB_OUTPUT_PATTERN", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_THIRD {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_THIRD", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TITLE", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_ALL_OK {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_ALL_OK", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_ANY_NG {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_ANY_NG", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_ANY_OK {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_ANY_OK", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_DESCRIPTION", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_1 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_1", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_2 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_2", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_3 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_3", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_4 {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_LOGIC_4", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TOTAL_TYPE_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TOTAL_TYPE_TITLE", resourceCulture);
            }
        }
        internal static string SID_STEP_OUTPUT_TRIGGER_ERROR {
            get {
                return ResourceManager.GetString("SID_STEP_OUTPUT_TRIGGER_ERROR", resourceCulture);
            }
        }
        internal static string SID_STEP_POS_POSITION {
            get {
                return ResourceManager.GetString("SID_STEP_POS_POSITION", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_AFTER_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_AFTER_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_BEFORE_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_BEFORE_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_BTN_DELETE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_BTN_DELETE", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_BTN_SETTING {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_BTN_SETTING", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_BTN_TEST_RUNNING {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_BTN_TEST_RUNNING", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_DESC_FROM_FILE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_DESC_FROM_FILE", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_DESC_FROM_LOG {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_DESC_FROM_LOG", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_EXTENSION {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_EXTENSION", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_GRP_TEST_RUN {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_GRP_TEST_RUN", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_LBL_PROCEDURE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_LBL_PROCEDURE", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_LBL_PROCEDURE_CAUTION {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_LBL_PROCEDURE_CAUTION", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_LIGHT", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_LIVE_EXTERNAL {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_LIVE_EXTERNAL", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_LIVE_INTERNAL {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_LIVE_INTERNAL", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MASTER {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MASTER", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_INFO {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_INFO", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_NO_LOG_NG_IMAGE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_NO_LOG_NG_IMAGE", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_NO_LOG_OK_IMAGE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_NO_LOG_OK_IMAGE", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_PROCEDURE_MASTER {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_PROCEDURE_MASTER", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_SELECT_AREA {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_SELECT_AREA", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_SET_MASTER {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_SET_MASTER", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_SHOOT_LIVE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_SHOOT_LIVE", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_MSG_TEST_RUN {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_MSG_TEST_RUN", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_SHOOT {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_SHOOT", resourceCulture);
            }
        }
        internal static string SID_STEP_SHOOT_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_SHOOT_TITLE", resourceCulture);
            }
        }
        internal static string SID_STEP_VIEWER_PROG_NO {
            get {
                return ResourceManager.GetString("SID_STEP_VIEWER_PROG_NO", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_ADD_NOT_SETTING {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_ADD_NOT_SETTING", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_ADD_VSA {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_ADD_VSA", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_COPY {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_COPY", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_DELETE {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_DELETE", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_EDIT {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_EDIT", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_MSG_COPY_CONFIRM_FORMAT {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_MSG_COPY_CONFIRM_FORMAT", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_MSG_INFO {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_MSG_INFO", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_MSG_TOOL_DELETE {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_MSG_TOOL_DELETE", resourceCulture);
            }
        }
        internal static string SID_STEP_VSA_TITLE {
            get {
                return ResourceManager.GetString("SID_STEP_VSA_TITLE", resourceCulture);
            }
        }
        internal static string SID_STORAGE_CONDITIONAL_SETTING_ALL {
            get {
                return ResourceManager.GetString("SID_STORAGE_CONDITIONAL_SETTING_ALL", resourceCulture);
            }
        }
    }
}
