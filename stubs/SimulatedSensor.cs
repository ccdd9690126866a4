// Stand-in for the vision sensor behind the native control library (see stubs/LogicCtrlPINVOKE.cs). It is not
// the maker's firmware or library: it keeps the state of one simulated sensor on this machine, as far as the
// program's own code shows it: connection and mode, programs (banks) with their settings and tools, system,
// network, FTP and I/O settings, the last images, the picture log and the statistics counters. What the
// program sets is stored and handed back; images are plain generated pixels of the sensor's size.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Stubs;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

internal static class Sensor {
  public const int OK = (int)teRET_CODE.RET_CODE_SUCCESS;
  public const int FAILED = (int)teRET_CODE.RET_CODE_FAILED;
  public const int NOT_CONNECTED = (int)teRET_CODE.RET_CODE_CAMERA_NOT_CONNECTED;

  public const int Width = 640, Height = 480, ThumbWidth = 160, ThumbHeight = 120;
  public const int ColorBytes = 2, MonoBytes = 1;   // RGB565 colour, 8-bit grey
  public const int Banks = 32, Tools = 17, PosTool = 0, NoTool = 255;
  public const int LogMax = 100, RegisteredMax = 40, SimLogMax = 100, HistogramDivide = 101;

  private static readonly object sync = new object();
  private static readonly Dictionary<string, object> vals = new Dictionary<string, object>();
  private static readonly Dictionary<string, IntPtr> texts = new Dictionary<string, IntPtr>();
  private static readonly Dictionary<string, IntPtr> images = new Dictionary<string, IntPtr>();
  private static readonly Dictionary<string, byte[]> snapshots = new Dictionary<string, byte[]>();
  private static IntPtr window;
  private static int seed = 1;

  // ---------------------------------------------------------------- the sensor's state

  public static bool Initialized, Connected, Simulator;
  public static teCAMERA_STATES State = teCAMERA_STATES.CAMERA_STATE_RUNNING;

  /// <summary>Running, or test running while a setting is tried (test run, threshold adjustment): the sensor measures.</summary>
  public static bool Measuring {
    get {
      return State == teCAMERA_STATES.CAMERA_STATE_RUNNING || State == teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN
        || State == teCAMERA_STATES.CAMERA_STATE_SETTING_THRESHOLD;
    }
  }
  public static int ActiveBank {
    get { return Val<int>("g/ActiveBank"); }
    set { Put("g/ActiveBank", value); }
  }
  public static int PictureBufferIndex;
  public static readonly List<int> Errors = new List<int>();

  /// <summary>Banks whose values are per program; all other values are the sensor's own.</summary>
  private static readonly HashSet<string> bankProps = new HashSet<string> {
    "BankName", "Configured", "PosVsaState", "ThumbnailState", "TriggerSetting", "ValidVsaCount", "ActiveVsaIndex",
    "BrightLevel", "BrightnessMode", "CaptureCenter", "CaptureSize", "ColorFilter", "ExposureTime", "ExposureTimeDC",
    "FocusPosition", "FocusValue", "LightState", "LightingMode", "MaximizeCaptureSize", "ZoomState", "EnableLightAdjust",
    "LightAdjustCenter", "LightAdjustSize", "MasterImageExist", "OutPattern", "TotalType", "TriggerError", "AutoFocus",
    "LogicOutput", "DetectTime", "MasterSeed",
  };

  /// <summary>Names under which accessors read a value that another call stores under its own name.</summary>
  private static readonly Dictionary<string, string> aliases = new Dictionary<string, string> {
    { "Pattern", "OutPattern" }, { "OuterBankSwitch", "OuterProgramSwitch" }, { "ActiveBankNumber", "ActiveBank" },
    { "ProgramNumber", "ActiveBank" }, { "InternalBankNumber", "ActiveBank" }, { "NetworkEnabled", "Enabled" },
    { "EnableNetwork", "Enabled" }, { "Network", "NetSetting" },
    { "WhiteBalanceState", "WhiteBalanceEnabled" },
  };

  public static void Reset() {
    lock (sync) {
      vals.Clear();
      foreach (string k in new List<string>(toolNodes.Keys)) { Mem.Free(new HandleRef(null, toolNodes[k])); }
      toolNodes.Clear();
      snapshots.Clear();
      ActiveBank = 0;
      PictureBufferIndex = 0;
      State = teCAMERA_STATES.CAMERA_STATE_RUNNING;
      Errors.Clear();
      // The sensor's own values as it comes from the box: one program (its position tool not yet in use), this machine.
      Put("g/CameraName", "SENSOR");
      Put("g/Password", "");
      Put("g/ModelName", "VS-SIM");
      Put("g/SerialNo", "00000001");
      Put("g/SOName", "");
      Put("g/Version", "1.0.0");
      Put("g/BootVersion", "1.0.0");
      Put("g/FpgaVersion", "1.0.0");
      Put("g/JiguVersion", "1.0.0");
      Put("g/UpdateVersion", "1.0.0");
      Put("g/CurrentVersion", "1.0.0");
      // A colour sensor; the environment variable SENSOR_STANDIN_CMOS=mono gives a monochrome one.
      Put("g/ColorType", (int)(Environment.GetEnvironmentVariable("SENSOR_STANDIN_CMOS") == "mono" ? teCMOS_TYPE.CMOS_MONO : teCMOS_TYPE.CMOS_COLOR));
      Put("g/Enabled", true);
      Put("g/PortNo", (ushort)8500);
      Put("g/DefaultPortNo", (ushort)8500);
      Put("g/MaxBankCount", (short)Banks);
      Put("g/MaxVsaCount", (short)Tools);
      Put("g/MaxCount", (ushort)LogMax);
      Put("g/MaxCountFtpDisabled", (ushort)LogMax);
      Put("g/MaxCountFtpEnabled", (ushort)(LogMax / 2));
      Put("g/MaxFileIndexLimit", (ushort)9999);
      Put("g/MaxLogCount", (short)SimLogMax);
      Put("g/TrapezoidAngleMax", (short)30);
      Put("g/TrapezoidAngleMin", (short)-30);
      Put("g/IOType", (int)teIO_TYPE.IO_TYPE_NPN);
      IntPtr input = Mem.New();
      Mem.SetItem(new HandleRef(null, Mem.Child(input, "eFuncs")), 0, (int)teIN_PATTERN.IN_PTN_TRIGGER_UP);
      Put("g/InputSetting", input);
      Put("g/Type", (int)teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK);
      Put("g/DisplayPattern", (int)teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME);
      Put("g/RunningImageDisp", true);
      Put("g/ManualTriggerDisp", true);
      Put("g/MaxBrightLevel", (ushort)100);
      Put("g/MinBrightLevel", (ushort)0);
      Put("g/MaxBrightLevelDC", (ushort)100);
      Put("g/MinBrightLevelDC", (ushort)0);
      Put("g/MaxFocusPosition", 1000u);
      Put("g/MinFocusPosition", 0u);
      Put("g/MaxFocusValue", (byte)100);
      Put("g/MinFocusValue", (byte)0);
      Put("g/EnabledCaptureSize", true);
      Put("g/EnabledColorFilter", true);
      Put("g/EnabledZoom", true);
      Put("g/MaxThreshold", (ushort)999);
      Put("g/MaxThresholdH", (ushort)359);
      Put("g/MaxThresholdS", (ushort)255);
      Put("g/MaxThresholdV", (ushort)255);
      Put("g/MaxVectorCount", (ushort)4);
      Put("g/AutoFocusMaxCount", (short)10);
      Put("g/ViewSize", Size(Width, Height));
      Put("g/ViewPosition", Point(0, 0));
      Put("g/PictureType", (int)tePICTURE_TYPES.PICTURE_TYPE_LIVE);
      byte[] ip = OwnAddress;
      Put("g/IPAddr", Address(ip));
      Put("g/NetSetting", NetSetting(Address(ip), Address(255, 0, 0, 0), Address(0, 0, 0, 0)));
      Put("g/MacAddress", Mac(0x02, 0, 0, 0, 0, 1));
      Put("g/GUIVersion", (ushort)LogicCtrlPINVOKE.GUI_VERSION_200_get());
      NewBank(0);
    }
  }

  /// <summary>A program as the sensor makes it; what the program has set already stays.</summary>
  private static void NewBank(int bank) {
    lock (sync) { NewBankValues(bank); }
  }

  private static void PutNew(string key, object value) {
    if (!vals.ContainsKey(key)) { vals[key] = value; }
  }

  private static void NewBankValues(int bank) {
    Put(BankKey(bank, "Configured"), true);
    PutNew(BankKey(bank, "BankName"), "");
    PutNew(BankKey(bank, "BrightLevel"), (ushort)50);
    PutNew(BankKey(bank, "ExposureTime"), 40000u);
    PutNew(BankKey(bank, "ExposureTimeDC"), 40000u);
    PutNew(BankKey(bank, "LightState"), true);
    PutNew(BankKey(bank, "FocusPosition"), 500u);
    PutNew(BankKey(bank, "FocusValue"), (byte)50);
    PutNew(BankKey(bank, "AutoFocus"), true);  // a model with auto focus: the lens moves where the program sets it
    PutNew(BankKey(bank, "CaptureCenter"), Point(Width / 2, Height / 2));
    PutNew(BankKey(bank, "CaptureSize"), Size(Width, Height));
    PutNew(BankKey(bank, "MaximizeCaptureSize"), true);
    PutNew(BankKey(bank, "LightAdjustCenter"), Point(Width / 2, Height / 2));
    PutNew(BankKey(bank, "LightAdjustSize"), Size(Width / 4, Height / 4));
    PutNew(BankKey(bank, "ActiveVsaIndex"), (byte)NoTool);  // no tool in use yet
    PutNew(BankKey(bank, "MasterSeed"), 0);
    if (Raw(BankKey(bank, "TriggerSetting")) == null) {
      IntPtr trig = Mem.New();
      Mem.Set(new HandleRef(null, trig), "eTypes", (int)teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL);
      Mem.Set(new HandleRef(null, trig), "wInterval", (ushort)1000);
      Put(BankKey(bank, "TriggerSetting"), trig);
    }
    IntPtr pos = ToolNode(bank, PosTool);
    if (ToolType(bank, PosTool) == 0) {
      Mem.Set(new HandleRef(null, pos), "@Type", (int)teVSA_KIND.VSA_KIND_POS);
      Mem.Set(new HandleRef(null, pos), "acSensorName", "");
    }
  }

  // ---------------------------------------------------------------- values

  public static string BankKey(int bank, string prop) { return "b" + bank + "/" + prop; }

  public static string Key(string prop, int bank, int item) {
    string name;
    if (aliases.TryGetValue(prop, out name)) { prop = name; }
    string key = bankProps.Contains(prop) ? BankKey(bank < 0 ? ActiveBank : bank, prop) : "g/" + prop;
    return item >= 0 ? key + "#" + item : key;
  }

  public static void Put(string key, object value) {
    lock (sync) {
      object old;
      if (vals.TryGetValue(key, out old) && old is IntPtr && !(value is IntPtr)) { Mem.Free(new HandleRef(null, (IntPtr)old)); }
      vals[key] = value;
    }
  }

  /// <summary>Stores a copy of a struct the program hands in.</summary>
  public static void PutStruct(string key, HandleRef s) {
    lock (sync) {
      if (s.Handle == IntPtr.Zero) { return; }
      object old;
      if (vals.TryGetValue(key, out old) && old is IntPtr) { Mem.Copy((IntPtr)old, s.Handle); return; }
      vals[key] = Mem.Clone(s.Handle);
    }
  }

  public static object Raw(string key) {
    lock (sync) {
      object v;
      return vals.TryGetValue(key, out v) ? v : null;
    }
  }

  public static T Val<T>(string key) { return Conv<T>(Raw(key)); }

  public static T Conv<T>(object v) {
    if (v == null) { return default(T); }
    if (v is T) { return (T)v; }
    Type t = typeof(T);
    try {
      if (t == typeof(string)) { return (T)(object)v.ToString(); }
      if (t == typeof(bool)) { return (T)(object)(Convert.ToInt64(v) != 0); }
      if (v is bool) { v = (bool)v ? 1 : 0; }
      if (t.IsPrimitive && v is IConvertible) { return (T)Convert.ChangeType(unchecked(Convert.ToInt64(v)) & Mask(t), t); }
    } catch (Exception) {
      // A value of another kind reads as the default, as an unset field does.
    }
    return default(T);
  }

