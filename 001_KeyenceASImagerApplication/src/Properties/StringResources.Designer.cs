namespace Keyence.AS.ImagerApplication.Properties {
    /// <summary>
    ///   Provides strongly typed access to the string resource.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class StringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringResources() {
        }
        
        /// <summary>
        ///   Returns the cached resource manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Keyence.AS.ImagerApplication.Properties.StringResources", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PC tool.
        /// </summary>
        internal static string SID_APPLICATION_NAME {
            get {
                return ResourceManager.GetString("SID_APPLICATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        internal static string SID_AUTO_TUNE_BTN_EXIT {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_BTN_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Browse....
        /// </summary>
        internal static string SID_AUTO_TUNE_BTN_MASTER_BROWSE {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_BTN_MASTER_BROWSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        internal static string SID_AUTO_TUNE_BTN_NEXT_TOOL {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_BTN_NEXT_TOOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test run.
        /// </summary>
        internal static string SID_AUTO_TUNE_BTN_TESTRUN {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_BTN_TESTRUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description:.
        /// </summary>
        internal static string SID_AUTO_TUNE_LBL_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_LBL_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name:.
        /// </summary>
        internal static string SID_AUTO_TUNE_LBL_FILE_NAME {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_LBL_FILE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regist any shooting inspection object of inspection_program. If check status will be NG please press &quot;Next&quot; button to regist next tool..
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-shoot.
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_LIVE_BTN_RESHOOT {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_LIVE_BTN_RESHOOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shoot.
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_LIVE_BTN_SHOOT {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_LIVE_BTN_SHOOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PC tool.
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_LIVE_TITLE {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_LIVE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NG.
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_NG {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_OK {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select image registration type.
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_REGIST_KIND {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_REGIST_KIND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select shooting image..
        /// </summary>
        internal static string SID_AUTO_TUNE_VSA_PNL_SELECT_KIND {
            get {
                return ResourceManager.GetString("SID_AUTO_TUNE_VSA_PNL_SELECT_KIND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot write to camera..
        /// </summary>
        internal static string SID_AUTOTUNE_REGIST_MSG_FAILD {
            get {
                return ResourceManager.GetString("SID_AUTOTUNE_REGIST_MSG_FAILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic adjustment.
        /// </summary>
        internal static string SID_AUTOTUNE_REGIST_MSG_TITLE {
            get {
                return ResourceManager.GetString("SID_AUTOTUNE_REGIST_MSG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occurred during precheck..
        /// </summary>
        internal static string SID_AUTOTUNE_REGIST_PRECHECK {
            get {
                return ResourceManager.GetString("SID_AUTOTUNE_REGIST_PRECHECK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic adjustment.
        /// </summary>
        internal static string SID_AUTOTUNE_REGIST_TITLE {
            get {
                return ResourceManager.GetString("SID_AUTOTUNE_REGIST_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work...
        /// </summary>
        internal static string SID_AUTOTUNE_REGIST_TUNNING {
            get {
                return ResourceManager.GetString("SID_AUTOTUNE_REGIST_TUNNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string SID_BACKUP_BTN_EXCUTE {
            get {
                return ResourceManager.GetString("SID_BACKUP_BTN_EXCUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log the measurement image with the setting file..
        /// </summary>
        internal static string SID_BACKUP_CHK_SAVE_IMGLOG {
            get {
                return ResourceManager.GetString("SID_BACKUP_CHK_SAVE_IMGLOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size to be saved: {0}MB.
        /// </summary>
        internal static string SID_BACKUP_LBL_NEED_SIZE {
            get {
                return ResourceManager.GetString("SID_BACKUP_LBL_NEED_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the bank to save as a setting file.
        /// </summary>
        internal static string SID_BACKUP_MSG_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_BACKUP_MSG_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving setting file....
        /// </summary>
        internal static string SID_BACKUP_MSG_PROGRESS {
            get {
                return ResourceManager.GetString("SID_BACKUP_MSG_PROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving logging image....
        /// </summary>
        internal static string SID_BACKUP_PROGRESS_MSG_IMAGE {
            get {
                return ResourceManager.GetString("SID_BACKUP_PROGRESS_MSG_IMAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving setting file....
        /// </summary>
        internal static string SID_BACKUP_PROGRESS_MSG_SETTING {
            get {
                return ResourceManager.GetString("SID_BACKUP_PROGRESS_MSG_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot save backup .
        /// </summary>
        internal static string SID_BACKUP_SAVE_FAILD {
            get {
                return ResourceManager.GetString("SID_BACKUP_SAVE_FAILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back up.
        /// </summary>
        internal static string SID_BACKUP_TITLE {
            get {
                return ResourceManager.GetString("SID_BACKUP_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application is currently active. Current inspection result shall be interrupted after switching bank. Continue?.
        /// </summary>
        internal static string SID_BANK_LIST_CHANGE_BANK {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_CHANGE_BANK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the selected bank .
        /// </summary>
        internal static string SID_BANK_LIST_CLEAR {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_CLEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clearing bank...
        /// </summary>
        internal static string SID_BANK_LIST_CLEARING {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_CLEARING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy the contents of the selected bank to the bank in the destination....
        /// </summary>
        internal static string SID_BANK_LIST_COPY {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No setting data.
        /// </summary>
        internal static string SID_BANK_LIST_DATA_NO_SETTING {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_DATA_NO_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ProgName.
        /// </summary>
        internal static string SID_BANK_LIST_DATA_PROG_NAME {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_DATA_PROG_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit bank name of the selected bank.
        /// </summary>
        internal static string SID_BANK_LIST_EDIT {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_EDIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a corresponding setting file and import to the camera.
        /// </summary>
        internal static string SID_BANK_LIST_IMPORT {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no setting data in this program. Check if the program is set correctly..
        /// </summary>
        internal static string SID_BANK_LIST_MSG_NOSETTING_PROGRAM {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_MSG_NOSETTING_PROGRAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select bank for sorting.
        /// </summary>
        internal static string SID_BANK_LIST_TITLE {
            get {
                return ResourceManager.GetString("SID_BANK_LIST_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The current running program will be updated to reflect the changes. Are you sure you want to switch programs?.
        /// </summary>
        internal static string SID_BANKLIST_CHANGE_ACTIVE_PROGRAM_CONFIRM {
            get {
                return ResourceManager.GetString("SID_BANKLIST_CHANGE_ACTIVE_PROGRAM_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Imaging] .
        /// </summary>
        internal static string SID_BASE_VIEW_CMB_SIMPLE {
            get {
                return ResourceManager.GetString("SID_BASE_VIEW_CMB_SIMPLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Imaging] [Through image].
        /// </summary>
        internal static string SID_BASE_VIEW_CMB_THROUGH {
            get {
                return ResourceManager.GetString("SID_BASE_VIEW_CMB_THROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Imaging] [Zone specificatio image].
        /// </summary>
        internal static string SID_BASE_VIEW_CMB_ZONE {
            get {
                return ResourceManager.GetString("SID_BASE_VIEW_CMB_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Imaging] [Zone specification image1].
        /// </summary>
        internal static string SID_BASE_VIEW_CMB_ZONE1 {
            get {
                return ResourceManager.GetString("SID_BASE_VIEW_CMB_ZONE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Imaging] [Zone specification image2].
        /// </summary>
        internal static string SID_BASE_VIEW_CMB_ZONE2 {
            get {
                return ResourceManager.GetString("SID_BASE_VIEW_CMB_ZONE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string SID_BTN_CANCEL {
            get {
                return ResourceManager.GetString("SID_BTN_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string SID_BTN_CLOSE {
            get {
                return ResourceManager.GetString("SID_BTN_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string SID_BTN_OK {
            get {
                return ResourceManager.GetString("SID_BTN_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register.
        /// </summary>
        internal static string SID_BTN_REGIST {
            get {
                return ResourceManager.GetString("SID_BTN_REGIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string SID_BTN_RESET {
            get {
                return ResourceManager.GetString("SID_BTN_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select language.
        /// </summary>
        internal static string SID_BTN_SELECT_LANGUAGE {
            get {
                return ResourceManager.GetString("SID_BTN_SELECT_LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power cycle camera or disconnect cable and reconnect to finalize changes. Shut down the camera and wait 30 seconds or a complete power cycle to finalize settings..
        /// </summary>
        internal static string SID_CAMERA_REBOOT_MESSAGE_BOX_MESSAGE {
            get {
                return ResourceManager.GetString("SID_CAMERA_REBOOT_MESSAGE_BOX_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera settings, inspection program and image loging data are all erased..
        /// </summary>
        internal static string SID_CAMERA_REBOOT_MESSAGE_BOX_RESTORE_ALL_COMPLETED {
            get {
                return ResourceManager.GetString("SID_CAMERA_REBOOT_MESSAGE_BOX_RESTORE_ALL_COMPLETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot the camera to unlock the security.
        /// </summary>
        internal static string SID_CAMERA_SECURITY_UNLOCK_INFO {
            get {
                return ResourceManager.GetString("SID_CAMERA_SECURITY_UNLOCK_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to :.
        /// </summary>
        internal static string SID_COLON_FOR_VIEW {
            get {
                return ResourceManager.GetString("SID_COLON_FOR_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot the camera and apply settings?.
        /// </summary>
        internal static string SID_CONFIRM_MSG_CAMERA_REBOOT_FOR_RESTART_PROFINET {
            get {
                return ResourceManager.GetString("SID_CONFIRM_MSG_CAMERA_REBOOT_FOR_RESTART_PROFINET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restoring communication failed. Check the network parameter and camera status..
        /// </summary>
        internal static string SID_CONNECT_ERROR_MSG_RETRY_OVER {
            get {
                return ResourceManager.GetString("SID_CONNECT_ERROR_MSG_RETRY_OVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera is directly connected....
        /// </summary>
        internal static string SID_CONNECTION_CONNECTING_DIRECT {
            get {
                return ResourceManager.GetString("SID_CONNECTION_CONNECTING_DIRECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting for {0}.
        /// </summary>
        internal static string SID_CONNECTION_CONNECTING_NETWORK_FORMAT {
            get {
                return ResourceManager.GetString("SID_CONNECTION_CONNECTING_NETWORK_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting for Camera Simulator.
        /// </summary>
        internal static string SID_CONNECTION_CONNECTING_SIMULATOR {
            get {
                return ResourceManager.GetString("SID_CONNECTION_CONNECTING_SIMULATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address:{0}  Port:{1}.
        /// </summary>
        internal static string SID_CONNECTION_IP_ADDRESS_AND_PORT_NO_FORMAT {
            get {
                return ResourceManager.GetString("SID_CONNECTION_IP_ADDRESS_AND_PORT_NO_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address:{0}.
        /// </summary>
        internal static string SID_CONNECTION_IP_ADDRESS_FORMAT {
            get {
                return ResourceManager.GetString("SID_CONNECTION_IP_ADDRESS_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC Address:{0}.
        /// </summary>
        internal static string SID_CONNECTION_MAC_ADDRESS_FORMAT {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MAC_ADDRESS_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct connection.
        /// </summary>
        internal static string SID_CONNECTION_MENU_DIRECT_CAPTION {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_DIRECT_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directly connect to camera in LAN port of this machine.
        /// </summary>
        internal static string SID_CONNECTION_MENU_DIRECT_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_DIRECT_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work-off setting.
        /// </summary>
        internal static string SID_CONNECTION_MENU_FILE_CAPTION {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_FILE_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open setting file saved in local folder when backed up. Offline operation is enabled.
        /// </summary>
        internal static string SID_CONNECTION_MENU_FILE_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_FILE_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network connection.
        /// </summary>
        internal static string SID_CONNECTION_MENU_NETWORK_CAPTION {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_NETWORK_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to camera in the same network as the PC via Ethernet cable..
        /// </summary>
        internal static string SID_CONNECTION_MENU_NETWORK_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_NETWORK_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string SID_CONNECTION_MENU_ONLINE_TITLE {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_ONLINE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation.
        /// </summary>
        internal static string SID_CONNECTION_MENU_SIMULATION_TITLE {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_SIMULATION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection setup.
        /// </summary>
        internal static string SID_CONNECTION_MENU_TITLE {
            get {
                return ResourceManager.GetString("SID_CONNECTION_MENU_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking network parameters...
        /// </summary>
        internal static string SID_CONNECTION_NETWORK_PARAMETER_CHECKING {
            get {
                return ResourceManager.GetString("SID_CONNECTION_NETWORK_PARAMETER_CHECKING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;The Copy destination&gt;.
        /// </summary>
        internal static string SID_COPY_BANK_DEST {
            get {
                return ResourceManager.GetString("SID_COPY_BANK_DEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backing up selected bank....
        /// </summary>
        internal static string SID_COPY_BANK_DOING {
            get {
                return ResourceManager.GetString("SID_COPY_BANK_DOING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Copy source&gt;.
        /// </summary>
        internal static string SID_COPY_BANK_SOURCE {
            get {
                return ResourceManager.GetString("SID_COPY_BANK_SOURCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy bank.
        /// </summary>
        internal static string SID_COPY_BANK_TITLE {
            get {
                return ResourceManager.GetString("SID_COPY_BANK_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a network card to connect to the camera directly, and click the &quot;Connect to camera&quot; button.
        ///The camera can be accessed anytime by specifying a fixed IP address.
        ///For detail, see the manual..
        /// </summary>
        internal static string SID_DIRECT_CONNECTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_DIRECT_CONNECTION_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LAN port of this machine.
        /// </summary>
        internal static string SID_DIRECT_CONNECTION_NETWORK_CARD {
            get {
                return ResourceManager.GetString("SID_DIRECT_CONNECTION_NETWORK_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to camera.
        /// </summary>
        internal static string SID_DIRECT_CONNECTION_START_CONNECT {
            get {
                return ResourceManager.GetString("SID_DIRECT_CONNECTION_START_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct connection.
        /// </summary>
        internal static string SID_DIRECT_CONNECTION_TITLE {
            get {
                return ResourceManager.GetString("SID_DIRECT_CONNECTION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string SID_DISABLE {
            get {
                return ResourceManager.GetString("SID_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank name.
        /// </summary>
        internal static string SID_EDIT_BANK_NAME_BANK_NAME {
            get {
                return ResourceManager.GetString("SID_EDIT_BANK_NAME_BANK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Names the selected bank.For names, alphanumeric and symbols can be entered (max. 32 characters).
        ///Note that this bank name is different from the bank number used in the PLC program..
        /// </summary>
        internal static string SID_EDIT_BANK_NAME_DOING {
            get {
                return ResourceManager.GetString("SID_EDIT_BANK_NAME_DOING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit bank name.
        /// </summary>
        internal static string SID_EDIT_BANK_NAME_TITLE {
            get {
                return ResourceManager.GetString("SID_EDIT_BANK_NAME_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string SID_ENABLE {
            get {
                return ResourceManager.GetString("SID_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system has stopped because an asynchronous command has filled up the queue.
        ///Please connect the IV systems Ethernet port directly to the computer and try again in a while For detail, check InVision Help..
        /// </summary>
        internal static string SID_ERRI_ASYNC_RESP_QUEUE_FULL {
            get {
                return ResourceManager.GetString("SID_ERRI_ASYNC_RESP_QUEUE_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system has stopped due to a duplicate camera IP address.
        ///Please power cycle and update the camera IP address and try again.
        ///You can confirm this on the Web Setting tab..
        /// </summary>
        internal static string SID_ERRI_BIND {
            get {
                return ResourceManager.GetString("SID_ERRI_BIND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller boot failure. Device will not work correctly..
        /// </summary>
        internal static string SID_ERRI_BOOT_EEPROM {
            get {
                return ResourceManager.GetString("SID_ERRI_BOOT_EEPROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller boot failure..
        /// </summary>
        internal static string SID_ERRI_BOOT_FLASHROM {
            get {
                return ResourceManager.GetString("SID_ERRI_BOOT_FLASHROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 00 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_00 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 01 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_01 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 02 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_02 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 03 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_03 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 04 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_04 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 05 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_05 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 06 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_06 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 07 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_07 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 08 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_08 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 09 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_09 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 10 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_10 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 11 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_11 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 12 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_12 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 13 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_13 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 14 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_14 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 15 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_15 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 16 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_16 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 17 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_17 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 18 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_18 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 19 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_19 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 20 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_20 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 21 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_21 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 22 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_22 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 23 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_23 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 24 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_24 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 25 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_25 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 26 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_26 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 27 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_27 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 28 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_28 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 29 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_29 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 30 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_30 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred in the setting file of BANK 31 in Flash-ROM..
        /// </summary>
        internal static string SID_ERRI_BROKEN_BANK_31 {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_BANK_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front lighting controller is broken..
        /// </summary>
        internal static string SID_ERRI_BROKEN_LIGHIT {
            get {
                return ResourceManager.GetString("SID_ERRI_BROKEN_LIGHIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller has stopped due to a fatal error. If any display indicates a an error please correct..
        /// </summary>
        internal static string SID_ERRI_CAMERA_ANY_FATAL_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_CAMERA_ANY_FATAL_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Due to setting mismatch between the equipment set value and the setting file, boot has stopped..
        /// </summary>
        internal static string SID_ERRI_CAMERA_SETTING_MISMATCH {
            get {
                return ResourceManager.GetString("SID_ERRI_CAMERA_SETTING_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overwriting the ethernet setting was unsuccessful..
        /// </summary>
        internal static string SID_ERRI_CANNOT_UPDATE_NWTWORK_ON_INIT {
            get {
                return ResourceManager.GetString("SID_ERRI_CANNOT_UPDATE_NWTWORK_ON_INIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot change network setting because communication has been constructed.
        ///Disconnect and try to change. (Cannot change network setting if connected with InVision Studio)..
        /// </summary>
        internal static string SID_ERRI_CANNOT_UPDATE_NWTWORK_ON_TCP_CONNECTION {
            get {
                return ResourceManager.GetString("SID_ERRI_CANNOT_UPDATE_NWTWORK_ON_TCP_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting file that checker refers to is not the .Ivp/.Ivz format. Create a new setting file and recreate again after registering checker..
        /// </summary>
        internal static string SID_ERRI_CHECK_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_CHECK_NG_IV_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurs in CMOS setting file. Recreate the CMOS setting file..
        /// </summary>
        internal static string SID_ERRI_CMOS_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_CMOS_NG_IV_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot start the system because system has stopped..
        /// </summary>
        internal static string SID_ERRI_COMM_LIB_PARAM_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_COMM_LIB_PARAM_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Cannot enter additional measurement commands because command queue is full. Check if number of connections with command executions from externally shows..
        /// </summary>
        internal static string SID_ERRI_COMMAND_QUEUE_FULL {
            get {
                return ResourceManager.GetString("SID_ERRI_COMMAND_QUEUE_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurs in setting file for a different model. Recreate  the setting file..
        /// </summary>
        internal static string SID_ERRI_COMPATIBLE_NG_IV_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_COMPATIBLE_NG_IV_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///Since there was an error in the EEPROM, the VP cannot start up. There may be a malfunction or improper operation during the EEPROM rewrite. Perform an EEPROM rewrite using the default setting file..
        /// </summary>
        internal static string SID_ERRI_CONNECT {
            get {
                return ResourceManager.GetString("SID_ERRI_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. An instruction accessed by an irregular datum address was detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_ADDRERR {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_ADDRERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. Stack overflow detected, indicating that stack access destination exceeded the final address in RAM of the Camera..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_BANKOVR {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_BANKOVR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. Stack overflow detected, indicating that stack access destination exceeded the head address in RAM of the Camera..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_BANKUDR {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_BANKUDR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. Access to an unmapped address detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_BUSERR {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_BUSERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. An overflow occurred during division..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_DIVOVR {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_DIVOVR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. Undefined instructions detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_DIVZERO {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_DIVZERO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. Debug instructions detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_HUDI {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_HUDI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. UBC detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_ICODE {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_ICODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. An undefined display exception was detected on the FPU..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_INTFPU {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_INTFPU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. Slot exception was detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_ISLOT {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_ISLOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to a CPU exception. NMI was detected..
        /// </summary>
        internal static string SID_ERRI_CPU_EXCEPTION_NMI {
            get {
                return ResourceManager.GetString("SID_ERRI_CPU_EXCEPTION_NMI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting file cannot boot for different setting within same bank. Shoot the setting file once again by pressing the new measurement item within the same bank..
        /// </summary>
        internal static string SID_ERRI_DIFFERENT_BANK_SETTING_IVA_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_DIFFERENT_BANK_SETTING_IVA_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurs in CMOS setting file. Create a new .Iva file..
        /// </summary>
        internal static string SID_ERRI_DIFFERENT_CMOS_IVA_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_DIFFERENT_CMOS_IVA_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in CMOS setting file. Create a new .Ivp file, write into .ivz and reboot this device..
        /// </summary>
        internal static string SID_ERRI_DIFFERENT_CMOS_IVP_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_DIFFERENT_CMOS_IVP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped because there was an error in the setting file. Create a new setting file..
        /// </summary>
        internal static string SID_ERRI_DIFFERENT_SYSTEM_SETTING_IVA_FILE {
            get {
                return ResourceManager.GetString("SID_ERRI_DIFFERENT_SYSTEM_SETTING_IVA_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional commands cannot be executed in asynchronous mode because the state is not healthy. Try measurement commands again when the state is normal..
        /// </summary>
        internal static string SID_ERRI_DISABLE_ADD_CMD {
            get {
                return ResourceManager.GetString("SID_ERRI_DISABLE_ADD_CMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot read image possibly due to data length restrictions. Reduce amount of data specified with the windowing command or reduce images used for image composition..
        /// </summary>
        internal static string SID_ERRI_DWCR_RUNNINGINFO {
            get {
                return ResourceManager.GetString("SID_ERRI_DWCR_RUNNINGINFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EEPROM error. It won&apos;t work properly and cannot restore even if this system is restarted..
        /// </summary>
        internal static string SID_ERRI_EEPROM {
            get {
                return ResourceManager.GetString("SID_ERRI_EEPROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal software abnormality[Command Processing Aborted].
        ///Check if TCP KeepAlive was added by using communication stopwatch  logging function to track. Check if TCP KeepAlive was added by using MDI tutorial touch logging function..
        /// </summary>
        internal static string SID_ERRI_ETHERNET_ABORT {
            get {
                return ResourceManager.GetString("SID_ERRI_ETHERNET_ABORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has stopped due to ETHERNET HW errors..
        /// </summary>
        internal static string SID_ERRI_ETHERNET_HARD_ERROR {
            get {
                return ResourceManager.GetString("SID_ERRI_ETHERNET_HARD_ERROR", resourceCulture);
            }
        }
    }
}
