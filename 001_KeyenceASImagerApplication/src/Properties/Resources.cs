/*
 * Exposes the embedded Resources table as typed static properties. Each getter passes a fixed key
 * and the shared culture to one lazily created ResourceManager, then casts the result to Bitmap,
 * Icon or byte[], or reads it as a string. Only the manager is kept in a field, so every property
 * read calls the manager again. The key strings decide what is found, not the property names. A
 * key that is missing from the table gives null instead of an error. Setting Culture changes the
 * outcome of every later getter call at once.
 */
namespace Keyence.AS.ImagerApplication.Properties {
    /// <summary>
    ///   Strongly typed access to the pictures, the icon, the cursor files and the error-text key
    ///   prefix held in Resources.resx. The pictures are blank placeholders.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Null until the ResourceManager getter first runs. After that it holds the single manager
        /// that every property here uses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null unless Culture is set. With null, each lookup uses the thread's CurrentUICulture
        /// and falls back to the neutral resources.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached resource manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The manager is built on first use only. The base name must match the embedded
            // .resources name, or the first lookup throws MissingManifestResourceException.
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // typeof(Resources).Assembly makes the assembly that contains this class the
                    // place where the table is searched for.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Keyence.AS.ImagerApplication.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                // Later reads return this same instance without building a new one.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns null until a culture has been assigned, which means the UI culture of the
            // calling thread is used.
            get {
                return resourceCulture;
            }
            // The field is static, so a culture set here applies to lookups on every thread.
            set {
                // Assigning null restores the default of following CurrentUICulture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Looks up the key "AddImage" and casts the result to Bitmap. A missing key returns null
        /// because casting null succeeds. An entry of another type throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap AddImage {
            get {
                // resourceCulture is passed on every call, so a culture set through Culture takes
                // effect from the next read.
                object obj = ResourceManager.GetObject("AddImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the only Icon-typed entry. The cast throws if "App" is stored as another type.
        /// </summary>
        internal static System.Drawing.Icon App {
            get {
                object obj = ResourceManager.GetObject("App", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Key "AutoBrightness". AutoBrightness32 below is a separate entry with its own key.
        /// </summary>
        internal static System.Drawing.Bitmap AutoBrightness {
            get {
                object obj = ResourceManager.GetObject("AutoBrightness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "AutoBrightness32" is resolved on its own. No code here derives it from the smaller
        /// entry.
        /// </summary>
        internal static System.Drawing.Bitmap AutoBrightness32 {
            get {
                object obj = ResourceManager.GetObject("AutoBrightness32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "AutoFocus". GetObject is called again on every read of this property.
        /// </summary>
        internal static System.Drawing.Bitmap AutoFocus {
            get {
                object obj = ResourceManager.GetObject("AutoFocus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "AutoFocus32". It is linked to AutoFocus by name only, not by any shared lookup.
        /// </summary>
        internal static System.Drawing.Bitmap AutoFocus32 {
            get {
                object obj = ResourceManager.GetObject("AutoFocus32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns the "BankListMenuClear" entry as a Bitmap, or null if the table lacks that key.
        /// </summary>
        internal static System.Drawing.Bitmap BankListMenuClear {
            get {
                object obj = ResourceManager.GetObject("BankListMenuClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Keys are matched case-sensitively by default, so "BankListMenuCopy" must keep its exact
        /// spelling and case.
        /// </summary>
        internal static System.Drawing.Bitmap BankListMenuCopy {
            get {
                object obj = ResourceManager.GetObject("BankListMenuCopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "BankListMenuImport", fetched the same way as the other two BankListMenu entries.
        /// </summary>
        internal static System.Drawing.Bitmap BankListMenuImport {
            get {
                object obj = ResourceManager.GetObject("BankListMenuImport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "BankNamePanel". Any culture-specific table is searched before the neutral one.
        /// </summary>
        internal static System.Drawing.Bitmap BankNamePanel {
            get {
                object obj = ResourceManager.GetObject("BankNamePanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "CameraConnectStatus", cast to Bitmap on every read.
        /// </summary>
        internal static System.Drawing.Bitmap CameraConnectStatus {
            get {
                object obj = ResourceManager.GetObject("CameraConnectStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The suffixes _n, _o and _s are part of each key string, so these three getters find
        /// three different entries.
        /// </summary>
        internal static System.Drawing.Bitmap ConditionPanel_n {
            get {
                object obj = ResourceManager.GetObject("ConditionPanel_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConditionPanel_o". It is independent of the other two ConditionPanel entries.
        /// </summary>
        internal static System.Drawing.Bitmap ConditionPanel_o {
            get {
                object obj = ResourceManager.GetObject("ConditionPanel_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConditionPanel_s". Renaming the property would not rename the key.
        /// </summary>
        internal static System.Drawing.Bitmap ConditionPanel_s {
            get {
                object obj = ResourceManager.GetObject("ConditionPanel_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_Bkgrd". It is separate from the nine Direct, Network and SimFile
        /// entries that follow.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Bkgrd {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Bkgrd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Direct, Network and SimFile each have three keys below, ending in _d, _n and _o.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Direct_d {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Direct_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_Direct_n". It returns null if that entry is absent.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Direct_n {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Direct_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_Direct_o", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Direct_o {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Direct_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_Network_d", the first of the three Network entries.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Network_d {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Network_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_Network_n". Its lookup is the same as the Direct group except for
        /// the key.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Network_n {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Network_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_Network_o".
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_Network_o {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_Network_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_SimFile_d", the first of the three SimFile entries.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_SimFile_d {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_SimFile_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_SimFile_n".
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_SimFile_n {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_SimFile_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ConnectionMenu_SimFile_o", the last key in the ConnectionMenu set.
        /// </summary>
        internal static System.Drawing.Bitmap ConnectionMenu_SimFile_o {
            get {
                object obj = ResourceManager.GetObject("ConnectionMenu_SimFile_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Delete", cast to Bitmap. A missing entry yields null rather than an exception.
        /// </summary>
        internal static System.Drawing.Bitmap Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "DeleteUndo". It is a separate entry from "Delete".
        /// </summary>
        internal static System.Drawing.Bitmap DeleteUndo {
            get {
                object obj = ResourceManager.GetObject("DeleteUndo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to the key, so "DetectRange_" and "DetectRange_1" name
        /// two different entries.
        /// </summary>
        internal static System.Drawing.Bitmap DetectRange_ {
            get {
                object obj = ResourceManager.GetObject("DetectRange_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "DetectRange_1". Its digit suffix is only part of the key text.
        /// </summary>
        internal static System.Drawing.Bitmap DetectRange_1 {
            get {
                object obj = ResourceManager.GetObject("DetectRange_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "DropSeparator", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DropSeparator {
            get {
                object obj = ResourceManager.GetObject("DropSeparator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A byte[] entry. GetObject hands back the stored bytes unparsed, and the caller must
        /// build whatever object it needs from them.
        /// </summary>
        internal static byte[] Dropper {
            get {
                object obj = ResourceManager.GetObject("Dropper", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "EditStart", read as a Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EditStart {
            get {
                object obj = ResourceManager.GetObject("EditStart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Eraser" is stored as bytes, although the three Eraser entries below are bitmaps.
        /// Casting this one to Bitmap would throw.
        /// </summary>
        internal static byte[] Eraser {
            get {
                object obj = ResourceManager.GetObject("Eraser", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "EraserClear" is a Bitmap, unlike the byte[] entry "Eraser".
        /// </summary>
        internal static System.Drawing.Bitmap EraserClear {
            get {
                object obj = ResourceManager.GetObject("EraserClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "EraserRedo", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EraserRedo {
            get {
                object obj = ResourceManager.GetObject("EraserRedo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "EraserUndo", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EraserUndo {
            get {
                object obj = ResourceManager.GetObject("EraserUndo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Extract". ExtractClear and ExtractDetail are separate keys.
        /// </summary>
        internal static System.Drawing.Bitmap Extract {
            get {
                object obj = ResourceManager.GetObject("Extract", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ExtractClear".
        /// </summary>
        internal static System.Drawing.Bitmap ExtractClear {
            get {
                object obj = ResourceManager.GetObject("ExtractClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ExtractDetail".
        /// </summary>
        internal static System.Drawing.Bitmap ExtractDetail {
            get {
                object obj = ResourceManager.GetObject("ExtractDetail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "FreeRun_ON". Keys are case-sensitive, so the upper-case part must match exactly.
        /// </summary>
        internal static System.Drawing.Bitmap FreeRun_ON {
            get {
                object obj = ResourceManager.GetObject("FreeRun_ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The HelpImage group has four keys: ColorArea, MonoArea, Outline and Position.
        /// </summary>
        internal static System.Drawing.Bitmap HelpImageColorArea {
            get {
                object obj = ResourceManager.GetObject("HelpImageColorArea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "HelpImageMonoArea".
        /// </summary>
        internal static System.Drawing.Bitmap HelpImageMonoArea {
            get {
                object obj = ResourceManager.GetObject("HelpImageMonoArea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "HelpImageOutline".
        /// </summary>
        internal static System.Drawing.Bitmap HelpImageOutline {
            get {
                object obj = ResourceManager.GetObject("HelpImageOutline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "HelpImagePosition".
        /// </summary>
        internal static System.Drawing.Bitmap HelpImagePosition {
            get {
                object obj = ResourceManager.GetObject("HelpImagePosition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The first of nine Histogram_ keys, split into four Bkgrd entries and five Line entries.
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Bkgrd {
            get {
                object obj = ResourceManager.GetObject("Histogram_Bkgrd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Bkgrd_Cnt". The _Cnt suffix makes it a distinct entry from
        /// "Histogram_Bkgrd".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Bkgrd_Cnt {
            get {
                object obj = ResourceManager.GetObject("Histogram_Bkgrd_Cnt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Bkgrd_NG".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Bkgrd_NG {
            get {
                object obj = ResourceManager.GetObject("Histogram_Bkgrd_NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Bkgrd_OK".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Bkgrd_OK {
            get {
                object obj = ResourceManager.GetObject("Histogram_Bkgrd_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Line_NG".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Line_NG {
            get {
                object obj = ResourceManager.GetObject("Histogram_Line_NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Line_NG_Cnt".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Line_NG_Cnt {
            get {
                object obj = ResourceManager.GetObject("Histogram_Line_NG_Cnt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Line_OK".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Line_OK {
            get {
                object obj = ResourceManager.GetObject("Histogram_Line_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Line_OK_Cnt".
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Line_OK_Cnt {
            get {
                object obj = ResourceManager.GetObject("Histogram_Line_OK_Cnt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Histogram_Line_Threshold", the last of the nine Histogram_ keys.
        /// </summary>
        internal static System.Drawing.Bitmap Histogram_Line_Threshold {
            get {
                object obj = ResourceManager.GetObject("Histogram_Line_Threshold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "HorzImageMax". HorzImageMin is looked up separately.
        /// </summary>
        internal static System.Drawing.Bitmap HorzImageMax {
            get {
                object obj = ResourceManager.GetObject("HorzImageMax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "HorzImageMin".
        /// </summary>
        internal static System.Drawing.Bitmap HorzImageMin {
            get {
                object obj = ResourceManager.GetObject("HorzImageMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// IN1 to IN6 are six separate keys, and each getter reads only its own.
        /// </summary>
        internal static System.Drawing.Bitmap IN1 {
            get {
                object obj = ResourceManager.GetObject("IN1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "IN2".
        /// </summary>
        internal static System.Drawing.Bitmap IN2 {
            get {
                object obj = ResourceManager.GetObject("IN2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "IN3".
        /// </summary>
        internal static System.Drawing.Bitmap IN3 {
            get {
                object obj = ResourceManager.GetObject("IN3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "IN4".
        /// </summary>
        internal static System.Drawing.Bitmap IN4 {
            get {
                object obj = ResourceManager.GetObject("IN4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "IN5".
        /// </summary>
        internal static System.Drawing.Bitmap IN5 {
            get {
                object obj = ResourceManager.GetObject("IN5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "IN6", the last of the six IN keys.
        /// </summary>
        internal static System.Drawing.Bitmap IN6 {
            get {
                object obj = ResourceManager.GetObject("IN6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ImageDisplayReverse". ImageDisplayStandard is its separate counterpart.
        /// </summary>
        internal static System.Drawing.Bitmap ImageDisplayReverse {
            get {
                object obj = ResourceManager.GetObject("ImageDisplayReverse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ImageDisplayStandard".
        /// </summary>
        internal static System.Drawing.Bitmap ImageDisplayStandard {
            get {
                object obj = ResourceManager.GetObject("ImageDisplayStandard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ImageFolderOpen", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImageFolderOpen {
            get {
                object obj = ResourceManager.GetObject("ImageFolderOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ImageSave", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImageSave {
            get {
                object obj = ResourceManager.GetObject("ImageSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "InfinityProgressImage". The Sim variant below has its own key.
        /// </summary>
        internal static System.Drawing.Bitmap InfinityProgressImage {
            get {
                object obj = ResourceManager.GetObject("InfinityProgressImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "InfinityProgressImageSim".
        /// </summary>
        internal static System.Drawing.Bitmap InfinityProgressImageSim {
            get {
                object obj = ResourceManager.GetObject("InfinityProgressImageSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// JudgeValueAdjustSim and JudgeValueAdjust each have three keys, ending in _d, _n and _o.
        /// </summary>
        internal static System.Drawing.Bitmap JudgeValueAdjustSim_d {
            get {
                object obj = ResourceManager.GetObject("JudgeValueAdjustSim_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JudgeValueAdjustSim_n".
        /// </summary>
        internal static System.Drawing.Bitmap JudgeValueAdjustSim_n {
            get {
                object obj = ResourceManager.GetObject("JudgeValueAdjustSim_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JudgeValueAdjustSim_o".
        /// </summary>
        internal static System.Drawing.Bitmap JudgeValueAdjustSim_o {
            get {
                object obj = ResourceManager.GetObject("JudgeValueAdjustSim_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JudgeValueAdjust_d". It differs from the Sim key by the "Sim" text only.
        /// </summary>
        internal static System.Drawing.Bitmap JudgeValueAdjust_d {
            get {
                object obj = ResourceManager.GetObject("JudgeValueAdjust_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JudgeValueAdjust_n".
        /// </summary>
        internal static System.Drawing.Bitmap JudgeValueAdjust_n {
            get {
                object obj = ResourceManager.GetObject("JudgeValueAdjust_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JudgeValueAdjust_o".
        /// </summary>
        internal static System.Drawing.Bitmap JudgeValueAdjust_o {
            get {
                object obj = ResourceManager.GetObject("JudgeValueAdjust_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JumpNg", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap JumpNg {
            get {
                object obj = ResourceManager.GetObject("JumpNg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "JumpOk", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap JumpOk {
            get {
                object obj = ResourceManager.GetObject("JumpOk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LIVE" is all upper case and is matched that way.
        /// </summary>
        internal static System.Drawing.Bitmap LIVE {
            get {
                object obj = ResourceManager.GetObject("LIVE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The LimitedProgress group has six keys: Center, Done, Image, ImageSim, Left and Right.
        /// </summary>
        internal static System.Drawing.Bitmap LimitedProgressCenter {
            get {
                object obj = ResourceManager.GetObject("LimitedProgressCenter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LimitedProgressDone".
        /// </summary>
        internal static System.Drawing.Bitmap LimitedProgressDone {
            get {
                object obj = ResourceManager.GetObject("LimitedProgressDone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LimitedProgressImage".
        /// </summary>
        internal static System.Drawing.Bitmap LimitedProgressImage {
            get {
                object obj = ResourceManager.GetObject("LimitedProgressImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LimitedProgressImageSim".
        /// </summary>
        internal static System.Drawing.Bitmap LimitedProgressImageSim {
            get {
                object obj = ResourceManager.GetObject("LimitedProgressImageSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LimitedProgressLeft".
        /// </summary>
        internal static System.Drawing.Bitmap LimitedProgressLeft {
            get {
                object obj = ResourceManager.GetObject("LimitedProgressLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LimitedProgressRight".
        /// </summary>
        internal static System.Drawing.Bitmap LimitedProgressRight {
            get {
                object obj = ResourceManager.GetObject("LimitedProgressRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "LoadSetting", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LoadSetting {
            get {
                object obj = ResourceManager.GetObject("LoadSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ManualFocusReferenceImage", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ManualFocusReferenceImage {
            get {
                object obj = ResourceManager.GetObject("ManualFocusReferenceImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ManualTrigger", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ManualTrigger {
            get {
                object obj = ResourceManager.GetObject("ManualTrigger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "MaskAdd". MaskCut is a separate key.
        /// </summary>
        internal static System.Drawing.Bitmap MaskAdd {
            get {
                object obj = ResourceManager.GetObject("MaskAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "MaskCut".
        /// </summary>
        internal static System.Drawing.Bitmap MaskCut {
            get {
                object obj = ResourceManager.GetObject("MaskCut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Master", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Master {
            get {
                object obj = ResourceManager.GetObject("Master", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The name ends in Icon, but the cast makes this a Bitmap, not a System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Bitmap MasterNoRegIcon {
            get {
                object obj = ResourceManager.GetObject("MasterNoRegIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Move" is returned as raw bytes. Nothing here decodes it.
        /// </summary>
        internal static byte[] Move {
            get {
                object obj = ResourceManager.GetObject("Move", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "NG", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NG {
            get {
                object obj = ResourceManager.GetObject("NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "NaviNext". NaviPrev is read separately.
        /// </summary>
        internal static System.Drawing.Bitmap NaviNext {
            get {
                object obj = ResourceManager.GetObject("NaviNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "NaviPrev".
        /// </summary>
        internal static System.Drawing.Bitmap NaviPrev {
            get {
                object obj = ResourceManager.GetObject("NaviPrev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "NextImageSim", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NextImageSim {
            get {
                object obj = ResourceManager.GetObject("NextImageSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "OK", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OK {
            get {
                object obj = ResourceManager.GetObject("OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// OUT1 to OUT4 are four separate keys, in contrast to the six IN keys.
        /// </summary>
        internal static System.Drawing.Bitmap OUT1 {
            get {
                object obj = ResourceManager.GetObject("OUT1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "OUT2".
        /// </summary>
        internal static System.Drawing.Bitmap OUT2 {
            get {
                object obj = ResourceManager.GetObject("OUT2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "OUT3".
        /// </summary>
        internal static System.Drawing.Bitmap OUT3 {
            get {
                object obj = ResourceManager.GetObject("OUT3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "OUT4".
        /// </summary>
        internal static System.Drawing.Bitmap OUT4 {
            get {
                object obj = ResourceManager.GetObject("OUT4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "OutputSignalOFF". The ON form is a separate entry.
        /// </summary>
        internal static System.Drawing.Bitmap OutputSignalOFF {
            get {
                object obj = ResourceManager.GetObject("OutputSignalOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "OutputSignalON".
        /// </summary>
        internal static System.Drawing.Bitmap OutputSignalON {
            get {
                object obj = ResourceManager.GetObject("OutputSignalON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "PasswordLock". PasswordUnlock is looked up separately.
        /// </summary>
        internal static System.Drawing.Bitmap PasswordLock {
            get {
                object obj = ResourceManager.GetObject("PasswordLock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "PasswordUnlock".
        /// </summary>
        internal static System.Drawing.Bitmap PasswordUnlock {
            get {
                object obj = ResourceManager.GetObject("PasswordUnlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Play". PlaySim has its own key.
        /// </summary>
        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "PlaySim".
        /// </summary>
        internal static System.Drawing.Bitmap PlaySim {
            get {
                object obj = ResourceManager.GetObject("PlaySim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "PrevImageSim".
        /// </summary>
        internal static System.Drawing.Bitmap PrevImageSim {
            get {
                object obj = ResourceManager.GetObject("PrevImageSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ProgramNoFixFrame".
        /// </summary>
        internal static System.Drawing.Bitmap ProgramNoFixFrame {
            get {
                object obj = ResourceManager.GetObject("ProgramNoFixFrame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ProgramNoFixIcon" is cast to Bitmap despite the Icon in its name.
        /// </summary>
        internal static System.Drawing.Bitmap ProgramNoFixIcon {
            get {
                object obj = ResourceManager.GetObject("ProgramNoFixIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ReTestSim". The capital T inside the key must be kept.
        /// </summary>
        internal static System.Drawing.Bitmap ReTestSim {
            get {
                object obj = ResourceManager.GetObject("ReTestSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "RepeatSim".
        /// </summary>
        internal static System.Drawing.Bitmap RepeatSim {
            get {
                object obj = ResourceManager.GetObject("RepeatSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ResetMaster", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ResetMaster {
            get {
                object obj = ResourceManager.GetObject("ResetMaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Resize0, Resize135, Resize45 and Resize90 are four byte[] entries, and each is returned
        /// as stored bytes.
        /// </summary>
        internal static byte[] Resize0 {
            get {
                object obj = ResourceManager.GetObject("Resize0", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Resize135", a byte[] entry.
        /// </summary>
        internal static byte[] Resize135 {
            get {
                object obj = ResourceManager.GetObject("Resize135", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Resize45", a byte[] entry.
        /// </summary>
        internal static byte[] Resize45 {
            get {
                object obj = ResourceManager.GetObject("Resize45", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Resize90", a byte[] entry.
        /// </summary>
        internal static byte[] Resize90 {
            get {
                object obj = ResourceManager.GetObject("Resize90", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "RightAdjustHelp", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RightAdjustHelp {
            get {
                object obj = ResourceManager.GetObject("RightAdjustHelp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Rotation0 to Rotation315 are eight byte[] keys, one for each of the number suffixes 0,
        /// 45, 90, 135, 180, 225, 270 and 315.
        /// </summary>
        internal static byte[] Rotation0 {
            get {
                object obj = ResourceManager.GetObject("Rotation0", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation135".
        /// </summary>
        internal static byte[] Rotation135 {
            get {
                object obj = ResourceManager.GetObject("Rotation135", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation180".
        /// </summary>
        internal static byte[] Rotation180 {
            get {
                object obj = ResourceManager.GetObject("Rotation180", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation225".
        /// </summary>
        internal static byte[] Rotation225 {
            get {
                object obj = ResourceManager.GetObject("Rotation225", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation270".
        /// </summary>
        internal static byte[] Rotation270 {
            get {
                object obj = ResourceManager.GetObject("Rotation270", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation315".
        /// </summary>
        internal static byte[] Rotation315 {
            get {
                object obj = ResourceManager.GetObject("Rotation315", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation45".
        /// </summary>
        internal static byte[] Rotation45 {
            get {
                object obj = ResourceManager.GetObject("Rotation45", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Rotation90", the last of the eight Rotation entries.
        /// </summary>
        internal static byte[] Rotation90 {
            get {
                object obj = ResourceManager.GetObject("Rotation90", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// Key "Running_Separator". It sits beside the three Running_ keys ending in _n, _o and _s.
        /// </summary>
        internal static System.Drawing.Bitmap Running_Separator {
            get {
                object obj = ResourceManager.GetObject("Running_Separator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Running_n".
        /// </summary>
        internal static System.Drawing.Bitmap Running_n {
            get {
                object obj = ResourceManager.GetObject("Running_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Running_o".
        /// </summary>
        internal static System.Drawing.Bitmap Running_o {
            get {
                object obj = ResourceManager.GetObject("Running_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Running_s".
        /// </summary>
        internal static System.Drawing.Bitmap Running_s {
            get {
                object obj = ResourceManager.GetObject("Running_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SaveSetting", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SaveSetting {
            get {
                object obj = ResourceManager.GetObject("SaveSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Scaling_ group has three keys: Fit, Large and Small.
        /// </summary>
        internal static System.Drawing.Bitmap Scaling_Fit {
            get {
                object obj = ResourceManager.GetObject("Scaling_Fit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Scaling_Large".
        /// </summary>
        internal static System.Drawing.Bitmap Scaling_Large {
            get {
                object obj = ResourceManager.GetObject("Scaling_Large", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Scaling_Small".
        /// </summary>
        internal static System.Drawing.Bitmap Scaling_Small {
            get {
                object obj = ResourceManager.GetObject("Scaling_Small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// SettingNavi has three keys, ending in _d, _n and _o.
        /// </summary>
        internal static System.Drawing.Bitmap SettingNavi_d {
            get {
                object obj = ResourceManager.GetObject("SettingNavi_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SettingNavi_n".
        /// </summary>
        internal static System.Drawing.Bitmap SettingNavi_n {
            get {
                object obj = ResourceManager.GetObject("SettingNavi_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SettingNavi_o".
        /// </summary>
        internal static System.Drawing.Bitmap SettingNavi_o {
            get {
                object obj = ResourceManager.GetObject("SettingNavi_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SettingTransitionArrow", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SettingTransitionArrow {
            get {
                object obj = ResourceManager.GetObject("SettingTransitionArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Setting_ has keys ending in _n, _o and _s, and no _d entry.
        /// </summary>
        internal static System.Drawing.Bitmap Setting_n {
            get {
                object obj = ResourceManager.GetObject("Setting_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Setting_o".
        /// </summary>
        internal static System.Drawing.Bitmap Setting_o {
            get {
                object obj = ResourceManager.GetObject("Setting_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Setting_s".
        /// </summary>
        internal static System.Drawing.Bitmap Setting_s {
            get {
                object obj = ResourceManager.GetObject("Setting_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Shoot32", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Shoot32 {
            get {
                object obj = ResourceManager.GetObject("Shoot32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SimDataSave", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SimDataSave {
            get {
                object obj = ResourceManager.GetObject("SimDataSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SimWindowVisible", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SimWindowVisible {
            get {
                object obj = ResourceManager.GetObject("SimWindowVisible", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SimulatorStatus", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SimulatorStatus {
            get {
                object obj = ResourceManager.GetObject("SimulatorStatus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SplitterHorz". Its _Thumb entry is looked up separately.
        /// </summary>
        internal static System.Drawing.Bitmap SplitterHorz {
            get {
                object obj = ResourceManager.GetObject("SplitterHorz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SplitterHorz_Thumb".
        /// </summary>
        internal static System.Drawing.Bitmap SplitterHorz_Thumb {
            get {
                object obj = ResourceManager.GetObject("SplitterHorz_Thumb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "SplitterVert". It has no _Thumb counterpart among these keys.
        /// </summary>
        internal static System.Drawing.Bitmap SplitterVert {
            get {
                object obj = ResourceManager.GetObject("SplitterVert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StatisticsReset", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap StatisticsReset {
            get {
                object obj = ResourceManager.GetObject("StatisticsReset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// StepButton has four keys here, ending in _h, _n, _ng and _s.
        /// </summary>
        internal static System.Drawing.Bitmap StepButton_h {
            get {
                object obj = ResourceManager.GetObject("StepButton_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StepButton_n". It is matched whole, so it is not confused with "StepButton_ng".
        /// </summary>
        internal static System.Drawing.Bitmap StepButton_n {
            get {
                object obj = ResourceManager.GetObject("StepButton_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StepButton_ng".
        /// </summary>
        internal static System.Drawing.Bitmap StepButton_ng {
            get {
                object obj = ResourceManager.GetObject("StepButton_ng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StepButton_s".
        /// </summary>
        internal static System.Drawing.Bitmap StepButton_s {
            get {
                object obj = ResourceManager.GetObject("StepButton_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StepTitlePanel", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap StepTitlePanel {
            get {
                object obj = ResourceManager.GetObject("StepTitlePanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StepTransitionArrow_n". The _ng form below is a separate entry.
        /// </summary>
        internal static System.Drawing.Bitmap StepTransitionArrow_n {
            get {
                object obj = ResourceManager.GetObject("StepTransitionArrow_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StepTransitionArrow_ng".
        /// </summary>
        internal static System.Drawing.Bitmap StepTransitionArrow_ng {
            get {
                object obj = ResourceManager.GetObject("StepTransitionArrow_ng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "StopSim", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap StopSim {
            get {
                object obj = ResourceManager.GetObject("StopSim", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Prefix of the string-table key of an error code (the key is the prefix and the code's name).
        /// </summary>
        internal static string StrPrefix {
            // This is the only string entry. A key absent from the table gives null, which a
            // caller building keys from it must allow for.
            get {
                // GetString throws InvalidOperationException if the "StrPrefix" entry is not a
                // string.
                return ResourceManager.GetString("StrPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key "TEST" is all upper case and is matched that way.
        /// </summary>
        internal static System.Drawing.Bitmap TEST {
            get {
                object obj = ResourceManager.GetObject("TEST", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Tat_ group has five keys: ImageDisplay, ImageRegist, NgBkgrd, OkBkgrd and TestRun.
        /// </summary>
        internal static System.Drawing.Bitmap Tat_ImageDisplay {
            get {
                object obj = ResourceManager.GetObject("Tat_ImageDisplay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tat_ImageRegist" is spelled this way in the table and must stay so.
        /// </summary>
        internal static System.Drawing.Bitmap Tat_ImageRegist {
            get {
                object obj = ResourceManager.GetObject("Tat_ImageRegist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tat_NgBkgrd".
        /// </summary>
        internal static System.Drawing.Bitmap Tat_NgBkgrd {
            get {
                object obj = ResourceManager.GetObject("Tat_NgBkgrd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tat_OkBkgrd".
        /// </summary>
        internal static System.Drawing.Bitmap Tat_OkBkgrd {
            get {
                object obj = ResourceManager.GetObject("Tat_OkBkgrd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tat_TestRun". It is a different entry from the TestRun key below.
        /// </summary>
        internal static System.Drawing.Bitmap Tat_TestRun {
            get {
                object obj = ResourceManager.GetObject("Tat_TestRun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TestRun" has no Tat_ prefix and resolves independently of Tat_TestRun.
        /// </summary>
        internal static System.Drawing.Bitmap TestRun {
            get {
                object obj = ResourceManager.GetObject("TestRun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Thumbnail_ group has six keys: Hover, NG, Normal, OK, Other and Selected.
        /// </summary>
        internal static System.Drawing.Bitmap Thumbnail_Hover {
            get {
                object obj = ResourceManager.GetObject("Thumbnail_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Thumbnail_NG".
        /// </summary>
        internal static System.Drawing.Bitmap Thumbnail_NG {
            get {
                object obj = ResourceManager.GetObject("Thumbnail_NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Thumbnail_Normal".
        /// </summary>
        internal static System.Drawing.Bitmap Thumbnail_Normal {
            get {
                object obj = ResourceManager.GetObject("Thumbnail_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Thumbnail_OK".
        /// </summary>
        internal static System.Drawing.Bitmap Thumbnail_OK {
            get {
                object obj = ResourceManager.GetObject("Thumbnail_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Thumbnail_Other".
        /// </summary>
        internal static System.Drawing.Bitmap Thumbnail_Other {
            get {
                object obj = ResourceManager.GetObject("Thumbnail_Other", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Thumbnail_Selected".
        /// </summary>
        internal static System.Drawing.Bitmap Thumbnail_Selected {
            get {
                object obj = ResourceManager.GetObject("Thumbnail_Selected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolAdd", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ToolAdd {
            get {
                object obj = ResourceManager.GetObject("ToolAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ToolAutoTuning has three keys, ending in _d, _n and _o.
        /// </summary>
        internal static System.Drawing.Bitmap ToolAutoTuning_d {
            get {
                object obj = ResourceManager.GetObject("ToolAutoTuning_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolAutoTuning_n".
        /// </summary>
        internal static System.Drawing.Bitmap ToolAutoTuning_n {
            get {
                object obj = ResourceManager.GetObject("ToolAutoTuning_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolAutoTuning_o".
        /// </summary>
        internal static System.Drawing.Bitmap ToolAutoTuning_o {
            get {
                object obj = ResourceManager.GetObject("ToolAutoTuning_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolBar_Bkgrd", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ToolBar_Bkgrd {
            get {
                object obj = ResourceManager.GetObject("ToolBar_Bkgrd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolCopy".
        /// </summary>
        internal static System.Drawing.Bitmap ToolCopy {
            get {
                object obj = ResourceManager.GetObject("ToolCopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolDelete".
        /// </summary>
        internal static System.Drawing.Bitmap ToolDelete {
            get {
                object obj = ResourceManager.GetObject("ToolDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolEdit".
        /// </summary>
        internal static System.Drawing.Bitmap ToolEdit {
            get {
                object obj = ResourceManager.GetObject("ToolEdit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolPanelNG" has no underscore before NG, unlike the ToolPanel_ keys below.
        /// </summary>
        internal static System.Drawing.Bitmap ToolPanelNG {
            get {
                object obj = ResourceManager.GetObject("ToolPanelNG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolPanelOK".
        /// </summary>
        internal static System.Drawing.Bitmap ToolPanelOK {
            get {
                object obj = ResourceManager.GetObject("ToolPanelOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolPanel__" ends in two underscores, and both are part of the key.
        /// </summary>
        internal static System.Drawing.Bitmap ToolPanel__ {
            get {
                object obj = ResourceManager.GetObject("ToolPanel__", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolPanel_n".
        /// </summary>
        internal static System.Drawing.Bitmap ToolPanel_n {
            get {
                object obj = ResourceManager.GetObject("ToolPanel_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolPanel_o".
        /// </summary>
        internal static System.Drawing.Bitmap ToolPanel_o {
            get {
                object obj = ResourceManager.GetObject("ToolPanel_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolPanel_s".
        /// </summary>
        internal static System.Drawing.Bitmap ToolPanel_s {
            get {
                object obj = ResourceManager.GetObject("ToolPanel_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ToolSelectButton_L has three keys, ending in _n, _o and _s.
        /// </summary>
        internal static System.Drawing.Bitmap ToolSelectButton_L_n {
            get {
                object obj = ResourceManager.GetObject("ToolSelectButton_L_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolSelectButton_L_o".
        /// </summary>
        internal static System.Drawing.Bitmap ToolSelectButton_L_o {
            get {
                object obj = ResourceManager.GetObject("ToolSelectButton_L_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolSelectButton_L_s".
        /// </summary>
        internal static System.Drawing.Bitmap ToolSelectButton_L_s {
            get {
                object obj = ResourceManager.GetObject("ToolSelectButton_L_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolSelectButton_n". Unlike the _L set, this set has only _n and _o.
        /// </summary>
        internal static System.Drawing.Bitmap ToolSelectButton_n {
            get {
                object obj = ResourceManager.GetObject("ToolSelectButton_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "ToolSelectButton_o".
        /// </summary>
        internal static System.Drawing.Bitmap ToolSelectButton_o {
            get {
                object obj = ResourceManager.GetObject("ToolSelectButton_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Tool_ group has six keys: ColorArea, Count, MonochromeArea, Position, Shape and
        /// Unknown.
        /// </summary>
        internal static System.Drawing.Bitmap Tool_ColorArea {
            get {
                object obj = ResourceManager.GetObject("Tool_ColorArea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tool_Count".
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Count {
            get {
                object obj = ResourceManager.GetObject("Tool_Count", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tool_MonochromeArea".
        /// </summary>
        internal static System.Drawing.Bitmap Tool_MonochromeArea {
            get {
                object obj = ResourceManager.GetObject("Tool_MonochromeArea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tool_Position".
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Position {
            get {
                object obj = ResourceManager.GetObject("Tool_Position", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tool_Shape".
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Shape {
            get {
                object obj = ResourceManager.GetObject("Tool_Shape", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "Tool_Unknown".
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Unknown {
            get {
                object obj = ResourceManager.GetObject("Tool_Unknown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Edit_Thumb_Upper". Its _o form below is a separate entry.
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Edit_Thumb_Upper {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Edit_Thumb_Upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Edit_Thumb_Upper_o".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Edit_Thumb_Upper_o {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Edit_Thumb_Upper_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Large set has BkgrdLeft, BkgrdMiddle and BkgrdRight as three separate keys, and the
        /// Small set repeats the same pattern.
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Large_BkgrdLeft {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Large_BkgrdLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Large_BkgrdMiddle".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Large_BkgrdMiddle {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Large_BkgrdMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Large_BkgrdRight".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Large_BkgrdRight {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Large_BkgrdRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Large_NG".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Large_NG {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Large_NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Large_OK".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Large_OK {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Large_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Large_Thumb_Upper".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Large_Thumb_Upper {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Large_Thumb_Upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// TrackBar_Minus and TrackBar_Plus each have three keys, ending in _d, _n and _o.
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Minus_d {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Minus_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Minus_n".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Minus_n {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Minus_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Minus_o".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Minus_o {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Minus_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Plus_d".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Plus_d {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Plus_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Plus_n".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Plus_n {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Plus_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Plus_o".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Plus_o {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Plus_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Small_BkgrdLeft", the first of the Small set's three background keys.
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Small_BkgrdLeft {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Small_BkgrdLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Small_BkgrdMiddle".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Small_BkgrdMiddle {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Small_BkgrdMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Small_BkgrdRight".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Small_BkgrdRight {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Small_BkgrdRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Small_NG".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Small_NG {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Small_NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Small_OK".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Small_OK {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Small_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Small_Thumb" has no _Upper suffix, unlike the Large thumb key.
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Small_Thumb {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Small_Thumb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Value_Bkgrd". Its _o form is looked up separately.
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Value_Bkgrd {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Value_Bkgrd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TrackBar_Value_Bkgrd_o".
        /// </summary>
        internal static System.Drawing.Bitmap TrackBar_Value_Bkgrd_o {
            get {
                object obj = ResourceManager.GetObject("TrackBar_Value_Bkgrd_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TriggerIndicator_OFF". The ON form is a separate entry.
        /// </summary>
        internal static System.Drawing.Bitmap TriggerIndicator_OFF {
            get {
                object obj = ResourceManager.GetObject("TriggerIndicator_OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "TriggerIndicator_ON".
        /// </summary>
        internal static System.Drawing.Bitmap TriggerIndicator_ON {
            get {
                object obj = ResourceManager.GetObject("TriggerIndicator_ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "UndoSetting", cast to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UndoSetting {
            get {
                object obj = ResourceManager.GetObject("UndoSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "VertImageMax". It matches the Horz pair in form only.
        /// </summary>
        internal static System.Drawing.Bitmap VertImageMax {
            get {
                object obj = ResourceManager.GetObject("VertImageMax", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "VertImageMin".
        /// </summary>
        internal static System.Drawing.Bitmap VertImageMin {
            get {
                object obj = ResourceManager.GetObject("VertImageMin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Key "VsaShape_32x32". The size text is only part of the key, and nothing here checks the
        /// bitmap's size.
        /// </summary>
        internal static System.Drawing.Bitmap VsaShape_32x32 {
            get {
                object obj = ResourceManager.GetObject("VsaShape_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is exactly two underscores, and the property name mirrors it. Changing either
        /// string without the other makes this return null.
        /// </summary>
        internal static System.Drawing.Bitmap __ {
            get {
                object obj = ResourceManager.GetObject("__", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
