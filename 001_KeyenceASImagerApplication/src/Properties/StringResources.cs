/*
 * Exposes localized user-interface texts as read-only static string properties, each tied to one
 * resource name. Every getter passes a quoted key, written the same as the property name, together
 * with resourceCulture to ResourceManager.GetString, and returns the result unchanged. The text is
 * therefore fetched again on every read, and these properties store nothing themselves. Which
 * language comes back depends only on the shared ResourceManager and on the value of
 * resourceCulture at the moment of the read. No call order is needed: a caller may read any
 * property at any time, and the reads do not depend on each other.
 */
namespace Keyence.AS.ImagerApplication.Properties {
    internal partial class StringResources {
        
        /// <summary>
        /// The lookup depends only on the quoted key, never on the property name. Renaming the
        /// property leaves the text it returns unchanged. Editing the quoted string without a
        /// resource entry of the new name changes what GetString finds.
        /// </summary>
        internal static string SID_PROGRESS_RETESTING {
            get {
                // resourceCulture is read on each call rather than captured once. If it is
                // changed, the next read of any property in this class gets text for the new
                // culture, and the getter itself needs no change.
                return ResourceManager.GetString("SID_PROGRESS_RETESTING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each SID_REGIST_WARNING_VSA_ text below is its own resource entry under its own key. A
        /// caller that shows several of these warnings does one GetString lookup per property read;
        /// the texts are never fetched together.
        /// </summary>
        internal static string SID_REGIST_WARNING_VSA_NO_FORMAT {
            get {
                // The string is returned as stored, with nothing added or trimmed. Any prefix,
                // separator or position detail that goes into a final message has to be put in by
                // the caller.
                return ResourceManager.GetString("SID_REGIST_WARNING_VSA_NO_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_REGIST_WARNING_VSA_NO_SEPARATOR {
            get {
                return ResourceManager.GetString("SID_REGIST_WARNING_VSA_NO_SEPARATOR", resourceCulture);
            }
        }
        
        internal static string SID_REGIST_WARNING_VSA_POSITION {
            get {
                return ResourceManager.GetString("SID_REGIST_WARNING_VSA_POSITION", resourceCulture);
            }
        }
        
        internal static string SID_REGIST_WARNING_VSA_PREFIX {
            get {
                return ResourceManager.GetString("SID_REGIST_WARNING_VSA_PREFIX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption is fetched again on every access. A control that copies it once keeps the
        /// old language after resourceCulture changes, until the property is read again.
        /// </summary>
        internal static string SID_RUNNING_BUTTON_CAPTION {
            get {
                return ResourceManager.GetString("SID_RUNNING_BUTTON_CAPTION", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_CHANGE_ACTIVE_PROGRAM_CONFIRM {
            get {
                return ResourceManager.GetString("SID_RUNNING_CHANGE_ACTIVE_PROGRAM_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The histogram labels below (AVE, MAX, MIN, NG, OK) are five separate lookups. Changing
        /// one entry in the resources does not affect the other four.
        /// </summary>
        internal static string SID_RUNNING_HISTOGRAM_AVE {
            get {
                return ResourceManager.GetString("SID_RUNNING_HISTOGRAM_AVE", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_HISTOGRAM_MAX {
            get {
                return ResourceManager.GetString("SID_RUNNING_HISTOGRAM_MAX", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_HISTOGRAM_MIN {
            get {
                return ResourceManager.GetString("SID_RUNNING_HISTOGRAM_MIN", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_HISTOGRAM_NG {
            get {
                return ResourceManager.GetString("SID_RUNNING_HISTOGRAM_NG", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_HISTOGRAM_OK {
            get {
                return ResourceManager.GetString("SID_RUNNING_HISTOGRAM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The quoted key must match the resource entry's name character for character, spelled
        /// exactly as written here. Lookup compares this literal, so any change to it needs a
        /// matching change to the entry.
        /// </summary>
        internal static string SID_RUNNING_SIMULATION_CLOSING_PROGRES {
            get {
                return ResourceManager.GetString("SID_RUNNING_SIMULATION_CLOSING_PROGRES", resourceCulture);
            }
        }
        
        /// <summary>
        /// The statistics texts that follow are each returned as plain strings. Any joining of
        /// labels and values, for example for clipboard output, happens outside these getters.
        /// </summary>
        internal static string SID_RUNNING_STATISTICS_CLIPBOARD {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_CLIPBOARD", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_OUTPUT_TITLE {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_OUTPUT_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_RESET_STATISTICS {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_RESET_STATISTICS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result labels for ERROR, NG, OK and TRIGGER_NUM are independent properties. Reading
        /// one never triggers the lookup of another.
        /// </summary>
        internal static string SID_RUNNING_STATISTICS_RESULT_ERROR {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_RESULT_ERROR", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_RESULT_NG {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_RESULT_NG", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_RESULT_OK {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_RESULT_OK", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_RESULT_TRIGGER_NUM {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_RESULT_TRIGGER_NUM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The time labels are returned unformatted. No number is inserted here, so any average,
        /// maximum, minimum or process time shown next to them is placed by the caller.
        /// </summary>
        internal static string SID_RUNNING_STATISTICS_TIME_AVE {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_TIME_AVE", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_TIME_MAX {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_TIME_MAX", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_TIME_MIN {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_TIME_MIN", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_STATISTICS_TIME_PROCESS {
            get {
                return ResourceManager.GetString("SID_RUNNING_STATISTICS_TIME_PROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// This message is fetched at the time it is read. If it is read just before being shown,
        /// it follows the culture in effect at that moment.
        /// </summary>
        internal static string SID_RUNNING_VIEW_MSG_LOGGING_CONTINUE {
            get {
                return ResourceManager.GetString("SID_RUNNING_VIEW_MSG_LOGGING_CONTINUE", resourceCulture);
            }
        }
        
        internal static string SID_RUNNING_VSA_DETAIL_SETTING_INFO_JUDGEMENT {
            get {
                return ResourceManager.GetString("SID_RUNNING_VSA_DETAIL_SETTING_INFO_JUDGEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The colour and mono labels are two separate resources. Choosing which one to show is
        /// left to the caller; this class only returns each on request.
        /// </summary>
        internal static string SID_SELEC_VSA_COLOR_VSA {
            get {
                return ResourceManager.GetString("SID_SELEC_VSA_COLOR_VSA", resourceCulture);
            }
        }
        
        internal static string SID_SELEC_VSA_MONO_VSA {
            get {
                return ResourceManager.GetString("SID_SELEC_VSA_MONO_VSA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The language names are themselves looked up under resourceCulture. Each name is
        /// therefore shown in the current culture's wording rather than in the language it names.
        /// </summary>
        internal static string SID_SELECT_LANGUAGE_CMB_CHINESE_SIMPLIFIED {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_CHINESE_SIMPLIFIED", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_CHINESE_TAIWAN {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_CHINESE_TAIWAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each language entry is a distinct key. Adding a new language choice needs a new property
        /// and key of its own, because none is built from a shared pattern here.
        /// </summary>
        internal static string SID_SELECT_LANGUAGE_CMB_ENGLISH {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_ENGLISH", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_ESPANOL {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_ESPANOL", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_FRANCE {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_FRANCE", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_GERMAN {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_GERMAN", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_ITALY {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_ITALY", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_JAPANESE {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_JAPANESE", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_KOREAN {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_KOREAN", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_CMB_PORTUGAL {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_CMB_PORTUGAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The description and title for language selection are read from the same ResourceManager
        /// as every other text. A language switch affects them on their next read.
        /// </summary>
        internal static string SID_SELECT_LANGUAGE_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_LANGUAGE_TITLE {
            get {
                return ResourceManager.GetString("SID_SELECT_LANGUAGE_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TITLE {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _SIM variant is a separate key from its plain counterpart. Picking between
        /// SID_SELECT_PICTURE_TITLE and SID_SELECT_PICTURE_TITLE_SIM is up to the caller, since
        /// both are always available.
        /// </summary>
        internal static string SID_SELECT_PICTURE_TITLE_SIM {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TITLE_SIM", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_LOG {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_LOG", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_MASTER {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each picture-type label, including the IVA and IVP titles that follow, is looked up on
        /// its own. No title is derived by joining other labels.
        /// </summary>
        internal static string SID_SELECT_PICTURE_TYPE_PICTURE_TYPE {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_PICTURE_TYPE", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_PROCEDURE {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_PROCEDURE", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_PROCEDURE_SIM {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_PROCEDURE_SIM", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_TITLE {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_TITLE_IVA_LOG {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_TITLE_IVA_LOG", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_TITLE_IVA_MASTER {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_TITLE_IVA_MASTER", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_PICTURE_TYPE_TITLE_IVP {
            get {
                return ResourceManager.GetString("SID_SELECT_PICTURE_TYPE_TITLE_IVP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VSA info texts below pair a label key with a matching _INFO key. Both are plain
        /// lookups, and nothing here links one to the other.
        /// </summary>
        internal static string SID_SELECT_VSA_AREA_VSA_INFO {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_AREA_VSA_INFO", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_VSA_INFO {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_INFO", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_VSA_POS_VSA {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_POS_VSA", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_VSA_POS_VSA_INFO {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_POS_VSA_INFO", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_VSA_SHAPE_VSA {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_SHAPE_VSA", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_VSA_SHAPE_VSA_INFO {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_SHAPE_VSA_INFO", resourceCulture);
            }
        }
        
        internal static string SID_SELECT_VSA_TITLE {
            get {
                return ResourceManager.GetString("SID_SELECT_VSA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The undefined-value text is returned as stored. These getters never compare it with a
        /// real camera name or address, so any such check uses the returned string elsewhere.
        /// </summary>
        internal static string SID_SENSOR_SEARCH_CAMERA_NAME_UNDEFINED_VALUE {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_CAMERA_NAME_UNDEFINED_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The column headings for the sensor search table are separate keys. Their order on screen
        /// is decided by whoever builds the columns, not by the order of these properties.
        /// </summary>
        internal static string SID_SENSOR_SEARCH_COLUMN_CAMERA_NAME {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_COLUMN_CAMERA_NAME", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_COLUMN_DEFAULT_GATEWAY {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_COLUMN_DEFAULT_GATEWAY", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_COLUMN_IP_ADDRESS {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_COLUMN_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_COLUMN_MAC_ADDRESS {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_COLUMN_MAC_ADDRESS", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_COLUMN_MODEL_NAME {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_COLUMN_MODEL_NAME", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_COLUMN_SUBNET_MASK {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_COLUMN_SUBNET_MASK", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_CONNECT {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_CONNECT", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is handled like the camera-name placeholder above: it is fetched fresh and
        /// returned unchanged on every read.
        /// </summary>
        internal static string SID_SENSOR_SEARCH_IP_ADDRESS_UNDEFINED_VALUE {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_IP_ADDRESS_UNDEFINED_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The progress and not-found texts are read when the caller asks for them. A message shown
        /// during a long search keeps whatever culture was in effect when it was fetched.
        /// </summary>
        internal static string SID_SENSOR_SEARCH_SEARCHING {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_SEARCHING", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_SENSOR_NOT_FOUND {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_SENSOR_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_SEARCH_TITLE {
            get {
                return ResourceManager.GetString("SID_SENSOR_SEARCH_TITLE", resourceCulture);
            }
        }
        
        internal static string SID_SENSOR_UPDATE_PROGRESS {
            get {
                return ResourceManager.GetString("SID_SENSOR_UPDATE_PROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as quoted, spelling included. Lookup does not tolerate a
        /// different form of the name.
        /// </summary>
        internal static string SID_SETP_CONDITION_MSG_PICTURE_SIZE {
            get {
                return ResourceManager.GetString("SID_SETP_CONDITION_MSG_PICTURE_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The setting caption sits alongside the running caption above, as a separate resource
        /// with its own key.
        /// </summary>
        internal static string SID_SETTING_BUTTON_CAPTION {
            get {
                return ResourceManager.GetString("SID_SETTING_BUTTON_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _SIM text is independent of any non-simulation wording. It is returned only when
        /// this exact property is read.
        /// </summary>
        internal static string SID_SETTING_CHANGED_SIM {
            get {
                return ResourceManager.GetString("SID_SETTING_CHANGED_SIM", resourceCulture);
            }
        }

        /// <summary>
        /// The SID_SETTING_SEND_ texts (button, check box, group, labels, completion message,
        /// sensor name and title) are each one lookup. None of them is composed from the others.
        /// </summary>
        internal static string SID_SETTING_SEND_BTN_SEND {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_BTN_SEND", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_CHK_SEND_ALL {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_CHK_SEND_ALL", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_DOING {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_DOING", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_GRP_OPTION {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_GRP_OPTION", resourceCulture);
            }
        }

        /// <summary>
        /// Label texts come back without any count or path filled in. Values such as a bank count
        /// or file path are shown by the caller next to or inside the label.
        /// </summary>
        internal static string SID_SETTING_SEND_LBL_BANK_CNT {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_LBL_BANK_CNT", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_LBL_FILE_PATH {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_LBL_FILE_PATH", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_MSG_COMPLETED {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_MSG_COMPLETED", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_SENSOR_NAME {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_SENSOR_NAME", resourceCulture);
            }
        }

        internal static string SID_SETTING_SEND_TITLE {
            get {
                return ResourceManager.GetString("SID_SETTING_SEND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each button label with a _SIM twin has two entries. Both are fetched the same way, and
        /// the choice of which one to display is made outside this class.
        /// </summary>
        internal static string SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST_SIM {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST_SIM", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_BUTTON_NAVI {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_BUTTON_NAVI", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_BUTTON_NAVI_SIM {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_BUTTON_NAVI_SIM", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_BUTTON_TAT {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_BUTTON_TAT", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_GROUP_BOX_FILE_SIM {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_GROUP_BOX_FILE_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        /// The setting-view messages are looked up on demand. Reading one repeatedly performs the
        /// lookup each time rather than reusing an earlier result.
        /// </summary>
        internal static string SID_SETTING_VIEW_MSG_JUDGE_VALUE_ADJUST {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_MSG_JUDGE_VALUE_ADJUST", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_MSG_NOT_SETTING {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_MSG_NOT_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_MSG_RUNNING_SIMULATION {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_MSG_RUNNING_SIMULATION", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_MSG_SETTING_NAVI {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_MSG_SETTING_NAVI", resourceCulture);
            }
        }
        
        internal static string SID_SETTING_VIEW_MSG_TAT {
            get {
                return ResourceManager.GetString("SID_SETTING_VIEW_MSG_TAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sign texts are returned as plain strings. Whatever symbol or wording they hold comes
        /// entirely from the resource entry.
        /// </summary>
        internal static string SID_SIGN_ANGLE {
            get {
                return ResourceManager.GetString("SID_SIGN_ANGLE", resourceCulture);
            }
        }
        
        internal static string SID_SIGN_RANGE {
            get {
                return ResourceManager.GetString("SID_SIGN_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The error text is returned unchanged. Any limit value that a message mentions is not
        /// inserted by this getter.
        /// </summary>
        internal static string SID_SIM_IMAGE_SAVE_MAX_ERROR {
            get {
                return ResourceManager.GetString("SID_SIM_IMAGE_SAVE_MAX_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SID_SIM_PNL_ texts below are plain lookups for the simulation panel. Each has its
        /// own key, and the properties can be read in any order.
        /// </summary>
        internal static string SID_SIM_LBL_CAN_MULTI_SELECT {
            get {
                return ResourceManager.GetString("SID_SIM_LBL_CAN_MULTI_SELECT", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD_FILE {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD_FILE", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD_IMAGE_MSG_PROGRESS {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD_IMAGE_MSG_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD_IVA_FILE {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD_IVA_FILE", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD_IVP_FILE {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD_IVP_FILE", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD_LIVE {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD_LIVE", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_ADD_LOG {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_ADD_LOG", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three cycle labels (FAST, NORMAL, SLOW) are independent entries. Which speed a label
        /// matches is decided by the code that uses them.
        /// </summary>
        internal static string SID_SIM_PNL_CYCLE_FAST {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_CYCLE_FAST", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_CYCLE_NORMAL {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_CYCLE_NORMAL", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_CYCLE_SLOW {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_CYCLE_SLOW", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_DELETE {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The delete-all variants (plain, LEFT, RIGHT, ONLY_NG, ONLY_OK) are five separate
        /// resources. Adding another variant needs its own property and key.
        /// </summary>
        internal static string SID_SIM_PNL_DELETE_ALL {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE_ALL", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_DELETE_ALL_LEFT {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE_ALL_LEFT", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_DELETE_ALL_ONLY_NG {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE_ALL_ONLY_NG", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_DELETE_ALL_ONLY_OK {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE_ALL_ONLY_OK", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_DELETE_ALL_RIGHT {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE_ALL_RIGHT", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_DELETE_CANCEL {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_DELETE_CANCEL", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_MSG_ADD_SIM_IMAGE {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_MSG_ADD_SIM_IMAGE", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_NEXT {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_NEXT", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_NEXT_NG {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_NEXT_NG", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_NEXT_OK {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_NEXT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Texts whose names end in _FORMAT are returned raw; no string.Format is applied here. Any
        /// placeholders in the stored text stay in place until a caller fills them.
        /// </summary>
        internal static string SID_SIM_PNL_NG_COUNT_FORMAT {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_NG_COUNT_FORMAT", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_OK_COUNT_FORMAT {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_OK_COUNT_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The play, previous, repeat, restart and stop labels are looked up one at a time. A
        /// missing entry for one does not change how the others are read.
        /// </summary>
        internal static string SID_SIM_PNL_PLAY {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_PLAY", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_PREV {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_PREV", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_REPEAT {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_REPEAT", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_RESTART {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_RESTART", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is fetched as stored. An index value shown with it is supplied by the caller,
        /// not by this property.
        /// </summary>
        internal static string SID_SIM_PNL_SELECTED_INDEX {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_SELECTED_INDEX", resourceCulture);
            }
        }
        
        internal static string SID_SIM_PNL_STOP {
            get {
                return ResourceManager.GetString("SID_SIM_PNL_STOP", resourceCulture);
            }
        }
        
        internal static string SID_SIM_RUNNING_SIMULATION_TITLE {
            get {
                return ResourceManager.GetString("SID_SIM_RUNNING_SIMULATION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written. The returned text is whatever the resource entry
        /// under that name holds for resourceCulture.
        /// </summary>
        internal static string SID_SING_TOOL_NAME_JPN {
            get {
                return ResourceManager.GetString("SID_SING_TOOL_NAME_JPN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The step button names come in pairs with _DEL_NEW_LINE versions. Each version is fetched
        /// from its own entry, and none is produced here by editing another string.
        /// </summary>
        internal static string SID_STEP_BUTTON_1_NAME {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_1_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// This variant is a separate resource rather than the base name with line breaks removed
        /// in code. Changing the base text does not update this one.
        /// </summary>
        internal static string SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_1_NAME_DEL_NEW_LINE", resourceCulture);
            }
        }
        
        internal static string SID_STEP_BUTTON_2_NAME {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_2_NAME", resourceCulture);
            }
        }
        
        internal static string SID_STEP_BUTTON_2_NAME_DEL_NEW_LINE {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_2_NAME_DEL_NEW_LINE", resourceCulture);
            }
        }
        
        internal static string SID_STEP_BUTTON_3_NAME {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_3_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// No _DEL_NEW_LINE variant exists for step 3 among these properties, so step 3 has only
        /// the single key above.
        /// </summary>
        internal static string SID_STEP_BUTTON_4_NAME {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_4_NAME", resourceCulture);
            }
        }
        
        internal static string SID_STEP_BUTTON_4_NAME_DEL_NEW_LINE {
            get {
                return ResourceManager.GetString("SID_STEP_BUTTON_4_NAME_DEL_NEW_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The step-changer texts are independent lookups. A caller that shows a sequence of them
        /// reads each property at the moment it needs the text.
        /// </summary>
        internal static string SID_STEP_CHANGER_CANCELING {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_CANCELING", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CHANGER_CONFIRMING {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_CONFIRMING", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CHANGER_FINISH {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_FINISH", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CHANGER_NEXT_FINISH {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_NEXT_FINISH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NEXT_STEP2, NEXT_STEP3 and NEXT_STEP4 texts are distinct keys. The step number is
        /// part of the key name, not a value inserted at run time.
        /// </summary>
        internal static string SID_STEP_CHANGER_NEXT_STEP2 {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_NEXT_STEP2", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CHANGER_NEXT_STEP3 {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_NEXT_STEP3", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CHANGER_NEXT_STEP4 {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_NEXT_STEP4", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CHANGER_PREV {
            get {
                return ResourceManager.GetString("SID_STEP_CHANGER_PREV", resourceCulture);
            }
        }
        
        /// <summary>
        /// The condition texts for brightness, focus, colour and lighting are read fresh on every
        /// access, like all the properties in this class.
        /// </summary>
        internal static string SID_STEP_CONDITION_AUTO_BRIGHTNESS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_AUTO_BRIGHTNESS", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CONDITION_AUTO_FOCUS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_AUTO_FOCUS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The progress text is returned unchanged. Any percentage or stage information shown with
        /// it is added by the caller.
        /// </summary>
        internal static string SID_STEP_CONDITION_AUTO_FOCUS_PROGRESS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_AUTO_FOCUS_PROGRESS", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CONDITION_AUTO_FOCUS_SELECT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_AUTO_FOCUS_SELECT", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CONDITION_BLUE {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_BLUE", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CONDITION_BRIGHTNESS {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_BRIGHTNESS", resourceCulture);
            }
        }
        
        internal static string SID_STEP_CONDITION_BRIGHTNESS_ADJUST {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_BRIGHTNESS_ADJUST", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup works the same way as every other one in the class: the quoted key and
        /// resourceCulture go to GetString, and the result is returned directly.
        /// </summary>
        internal static string SID_STEP_CONDITION_BUILT_IN_LIGHT {
            get {
                return ResourceManager.GetString("SID_STEP_CONDITION_BUILT_IN_LIGHT", resourceCulture);
            }
        }
    }
}