  private static long Mask(Type t) {
    if (t == typeof(byte) || t == typeof(sbyte)) { return t == typeof(byte) ? 0xFF : -1; }
    if (t == typeof(ushort)) { return 0xFFFF; }
    if (t == typeof(uint)) { return 0xFFFFFFFF; }
    return -1;
  }

  public static void Inc(string key, int by = 1) {
    lock (sync) { Put(key, Val<uint>(key) + (uint)by); }
  }

  // ---------------------------------------------------------------- accessors

  /// <summary>A new accessor or helper object of the library, remembering its kind.</summary>
  public static IntPtr New(string kind) {
    IntPtr h = Mem.New();
    Mem.Set(new HandleRef(null, h), "@kind", kind);
    return h;
  }

  public static void SetIndex(HandleRef acc, int index) { Mem.Set(acc, "@index", index); }

  /// <summary>bGuiDoc: read the given program instead of the active one.</summary>
  public static void SetForGuiDoc(HandleRef acc, bool guiDoc, int bank) {
    if (guiDoc) { Mem.Set(acc, "@bank", bank); } else { Mem.Set(acc, "@bank", null); }
  }

  public static int Index(HandleRef acc, int otherwise = -1) {
    object v = Mem.Get<object>(acc, "@index");
    return v is int ? (int)v : otherwise;
  }

  public static int BankOf(HandleRef acc) {
    object v = Mem.Get<object>(acc, "@bank");
    return v is int ? (int)v : ActiveBank;
  }

  /// <summary>An accessor's Load: it keeps a copy of the sensor's values as they are now, which its getters read until the next Load.</summary>
  public static void LoadAccessor(HandleRef acc) {
    lock (sync) {
      HandleRef copy = new HandleRef(null, Mem.Child(acc, "@loaded"));
      Mem.Free(copy);  // the last Load's copy goes; the handle then holds the new one
      foreach (KeyValuePair<string, object> kv in vals) { Mem.Set(copy, kv.Key, kv.Value is IntPtr ? new HandleRef(null, (IntPtr)kv.Value) : kv.Value); }
    }
  }

  /// <summary>A value as the accessor's last Load kept it (as the sensor holds it now before any Load).</summary>
  private static object Loaded(HandleRef acc, string key) {
    object copy = Mem.Get<object>(acc, "@loaded");
    return copy is IntPtr ? Mem.Get<object>(new HandleRef(null, (IntPtr)copy), key) : Raw(key);
  }

  public static T Get<T>(HandleRef acc, string prop, int item = -1) {
    return Conv<T>(Loaded(acc, Key(prop, BankOf(acc), item)));
  }

  /// <summary>A string the program reads with Marshal.PtrToStringUni: real memory, kept until replaced.</summary>
  public static IntPtr Text(string slot, string value) {
    lock (sync) {
      IntPtr old;
      if (texts.TryGetValue(slot, out old)) { Marshal.FreeHGlobal(old); }
      IntPtr p = Marshal.StringToHGlobalUni(value ?? "");
      texts[slot] = p;
      return p;
    }
  }

  public static IntPtr Text(HandleRef acc, string prop, int item = -1) {
    string key = Key(prop, BankOf(acc), item);
    return Text(key, Conv<string>(Loaded(acc, key)));
  }

  /// <summary>A copy of a stored struct, owned by the wrapper that receives it.</summary>
  public static IntPtr Struct(string key) {
    lock (sync) { return Copy(Raw(key)); }
  }

  private static IntPtr Copy(object v) { return v is IntPtr ? Mem.Clone((IntPtr)v) : Mem.New(); }

  public static IntPtr Struct(HandleRef acc, string prop, int item = -1) {
    lock (sync) { return Copy(Loaded(acc, Key(prop, BankOf(acc), item))); }
  }

  /// <summary>Writes a stored struct into one the program hands in.</summary>
  public static void CopyOut(string key, HandleRef target) {
    lock (sync) {
      object v = Raw(key);
      if (target.Handle == IntPtr.Zero) { return; }
      if (v is IntPtr) { Mem.Copy(target.Handle, (IntPtr)v); } else { Mem.Clear(target.Handle); }
    }
  }

  // ---------------------------------------------------------------- tools (VSA)

  private static readonly Dictionary<string, IntPtr> toolNodes = new Dictionary<string, IntPtr>();

  /// <summary>The settings of one tool of a program: a tsBANK_SETTING_VSA node (named values under "@").</summary>
  public static IntPtr ToolNode(int bank, int tool) {
    lock (sync) {
      string k = BankKey(bank, "t" + tool);
      IntPtr n;
      if (!toolNodes.TryGetValue(k, out n)) { toolNodes[k] = n = Mem.New(); }
      return n;
    }
  }

  /// <summary>A tool in use; the position tool's slot keeps its kind and is in use once added (@Valid).</summary>
  public static bool ToolExists(int bank, int tool) {
    if (tool == PosTool) { return Mem.Get<bool>(new HandleRef(null, ToolNode(bank, PosTool)), "@Valid"); }
    return tool >= 0 && tool < Tools && ToolType(bank, tool) != (int)teVSA_KIND.VSA_KIND_NONE;
  }

  /// <summary>The top of a tool's scale: 100 for position and shape, 21 for count (20, then no upper limit), else the area's range.</summary>
  public static uint ToolScaleMax(int bank, int tool) {
    switch ((teVSA_KIND)ToolType(bank, tool)) {
      case teVSA_KIND.VSA_KIND_POS:
      case teVSA_KIND.VSA_KIND_SHAPE: return 100u;
      case teVSA_KIND.VSA_KIND_COUNT: return 21u;
    }
    switch ((teHITHRESHOLDSETTING)Conv<int>(Mem.Get<object>(new HandleRef(null, ToolNode(bank, tool)), "@HiThresholdType"))) {
      case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200: return 200u;
      case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999: return 999u;
      default: return 100u;
    }
  }

  /// <summary>
  /// A tool's histogram as the program divides its scale: one bin a value (101 from 0 to 100, 22 for count), two
  /// values a bin for the area's 200 range, ten for its 999 range (100 bins); the last bin takes what lies above.
  /// </summary>
  public static uint HistogramBins(int bank, int tool) {
    return ToolScaleMax(bank, tool) / HistogramWidth(bank, tool) + 1;
  }

  public static uint HistogramBin(int bank, int tool, uint score) {
    return Math.Min(score / HistogramWidth(bank, tool), HistogramBins(bank, tool) - 1);
  }

  private static uint HistogramWidth(int bank, int tool) { return (ToolScaleMax(bank, tool) + 99) / 100; }

  public static int ToolType(int bank, int tool) {
    if (tool < 0 || tool >= Tools) { return (int)teVSA_KIND.VSA_KIND_NONE; }
    return Mem.Get<int>(new HandleRef(null, ToolNode(bank, tool)), "@Type");
  }

  /// <summary>A slot's kind where it holds a tool in use, else no tool (the position tool's slot before it is added).</summary>
  public static int UsedToolType(int bank, int tool) {
    return ToolExists(bank, tool) ? ToolType(bank, tool) : (int)teVSA_KIND.VSA_KIND_NONE;
  }

  public static string ToolName(int bank, int tool) {
    return Mem.Get<string>(new HandleRef(null, ToolNode(bank, tool)), "acSensorName") ?? "";
  }

  public static int ToolOf(HandleRef acc) {
    int i = Index(acc);
    if (i >= 0) { return i; }
    string kind = Mem.Get<string>(acc, "@kind");
    return kind == "PositionVsaAccessor" ? PosTool : Val<int>(BankKey(BankOf(acc), "ActiveVsaIndex"));
  }

  private static string Field(string prop) { return prop == "Name" ? "acSensorName" : "@" + prop; }

  public static T Tool<T>(HandleRef acc, string prop) {
    IntPtr n = ToolNode(BankOf(acc), ToolOf(acc));
    return Conv<T>(Mem.Get<object>(new HandleRef(null, n), Field(prop)));
  }

  public static T Tool<T>(HandleRef acc, string prop, int item) { return Tool<T>(acc, prop + "#" + item); }

  public static IntPtr ToolText(HandleRef acc, string prop) {
    return Text("tool/" + prop, Tool<string>(acc, prop));
  }

  public static IntPtr ToolStruct(HandleRef acc, string prop) {
    IntPtr n = ToolNode(BankOf(acc), ToolOf(acc));
    return Mem.Clone(Mem.Child(n, Field(prop)));
  }

  public static bool ToolValid(HandleRef acc) { return ToolExists(BankOf(acc), ToolOf(acc)); }

  /// <summary>A helper edits a copy of one tool's settings; avlcSetVsaSetting stores it.</summary>
  public static bool MakeHelper(HandleRef acc, HandleRef helper) {
    int bank = BankOf(acc), tool = ToolOf(acc);
    Mem.Copy(Mem.Child(helper, "@data"), ToolNode(bank, tool));
    Mem.Set(helper, "@index", tool);
    Mem.Set(helper, "@bank", bank);
    return ToolExists(bank, tool);
  }

  public static IntPtr HelperData(HandleRef helper) { return Mem.Child(helper, "@data"); }

  public static void HelperSet(HandleRef helper, string prop, object value) {
    Mem.Set(new HandleRef(null, HelperData(helper)), Field(prop), value);
  }

  public static void StoreTool(int bank, int tool, HandleRef setting) {
    if (tool < 0 || tool >= Tools || setting.Handle == IntPtr.Zero) { return; }
    IntPtr n = ToolNode(bank, tool);
    int type = ToolType(bank, tool);
    Mem.Copy(n, setting.Handle);
    if (Mem.Get<int>(new HandleRef(null, n), "@Type") == 0) { Mem.Set(new HandleRef(null, n), "@Type", type); }
    UpdateBankSummary(bank);
  }

  public static short AddTool(int bank, int type) {
    if (type == (int)teVSA_KIND.VSA_KIND_POS) {
      if (ToolExists(bank, PosTool)) { return -1; }
      Mem.Set(new HandleRef(null, ToolNode(bank, PosTool)), "@Valid", true);
      UpdateBankSummary(bank);
      return (short)PosTool;
    }
    for (int i = 1; i < Tools; i++) {
      if (!ToolExists(bank, i)) {
        IntPtr n = ToolNode(bank, i);
        Mem.Clear(n);
        Mem.Set(new HandleRef(null, n), "@Type", type);
        Mem.Set(new HandleRef(null, n), "acSensorName", "");
        UpdateBankSummary(bank);
        return (short)i;
      }
    }
    return -1;
  }

  public static void DeleteTool(int bank, int tool) {
    if (tool < PosTool || tool >= Tools) { return; }
    Mem.Clear(ToolNode(bank, tool));
    if (tool == PosTool) { Mem.Set(new HandleRef(null, ToolNode(bank, PosTool)), "@Type", (int)teVSA_KIND.VSA_KIND_POS); }
    if (Val<int>(BankKey(bank, "ActiveVsaIndex")) == tool) { Put(BankKey(bank, "ActiveVsaIndex"), (byte)NoTool); }
    UpdateBankSummary(bank);
  }

  public static void CopyTool(int bank, int src, int dst) {
    if (!ToolExists(bank, src) || dst <= PosTool || dst >= Tools) { return; }
    Mem.Copy(ToolNode(bank, dst), ToolNode(bank, src));
    UpdateBankSummary(bank);
  }

  public static int ValidToolCount(int bank) {
    int n = 0;
    for (int i = 0; i < Tools; i++) { if (ToolExists(bank, i)) { n++; } }
    return n;
  }

  public static uint ValidToolTypes(int bank) {
    uint bits = 0;
    for (int i = 0; i < Tools; i++) {
      int t = ToolType(bank, i);
      if (t > 0 && ToolExists(bank, i)) { bits |= 1u << (t - 1); }
    }
    return bits;
  }

  private static void UpdateBankSummary(int bank) {
    Put(BankKey(bank, "ValidVsaCount"), (short)ValidToolCount(bank));
    Put(BankKey(bank, "PosVsaState"), Mem.Get<bool>(new HandleRef(null, ToolNode(bank, PosTool)), "@Valid"));
  }

  public static int ActiveTool() {
    int t = Val<int>(BankKey(ActiveBank, "ActiveVsaIndex"));
    return t == NoTool ? PosTool : t;
  }

  /// <summary>A tool's lower (or upper) threshold: the area tools' thresholds, else its score.</summary>
  public static uint ToolThreshold(int bank, int tool, bool upper) {
    if (!ToolExists(bank, tool)) { return 0; }
    HandleRef n = new HandleRef(null, ToolNode(bank, tool));
    if (upper) { return Conv<uint>(Mem.Get<object>(n, "@HiThreshold")); }
    object low = Mem.Get<object>(n, "@LowThreshold");
    return Conv<uint>(low ?? Mem.Get<object>(n, "@Score"));
  }

  public static bool ToolHasUpper(int bank, int tool) {
    return ToolExists(bank, tool) && Conv<int>(Mem.Get<object>(new HandleRef(null, ToolNode(bank, tool)), "@HiThresholdType")) != 0;
  }

  // ---------------------------------------------------------------- programs (banks)

  public static bool BankConfigured(int bank) { return Val<bool>(BankKey(bank, "Configured")); }

  public static void CopyBank(int src, int dst) {
    lock (sync) {
      if (src == dst || src < 0 || dst < 0 || src >= Banks || dst >= Banks) { return; }
      DeleteBank(dst);
      string sp = "b" + src + "/", dp = "b" + dst + "/";
      foreach (KeyValuePair<string, object> kv in new List<KeyValuePair<string, object>>(vals)) {
        if (!kv.Key.StartsWith(sp)) { continue; }
        object v = kv.Value is IntPtr ? (object)Mem.Clone((IntPtr)kv.Value) : kv.Value;
        vals[dp + kv.Key.Substring(sp.Length)] = v;
      }
      for (int t = 0; t < Tools; t++) { Mem.Copy(ToolNode(dst, t), ToolNode(src, t)); }
    }
  }

  public static void DeleteBank(int bank) {
    lock (sync) {
      string p = "b" + bank + "/";
      foreach (string k in new List<string>(vals.Keys)) {
        if (k.StartsWith(p)) { Put(k, null); vals.Remove(k); }
      }
      for (int t = 0; t < Tools; t++) { Mem.Clear(ToolNode(bank, t)); }
    }
  }

  /// <summary>Keeps a copy of a program (bank -1: of the sensor's own values), to go back to when an edit is cancelled.</summary>
  public static void Snapshot(string name, int bank) {
    lock (sync) { snapshots[name] = Save(bank < 0 ? "g/" : "b" + bank + "/"); }
  }

  /// <summary>Brings back a program; bank -1 brings back the system settings that the detail setting sends as it edits them.</summary>
  public static bool Restore(string name, int bank) {
    lock (sync) {
      byte[] data;
      if (!snapshots.TryGetValue(name, out data)) { return false; }
      if (bank < 0) {
        foreach (string k in new List<string>(vals.Keys)) { if (IsSystemSetting(k)) { vals.Remove(k); } }
        foreach (KeyValuePair<string, object> kv in Peek(data, "g/")) { if (IsSystemSetting(kv.Key)) { Put(kv.Key, kv.Value); } }
      } else {
        DeleteBank(bank);
        Load(data);
      }
      snapshots.Remove(name);
      return true;
    }
  }

  private static bool IsSystemSetting(string key) {
    return key.StartsWith("g/WhiteBalance") || key.StartsWith("g/Trapezoid") || key == "g/PictureReverseState";
  }

  /// <summary>An edit of the system settings begins, unless one is under way: they are kept until it is confirmed.</summary>
  public static void EditSystem() {
    lock (sync) { if (!snapshots.ContainsKey("system")) { Snapshot("system", -1); } }
  }

  public static void Drop(string name) { lock (sync) { snapshots.Remove(name); } }

  public static bool ValidBankExists() {
    for (int b = 0; b < Banks; b++) { if (BankConfigured(b) && ValidToolCount(b) > 0) { return true; } }
    return false;
  }

  public static int CountRegistered(int state, bool unregistered) {
    int n = 0;
    foreach (Dictionary<string, object> r in Pictures("Registered")) {
      object st, un;
      r.TryGetValue("State", out st);
      r.TryGetValue("Unregistered", out un);
      if (Conv<int>(st) == state && Conv<bool>(un) == unregistered) { n++; }
    }
    return n;
  }

  /// <summary>The error level of an error the sensor reports: every error here stops nothing (level 4).</summary>
  public static byte ErrorLevel(int error) { return error == 0 ? (byte)0 : (byte)4; }

  /// <summary>True when a struct the program hands in holds the same values as the stored one.</summary>
  public static bool SameStruct(string key, HandleRef s) {
    object v = Raw(key);
    if (v is IntPtr) { return Mem.Equal((IntPtr)v, s.Handle); }
    IntPtr unset = Mem.New();
    try { return Mem.Equal(unset, s.Handle); } finally { Mem.Free(new HandleRef(null, unset)); }
  }

  // ---------------------------------------------------------------- structs made by the sensor

  public static IntPtr Point(int x, int y) {
    IntPtr p = Mem.New();
    HandleRef h = new HandleRef(null, p);
    Mem.Set(h, "lX", x);
    Mem.Set(h, "lY", y);
    return p;
  }

  public static IntPtr Size(int cx, int cy) {
    IntPtr p = Mem.New();
    HandleRef h = new HandleRef(null, p);
    Mem.Set(h, "lCx", cx);
    Mem.Set(h, "lCy", cy);
    return p;
  }

  /// <summary>
  /// The sensor answers on this machine, at an address that is not one of the PC's own (the program refuses
  /// those); the environment variable SENSOR_STANDIN_ADDRESS points it elsewhere.
  /// </summary>
  public static byte[] OwnAddress {
    get { return System.Net.IPAddress.Parse(Environment.GetEnvironmentVariable("SENSOR_STANDIN_ADDRESS") ?? "127.0.0.2").GetAddressBytes(); }
  }

  /// <summary>
  /// Results the sensor has still to send to its FTP server and cannot: none, or as many as the environment variable
  /// SENSOR_STANDIN_FTP_UNSENT gives.
  /// </summary>
  public static ushort FtpUnsent {
    get { return ushort.Parse(Environment.GetEnvironmentVariable("SENSOR_STANDIN_FTP_UNSENT") ?? "0"); }
  }

  /// <summary>A tsNETWORK_ADDR (abyAddr holds the four bytes).</summary>
  public static IntPtr Address(params byte[] bytes) {
    IntPtr p = Mem.New();
    HandleRef a = new HandleRef(null, Mem.Child(p, "abyAddr"));
    for (int i = 0; i < bytes.Length; i++) { Mem.Set(a, i, bytes[i]); }
    return p;
  }

  /// <summary>A field of the network setting the sensor keeps (abyIP, abyMask).</summary>
  private static IntPtr OwnNet(string field) { return Mem.Child((IntPtr)Raw("g/NetSetting"), field); }

  /// <summary>The sensor's address now (a tsNETWORK_ADDR): the one its network setting keeps, OwnAddress until it is changed.</summary>
  public static IntPtr NetworkAddress() {
    IntPtr p = Mem.New();
    Mem.Copy(Mem.Child(p, "abyAddr"), OwnNet("abyIP"));
    return p;
  }

  /// <summary>True when the sensor answers at the address (a tsNETWORK_ADDR): only at its own.</summary>
  public static bool AnswersAt(IntPtr address) {
    return Mem.Equal(Mem.Child(address, "abyAddr"), OwnNet("abyIP"));
  }

  /// <summary>The four bytes of an address (abyAddr, abyIP, abyMask, abyGateway) as one number, the first byte highest.</summary>
  private static uint Word(IntPtr array) {
    uint n = 0;
    for (int i = 0; i < 4; i++) { n = n << 8 | Mem.Item<byte>(new HandleRef(null, array), i); }
    return n;
  }

  /// <summary>True when an address can be a host's in the subnet of the mask: not 0.x, multicast or reserved, nor the subnet's network or broadcast address.</summary>
  private static bool HostAddress(uint ip, uint mask) {
    return ip >> 24 != 0 && ip >> 24 < 224 && (ip & ~mask) != 0 && (ip | mask) != uint.MaxValue;
  }

  /// <summary>True when a gateway can serve the address: a host in its subnet.</summary>
  private static bool GatewayServes(uint gateway, uint ip, uint mask) {
    return ((gateway ^ ip) & mask) == 0 && HostAddress(gateway, mask);
  }

  public static IntPtr Mac(params byte[] bytes) { return Address(bytes); }

  /// <summary>A tsNET_SETTING: address, mask and gateway.</summary>
  public static IntPtr NetSetting(IntPtr ip, IntPtr mask, IntPtr gateway) {
    IntPtr p = Mem.New();
    Mem.Copy(Mem.Child(p, "abyIP"), Mem.Child(ip, "abyAddr"));
    Mem.Copy(Mem.Child(p, "abyMask"), Mem.Child(mask, "abyAddr"));
    Mem.Copy(Mem.Child(p, "abyGateway"), Mem.Child(gateway, "abyAddr"));
    foreach (IntPtr x in new[] { ip, mask, gateway }) { Mem.Free(new HandleRef(null, x)); }
    return p;
  }

  public static string ReadWords(IntPtr array, int max) {
    StringBuilder sb = new StringBuilder();
    HandleRef h = new HandleRef(null, array);
    for (int i = 0; i < max; i++) {
      ushort c = Mem.Item<ushort>(h, i);
      if (c == 0) { break; }
      sb.Append((char)c);
    }
    return sb.ToString();
  }

  // ---------------------------------------------------------------- images

  /// <summary>
  /// The pixels of one picture: a plain pattern that moves with the picture's seed. Colour pictures are
  /// RGB565 (two bytes a pixel), mono pictures 8-bit grey, rows top to bottom.
  /// </summary>
  public static byte[] Pixels(int seedValue, bool color, int width, int height) {
    byte[] px = new byte[width * height * (color ? ColorBytes : MonoBytes)];
    int i = 0;
    for (int y = 0; y < height; y++) {
      for (int x = 0; x < width; x++) {
        int cx = x - width / 2 - (seedValue * 7) % (width / 2), cy = y - height / 2;
        int grey = ((x + seedValue * 3) / 16 + y / 16) % 2 == 0 ? 96 : 160;
        if (cx * cx + cy * cy < (height / 5) * (height / 5)) { grey = 230; }
        if (color) {
          int r = grey, g = (grey + seedValue * 5) & 0xFF, b = 255 - grey;
          ushort v = (ushort)(((r >> 3) << 11) | ((g >> 2) << 5) | (b >> 3));
          px[i++] = (byte)v;
          px[i++] = (byte)(v >> 8);
        } else {
          px[i++] = (byte)grey;
        }
      }
    }
    return px;
  }

  /// <summary>The picture (seed) of each full-size picture handed out, by its pixels: how a regression image is known.</summary>
  private static readonly Dictionary<string, int> seedsByPixels = new Dictionary<string, int>();

  private static string PixelKey(byte[] px) {
    using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create()) { return Convert.ToBase64String(md5.ComputeHash(px)); }
  }

  /// <summary>Real memory holding a picture, kept for the slot and rewritten when its seed changes.</summary>
  public static IntPtr Image(string slot, int seedValue, bool color, bool thumbnail = false) {
    lock (sync) {
      int w = thumbnail ? ThumbWidth : Width, h = thumbnail ? ThumbHeight : Height;
      string key = slot + (color ? "/c" : "/m");
      byte[] px = Pixels(seedValue, color, w, h);
      if (!thumbnail) { seedsByPixels[PixelKey(px)] = seedValue; }
      IntPtr p;
      if (!images.TryGetValue(key, out p)) { images[key] = p = Marshal.AllocHGlobal(px.Length); }
      Marshal.Copy(px, 0, p, px.Length);
      return p;
    }
  }

  public static bool Color { get { return Val<int>("g/ColorType") == (int)teCMOS_TYPE.CMOS_COLOR; } }

  /// <summary>A new picture taken by the sensor: the live image, the history buffer and (running) the log.</summary>
  public static int Shoot() {
    lock (sync) {
      int s = ++seed;
      Put("g/LiveSeed", s);
      List<int> history = HistoryList("g/History");
      history.Insert(0, s);
      if (history.Count > LogMax) { history.RemoveAt(history.Count - 1); }
      Inc("g/TriggerNumber");
      return s;
    }
  }

  public static List<int> HistoryList(string key) {
    lock (sync) {
      List<int> l = Raw(key) as List<int>;
      if (l == null) { vals[key] = l = new List<int>(); }
      return l;
    }
  }

  /// <summary>The red, green and blue (0-255) of the RGB565 pixel at byte i of a colour picture's pixels.</summary>
  private static void Rgb(byte[] px, int i, out int r, out int g, out int b) {
    int v = px[i] | (px[i + 1] << 8);
    r = ((v >> 11) & 0x1F) << 3; g = ((v >> 5) & 0x3F) << 2; b = (v & 0x1F) << 3;
  }

  /// <summary>Writes a picture in the stand-ins' .ivp layout (stubs/README.md).</summary>
  public static void WriteIvp(string path, int seedValue, bool color) {
    byte[] px = Pixels(seedValue, color, Width, Height);
    using (BinaryWriter w = new BinaryWriter(File.Create(path))) {
      w.Write(Encoding.ASCII.GetBytes("IVPS"));
      w.Write(Width);
      w.Write(Height);
      w.Write(color ? 3 : 1);
      if (!color) { w.Write(px); return; }
      for (int i = 0; i < px.Length; i += 2) {
        Rgb(px, i, out int r, out int g, out int b);
        w.Write((byte)b);
        w.Write((byte)g);
        w.Write((byte)r);
      }
    }
  }

  /// <summary>Reads the header of a picture in the .ivp layout; false when the file is not one.</summary>
  public static bool ReadIvp(string path, out int width, out int height, out int bytesPerPixel) {
    width = height = bytesPerPixel = 0;
    try {
      using (BinaryReader r = new BinaryReader(File.OpenRead(path))) {
        if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "IVPS") { return false; }
        width = r.ReadInt32();
        height = r.ReadInt32();
        bytesPerPixel = r.ReadInt32();
        return width > 0 && height > 0 && (bytesPerPixel == 1 || bytesPerPixel == 3)
          && r.BaseStream.Length >= 16L + (long)width * height * bytesPerPixel;
      }
    } catch (IOException) {
      return false;
    } catch (UnauthorizedAccessException) {
      return false;
    }
  }

  /// <summary>A picture in a .bmp file (24-bit), for captures saved as bitmaps.</summary>
  public static void WriteBmp(string path, int seedValue, bool color) {
    using (System.Drawing.Bitmap bmp = ToBitmap(seedValue, color)) {
      bmp.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
    }
  }

  /// <summary>A picture as a 24-bit bitmap.</summary>
  public static System.Drawing.Bitmap ToBitmap(int seedValue, bool color) {
    byte[] px = Pixels(seedValue, color, Width, Height);
    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
    for (int y = 0; y < Height; y++) {
      for (int x = 0; x < Width; x++) {
        int r, g, b;
        if (color) {
          Rgb(px, (y * Width + x) * 2, out r, out g, out b);
        } else {
          r = g = b = px[y * Width + x];
        }
        bmp.SetPixel(x, y, System.Drawing.Color.FromArgb(r, g, b));
      }
    }
    return bmp;
  }

  private static System.Drawing.Bitmap shown;
  private static int shownSeed;
  private static bool shownColor;

  /// <summary>
  /// The library draws the picture on display into the program's device context (the program then scales it
  /// and draws its overlay), fitted to the program's view: the picture that the draw mode names. Tool figures are
  /// not drawn.
  /// </summary>
  public static int Draw(IntPtr hdc) {
    int s = DrawnSeed();
    if (s == 0 || hdc == IntPtr.Zero) { return OK; }
    lock (sync) {
      if (shown == null || shownSeed != s || shownColor != Color) {
        if (shown != null) { shown.Dispose(); }
        shown = ToBitmap(s, Color);
        shownSeed = s;
        shownColor = Color;
      }
      using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHdc(hdc)) {
        g.DrawImage(shown, g.VisibleClipBounds);
      }
    }
    return OK;
  }

  /// <summary>
  /// The picture of a draw mode: a picture of the log or of a file, which the program puts in the image buffer and
  /// chooses there; the regression work picture (the live one until the program hands one in); the program's
  /// master picture; the registered picture chosen; the simulator's active logged picture; else the live one.
  /// </summary>
  private static int DrawnSeed() {
    switch ((teDRAW_MODE)Val<int>("g/DrawMode")) {
      case teDRAW_MODE.DRAW_MODE_LOG:
      case teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LOG:
      case teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVP:
      case teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_IVA:
      case teDRAW_MODE.DRAW_MODE_MASTER_FROM_LOG:
      case teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVP:
      case teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_LOG:
      case teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_MASTER:
        return Rec<int>("History", PictureBufferIndex, "Seed");
      case teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK:
      case teDRAW_MODE.DRAW_MODE_REGISTERING_WORK:
      case teDRAW_MODE.DRAW_MODE_REGRESSION_WORK:
        return Val<int>("g/WorkSeed") != 0 ? Val<int>("g/WorkSeed") : Val<int>("g/LiveSeed");
      case teDRAW_MODE.DRAW_MODE_MASTER:
      case teDRAW_MODE.DRAW_MODE_REGISTERED_MASTER:
        return Val<int>(BankKey(ActiveBank, "MasterSeed"));
      case teDRAW_MODE.DRAW_MODE_REGISTERED_WORK:
        return Rec<int>("Registered", Val<short>("g/RegressionPictureNumber"), "Seed");
      case teDRAW_MODE.DRAW_MODE_SIMULATOR_LOG:
        return Rec<int>("SimLog", SimLogActive, "Seed");
    }
    return Val<int>("g/LiveSeed");
  }

  // ---------------------------------------------------------------- pictures with their results

  /// <summary>
  /// Lists of pictures the sensor keeps, newest first: "History" (the image buffer), "Log" (the picture log),
  /// "SimLog" (the simulator's logged pictures), "Registered" (pictures registered for tuning) and "Trash".
  /// Each picture is a record of its values: Seed, Bank, TriggerNumber, results per tool ("EachResult#n"), ...
  /// </summary>
  public static List<Dictionary<string, object>> Pictures(string list) {
    lock (sync) {
      List<Dictionary<string, object>> l = Raw("list/" + list) as List<Dictionary<string, object>>;
      if (l == null) { vals["list/" + list] = l = new List<Dictionary<string, object>>(); }
      return l;
    }
  }

  public static Dictionary<string, object> Picture(string list, int index) {
    List<Dictionary<string, object>> l = Pictures(list);
    lock (sync) { return index >= 0 && index < l.Count ? l[index] : null; }
  }

  public static T Rec<T>(string list, int index, string prop, int item = -1) {
    Dictionary<string, object> r = Picture(list, index);
    object v = null;
    if (r != null) { r.TryGetValue(item >= 0 ? prop + "#" + item : prop, out v); }
    return Conv<T>(v);
  }

  public static IntPtr RecText(string list, int index, string prop, int item = -1) {
    return Text(list + "/" + prop + "/" + item, Rec<string>(list, index, prop, item));
  }

  /// <summary>The picture of a record in real memory; an empty slot gives a blank (seed 0) picture.</summary>
  public static IntPtr RecImage(string list, int index, bool color, bool thumbnail = false) {
    return Image(list + "/" + index + (thumbnail ? "/t" : ""), Rec<int>(list, index, "Seed"), color, thumbnail);
  }

  /// <summary>
  /// Runs the active program on a new picture: each tool scores the picture and is OK when the score lies
  /// within its thresholds; the statistics and the running information follow.
  /// </summary>
  public static Dictionary<string, object> Measure(int seedValue) {
    lock (sync) {
      int bank = ActiveBank;
      Dictionary<string, object> r = new Dictionary<string, object>();
      r["Seed"] = seedValue;
      r["Valid"] = true;
      r["AttrState"] = true;
      r["Bank"] = bank;
      r["ProgramNumber"] = (short)bank;
      r["BankName"] = Val<string>(BankKey(bank, "BankName"));
      r["ImageNo"] = (ushort)Val<uint>("g/TriggerNumber");
      r["TriggerNumber"] = Val<uint>("g/TriggerNumber");
      r["ActiveVsaIndex"] = Val<byte>(BankKey(bank, "ActiveVsaIndex"));
      r["EnableLightAdjust"] = Val<bool>(BankKey(bank, "EnableLightAdjust"));
      r["VsaSettingNumMatched"] = true;
      // The simulator has no camera: its running statistics stay those of the setting file.
      bool allOk = true, counting = Measuring && !Simulator;
      uint time = 0;
      for (int t = 0; t < Tools; t++) {
        if (!ToolExists(bank, t)) { continue; }
        HandleRef n = new HandleRef(null, ToolNode(bank, t));
        uint score = (uint)((seedValue * 37 + t * 53) % (ToolScaleMax(bank, t) + 1));
        uint low = Conv<uint>(Mem.Get<object>(n, "@LowThreshold"));
        if (low == 0) { low = Conv<uint>(Mem.Get<object>(n, "@Score")); }
        uint high = Conv<uint>(Mem.Get<object>(n, "@HiThreshold"));
        bool hasHigh = Conv<int>(Mem.Get<object>(n, "@HiThresholdType")) != 0;
        bool ok = score >= low && (!hasHigh || score <= high);
        allOk &= ok;
        time += 1000u + (uint)t * 100u;
        int judge = (int)(ok ? teSENSORJUDGERESULT.SENSORJUDGERESULT_OK : teSENSORJUDGERESULT.SENSORJUDGERESULT_NG);
        r["ValidVsa#" + t] = true;
        r["VsaType#" + t] = ToolType(bank, t);
        r["VsaName#" + t] = ToolName(bank, t);
        r["EachResult#" + t] = judge;
        r["MatchingRate#" + t] = (ushort)score;
        r["LowerThreshold#" + t] = low;
        r["UpperThreshold#" + t] = high;
        r["UpperThresholdState#" + t] = hasHigh;
        r["MinLowerThreshold#" + t] = 0u;
        r["MaxUpperThreshold#" + t] = ToolScaleMax(bank, t);
        // The latest score and judgement of each tool (read during a test run too); statistics count only while running.
        string v = "g/Vsa" + t + "/";
        Put(v + "Judge", judge);
        Put(v + "Threshold", score);
        if (!counting) { continue; }
        Inc(v + (ok ? "OKCount" : "NGCount"));
        uint count = Val<uint>(v + "OKCount") + Val<uint>(v + "NGCount");
        Put(v + "MaxThreshold", count == 1 ? score : Math.Max(Val<uint>(v + "MaxThreshold"), score));
        Put(v + "MinThreshold", count == 1 ? score : Math.Min(Val<uint>(v + "MinThreshold"), score));
        Put(v + "SumThreshold", Val<uint>(v + "SumThreshold") + score);
        Put(v + "AverageThreshold", Val<uint>(v + "SumThreshold") / count);
        Inc("g/Histogram" + t + "#" + HistogramBin(bank, t, score));
      }
      int total = (int)(allOk ? teSENSORJUDGERESULT.SENSORJUDGERESULT_OK : teSENSORJUDGERESULT.SENSORJUDGERESULT_NG);
      r["TotalResult"] = total;
      r["DetectTime"] = time;
      r["RunningTime"] = time;
      Put(BankKey(bank, "DetectTime"), time);
      if (!counting) { return r; }
      Put("g/TotalJudge", total);
      Put("g/ExecTime", time);
      Inc("g/TriggerCount");
      Inc("g/TotalTriggerCount");
      Inc(allOk ? "g/TotalOKCount" : "g/TotalNGCount");
      uint runs = Val<uint>("g/TotalOKCount") + Val<uint>("g/TotalNGCount");
      Put("g/MaxTime", runs == 1 ? time : Math.Max(Val<uint>("g/MaxTime"), time));
      Put("g/MinTime", runs == 1 ? time : Math.Min(Val<uint>("g/MinTime"), time));
      Put("g/SumTime", Val<uint>("g/SumTime") + time);
      Put("g/AverageTime", Val<uint>("g/SumTime") / runs);
      Put("g/TotalDataState", true);
      return r;
    }
  }

  /// <summary>Clears the statistics (counters, extremes and histograms).</summary>
  public static void ClearStatistics() {
    lock (sync) {
      foreach (string k in new List<string>(vals.Keys)) {
        if (k.StartsWith("g/Vsa") || k.StartsWith("g/Histogram") && k.Contains("#") || k.StartsWith("g/Total") || k.EndsWith("Time")
            || k == "g/TriggerCount") {
          if (k != "g/TotalDataState") { vals.Remove(k); }
        }
      }
    }
  }

  /// <summary>A new picture of the sensor, measured and kept in the image buffer (and the log when running).</summary>
  public static void NewPicture() {
    lock (sync) {
      int s = Shoot();
      Dictionary<string, object> r = Measure(s);
      // While picture logs are shown (draw mode LOG) the image buffer holds the log's pictures, by index.
      if (Val<int>("g/DrawMode") != (int)teDRAW_MODE.DRAW_MODE_LOG) {
        Pictures("History").Insert(0, r);
        if (Pictures("History").Count > LogMax) { Pictures("History").RemoveAt(LogMax); }
      }
      if (State == teCAMERA_STATES.CAMERA_STATE_RUNNING && Val<int>("g/PictureLogState") == 0) {
        Pictures("Log").Insert(0, new Dictionary<string, object>(r));
        if (Pictures("Log").Count > LogMax) { Pictures("Log").RemoveAt(LogMax); }
      }
    }
    Post(teUSER_MESSAGES.UM_NEW_IMAGE);
  }

  /// <summary>A tsRECT_AREA of the whole picture (centre and size in 1/16 pixels).</summary>
  public static IntPtr WholeArea() {
    IntPtr p = Mem.New();
    HandleRef h = new HandleRef(null, p);
    Mem.Set(h, "wCx", (ushort)(Width * 16 / 2));
    Mem.Set(h, "wCy", (ushort)(Height * 16 / 2));
    Mem.Set(h, "wWidth", (ushort)(Width * 16));
    Mem.Set(h, "wHeight", (ushort)(Height * 16));
    return p;
  }

  // ---------------------------------------------------------------- programs read from a backup file

  private static Dictionary<string, object> fileBanks = new Dictionary<string, object>();

  public static void ReadFileBanks(byte[] data) {
    lock (sync) { fileBanks = Peek(data, "b"); }
  }

  public static T FileBank<T>(int bank, string prop) {
    lock (sync) {
      object v;
      return fileBanks.TryGetValue(BankKey(bank, prop), out v) ? Conv<T>(v) : default(T);
    }
  }

  public static IntPtr FileBankStruct(int bank, string prop) {
    lock (sync) {
      object v;
      return fileBanks.TryGetValue(BankKey(bank, prop), out v) && v is IntPtr ? Mem.Clone((IntPtr)v) : Mem.New();
    }
  }

  public static uint FileBankFlags(byte[] data) {
    uint flags = 0;
    foreach (KeyValuePair<string, object> kv in Peek(data, "b")) {
      int slash = kv.Key.IndexOf('/');
      int bank;
      if (kv.Key.EndsWith("/Configured") && Conv<bool>(kv.Value) && int.TryParse(kv.Key.Substring(1, slash - 1), out bank) && bank < 32) {
        flags |= 1u << bank;
      }
    }
    return flags;
  }

  // ---------------------------------------------------------------- saving the sensor (backup files)

  private const string FileSignature = "VSSIM1";

  /// <summary>The sensor's values whose key starts with prefix, in a small text layout of this stand-in.</summary>
  public static byte[] Save(string prefix) {
    lock (sync) {
      StringBuilder sb = new StringBuilder(FileSignature + "\n");
      foreach (KeyValuePair<string, object> kv in vals) {
        if (!kv.Key.StartsWith(prefix)) { continue; }
        string line = Encode(kv.Value);
        if (line != null) { sb.Append(kv.Key).Append('\t').Append(line).Append('\n'); }
      }
      foreach (KeyValuePair<string, IntPtr> kv in toolNodes) {
        if (kv.Key.StartsWith(prefix)) { sb.Append("tool:").Append(kv.Key).Append('\t').Append(EncodeNode(kv.Value)).Append('\n'); }
      }
      return Encoding.UTF8.GetBytes(sb.ToString());
    }
  }

  public static bool Load(byte[] data) {
    lock (sync) {
      string[] lines = Encoding.UTF8.GetString(data).Split('\n');
      if (lines.Length == 0 || lines[0] != FileSignature) { return false; }
      for (int i = 1; i < lines.Length; i++) {
        int tab = lines[i].IndexOf('\t');
        if (tab <= 0) { continue; }
        string key = lines[i].Substring(0, tab), text = lines[i].Substring(tab + 1);
        if (key.StartsWith("tool:")) {
          key = key.Substring(5);
          IntPtr n;
          if (!toolNodes.TryGetValue(key, out n)) { toolNodes[key] = n = Mem.New(); }
          Mem.Clear(n);
          DecodeNode(n, text);
        } else {
          Put(key, Decode(text));
        }
      }
      return true;
    }
  }

  public static byte[] ReadFile(string path) {
    try { return File.ReadAllBytes(path); } catch (IOException) { return null; } catch (UnauthorizedAccessException) { return null; }
  }

  public static bool IsSensorFile(byte[] data) {
    return data != null && data.Length >= FileSignature.Length && Encoding.ASCII.GetString(data, 0, FileSignature.Length) == FileSignature;
  }

  /// <summary>Values of the file whose key starts with prefix, without loading them.</summary>
  public static Dictionary<string, object> Peek(byte[] data, string prefix) {
    Dictionary<string, object> d = new Dictionary<string, object>();
    if (!IsSensorFile(data)) { return d; }
    foreach (string line in Encoding.UTF8.GetString(data).Split('\n')) {
      int tab = line.IndexOf('\t');
      if (tab > 0 && line.StartsWith(prefix)) { d[line.Substring(0, tab)] = Decode(line.Substring(tab + 1)); }
    }
    return d;
  }

  private static string Encode(object v) {
    if (v == null) { return null; }
    if (v is IntPtr) { return "N" + EncodeNode((IntPtr)v); }
    if (v is string) { return "s" + Convert.ToBase64String(Encoding.UTF8.GetBytes((string)v)); }
    if (v is bool) { return "z" + ((bool)v ? "1" : "0"); }
    if (v is List<int>) { return "l" + string.Join(",", ((List<int>)v).ConvertAll(x => x.ToString()).ToArray()); }
    if (v is IConvertible) { return "p" + v.GetType().Name + ":" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture); }
    return null;
  }

  private static object Decode(string s) {
    if (s.Length == 0) { return null; }
    string body = s.Substring(1);
    switch (s[0]) {
      case 'N': { IntPtr n = Mem.New(); DecodeNode(n, body); return n; }
      case 's': return Encoding.UTF8.GetString(Convert.FromBase64String(body));
      case 'z': return body == "1";
      case 'l': return body.Length == 0 ? new List<int>() : new List<string>(body.Split(',')).ConvertAll(int.Parse);
      case 'p': {
        int colon = body.IndexOf(':');
        Type t = Type.GetType("System." + body.Substring(0, colon));
        return t == null ? null : Convert.ChangeType(body.Substring(colon + 1), t, System.Globalization.CultureInfo.InvariantCulture);
      }
    }
    return null;
  }

  // A node: fields separated by ';', each "key,value" with key and value encoded, then in base 64.
  private static string EncodeNode(IntPtr n) {
    StringBuilder sb = new StringBuilder();
    foreach (KeyValuePair<object, object> kv in Mem.Entries(n)) {
      string k = Encode(kv.Key), v = Encode(kv.Value);
      if (k == null || v == null) { continue; }
      sb.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(k))).Append(',').Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(v))).Append(';');
    }
    return sb.ToString();
  }

  private static void DecodeNode(IntPtr n, string text) {
    foreach (string part in text.Split(';')) {
      int eq = part.IndexOf(',');
      if (eq <= 0) { continue; }
      object k = Decode(Encoding.UTF8.GetString(Convert.FromBase64String(part.Substring(0, eq))));
      object v = Decode(Encoding.UTF8.GetString(Convert.FromBase64String(part.Substring(eq + 1))));
      if (k == null) { continue; }
      if (v is IntPtr) { Mem.Copy(Mem.Child(n, k), (IntPtr)v); Mem.Free(new HandleRef(null, (IntPtr)v)); }
      else { Mem.Set(new HandleRef(null, n), k, v); }
    }
  }

  // ---------------------------------------------------------------- what the library's functions do

  /// <summary>Connects to the sensor: the one on this machine, or the target a setting names.</summary>
  public static void Connect(HandleRef target) {
    if (target.Handle != IntPtr.Zero) { SetTarget(target); }
    Connected = true;
    Simulator = false;
    State = teCAMERA_STATES.CAMERA_STATE_RUNNING;
    if (Val<int>("g/LiveSeed") == 0) { NewPicture(); }
  }

  /// <summary>Connects to the address the program gives (a tsNETWORK_ADDR); the sensor answers only at its own.</summary>
  public static void ConnectTo(HandleRef address) {
    if (address.Handle != IntPtr.Zero && !AnswersAt(address.Handle)) { Post(teUSER_MESSAGES.UM_CONNECT_FAILED); return; }
    if (address.Handle != IntPtr.Zero) { PutStruct("g/IPAddr", address); }
    Connect(new HandleRef(null, IntPtr.Zero));
    Post(teUSER_MESSAGES.UM_CONNECT_FINISHED);
  }

  /// <summary>What an auto connection reports where the sensor does not answer, by its kind (teCONNECTS).</summary>
  private static readonly teCONNECT_ERRORS[] noResponse = {
    teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_DIRECT, teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_SPECIFY, teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_CHANGE,
    teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_UNDEFINE, teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_REBOOT_WAIT,
  };

  /// <summary>Auto connection to the target the program names (none: the sensor found); at another address than the sensor's it fails with no response.</summary>
  public static int AutoConnect(int kind, HandleRef target) {
    if (target.Handle != IntPtr.Zero && !AnswersAt(Mem.Child(target.Handle, "sAddr"))) {
      Post(teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED, (int)noResponse[kind]);
      return OK;
    }
    Connect(target);
    Post(teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED);
    return OK;
  }

  public static void SetTarget(HandleRef target) {
    if (target.Handle == IntPtr.Zero) { return; }
    PutStruct("g/IPAddr", new HandleRef(null, Mem.Child(target.Handle, "sAddr")));
    Put("g/PortNo", Mem.Get<ushort>(target, "wPortNo"));
  }

  /// <summary>Starts the simulator on a saved sensor (a backup file) or on a new one when there is no file.</summary>
  public static int ConnectSimulator(string path) {
    byte[] data = string.IsNullOrEmpty(path) ? null : ReadFile(path);
    if (data != null && !IsSensorFile(data)) { return FAILED; }
    Reset();
    if (data != null) { Load(data); }
    Connected = true;
    Simulator = true;
    Put("g/Type", (int)teCONNECTION_TYPES.CONNECTION_TYPE_OFFLINE);
    State = teCAMERA_STATES.CAMERA_STATE_RUNNING;
    NewPicture();
    Post(teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED);
    return OK;
  }

  public static int ChangeState(teCAMERA_STATES state) {
    if (!Connected) { return NOT_CONNECTED; }
    if (state == teCAMERA_STATES.CAMERA_STATE_INSTALL_START) { EditSystem(); }
    State = state;
    return OK;
  }

  public static void InitializeCamera(bool full) {
    bool connected = Connected, simulator = Simulator;
    List<int> errors = new List<int>(Errors);
    Reset();
    Connected = connected;
    Simulator = simulator;
    if (!full) { Errors.AddRange(errors); }
  }

  public static int SelectBank(int bank) {
    if (bank < 0 || bank >= Banks) { return 1; }
    if (!BankConfigured(bank)) { NewBank(bank); }
    ActiveBank = bank;
    return OK;
  }

  /// <summary>True when the program differs from the copy kept under name.</summary>
  public static bool BankChanged(string name, int bank) {
    lock (sync) {
      byte[] before;
      if (!snapshots.TryGetValue(name, out before)) { return false; }
      return Convert.ToBase64String(before) != Convert.ToBase64String(Save("b" + bank + "/"));
    }
  }

  public static uint ConfiguredBankFlags() {
    uint flags = 0;
    for (int b = 0; b < Banks && b < 32; b++) { if (BankConfigured(b)) { flags |= 1u << b; } }
    return flags;
  }

  /// <summary>Focuses and gives the lens position chosen (the library hands it with the finished message).</summary>
  public static uint AutoFocus() {
    uint pos = (Val<uint>("g/MaxFocusPosition") + Val<uint>("g/MinFocusPosition")) / 2;
    Put(BankKey(ActiveBank, "FocusPosition"), pos);
    Put(BankKey(ActiveBank, "FocusValue"), Val<byte>("g/MaxFocusValue"));
    Put("g/AutoFocusCount", (short)1);
    Put("g/AutoFocusPosition#0", pos);
    return pos;
  }

  /// <summary>Makes a picture (live, from the buffer or the log) the master picture of the active program.</summary>
  public static int SetMaster(tePICTURE_TYPES source, int index) {
    int s;
    switch (source) {
      case tePICTURE_TYPES.PICTURE_TYPE_BUFFER: s = Rec<int>("History", index, "Seed"); break;
      case tePICTURE_TYPES.PICTURE_TYPE_WORK: s = Rec<int>("Registered", index, "Seed"); break;
      default: s = Val<int>("g/LiveSeed"); break;
    }
    if (s == 0) { s = Shoot(); }
    Snapshot("master", ActiveBank);
    Put(BankKey(ActiveBank, "MasterSeed"), s);
    Put(BankKey(ActiveBank, "MasterImageExist"), true);
    Put(BankKey(ActiveBank, "ThumbnailState"), true);
    return OK;
  }

  /// <summary>Master pictures from .ivp files: the programs of the flags, from nStartIndex on, get the file's picture.</summary>
  public static int LoadMasterImage(string path, int start, uint bankFlags) {
    int w, h, bpp;
    if (!ReadIvp(path, out w, out h, out bpp)) { return FAILED; }
    int s = Math.Abs(path.GetHashCode()) % 1000 + 1;
    for (int b = Math.Max(start, 0); b < Banks && b < 32; b++) {
      if ((bankFlags & (1u << b)) == 0) { continue; }
      Put(BankKey(b, "MasterSeed"), s);
      Put(BankKey(b, "MasterImageExist"), true);
      Put(BankKey(b, "ThumbnailState"), true);
    }
    return OK;
  }

  public static int MasterCountFromFile(string path, ref short count, ref uint bankFlags) {
    byte[] data = ReadFile(path);
    if (!IsSensorFile(data)) { count = 0; bankFlags = 0; return FAILED; }
    bankFlags = 0;
    count = 0;
    foreach (KeyValuePair<string, object> kv in Peek(data, "b")) {
      int bank;
      if (kv.Key.EndsWith("/MasterImageExist") && Conv<bool>(kv.Value) && int.TryParse(kv.Key.Substring(1, kv.Key.IndexOf('/') - 1), out bank)) {
        bankFlags |= 1u << bank;
        count++;
      }
    }
    return OK;
  }

  public static int SetOutputPattern(int? totalType, HandleRef patterns, bool triggerError) {
    int bank = ActiveBank;
    HandleRef funcs = new HandleRef(null, Mem.Child(patterns.Handle, "aeFuncs"));
    for (int i = 0; i < LogicCtrlPINVOKE.MAX_OUT_NUM_get(); i++) { Put(BankKey(bank, "OutPattern#" + i), Mem.Item<int>(funcs, i)); }
    Put(BankKey(bank, "TriggerError"), triggerError);
    if (totalType.HasValue) { Put(BankKey(bank, "TotalType"), totalType.Value); }
    return OK;
  }

  /// <summary>Auto white balance: gains (percent) that bring the live picture's mean red and blue to its mean green.</summary>
  public static int AutoWhiteBalance() {
    int s = Val<int>("g/LiveSeed");
    byte[] px = Pixels(s == 0 ? Shoot() : s, true, Width, Height);
    long[] sum = new long[3];
    for (int i = 0; i + 1 < px.Length; i += 2) {
      Rgb(px, i, out int r, out int g, out int b);
      sum[0] += r; sum[1] += g; sum[2] += b;
    }
    Put("g/WhiteBalanceEnabled", true);
    for (int c = 0; c < 3; c++) { Put("g/WhiteBalanceRGB#" + c, (uint)(sum[c] == 0 ? 100 : sum[1] * 100 / sum[c])); }
    Post(teUSER_MESSAGES.UM_AUTO_WHITE_BALANCE_FINISHED);
    return OK;
  }

  /// <summary>The FTP test: the finish message's LhsParam is 1 when the server of the setting accepts a connection.</summary>
  public static int FtpTest(HandleRef setting) {
    IntPtr connection = Mem.Child(setting.Handle, "sConnection");
    HandleRef addr = new HandleRef(null, Mem.Child(Mem.Child(connection, "sAddr"), "abyAddr"));
    byte[] ip = new byte[4];
    for (int i = 0; i < ip.Length; i++) { ip[i] = Mem.Item<byte>(addr, i); }
    ushort port = Mem.Get<ushort>(new HandleRef(null, connection), "wPortNo");
    System.Threading.ThreadPool.QueueUserWorkItem(state => {
      bool answered = false;
      try {
        using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient()) {
          answered = client.ConnectAsync(new System.Net.IPAddress(ip), port).Wait(2000) && client.Connected;
        }
      } catch (Exception e) when (e is AggregateException || e is System.Net.Sockets.SocketException || e is ArgumentException) {
        // No server there: the test fails.
      }
      Post(teUSER_MESSAGES.UM_EXECUTE_FTP_TEST_FINISHED, answered ? 1 : 0);
    });
    return OK;
  }

  /// <summary>
  /// The network parameter check of a sensor setting (a tsNET_SETTING) and its port, and (when given) of the PC's setting
  /// it is reached from: posts its finish with the result (teNETWORK_CHECK_RESULTS) and the detail (teNETWORK_CHECK_DETAILS).
  /// A gateway that cannot serve is a warning, any other finding an error.
  /// </summary>
  public static int CheckNetwork(HandleRef setting, ushort port, HandleRef monitor) {
    teNETWORK_CHECK_DETAILS detail = NetworkCheckDetail(setting.Handle, port, monitor.Handle);
    bool warning = detail == teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_CAMERA || detail == teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_CAMERA
      || detail == teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR || detail == teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR;
    teNETWORK_CHECK_RESULTS result = detail == teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE ? teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_OK
      : warning ? teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_WARNING : teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG;
    Post(teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FINISHED, (int)result, (int)detail);
    return OK;
  }

  private static teNETWORK_CHECK_DETAILS NetworkCheckDetail(IntPtr setting, ushort port, IntPtr monitor) {
    uint ip = Word(Mem.Child(setting, "abyIP")), mask = Word(Mem.Child(setting, "abyMask")), gateway = Word(Mem.Child(setting, "abyGateway"));
    if (mask == 0 || (~mask & (~mask + 1)) != 0) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET; }
    if (~mask < 3) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_LIMITED_SUBNET; }  // no room for hosts
    if (!HostAddress(ip, mask)) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_IP; }
    if (port < 1024) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_LIMITED_PORT_NO; }  // the well-known ports are other services'
    if (gateway == ip) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP; }
    if (gateway != 0 && !GatewayServes(gateway, ip, mask)) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_CAMERA; }
    if (monitor == IntPtr.Zero) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE; }
    uint pc = Word(Mem.Child(monitor, "abyIP")), pcMask = Word(Mem.Child(monitor, "abyMask")), pcGateway = Word(Mem.Child(monitor, "abyGateway"));
    if (ip == pc) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_EXIST_IP; }
    // The PC in another subnet: each side reaches the other through its gateway.
    if (gateway == 0 && ((pc ^ ip) & mask) != 0) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_CAMERA; }
    if (pcGateway != 0 && !GatewayServes(pcGateway, pc, pcMask)) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR; }
    if (pcGateway == 0 && ((pc ^ ip) & pcMask) != 0) { return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR; }
    return teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE;
  }

  /// <summary>The FTP server address check: the sensor's own address conflicts; one that is no host's (in the sensor's subnet), or port 0, is invalid.</summary>
  public static teCHECK_FTP_ADDR_RESULTS CheckFtpAddress(IntPtr address, ushort port) {
    if (AnswersAt(address)) { return teCHECK_FTP_ADDR_RESULTS.CHECK_FTP_ADDR_RESULT_CONFLICT; }
    bool host = HostAddress(Word(Mem.Child(address, "abyAddr")), Word(OwnNet("abyMask")));
    return port != 0 && host ? teCHECK_FTP_ADDR_RESULTS.CHECK_FTP_ADDR_RESULT_VALID : teCHECK_FTP_ADDR_RESULTS.CHECK_FTP_ADDR_RESULT_INVALID;
  }

  public static int SetSystem(string name, HandleRef security) {
    if (name != null) { Put("g/CameraName", name); }
    if (security.Handle != IntPtr.Zero) {
      Put("g/Password", Mem.Get<string>(security, "acPassword") ?? "");
      Put("g/PasswordState", Mem.Get<bool>(security, "bPassword"));
    }
    return OK;
  }

  /// <summary>Saves a picture of the buffer (or the live one) as .ivp and/or .bmp in the folder.</summary>
  public static int Capture(bool ivp, bool bmp, string folder, string name, int bufIndex) {
    // Without an index the shown picture is saved: in draw mode LOG the buffer's picture on display.
    if (bufIndex < 0 && Val<int>("g/DrawMode") == (int)teDRAW_MODE.DRAW_MODE_LOG) { bufIndex = PictureBufferIndex; }
    try {
      int s = bufIndex >= 0 ? Rec<int>("History", bufIndex, "Seed") : Val<int>("g/LiveSeed");
      if (s == 0) { s = Shoot(); }
      if (string.IsNullOrEmpty(name)) { name = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"); }
      Directory.CreateDirectory(folder);
      if (ivp) { WriteIvp(Path.Combine(folder, name + ".ivp"), s, Color); }
      if (bmp) { WriteBmp(Path.Combine(folder, name + ".bmp"), s, Color); }
    } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) {
      Post(teUSER_MESSAGES.UM_CAPTURE_FAILED);
      return FAILED;
    }
    Post(teUSER_MESSAGES.UM_CAPTURE_FINISHED);
    return OK;
  }

  /// <summary>Loads an .ivp picture into the image buffer at index (the picture's pixels come from its file).</summary>
  public static int LoadImageFile(string path, int index, ref teIV_FILE_LOAD_ERRORS error) {
    int w, h, bpp;
    if (!ReadIvp(path, out w, out h, out bpp)) { error = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_READ; return FAILED; }
    if (w != Width || h != Height) { error = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_SIZE; return FAILED; }
    error = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
    Dictionary<string, object> r = Measure(Math.Abs(path.GetHashCode()) % 1000 + 1);
    List<Dictionary<string, object>> l = Pictures("History");
    lock (sync) {
      while (l.Count <= index) { l.Add(null); }
      if (index >= 0) { l[index] = r; }
    }
    return OK;
  }

  /// <summary>
  /// Copies count pictures of a picture log (the sensor's, or one read from a file), from imageNo on, into the
  /// image buffer at index. Each picture is reported with UM_GET_PICTURE_LOG_PROGRESS (LhsParam = its buffer
  /// index, RhsParam = 1 when it is missing), the last one with UM_GET_PICTURE_LOG_FINISHED.
  /// </summary>
  public static int GetPictureLog(List<Dictionary<string, object>> log, int imageNo, int count, int index) {
    if (log == null) { return FAILED; }
    List<int> missing = new List<int>();
    lock (sync) {
      List<Dictionary<string, object>> buf = Pictures("History");
      for (int i = 0; i < count; i++) {
        while (buf.Count <= index + i) { buf.Add(null); }
        bool exists = imageNo + i < log.Count && log[imageNo + i] != null;
        buf[index + i] = exists ? new Dictionary<string, object>(log[imageNo + i]) : null;
        missing.Add(exists ? 0 : 1);
      }
    }
    for (int i = 0; i < count; i++) {
      Post(i + 1 < count ? teUSER_MESSAGES.UM_GET_PICTURE_LOG_PROGRESS : teUSER_MESSAGES.UM_GET_PICTURE_LOG_FINISHED, index + i, missing[i]);
    }
    return OK;
  }

  /// <summary>The picture log kept in a backup file (null when the file is not one of this stand-in's).</summary>
  public static List<Dictionary<string, object>> FilePictureLog(string path) {
    return ReadPictures(path);
  }

  public static short FreeTool(int bank) {
    for (int i = 1; i < Tools; i++) { if (!ToolExists(bank, i)) { return (short)i; } }
    return -1;
  }

  public static void SetHsv(int tool, ushort hs, ushort he, ushort ss, ushort se, ushort vs, ushort ve) {
    HandleRef n = new HandleRef(null, ToolNode(ActiveBank, tool));
    Mem.Set(n, "@ThresholdH#0", hs); Mem.Set(n, "@ThresholdH#1", he);
    Mem.Set(n, "@ThresholdS#0", ss); Mem.Set(n, "@ThresholdS#1", se);
    Mem.Set(n, "@ThresholdV#0", vs); Mem.Set(n, "@ThresholdV#1", ve);
  }

  /// <summary>What a tool's settings (given; none: as before the last tuning) change against the stored ones, as change-detail bits.</summary>
  public static uint ChangedDetails(HandleRef given, bool area) {
    if (given.Handle == IntPtr.Zero && Raw("t/TuningBefore") is IntPtr) { given = new HandleRef(null, (IntPtr)Raw("t/TuningBefore")); }
    if (given.Handle == IntPtr.Zero) { return 0; }
    HandleRef now = new HandleRef(null, ToolNode(ActiveBank, ActiveTool()));
    Func<string, bool> differs = p => !Equals(Mem.Get<object>(given, "@" + p), Mem.Get<object>(now, "@" + p));
    uint bits = 0;
    if (area) {
      bool low = differs("LowThreshold"), high = differs("HiThreshold") || differs("HiThresholdType");
      if (low && high) { bits |= (uint)teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL; }
      else if (low) { bits |= (uint)teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_L; }
      else if (high) { bits |= (uint)teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_U; }
      foreach (string p in new[] { "ThresholdH#0", "ThresholdH#1", "ThresholdS#0", "ThresholdS#1", "ThresholdV#0", "ThresholdV#1" }) {
        if (differs(p)) { bits |= (uint)teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV; }
      }
    } else {
      if (differs("SearchPrecision") || differs("SearchArea")) { bits |= (uint)teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_SEARCH; }
      if (differs("Angle") || differs("AngleMargin")) { bits |= (uint)teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_ANGLE; }
      if (differs("Score")) { bits |= (uint)teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_THRESHOLD; }
    }
    return bits;
  }

  /// <summary>
  /// Registers a picture (live, buffer or log) for tuning, as OK or NG. It waits as picture 0, unregistered, until the
  /// registration is confirmed (the program deletes picture 0 to drop it, and a new one takes its place).
  /// </summary>
  public static int Register(teTUNING_STATES state, tePICTURE_TYPES source, int index) {
    lock (sync) {
      List<Dictionary<string, object>> l = Pictures("Registered");
      if (l.Count >= RegisteredMax) { return FAILED; }
      Dictionary<string, object> from = source == tePICTURE_TYPES.PICTURE_TYPE_BUFFER ? Picture("History", index) : null;
      // The regression work picture (a picture of the log, a file or the live one) is the one the program chose.
      int s = source == tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK && Val<int>("g/WorkSeed") != 0 ? Val<int>("g/WorkSeed") : Val<int>("g/LiveSeed");
      Dictionary<string, object> r = from != null ? new Dictionary<string, object>(from) : Measure(s == 0 ? Shoot() : s);
      r["State"] = (int)state;
      r["Unregistered"] = true;
      l.RemoveAll(p => p != null && Conv<bool>(p["Unregistered"]));   // one picture waits at a time
      l.Insert(0, r);
      return OK;
    }
  }

  /// <summary>
  /// The regression work picture: the picture whose pixels the program hands in (copied from one the sensor gave out),
  /// known by them; when they are none the sensor gave, the live picture.
  /// </summary>
  public static void SetWorkPicture(HandleRef image) {
    bool color = Color;
    int size = Width * Height * (color ? ColorBytes : MonoBytes), s;
    IntPtr set = Mem.Child(Mem.Child(image.Handle, "sImageSet"), color ? "sImageSetColor" : "sImageSetMono");
    byte[] px = new byte[size];
    Marshal.Copy(Mem.Buffer(new HandleRef(null, Mem.Child(set, color ? "uColor" : "uMono")), "pixels", size), px, 0, size);
    lock (sync) { Put("g/WorkSeed", seedsByPixels.TryGetValue(PixelKey(px), out s) ? s : Val<int>("g/LiveSeed")); }
  }

  /// <summary>Runs the active program on the work picture; its judgements become the regression result.</summary>
  public static void MeasureWorkPicture() {
    Dictionary<string, object> r = Measure(Val<int>("g/WorkSeed") == 0 ? Shoot() : Val<int>("g/WorkSeed"));
    lock (sync) {
      IntPtr result = Mem.New(), attr = Mem.Child(result, "sAttr"), sensors = Mem.Child(attr, "asSensorResult");
      Mem.Set(new HandleRef(null, attr), "byActiveBankNo", (byte)Conv<int>(r["Bank"]));
      Mem.Set(new HandleRef(null, attr), "byDetectOk", (byte)(Conv<int>(r["TotalResult"]) == (int)teSENSORJUDGERESULT.SENSORJUDGERESULT_OK ? 1 : 0));
      Mem.Set(new HandleRef(null, attr), "dwDetectTime", Conv<uint>(r["DetectTime"]));
      for (int t = 0; t < Tools; t++) {
        if (!r.ContainsKey("EachResult#" + t)) { continue; }
        HandleRef item = new HandleRef(null, Mem.Element(new HandleRef(null, sensors), t));
        Mem.Set(item, "byResult", (byte)Conv<int>(r["EachResult#" + t]));
        Mem.Set(item, "bySensorType", (byte)Conv<int>(r["VsaType#" + t]));
      }
      PutStruct("g/RegressionResult", new HandleRef(null, result));
      Mem.Free(new HandleRef(null, result));
    }
    Post(teUSER_MESSAGES.UM_GET_IMAGE_PROCESSING_RESULT_FINISHED);
  }

  /// <summary>Confirms the waiting registration.</summary>
  public static void ConfirmRegistration() {
    lock (sync) {
      foreach (Dictionary<string, object> r in Pictures("Registered")) { if (r != null) { r["Unregistered"] = false; } }
    }
  }

  /// <summary>
  /// Tunes the active tool on the registered pictures: its lower threshold goes between the NG pictures' scores and
  /// the OK pictures' scores (below the lowest OK score, above the highest NG score). Reported with
  /// UM_AUTO_TUNING_FINISHED: LhsParam 1 when it could be tuned, RhsParam the detail.
  /// </summary>
  public static void AutoTune() {
    int bank = ActiveBank, tool = ActiveTool();
    int minOk = int.MaxValue, maxNg = -1;
    lock (sync) {
      foreach (Dictionary<string, object> r in Pictures("Registered")) {
        object v, st;
        if (r == null || !r.TryGetValue("MatchingRate#" + tool, out v)) { continue; }
        r.TryGetValue("State", out st);
        int score = Conv<int>(v), state = Conv<int>(st);
        if (state == (int)teTUNING_STATES.TUNING_STATE_OK) { minOk = Math.Min(minOk, score); }
        else if (state != (int)teTUNING_STATES.TUNING_STATE_NONE) { maxNg = Math.Max(maxNg, score); }
      }
    }
    teTUNING_RESULT_DETAILS detail = teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK;
    int threshold = 0;
    if (!ToolExists(bank, tool) || (minOk == int.MaxValue && maxNg < 0)) { detail = teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_NO_IMAGE; }
    else if (maxNg < 0) { threshold = minOk; }
    else if (minOk == int.MaxValue) { threshold = maxNg + 1; }
    else if (minOk > maxNg) { threshold = (minOk + maxNg + 1) / 2; }
    else { detail = teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_THRE; }
    if (detail == teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK) {
      Put("t/TuningBefore", Mem.Clone(ToolNode(bank, tool)));   // what a change check without settings compares with
      teVSA_KIND kind = (teVSA_KIND)ToolType(bank, tool);
      bool area = kind == teVSA_KIND.VSA_KIND_COLOR_AREA || kind == teVSA_KIND.VSA_KIND_MONOCHROME_AREA;
      HandleRef node = new HandleRef(null, ToolNode(bank, tool));
      if (area) { Mem.Set(node, "@LowThreshold", (uint)threshold); } else { Mem.Set(node, "@Score", (ushort)threshold); }
    }
    Post(teUSER_MESSAGES.UM_AUTO_TUNING_FINISHED, detail == teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK ? 1 : 0, (int)detail);
  }

  /// <summary>Saves a list of pictures (their records) in the stand-in's file layout.</summary>
  public static int SavePictures(string path, string list) {
    try {
      StringBuilder sb = new StringBuilder(FileSignature + "\n");
      foreach (Dictionary<string, object> r in Pictures(list)) {
        if (r != null) { sb.Append(PictureLine(r)).Append('\n'); }
      }
      File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
      return OK;
    } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) {
      return FAILED;
    }
  }

  private static string PictureLine(Dictionary<string, object> r) {
    StringBuilder line = new StringBuilder("picture\t");
    foreach (KeyValuePair<string, object> kv in r) {
      string v = Encode(kv.Value);
      if (v != null) { line.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(kv.Key))).Append(',').Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(v))).Append(';'); }
    }
    return line.ToString();
  }

  private static List<Dictionary<string, object>> ReadPictures(string path) {
    byte[] data = ReadFile(path);
    if (!IsSensorFile(data)) { return null; }
    List<Dictionary<string, object>> l = new List<Dictionary<string, object>>();
    foreach (string line in Encoding.UTF8.GetString(data).Split('\n')) {
      if (!line.StartsWith("picture\t")) { continue; }
      Dictionary<string, object> r = new Dictionary<string, object>();
      foreach (string part in line.Substring(8).Split(';')) {
        int eq = part.IndexOf(',');
        if (eq <= 0) { continue; }
        r[Encoding.UTF8.GetString(Convert.FromBase64String(part.Substring(0, eq)))] =
          Decode(Encoding.UTF8.GetString(Convert.FromBase64String(part.Substring(eq + 1))));
      }
      l.Add(r);
    }
    return l;
  }

  public static int LoadPictures(string path, string list) {
    List<Dictionary<string, object>> l = ReadPictures(path);
    if (l == null) { return FAILED; }
    lock (sync) {
      Pictures(list).Clear();
      Pictures(list).AddRange(l);
    }
    return OK;
  }

  public static int PicturesInFile(string path, ref short ok, ref short ng, ref teIV_FILE_LOAD_ERRORS error) {
    List<Dictionary<string, object>> l = ReadPictures(path);
    ok = ng = 0;
    if (l == null) { error = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_READ; return FAILED; }
    error = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
    foreach (Dictionary<string, object> r in l) {
      object st;
      r.TryGetValue("State", out st);
      if (Conv<int>(st) == (int)teTUNING_STATES.TUNING_STATE_OK) { ok++; } else { ng++; }
    }
    return OK;
  }

  // The simulator's logged pictures: added from the buffer, deleted into a trash (undo brings them back).

  /// <summary>The simulator's active logged picture (the last one added, moved or run again); -1 when there is none.</summary>
  public static short SimLogActive {
    get { int n = Pictures("SimLog").Count; return (short)(n == 0 ? -1 : Math.Min(Val<int>("g/SimLogActive"), n - 1)); }
    set { Put("g/SimLogActive", (int)value); }
  }

  public static int AddSimulatorLog(int dst, tePICTURE_TYPES source, int index) {
    lock (sync) {
      List<Dictionary<string, object>> l = Pictures("SimLog");
      if (l.Count >= SimLogMax) { return FAILED; }
      Dictionary<string, object> from = source == tePICTURE_TYPES.PICTURE_TYPE_BUFFER ? Picture("History", index) : null;
      Dictionary<string, object> r = from != null ? new Dictionary<string, object>(from) : Measure(Shoot());
      int at = dst < 0 || dst > l.Count ? l.Count : dst;
      l.Insert(at, r);
      SimLogActive = (short)at;
    }
    Post(teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED);
    return OK;
  }

  public static int DeleteSimulatorLog(int index) {
    lock (sync) {
      List<Dictionary<string, object>> l = Pictures("SimLog");
      if (index < 0 || index >= l.Count) { return 1; }
      Dictionary<string, object> r = l[index];
      r["TrashIndex"] = index;
      Pictures("Trash").Insert(0, r);
      l.RemoveAt(index);
    }
    Post(teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED);
    return OK;
  }

  public static int MoveSimulatorLog(int src, int dst) {
    lock (sync) {
      List<Dictionary<string, object>> l = Pictures("SimLog");
      if (src < 0 || src >= l.Count) { return 1; }
      Dictionary<string, object> r = l[src];
      l.RemoveAt(src);
      int at = Math.Max(0, Math.Min(dst, l.Count));
      l.Insert(at, r);
      SimLogActive = (short)at;
    }
    Post(teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED);
    return OK;
  }

  public static int UndoSimulatorLog(ref short index) {
    lock (sync) {
      List<Dictionary<string, object>> trash = Pictures("Trash"), l = Pictures("SimLog");
      if (trash.Count == 0) { index = -1; return OK; }
      Dictionary<string, object> r = trash[0];
      trash.RemoveAt(0);
      int at = Math.Min(Conv<int>(r.ContainsKey("TrashIndex") ? r["TrashIndex"] : null), l.Count);
      l.Insert(at, r);
      index = SimLogActive = (short)at;
    }
    Post(teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED);
    return OK;
  }

  /// <summary>Runs the program again on the logged pictures (all when index is -1).</summary>
  public static void RemeasureSimulatorLog(int index) {
    lock (sync) {
      List<Dictionary<string, object>> l = Pictures("SimLog");
      for (int i = 0; i < l.Count; i++) {
        if (index >= 0 && i != index) { continue; }
        Dictionary<string, object> r = Measure(Conv<int>(l[i]["Seed"]));
        // The picture keeps its own trigger number; its judgements are those of the program now.
        r["TriggerNumber"] = l[i]["TriggerNumber"];
        r["ImageNo"] = l[i]["ImageNo"];
        r["Processed"] = true;
        l[i] = r;
      }
      if (index >= 0 && index < l.Count) { SimLogActive = (short)index; }
    }
  }

  /// <summary>
  /// A figure of one tool over the simulator's logged pictures run again so far: "OKCount", "NGCount", "Max",
  /// "Min", "Average" (of the scores), "Histogram#bin", or "Processed" (the number of pictures run again).
  /// </summary>
  public static uint SimLogFigure(int tool, string figure) {
    lock (sync) {
      uint ok = 0, ng = 0, max = 0, min = uint.MaxValue, sum = 0, processed = 0;
      uint[] bins = new uint[HistogramBins(ActiveBank, tool)];
      foreach (Dictionary<string, object> r in Pictures("SimLog")) {
        object v;
        if (r == null || !r.TryGetValue("Processed", out v) || !Conv<bool>(v)) { continue; }
        processed++;
        if (!r.TryGetValue("MatchingRate#" + tool, out v)) { continue; }
        uint score = Conv<uint>(v);
        r.TryGetValue("EachResult#" + tool, out v);
        if (Conv<int>(v) == (int)teSENSORJUDGERESULT.SENSORJUDGERESULT_OK) { ok++; } else { ng++; }
        max = Math.Max(max, score);
        min = Math.Min(min, score);
        sum += score;
        bins[HistogramBin(ActiveBank, tool, score)]++;
      }
      uint n = ok + ng;
      switch (figure) {
        case "OKCount": return ok;
        case "NGCount": return ng;
        case "Max": return max;
        case "Min": return n == 0 ? 0 : min;
        case "Average": return n == 0 ? 0 : sum / n;
        case "Processed": return processed;
      }
      int bin;
      return figure.StartsWith("Histogram#") && int.TryParse(figure.Substring(10), out bin) && bin >= 0 && bin < bins.Length ? bins[bin] : 0;
    }
  }

  // Backup files of the whole sensor (or of some programs): the stand-in's own text layout.

  public static int Backup(string path, uint bankFlags, int logCount = 0) {
    try {
      File.WriteAllBytes(path, BackupData(bankFlags, logCount));
    } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) {
      Post(teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_FAILED);
      return FAILED;
    }
    Post(teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_FINISHED);
    return OK;
  }

  /// <summary>What a backup file holds: the sensor's own values, the programs chosen, the newest logCount log pictures.</summary>
  public static byte[] BackupData(uint bankFlags, int logCount) {
    StringBuilder sb = new StringBuilder(Encoding.UTF8.GetString(Save("g/")));
    for (int b = 0; b < Banks && b < 32; b++) {
      if ((bankFlags & (1u << b)) == 0 || !BankConfigured(b)) { continue; }
      string part = Encoding.UTF8.GetString(Save("b" + b + "/"));
      sb.Append(part.Substring(part.IndexOf('\n') + 1));
    }
    // The newest logCount pictures of the picture log go with the settings, as SavePictures writes them.
    List<Dictionary<string, object>> log = Pictures("Log");
    for (int i = 0; i < logCount && i < log.Count; i++) { sb.Append(PictureLine(log[i])).Append('\n'); }
    return new UTF8Encoding(false).GetBytes(sb.ToString());
  }

  /// <summary>The size of that backup file in kilobytes (rounded up), the unit the program reads.</summary>
  public static uint BackupSize(uint bankFlags, int logCount) {
    return (uint)(BackupData(bankFlags, logCount).Length + 1023) / 1024;
  }

  /// <summary>Values that a restore sends only when the program asks to send all (those the setting send form lists).</summary>
  private static readonly string[] sentWithAll = { "g/IOType", "g/Enabled", "g/NetSetting", "g/PortNo", "g/CameraName" };

  public static int Recover(string path, uint bankFlags, bool sendAll = true) {
    byte[] data = ReadFile(path);
    if (!IsSensorFile(data)) { Post(teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_FAILED); return FAILED; }
    StringBuilder keep = new StringBuilder(FileSignature + "\n");
    foreach (string line in Encoding.UTF8.GetString(data).Split('\n')) {
      string key = line.StartsWith("tool:") ? line.Substring(5) : line;
      int bank, slash = key.IndexOf('/');
      bool isBank = key.StartsWith("b") && slash > 1 && int.TryParse(key.Substring(1, slash - 1), out bank);
      if (isBank && int.TryParse(key.Substring(1, slash - 1), out bank) && (bankFlags & (1u << bank)) == 0) { continue; }
      if (!sendAll && Array.IndexOf(sentWithAll, key.Split('\t')[0]) >= 0) { continue; }
      if (line.Length > 0 && line != FileSignature) { keep.Append(line).Append('\n'); }
    }
    for (int b = 0; b < Banks && b < 32; b++) { if ((bankFlags & (1u << b)) != 0) { DeleteBank(b); } }
    Load(Encoding.UTF8.GetBytes(keep.ToString()));
    Post(teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_FINISHED);
    return OK;
  }

  public static int RecoverInfo(string path, ref uint bankFlags, ref short bankNum, ref teRECOVER_FILE_ERRORS error,
                                string name = null, string modelName = null, HandleRef info = default(HandleRef)) {
    byte[] data = ReadFile(path);
    if (data == null) { error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_OPEN; return FAILED; }
    if (!IsSensorFile(data)) { error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_IVA; return FAILED; }
    error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
    bankFlags = FileBankFlags(data);
    bankNum = 0;
    for (uint f = bankFlags; f != 0; f >>= 1) { bankNum += (short)(f & 1); }
    Dictionary<string, object> g = Peek(data, "g/");
    WriteInto(name, Conv<string>(Value(g, "g/CameraName")));
    WriteInto(modelName, Conv<string>(Value(g, "g/ModelName")));
    if (info.Handle != IntPtr.Zero) {
      // What the file would change besides the programs: its system settings, FTP and field network.
      Mem.Set(info, "eIoType", Conv<int>(Value(g, "g/IOType")));
      IntPtr network = Mem.Child(info.Handle, "sCameraNetwork");
      Mem.Set(new HandleRef(null, network), "bEnable", Conv<bool>(Value(g, "g/Enabled")));
      Mem.Set(new HandleRef(null, network), "wPortNo", Conv<ushort>(Value(g, "g/PortNo")));
      IntPtr net = Value(g, "g/NetSetting") as IntPtr? ?? IntPtr.Zero;
      if (net != IntPtr.Zero) { Mem.Copy(Mem.Child(network, "sSetting"), net); }
      bool ftp = Conv<bool>(Value(g, "g/FtpEnabled"));
      Mem.Set(info, "bFtpEnabled", ftp);
      Mem.Set(info, "bChange_FtpEnabled", ftp != Val<bool>("g/FtpEnabled"));
      int protocol = Conv<int>(Value(g, "g/Protocol"));
      Mem.Set(info, "eFieldNwProtocol", protocol);
      Mem.Set(info, "bReboot_Change_FieldNW", protocol != Val<int>("g/Protocol"));
    }
    foreach (object v in g.Values) { if (v is IntPtr) { Mem.Free(new HandleRef(null, (IntPtr)v)); } }
    return OK;
  }

  private static object Value(Dictionary<string, object> values, string key) {
    object v;
    return values.TryGetValue(key, out v) ? v : null;
  }

  /// <summary>Writes text into a string buffer the program hands in, as the library writes into the buffer it is given.</summary>
  internal static void WriteInto(string buffer, string text) {
    if (buffer == null || text == null) { return; }
    char[] chars = new char[buffer.Length];
    text.CopyTo(0, chars, 0, Math.Min(text.Length, Math.Max(buffer.Length - 1, 0)));
    GCHandle pin = GCHandle.Alloc(buffer, GCHandleType.Pinned);
    try { Marshal.Copy(chars, 0, pin.AddrOfPinnedObject(), chars.Length); } finally { pin.Free(); }
  }

  public static int ReadBankList(string path, ref teRECOVER_FILE_ERRORS error) {
    byte[] data = ReadFile(path);
    if (data == null) { error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_OPEN; return FAILED; }
    if (!IsSensorFile(data)) { error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_IVA; return FAILED; }
    error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
    ReadFileBanks(data);
    return OK;
  }

  /// <summary>Copies one program of a backup file into a program of the sensor.</summary>
  public static int CopyFileBank(string path, int src, int dst, ref teRECOVER_FILE_ERRORS error) {
    byte[] data = ReadFile(path);
    if (!IsSensorFile(data)) { error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_IVA; Post(teUSER_MESSAGES.UM_COPY_IVA_BANK_FAILED); return FAILED; }
    error = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
    string sp = "b" + src + "/", dp = "b" + dst + "/";
    StringBuilder sb = new StringBuilder(FileSignature + "\n");
    foreach (string line in Encoding.UTF8.GetString(data).Split('\n')) {
      if (line.StartsWith(sp)) { sb.Append(dp).Append(line.Substring(sp.Length)).Append('\n'); }
      else if (line.StartsWith("tool:" + sp)) { sb.Append("tool:" + dp).Append(line.Substring(5 + sp.Length)).Append('\n'); }
    }
    DeleteBank(dst);
    Load(Encoding.UTF8.GetBytes(sb.ToString()));
    Post(teUSER_MESSAGES.UM_COPY_IVA_BANK_FINISHED);
    return OK;
  }

  // ---------------------------------------------------------------- messages to the main window

  public static void SetWindow(IntPtr hWnd) {
    window = hWnd;
    lock (sync) {
      if (hWnd != IntPtr.Zero && clock == null) { clock = new System.Threading.Timer(Tick, null, 1000, 1000); }
      if (hWnd == IntPtr.Zero && clock != null) { clock.Dispose(); clock = null; }
    }
  }

  private static System.Threading.Timer clock;

  /// <summary>
  /// The sensor's own trigger: while connected it takes a picture every second in free run and tuning, and when running
  /// (or test running) with the internal trigger (the trigger setting's eTypes 0) at the setting's interval (ms, at least 1 s).
  /// </summary>
  private static void Tick(object unused) {
    if (!Connected || Simulator || window == IntPtr.Zero) { return; }   // the simulator has no camera
    bool free = Val<bool>("g/FreeRun");
    bool running = Measuring, live = State == teCAMERA_STATES.CAMERA_STATE_SETTING_TUNING;   // tuning shows the live picture
    object trig = Raw(BankKey(ActiveBank, "TriggerSetting"));
    HandleRef t = new HandleRef(null, trig is IntPtr ? (IntPtr)trig : IntPtr.Zero);
    bool internalTrigger = t.Handle == IntPtr.Zero || Mem.Get<int>(t, "eTypes") == (int)teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL;
    int interval = t.Handle == IntPtr.Zero ? 0 : Mem.Get<ushort>(t, "wInterval");
    if (!free && !live && !(running && internalTrigger)) { return; }
    if (!free && !live && interval > 1000 && (Environment.TickCount / 1000) % (interval / 1000) != 0) { return; }
    NewPicture();
  }

  /// <summary>
  /// Tells the main window that something has finished, as the library does with a posted window message:
  /// the message reaches the window's WndProc later, on its own thread.
  /// </summary>
  public static void Post(teUSER_MESSAGES message, int lhs = 0, int rhs = 0) {
    IntPtr hWnd = window;
    Control c = hWnd == IntPtr.Zero ? null : Control.FromHandle(hWnd);
    if (c == null || c.IsDisposed || !c.IsHandleCreated) { return; }
    MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
    try {
      c.BeginInvoke(new MethodInvoker(() => {
        if (c.IsDisposed) { return; }
        Message m = Message.Create(hWnd, (int)message, new IntPtr(lhs), new IntPtr(rhs));
        object[] args = { m };
        wndProc.Invoke(c, args);
      }));
    } catch (InvalidOperationException) {
      // The window is going away; the message has no one to reach.
    }
  }
}

}
