// Stand-in for the P/Invoke class of the vision sensor's native control library, which drives the sensor
// over the network and is not to be had here. It is not the maker's library: it holds exactly the members
// that the wrappers in 001_*/src/LogicCtrlWrapper call, in the signatures their calls need, so that the
// program's own code runs. Struct wrappers keep their fields in one handle table (Mem); the library's
// functions keep the state of one simulated sensor.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

internal static class LogicCtrlPINVOKE {
  public class SWIGPendingException {
    [ThreadStatic] private static Exception pending;
    public static bool Pending { get { return pending != null; } }
    public static void Set(Exception e) { pending = e; }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
  }

  // Plain values chosen from the callers (the simulated sensor's size and limits, see Sensor); not the
  // product's own. A name not listed reads 0 (reserved lengths and other values nobody reads).
  private static readonly Dictionary<string, int> constants = new Dictionary<string, int> {
    { "TRUE", 1 }, { "FALSE", 0 },
    { "BYTE_BIT", 8 }, { "WORD_BIT", 16 }, { "DWORD_BIT", 32 },
    { "BYTE_MIN", 0 }, { "BYTE_MAX", 255 }, { "WORD_MIN", 0 }, { "WORD_MAX", 65535 },
    { "SHORT_MIN", -32768 }, { "SHORT_MAX", 32767 },
    { "IMAGE_WIDTH", Sensor.Width }, { "IMAGE_HEIGHT", Sensor.Height },
    { "COLOR_IMAGE_BYTES_OF_PIXEL", Sensor.ColorBytes }, { "MONO_IMAGE_BYTES_OF_PIXEL", Sensor.MonoBytes },
    { "COLOR_IMAGE_LENGTH", Sensor.Width * Sensor.Height }, { "MONO_IMAGE_LENGTH", Sensor.Width * Sensor.Height },
    { "BINARY_IMAGE_BITS_OF_PIXEL", 1 }, { "BINARY_IMAGE_LENGTH", Sensor.Width * Sensor.Height / 8 },
    { "THUMBNAIL_RATIO", Sensor.Width / Sensor.ThumbWidth },
    { "BANKTHUMBNAIL_COLOR_IMAGE_LENGTH", Sensor.ThumbWidth * Sensor.ThumbHeight },
    { "BANKTHUMBNAIL_MONO_IMAGE_LENGTH", Sensor.ThumbWidth * Sensor.ThumbHeight },
    { "THUMBNAIL_BUFF_IMAGE_LENGTH", Sensor.ThumbWidth * Sensor.ThumbHeight },
    { "COORDINATESCALING", 16 }, { "ANGLESCALING", 10 },
    { "BANK_MAX_NUM", Sensor.Banks }, { "VSA_MAX_NUM", Sensor.Tools }, { "POS_VSA_INDEX", Sensor.PosTool },
    { "NO_VSA", Sensor.NoTool }, { "LOGIC_OUTPUT_MAX", 4 }, { "MAX_IN_NUM", 6 }, { "MAX_OUT_NUM", 4 },
    { "LOG_IMAGE_MAX_NUM", Sensor.LogMax }, { "TAT_IMAGE_MAX", Sensor.RegisteredMax },
    { "COLOR_CMOS_TYPE_LOG_IMAGE_MAX_NUM", Sensor.LogMax }, { "MONO_CMOS_TYPE_LOG_IMAGE_MAX_NUM", Sensor.LogMax },
    { "COLOR_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM", Sensor.LogMax / 2 },
    { "MONO_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM", Sensor.LogMax / 2 },
    { "AREA_DTETECT_AREA_100_LIMIT", 100 }, { "AREA_DTETECT_AREA_200_LIMIT", 200 }, { "AREA_DTETECT_AREA_999_LIMIT", 999 },
    { "AREA_BASE_AREA_FIX_MODE_SMALL", 0 }, { "AREA_BASE_AREA_FIX_MODE_LARGE", 1 }, { "AREA_EXTRACT_HSV_POINT_MAX", 8 },
    { "AREA_HSV_H_MIN", 0 }, { "AREA_HSV_H_MAX", 359 }, { "AREA_HSV_S_MIN", 0 }, { "AREA_HSV_S_MAX", 255 },
    { "AREA_HSV_V_MIN", 0 }, { "AREA_HSV_V_MAX", 255 },
    { "MAX_FTP_STR_LENGTH", 64 }, { "FTP_FILE_PATH_MAX_LENGTH", 128 }, { "MAX_MN_STR_LENGTH", 32 },
    { "MAX_MODEL_STR_LENGTH", 32 }, { "MAX_VERSION_STR_LENGTH", 16 }, { "MAX_PW_STR_LENGTH", 16 },
    { "MAX_SN_STR_LENGTH", 16 }, { "MAX_SENSOR_NAME_STR_LENGTH", 16 }, { "MAX_PN_DEVICE_NAME_LENGTH", 64 },
    { "GUI_VERSION_100", 100 }, { "GUI_VERSION_200", 200 }, { "USER_MESSAGE_ID_FIRST", 0x8100 },
    { "HISTOGRAM_DIVIDE", Sensor.HistogramDivide }, { "HISTOGRAM_DIVIDE_MIN", 10 }, { "HISTOGRAM_COUNT_MAX", 999999 },
    { "STATS_COUNT_MAX", 999999 }, { "TRIG_NUM_DISP_MAX", 999999 }, { "TRIG_NUM_INNER_MAX", 65535 },
    { "MIN_POSITIONADJUSTSENSOR_SCORE", 0 }, { "MAX_POSITIONADJUSTSENSOR_SCORE", 100 },
    { "MIN_SHAPESENSOR_SCORE", 0 }, { "MAX_SHAPESENSOR_SCORE", 100 }, { "MIN_COUNTSENSOR_SCORE", 0 },
    { "MAX_COUNTSENSOR_SCORE", 100 }, { "MIN_ROTATION_ANGLE", 0 }, { "MAX_ROTATION_ANGLE", 180 },
    { "MIN_VECTORITEM_COUNT", 1 }, { "MAX_VECTORITEM_COUNT", 4 }, { "DEFAULT_VECTORITEM_COUNT", 1 },
    { "MAX_SHAPE_DETECT_COUNT", 16 }, { "MAX_SHAPE_DISPMODEL_COUNT", 16 }, { "MAX_ADJUSTFOCUS_RESULTCOUNT", 10 },
    { "MAX_RASTERIZE_COORDINATELIST_COUNT", 256 },
    { "CORRECT_SKEW_ANGLE_MIN", -30 }, { "CORRECT_SKEW_ANGLE_MAX", 30 },
    { "TRG_DELAY_MIN", 0 }, { "TRG_DELAY_MAX", 9999 }, { "INTERNAL_CYCLE_TIME_MIN", 10 }, { "INTERNAL_CYCLE_TIME_MAX", 9999 },
    { "OUT_DELAY_TIME_MIN", 0 }, { "OUT_DELAY_TIME_MAX", 9999 }, { "OUT_ONESHOT_TIME_MIN", 1 }, { "OUT_ONESHOT_TIME_MAX", 9999 },
    { "EXLIGHT_TRGAHEADTIME_MIN", 0 }, { "EXLIGHT_TRGAHEADTIME_MAX", 9999 }, { "DETECT_TIME_MAX", 9999 },
    { "BRIGHTNESS_MIN", 0 }, { "BRIGHTNESS_TABLE_MAX_NUM", 16 },
    { "FOCUS_EVALUATION_VALUE_MIN", 0 }, { "FOCUS_EVALUATION_VALUE_MAX", 100 },
    { "SCREEN_AREA_CENTER_X_MIN", 0 }, { "SCREEN_AREA_CENTER_X_MAX", Sensor.Width * 16 },
    { "SCREEN_AREA_CENTER_Y_MIN", 0 }, { "SCREEN_AREA_CENTER_Y_MAX", Sensor.Height * 16 },
    { "SCREEN_AREA_WIDTH_MIN", 16 }, { "SCREEN_AREA_WIDTH_MAX", Sensor.Width },
    { "SCREEN_AREA_HEIGHT_MIN", 16 }, { "SCREEN_AREA_HEIGHT_MAX", Sensor.Height },
    { "SCREEN_AREA_WIDTH_COORDINATE_MIN", 16 * 16 }, { "SCREEN_AREA_WIDTH_COORDINATE_MAX", Sensor.Width * 16 },
    { "SCREEN_AREA_HEIGHT_COORDINATE_MIN", 16 * 16 }, { "SCREEN_AREA_HEIGHT_COORDINATE_MAX", Sensor.Height * 16 },
    { "SHAPE_AUTOTUNING_ANGLE_MAX", 180 }, { "SHAPE_AUTOTUNING_PRECISION_MAX", 3 },
    { "SYSTEM_LOG_MAX_NUM", 100 }, { "CAMERA_ERROR_MAX", 16 }, { "OPTION_ELEMENT_NUM", 8 }, { "EVENT_OPTION_ELEMENT_NUM", 8 },
    { "FTP_TRANSFER_BUF_NUM", 16 }, { "PROOF_READ_DATA_MAX_NUM", 16 },
  };

  private static int Const(string name) {
    int v;
    return constants.TryGetValue(name, out v) ? v : 0;
  }

  public static int ANGLESCALING_get() => Const("ANGLESCALING");
  public static int AREA_BASE_AREA_FIX_MODE_LARGE_get() => Const("AREA_BASE_AREA_FIX_MODE_LARGE");
  public static int AREA_BASE_AREA_FIX_MODE_SMALL_get() => Const("AREA_BASE_AREA_FIX_MODE_SMALL");
  public static int AREA_DTETECT_AREA_100_LIMIT_get() => Const("AREA_DTETECT_AREA_100_LIMIT");
  public static int AREA_DTETECT_AREA_200_LIMIT_get() => Const("AREA_DTETECT_AREA_200_LIMIT");
  public static int AREA_DTETECT_AREA_999_LIMIT_get() => Const("AREA_DTETECT_AREA_999_LIMIT");
  public static int AREA_EXTRACT_HSV_POINT_MAX_get() => Const("AREA_EXTRACT_HSV_POINT_MAX");
  public static int AREA_HSV_H_MAX_get() => Const("AREA_HSV_H_MAX");
  public static int AREA_HSV_H_MIN_get() => Const("AREA_HSV_H_MIN");
  public static int AREA_HSV_S_MAX_get() => Const("AREA_HSV_S_MAX");
  public static int AREA_HSV_S_MIN_get() => Const("AREA_HSV_S_MIN");
  public static int AREA_HSV_V_MAX_get() => Const("AREA_HSV_V_MAX");
  public static int AREA_HSV_V_MIN_get() => Const("AREA_HSV_V_MIN");
  public static int AUTO_FOCUS_RESERVED_LENGTH_get() => Const("AUTO_FOCUS_RESERVED_LENGTH");
  public static int AUTO_FOCUS_RESULT_RESERVED_LENGTH_get() => Const("AUTO_FOCUS_RESULT_RESERVED_LENGTH");
  public static void AccessorBase_Load(HandleRef swigCPtr) { Sensor.LoadAccessor(swigCPtr); }
  public static byte ActiveVsaIndexAccessor_GetActiveVsaIndex(HandleRef swigCPtr) => Sensor.Get<byte>(swigCPtr, "ActiveVsaIndex");
  public static bool ActiveVsaIndexAccessor_GetPosVsaState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "PosVsaState");
  public static int ActiveVsaIndexAccessor_GetVsaType(HandleRef swigCPtr, short index) => Sensor.ToolType(Sensor.BankOf(swigCPtr), index);
  public static bool ActiveVsaIndexAccessor_IsValidVsaIndex(HandleRef swigCPtr, short nVsaIndex) => Sensor.ToolExists(Sensor.BankOf(swigCPtr), nVsaIndex);
  public static IntPtr ActiveVsaIndexAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static uint AllHistogramAccessor_GetDivideCount(HandleRef swigCPtr) => Sensor.HistogramBins(Sensor.BankOf(swigCPtr), Sensor.Index(swigCPtr, 0));
  public static uint AllHistogramAccessor_GetHistogram(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Histogram" + Sensor.Index(swigCPtr, 0) + "#" + index);
  public static int AllHistogramAccessor_GetVsaType(HandleRef swigCPtr) => Sensor.ToolType(Sensor.BankOf(swigCPtr), Sensor.Index(swigCPtr, 0));
  public static IntPtr AllHistogramAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void AllHistogramAccessor_SetIndex(HandleRef swigCPtr, short nIdx) { Sensor.SetIndex(swigCPtr, nIdx); }
  public static short AutoFocusResultAccessor_GetCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "AutoFocusCount");
  public static short AutoFocusResultAccessor_GetMaxCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "AutoFocusMaxCount");
  public static uint AutoFocusResultAccessor_GetPosition(HandleRef swigCPtr, short index) => Sensor.Get<uint>(swigCPtr, "AutoFocusPosition", index);
  public static IntPtr AutoFocusResultAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int BANKTHUMBNAIL_COLOR_IMAGE_LENGTH_get() => Const("BANKTHUMBNAIL_COLOR_IMAGE_LENGTH");
  public static int BANKTHUMBNAIL_MONO_IMAGE_LENGTH_get() => Const("BANKTHUMBNAIL_MONO_IMAGE_LENGTH");
  public static int BANK_COMMON_RESERVED_LENGTH_get() => Const("BANK_COMMON_RESERVED_LENGTH");
  public static int BANK_LIST_RESERVED_LENGTH_get() => Const("BANK_LIST_RESERVED_LENGTH");
  public static int BANK_MAX_NUM_get() => Const("BANK_MAX_NUM");
  public static int BANK_RESERVED_LENGTH_get() => Const("BANK_RESERVED_LENGTH");
  public static int BINARY_IMAGE_BITS_OF_PIXEL_get() => Const("BINARY_IMAGE_BITS_OF_PIXEL");
  public static int BINARY_IMAGE_LENGTH_get() => Const("BINARY_IMAGE_LENGTH");
  public static int BRIGHTNESS_MIN_get() => Const("BRIGHTNESS_MIN");
  public static int BRIGHTNESS_MODE_THRE_RESERVED_LENGTH_get() => Const("BRIGHTNESS_MODE_THRE_RESERVED_LENGTH");
  public static int BRIGHTNESS_TABLE_MAX_NUM_get() => Const("BRIGHTNESS_TABLE_MAX_NUM");
  public static IntPtr BYTE_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr BYTE_Array_frompointer(HandleRef t) => t.Handle;
  public static byte BYTE_Array_getitem(HandleRef swigCPtr, int index) => Mem.Item<byte>(swigCPtr, index);
  public static void BYTE_Array_setitem(HandleRef swigCPtr, int index, byte value2) { Mem.SetItem(swigCPtr, index, value2); }
  public static int BYTE_BIT_get() => Const("BYTE_BIT");
  public static int BYTE_MAX_get() => Const("BYTE_MAX");
  public static int BYTE_MIN_get() => Const("BYTE_MIN");
  public static int CAMERA_ERROR_4_COUNT_get() => Const("CAMERA_ERROR_4_COUNT");
  public static int CAMERA_ERROR_5_COUNT_get() => Const("CAMERA_ERROR_5_COUNT");
  public static int CAMERA_ERROR_6_COUNT_get() => Const("CAMERA_ERROR_6_COUNT");
  public static int CAMERA_ERROR_MAX_get() => Const("CAMERA_ERROR_MAX");
  public static int CAMERA_SEARCH_RSP_RESERVED_LENGTH_get() => Const("CAMERA_SEARCH_RSP_RESERVED_LENGTH");
  public static int COLOR_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM_get() => Const("COLOR_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM");
  public static int COLOR_CMOS_TYPE_LOG_IMAGE_MAX_NUM_get() => Const("COLOR_CMOS_TYPE_LOG_IMAGE_MAX_NUM");
  public static int COLOR_IMAGE_BYTES_OF_PIXEL_get() => Const("COLOR_IMAGE_BYTES_OF_PIXEL");
  public static int COLOR_IMAGE_LENGTH_get() => Const("COLOR_IMAGE_LENGTH");
  public static int COMPRESSIMAGE_1PIXEL1BIT_SIZE_get() => Const("COMPRESSIMAGE_1PIXEL1BIT_SIZE");
  public static int COMPRESSIMAGE_1PIXEL2BIT_SIZE_get() => Const("COMPRESSIMAGE_1PIXEL2BIT_SIZE");
  public static int COMPRESSIMAGE_SHAPEERASER_SIZE_get() => Const("COMPRESSIMAGE_SHAPEERASER_SIZE");
  public static int COMPRESSIMAGE_SHAPEINVALIDATER_SIZE_get() => Const("COMPRESSIMAGE_SHAPEINVALIDATER_SIZE");
  public static int COORDINATESCALING_get() => Const("COORDINATESCALING");
  public static int CORRECT_SKEW_ANGLE_MAX_get() => Const("CORRECT_SKEW_ANGLE_MAX");
  public static int CORRECT_SKEW_ANGLE_MIN_get() => Const("CORRECT_SKEW_ANGLE_MIN");
  public static ushort CameraNetworkSettingAccessor_GetDefaultPortNo(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "DefaultPortNo");
  public static bool CameraNetworkSettingAccessor_GetEnabled(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "Enabled");
  public static IntPtr CameraNetworkSettingAccessor_GetMacAddress(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "MacAddress");
  public static IntPtr CameraNetworkSettingAccessor_GetNetwork(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "Network");
  public static ushort CameraNetworkSettingAccessor_GetPortNo(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "PortNo");
  public static IntPtr CameraNetworkSettingAccessor_GetSettingVersion(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "SettingVersion");
  public static IntPtr CameraNetworkSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static string CameraOperationSettingAccessor_GetCurrentVersion(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "CurrentVersion");
  public static IntPtr CameraOperationSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static IntPtr CameraSearchResultAccessor_GetCameraName(HandleRef swigCPtr, short index) => Sensor.Text(swigCPtr, "CameraName");
  public static ushort CameraSearchResultAccessor_GetDefaultPortNo(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "DefaultPortNo");
  public static bool CameraSearchResultAccessor_GetDefined(HandleRef swigCPtr, short index) => index >= 0 && index < Sensor.Get<short>(swigCPtr, "SearchCount");
  public static IntPtr CameraSearchResultAccessor_GetMacAddress(HandleRef swigCPtr, short index) => Sensor.Struct(swigCPtr, "MacAddress");
  public static string CameraSearchResultAccessor_GetModelName(HandleRef swigCPtr, short index) => Sensor.Get<string>(swigCPtr, "ModelName");
  public static IntPtr CameraSearchResultAccessor_GetNetwork(HandleRef swigCPtr, short index) => Sensor.Struct(swigCPtr, "Network");
  public static ushort CameraSearchResultAccessor_GetPortNo(HandleRef swigCPtr, short index) => Sensor.Get<ushort>(swigCPtr, "PortNo");
  public static short CameraSearchResultAccessor_GetResultCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "SearchCount");
  public static string CameraSearchResultAccessor_GetSOName(HandleRef swigCPtr, short index) => Sensor.Get<string>(swigCPtr, "SOName");
  public static string CameraSearchResultAccessor_GetSerialNo(HandleRef swigCPtr, short index) => Sensor.Get<string>(swigCPtr, "SerialNo");
  public static string CameraSearchResultAccessor_GetVersion(HandleRef swigCPtr, short index) => Sensor.Get<string>(swigCPtr, "Version");
  public static IntPtr CameraSearchResultAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static string CameraSystemInfoAccessor_GetBootVersion(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "BootVersion");
  public static IntPtr CameraSystemInfoAccessor_GetCameraName(HandleRef swigCPtr) => Sensor.Text(swigCPtr, "CameraName");
  public static string CameraSystemInfoAccessor_GetFpgaVersion(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "FpgaVersion");
  public static IntPtr CameraSystemInfoAccessor_GetIpAddress(HandleRef swigCPtr) => Sensor.NetworkAddress();
  public static string CameraSystemInfoAccessor_GetJiguVersion(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "JiguVersion");
  public static IntPtr CameraSystemInfoAccessor_GetMacAddress(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "MacAddress");
  public static string CameraSystemInfoAccessor_GetModelName(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "ModelName");
  public static bool CameraSystemInfoAccessor_GetNetworkEnabled(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "NetworkEnabled");
  public static string CameraSystemInfoAccessor_GetSOName(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "SOName");
  public static string CameraSystemInfoAccessor_GetSerialNo(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "SerialNo");
  public static string CameraSystemInfoAccessor_GetUpdateVersion(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "UpdateVersion");
  public static string CameraSystemInfoAccessor_GetVersion(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "Version");
  public static IntPtr CameraSystemInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static IntPtr CameraSystemSettingAccessor_GetCameraName(HandleRef swigCPtr) => Sensor.Text(swigCPtr, "CameraName");
  public static string CameraSystemSettingAccessor_GetMasterPassword(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "MasterPassword");
  public static string CameraSystemSettingAccessor_GetPassword(HandleRef swigCPtr) => Sensor.Get<string>(swigCPtr, "Password");
  public static bool CameraSystemSettingAccessor_GetPasswordState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "PasswordState");
  public static IntPtr CameraSystemSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static bool ChangeBankSettingAccessor_GetAutoFocus(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "AutoFocus");
  public static bool ChangeBankSettingAccessor_GetAutoFocusSameAll(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "AutoFocusSameAll");
  public static bool ChangeBankSettingAccessor_GetBankBitExists(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "BankBitExists");
  public static bool ChangeBankSettingAccessor_GetOuterProgramSwitch(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "OuterProgramSwitch");
  public static IntPtr ChangeBankSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static byte ColorAreaVsaAccessor_GetAreaDetectMode(HandleRef swigCPtr) => Sensor.Tool<byte>(swigCPtr, "AreaDetectMode");
  public static int ColorAreaVsaAccessor_GetBaseAreaFixMode(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "BaseAreaFixMode");
  public static uint ColorAreaVsaAccessor_GetDetectArea(HandleRef swigCPtr) => Sensor.Tool<uint>(swigCPtr, "DetectArea");
  public static byte ColorAreaVsaAccessor_GetExtractLevel(HandleRef swigCPtr) => Sensor.Tool<byte>(swigCPtr, "ExtractLevel");
  public static ushort ColorAreaVsaAccessor_GetExtractPosition(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ExtractPosition", index);
  public static uint ColorAreaVsaAccessor_GetHiThreshold(HandleRef swigCPtr) => Sensor.Tool<uint>(swigCPtr, "HiThreshold");
  public static int ColorAreaVsaAccessor_GetHiThresholdType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "HiThresholdType");
  public static uint ColorAreaVsaAccessor_GetLowThreshold(HandleRef swigCPtr) => Sensor.Tool<uint>(swigCPtr, "LowThreshold");
  public static ushort ColorAreaVsaAccessor_GetMaxThreshold(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThreshold");
  public static ushort ColorAreaVsaAccessor_GetMaxThresholdH(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThresholdH");
  public static ushort ColorAreaVsaAccessor_GetMaxThresholdS(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThresholdS");
  public static ushort ColorAreaVsaAccessor_GetMaxThresholdV(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThresholdV");
  public static ushort ColorAreaVsaAccessor_GetMaxVectorCount(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxVectorCount");
  public static IntPtr ColorAreaVsaAccessor_GetName(HandleRef swigCPtr) => Sensor.ToolText(swigCPtr, "Name");
  public static ushort ColorAreaVsaAccessor_GetThresholdH(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ThresholdH", index);
  public static ushort ColorAreaVsaAccessor_GetThresholdS(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ThresholdS", index);
  public static ushort ColorAreaVsaAccessor_GetThresholdV(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ThresholdV", index);
  public static bool ColorAreaVsaAccessor_GetValid(HandleRef swigCPtr) => Sensor.ToolValid(swigCPtr);
  public static short ColorAreaVsaAccessor_GetVectorAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "VectorAngle");
  public static IntPtr ColorAreaVsaAccessor_GetVectorCenter(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorCenter");
  public static ushort ColorAreaVsaAccessor_GetVectorCount(HandleRef swigCPtr) => Sensor.Tool<ushort>(swigCPtr, "VectorCount");
  public static IntPtr ColorAreaVsaAccessor_GetVectorSize(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorSize");
  public static int ColorAreaVsaAccessor_GetVectorType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "VectorType");
  public static bool ColorAreaVsaAccessor_GetVectorValid(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "VectorValid");
  public static short ColorAreaVsaAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ToolOf(swigCPtr);
  public static bool ColorAreaVsaAccessor_MakeHelper(HandleRef swigCPtr, HandleRef pHelper) => Sensor.MakeHelper(swigCPtr, pHelper);
  public static IntPtr ColorAreaVsaAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void ColorAreaVsaAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static void ColorAreaVsaAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static IntPtr ColorAreaVsaSettingHelper_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void ColorAreaVsaSettingHelper_SetBaseAreaFixMode(HandleRef swigCPtr, int eMode) { Sensor.HelperSet(swigCPtr, "BaseAreaFixMode", eMode); }
  public static void ColorAreaVsaSettingHelper_SetHiThreshold(HandleRef swigCPtr, uint wVal) { Sensor.HelperSet(swigCPtr, "HiThreshold", wVal); }
  public static void ColorAreaVsaSettingHelper_SetHiThresholdType(HandleRef swigCPtr, int eType) { Sensor.HelperSet(swigCPtr, "HiThresholdType", eType); }
  public static void ColorAreaVsaSettingHelper_SetLowThreshold(HandleRef swigCPtr, uint wVal) { Sensor.HelperSet(swigCPtr, "LowThreshold", wVal); }
  public static ushort ConnectionInfoAccessor_GetDefaultPortNo(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "DefaultPortNo");
  public static bool ConnectionInfoAccessor_GetEnableNetwork(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "EnableNetwork");
  public static IntPtr ConnectionInfoAccessor_GetIPAddr(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "IPAddr");
  public static ushort ConnectionInfoAccessor_GetPortNo(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "PortNo");
  public static int ConnectionInfoAccessor_GetType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "Type");
  public static IntPtr ConnectionInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static short CountVsaAccessor_GetAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "Angle");
  public static int CountVsaAccessor_GetEdgeSensitivity(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "EdgeSensitivity");
  public static bool CountVsaAccessor_GetEnableUpperCountLimit(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "EnableUpperCountLimit");
  public static bool CountVsaAccessor_GetExistEraser(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "ExistEraser");
  public static byte CountVsaAccessor_GetLowerWorkCount(HandleRef swigCPtr) => Sensor.Tool<byte>(swigCPtr, "LowerWorkCount");
  public static bool CountVsaAccessor_GetMaximizeSearchArea(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "MaximizeSearchArea");
  public static IntPtr CountVsaAccessor_GetName(HandleRef swigCPtr) => Sensor.ToolText(swigCPtr, "Name");
  public static ushort CountVsaAccessor_GetScore(HandleRef swigCPtr) => Sensor.Tool<ushort>(swigCPtr, "Score");
  public static IntPtr CountVsaAccessor_GetSearchArea(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "SearchArea");
  public static int CountVsaAccessor_GetSearchPrecision(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "SearchPrecision");
  public static byte CountVsaAccessor_GetUpperWorkCount(HandleRef swigCPtr) => Sensor.Tool<byte>(swigCPtr, "UpperWorkCount");
  public static bool CountVsaAccessor_GetValid(HandleRef swigCPtr) => Sensor.ToolValid(swigCPtr);
  public static short CountVsaAccessor_GetVectorAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "VectorAngle");
  public static IntPtr CountVsaAccessor_GetVectorCenter(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorCenter");
  public static IntPtr CountVsaAccessor_GetVectorSize(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorSize");
  public static int CountVsaAccessor_GetVectorType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "VectorType");
  public static short CountVsaAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ToolOf(swigCPtr);
  public static bool CountVsaAccessor_MakeHelper(HandleRef swigCPtr, HandleRef pHelper) => Sensor.MakeHelper(swigCPtr, pHelper);
  public static IntPtr CountVsaAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void CountVsaAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static void CountVsaAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static IntPtr CountVsaSettingHelper_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void CountVsaSettingHelper_SetAngle(HandleRef swigCPtr, short nAngle) { Sensor.HelperSet(swigCPtr, "Angle", nAngle); }
  public static void CountVsaSettingHelper_SetEdgeSensitivity(HandleRef swigCPtr, int eSensitivity) { Sensor.HelperSet(swigCPtr, "EdgeSensitivity", eSensitivity); }
  public static void CountVsaSettingHelper_SetEnableUpperCountLimit(HandleRef swigCPtr, bool bEnable) { Sensor.HelperSet(swigCPtr, "EnableUpperCountLimit", bEnable); }
  public static void CountVsaSettingHelper_SetLowerWorkCount(HandleRef swigCPtr, byte byCount) { Sensor.HelperSet(swigCPtr, "LowerWorkCount", byCount); }
  public static void CountVsaSettingHelper_SetMaximizeSearchArea(HandleRef swigCPtr, bool bMaximize) { Sensor.HelperSet(swigCPtr, "MaximizeSearchArea", bMaximize); }
  public static void CountVsaSettingHelper_SetScore(HandleRef swigCPtr, ushort wScore) { Sensor.HelperSet(swigCPtr, "Score", wScore); }
  public static void CountVsaSettingHelper_SetSearchArea(HandleRef swigCPtr, HandleRef sArea) { Sensor.HelperSet(swigCPtr, "SearchArea", sArea); }
  public static void CountVsaSettingHelper_SetSearchPrecision(HandleRef swigCPtr, int ePrecision) { Sensor.HelperSet(swigCPtr, "SearchPrecision", ePrecision); }
  public static void CountVsaSettingHelper_SetUpperWorkCount(HandleRef swigCPtr, byte byCount) { Sensor.HelperSet(swigCPtr, "UpperWorkCount", byCount); }
  public static int DEFAULT_VECTORITEM_COUNT_get() => Const("DEFAULT_VECTORITEM_COUNT");
  public static int DEF_COMM_MAJOR_VER_get() => Const("DEF_COMM_MAJOR_VER");
  public static int DEF_COMM_MINOR_VER_get() => Const("DEF_COMM_MINOR_VER");
  public static int DEF_COMM_SO_VER_get() => Const("DEF_COMM_SO_VER");
  public static int DEF_IMG_MAJOR_VER_get() => Const("DEF_IMG_MAJOR_VER");
  public static int DEF_IMG_MINOR_VER_get() => Const("DEF_IMG_MINOR_VER");
  public static int DEF_IMG_SO_VER_get() => Const("DEF_IMG_SO_VER");
  public static int DEF_SETTING_MAJOR_VER_get() => Const("DEF_SETTING_MAJOR_VER");
  public static int DEF_SETTING_MINOR_VER_get() => Const("DEF_SETTING_MINOR_VER");
  public static int DEF_SETTING_SO_VER_get() => Const("DEF_SETTING_SO_VER");
  public static int DETECT_TIME_MAX_get() => Const("DETECT_TIME_MAX");
  public static int DWORD_BIT_get() => Const("DWORD_BIT");
  public static bool DisplaySettingAccessor_GetManualTriggerDisp(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "ManualTriggerDisp");
  public static bool DisplaySettingAccessor_GetRunningImageDisp(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "RunningImageDisp");
  public static IntPtr DisplaySettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int EVENT_OPTION_ELEMENT_NUM_get() => Const("EVENT_OPTION_ELEMENT_NUM");
  public static int EXLIGHT_TRGAHEADTIME_MAX_get() => Const("EXLIGHT_TRGAHEADTIME_MAX");
  public static int EXLIGHT_TRGAHEADTIME_MIN_get() => Const("EXLIGHT_TRGAHEADTIME_MIN");
  public static bool EraserSpaceAccessor_GetCanClear(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "CanClear");
  public static bool EraserSpaceAccessor_GetCanRedo(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "CanRedo");
  public static bool EraserSpaceAccessor_GetCanUndo(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "CanUndo");
  public static int EraserSpaceAccessor_GetEraserSize(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "EraserSize");
  public static IntPtr EraserSpaceAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int FALSE_get() => Const("FALSE");
  public static int FIELDNETWORK_RESERVED_LENGTH_get() => Const("FIELDNETWORK_RESERVED_LENGTH");
  public static int FOCUS_EVALUATION_VALUE_MAX_get() => Const("FOCUS_EVALUATION_VALUE_MAX");
  public static int FOCUS_EVALUATION_VALUE_MIN_get() => Const("FOCUS_EVALUATION_VALUE_MIN");
  public static int FTP_FILE_PATH_MAX_LENGTH_get() => Const("FTP_FILE_PATH_MAX_LENGTH");
  public static int FTP_RESERVED_LENGTH_get() => Const("FTP_RESERVED_LENGTH");
  public static int FTP_TRANSFER_BUF_NUM_get() => Const("FTP_TRANSFER_BUF_NUM");
  public static int FieldNetworkAccessor_GetHandshake(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "Handshake");
  public static int FieldNetworkAccessor_GetProtocol(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "Protocol");
  public static IntPtr FieldNetworkAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static bool FtpSettingAccessor_CompareSetting(HandleRef swigCPtr, HandleRef sSetting) => Sensor.SameStruct("g/FtpSetting", sSetting);
  public static ushort FtpSettingAccessor_GetDefaultPortNo(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "FtpDefaultPortNo");
  public static bool FtpSettingAccessor_GetEnabled(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "FtpEnabled");
  public static ushort FtpSettingAccessor_GetMaxFileIndexLimit(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxFileIndexLimit");
  public static IntPtr FtpSettingAccessor_GetSetting(HandleRef swigCPtr) => Sensor.Struct("g/FtpSetting");
  public static IntPtr FtpSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int GUI_VERSION_100_get() => Const("GUI_VERSION_100");
  public static int GUI_VERSION_200_get() => Const("GUI_VERSION_200");
  public static uint GetErrorIndex(int eErr) => (uint)eErr;
  public static byte GetErrorLevel(int eErr) => Sensor.ErrorLevel(eErr);
  public static int HISTOGRAM_COUNT_MAX_get() => Const("HISTOGRAM_COUNT_MAX");
  public static int HISTOGRAM_DIVIDE_MIN_get() => Const("HISTOGRAM_DIVIDE_MIN");
  public static int HISTOGRAM_DIVIDE_get() => Const("HISTOGRAM_DIVIDE");
  public static int HISTOGRAM_RESERVED_LENGTH_get() => Const("HISTOGRAM_RESERVED_LENGTH");
  public static int IMAGE_HEIGHT_get() => Const("IMAGE_HEIGHT");
  public static int IMAGE_PROCESSING_RESULT_RESERVED_LENGTH_get() => Const("IMAGE_PROCESSING_RESULT_RESERVED_LENGTH");
  public static int IMAGE_WIDTH_get() => Const("IMAGE_WIDTH");
  public static int INNER_FILL_DEFAULTVALUE_get() => Const("INNER_FILL_DEFAULTVALUE");
  public static int INNER_FRAME_DEFAULTVALUE_get() => Const("INNER_FRAME_DEFAULTVALUE");
  public static int INTERNAL_CYCLE_TIME_MAX_get() => Const("INTERNAL_CYCLE_TIME_MAX");
  public static int INTERNAL_CYCLE_TIME_MIN_get() => Const("INTERNAL_CYCLE_TIME_MIN");
  public static int IN_SETTING_RESERVED_LENGTH_get() => Const("IN_SETTING_RESERVED_LENGTH");
  public static byte ImageBufferAccessor_GetActiveVsaIndex(HandleRef swigCPtr) => Sensor.Rec<byte>("History", Sensor.Index(swigCPtr, 0), "ActiveVsaIndex");
  public static bool ImageBufferAccessor_GetAttrState(HandleRef swigCPtr) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "AttrState");
  public static IntPtr ImageBufferAccessor_GetBankName(HandleRef swigCPtr) => Sensor.RecText("History", Sensor.Index(swigCPtr, 0), "BankName");
  public static uint ImageBufferAccessor_GetDetectTime(HandleRef swigCPtr) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "DetectTime");
  public static int ImageBufferAccessor_GetEachResult(HandleRef swigCPtr, short index) => Sensor.Rec<int>("History", Sensor.Index(swigCPtr, 0), "EachResult", index);
  public static bool ImageBufferAccessor_GetEnableLightAdjust(HandleRef swigCPtr) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "EnableLightAdjust");
  public static ushort ImageBufferAccessor_GetImageNo(HandleRef swigCPtr) => Sensor.Rec<ushort>("History", Sensor.Index(swigCPtr, 0), "ImageNo");
  public static short ImageBufferAccessor_GetIndex(HandleRef swigCPtr) => (short)Sensor.Index(swigCPtr, 0);
  public static bool ImageBufferAccessor_GetLackOfPicSizeFlg(HandleRef swigCPtr) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "LackOfPicSizeFlg");
  public static uint ImageBufferAccessor_GetLowerThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "LowerThreshold", index);
  public static ushort ImageBufferAccessor_GetMatchingRate(HandleRef swigCPtr, short index) => Sensor.Rec<ushort>("History", Sensor.Index(swigCPtr, 0), "MatchingRate", index);
  public static uint ImageBufferAccessor_GetMaxUpperThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "MaxUpperThreshold", index);
  public static uint ImageBufferAccessor_GetMinLowerThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "MinLowerThreshold", index);
  public static short ImageBufferAccessor_GetProgramNumber(HandleRef swigCPtr) => Sensor.Rec<short>("History", Sensor.Index(swigCPtr, 0), "ProgramNumber");
  public static uint ImageBufferAccessor_GetRunningTime(HandleRef swigCPtr) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "RunningTime");
  public static int ImageBufferAccessor_GetTotalResult(HandleRef swigCPtr) => Sensor.Rec<int>("History", Sensor.Index(swigCPtr, 0), "TotalResult");
  public static uint ImageBufferAccessor_GetTriggerNumber(HandleRef swigCPtr) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "TriggerNumber");
  public static uint ImageBufferAccessor_GetUpperThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("History", Sensor.Index(swigCPtr, 0), "UpperThreshold", index);
  public static bool ImageBufferAccessor_GetUpperThresholdState(HandleRef swigCPtr, short index) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "UpperThresholdState", index);
  public static bool ImageBufferAccessor_GetValid(HandleRef swigCPtr) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "Valid");
  public static bool ImageBufferAccessor_GetValidVsa(HandleRef swigCPtr, short index) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "ValidVsa", index);
  public static IntPtr ImageBufferAccessor_GetVsaName(HandleRef swigCPtr, short index) => Sensor.RecText("History", Sensor.Index(swigCPtr, 0), "VsaName", index);
  public static bool ImageBufferAccessor_GetVsaSettingNumMatched(HandleRef swigCPtr) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "VsaSettingNumMatched");
  public static int ImageBufferAccessor_GetVsaType(HandleRef swigCPtr, short index) => Sensor.Rec<int>("History", Sensor.Index(swigCPtr, 0), "VsaType", index);
  public static bool ImageBufferAccessor_GetWithoutAttr(HandleRef swigCPtr) => Sensor.Rec<bool>("History", Sensor.Index(swigCPtr, 0), "WithoutAttr");
  public static IntPtr ImageBufferAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void ImageBufferAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static short ImageBufferIndexAccessor_GetIndex(HandleRef swigCPtr) => (short)Sensor.PictureBufferIndex;
  public static IntPtr ImageBufferIndexAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int InOutSettingAccessor_GetIOType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "IOType");
  public static IntPtr InOutSettingAccessor_GetInputSetting(HandleRef swigCPtr) => Sensor.Struct("g/InputSetting");
  public static bool InOutSettingAccessor_GetInputState(HandleRef swigCPtr, short index) => Sensor.Get<bool>(swigCPtr, "InputState", index);
  public static bool InOutSettingAccessor_GetOuterProgramSwitch(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "OuterProgramSwitch");
  public static IntPtr InOutSettingAccessor_GetOutputSetting(HandleRef swigCPtr) => Sensor.Struct("g/OutputSetting");
  public static bool InOutSettingAccessor_GetOutputState(HandleRef swigCPtr, short index) => Sensor.Get<bool>(swigCPtr, "OutputState", index);
  public static IntPtr InOutSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int InstallSettingAccessor_GetColorType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorType");
  public static bool InstallSettingAccessor_GetPictureReverseState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "PictureReverseState");
  public static short InstallSettingAccessor_GetTrapezoidAngleMax(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "TrapezoidAngleMax");
  public static short InstallSettingAccessor_GetTrapezoidAngleMin(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "TrapezoidAngleMin");
  public static int InstallSettingAccessor_GetTrapezoidDir(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "TrapezoidDir");
  public static short InstallSettingAccessor_GetTrapezoidHorizontal(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "TrapezoidHorizontal");
  public static short InstallSettingAccessor_GetTrapezoidVertical(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "TrapezoidVertical");
  public static bool InstallSettingAccessor_GetValidBankExists(HandleRef swigCPtr) => Sensor.ValidBankExists();
  public static uint InstallSettingAccessor_GetWhiteBalanceRGB(HandleRef swigCPtr, short index) => Sensor.Get<uint>(swigCPtr, "WhiteBalanceRGB", index);
  public static bool InstallSettingAccessor_GetWhiteBalanceState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "WhiteBalanceState");
  public static IntPtr InstallSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static bool IsCameraError(int eErr) => eErr != 0 && Sensor.Errors.Contains(eErr);
  public static bool IsDisconnectionError(int eErr) => false;
  public static IntPtr IvaBankListAccessor_GetBankName(HandleRef swigCPtr, short index) => Sensor.Text("IvaBankList/BankName", Sensor.FileBank<string>(index, "BankName"));
  public static short IvaBankListAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short IvaBankListAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static bool IvaBankListAccessor_GetConfigured(HandleRef swigCPtr, short index) => Sensor.FileBank<bool>(index, "Configured");
  public static short IvaBankListAccessor_GetMaxBankCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "MaxBankCount");
  public static bool IvaBankListAccessor_GetPosVsaState(HandleRef swigCPtr, short index) => Sensor.FileBank<bool>(index, "PosVsaState");
  public static short IvaBankListAccessor_GetThumbnailHeight(HandleRef swigCPtr) => (short)Sensor.ThumbHeight;
  public static IntPtr IvaBankListAccessor_GetThumbnailImage(HandleRef swigCPtr, short index) => Sensor.Image("iva" + index + "/t", Sensor.FileBank<int>(index, "MasterSeed"), Sensor.Color, true);
  public static bool IvaBankListAccessor_GetThumbnailState(HandleRef swigCPtr, short index) => Sensor.FileBank<bool>(index, "ThumbnailState");
  public static short IvaBankListAccessor_GetThumbnailWidth(HandleRef swigCPtr) => (short)Sensor.ThumbWidth;
  public static IntPtr IvaBankListAccessor_GetTriggerSetting(HandleRef swigCPtr, short index) => Sensor.FileBankStruct(index, "TriggerSetting");
  public static short IvaBankListAccessor_GetValidVsaCount(HandleRef swigCPtr, short index) => Sensor.FileBank<short>(index, "ValidVsaCount");
  public static IntPtr IvaBankListAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int LIGHT_ADJUST_SETTING_RESERVED_LENGTH_get() => Const("LIGHT_ADJUST_SETTING_RESERVED_LENGTH");
  public static int LOGGED_IMAGE_COLOR_RESERVED_LENGTH_get() => Const("LOGGED_IMAGE_COLOR_RESERVED_LENGTH");
  public static int LOGGED_IMAGE_MONO_RESERVED_LENGTH_get() => Const("LOGGED_IMAGE_MONO_RESERVED_LENGTH");
  public static int LOGIC_OUTPUT_MAX_get() => Const("LOGIC_OUTPUT_MAX");
  public static int LOG_IMAGE_MAX_NUM_get() => Const("LOG_IMAGE_MAX_NUM");
  public static short LiveImageAccessor_GetAdjustHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr LiveImageAccessor_GetAdjustImage(HandleRef swigCPtr) => Sensor.Image("live/adjust", Sensor.Val<int>("g/LiveSeed"), true);
  public static IntPtr LiveImageAccessor_GetAdjustImageMono(HandleRef swigCPtr) => Sensor.Image("live/adjust", Sensor.Val<int>("g/LiveSeed"), false);
  public static short LiveImageAccessor_GetAdjustWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static short LiveImageAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short LiveImageAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static short LiveImageAccessor_GetImageIndex(HandleRef swigCPtr) => (short)Sensor.PictureBufferIndex;
  public static IntPtr LiveImageAccessor_GetLiveArea(HandleRef swigCPtr) => Sensor.WholeArea();
  public static short LiveImageAccessor_GetLiveHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr LiveImageAccessor_GetLiveImage(HandleRef swigCPtr) => Sensor.Image("live", Sensor.Val<int>("g/LiveSeed"), true);
  public static IntPtr LiveImageAccessor_GetLiveImageMono(HandleRef swigCPtr) => Sensor.Image("live", Sensor.Val<int>("g/LiveSeed"), false);
  public static short LiveImageAccessor_GetLiveWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static bool LiveImageAccessor_GetValid(HandleRef swigCPtr) => Sensor.Val<int>("g/LiveSeed") != 0;
  public static IntPtr LiveImageAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static short LoggedImageAccessor_GetAdjustHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr LoggedImageAccessor_GetAdjustImage(HandleRef swigCPtr) => Sensor.RecImage("History", Sensor.Index(swigCPtr, 0), true);
  public static IntPtr LoggedImageAccessor_GetAdjustImageMono(HandleRef swigCPtr) => Sensor.RecImage("History", Sensor.Index(swigCPtr, 0), false);
  public static short LoggedImageAccessor_GetAdjustWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static short LoggedImageAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short LoggedImageAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static short LoggedImageAccessor_GetImageIndex(HandleRef swigCPtr) => (short)Sensor.Index(swigCPtr, 0);
  public static IntPtr LoggedImageAccessor_GetLoggedArea(HandleRef swigCPtr) => Sensor.WholeArea();
  public static short LoggedImageAccessor_GetLoggedHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr LoggedImageAccessor_GetLoggedImage(HandleRef swigCPtr) => Sensor.RecImage("History", Sensor.Index(swigCPtr, 0), true);
  public static IntPtr LoggedImageAccessor_GetLoggedImageMono(HandleRef swigCPtr) => Sensor.RecImage("History", Sensor.Index(swigCPtr, 0), false);
  public static short LoggedImageAccessor_GetLoggedWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static bool LoggedImageAccessor_GetValid(HandleRef swigCPtr) => Sensor.Picture("History", Sensor.Index(swigCPtr, 0)) != null;
  public static IntPtr LoggedImageAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void LoggedImageAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static IntPtr LogicOutputAccessor_GetSetting(HandleRef swigCPtr) => Sensor.Struct(Sensor.Key("LogicOutput", Sensor.BankOf(swigCPtr), Sensor.Index(swigCPtr, 0)));
  public static bool LogicOutputAccessor_GetWarningExist(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "WarningExist");
  public static IntPtr LogicOutputAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void LogicOutputAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static void LogicOutputAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static int MASKFRAME_DEFAULTVALUE_get() => Const("MASKFRAME_DEFAULTVALUE");
  public static int MASK_DEFAULTVALUE_get() => Const("MASK_DEFAULTVALUE");
  public static int MAX_ADJUSTFOCUS_RESULTCOUNT_get() => Const("MAX_ADJUSTFOCUS_RESULTCOUNT");
  public static int MAX_COUNTSENSOR_SCORE_get() => Const("MAX_COUNTSENSOR_SCORE");
  public static int MAX_FTP_STR_LENGTH_get() => Const("MAX_FTP_STR_LENGTH");
  public static int MAX_IN_NUM_get() => Const("MAX_IN_NUM");
  public static int MAX_MN_STR_LENGTH_get() => Const("MAX_MN_STR_LENGTH");
  public static int MAX_MODEL_STR_LENGTH_get() => Const("MAX_MODEL_STR_LENGTH");
  public static int MAX_OUT_NUM_get() => Const("MAX_OUT_NUM");
  public static int MAX_PN_DEVICE_NAME_LENGTH_get() => Const("MAX_PN_DEVICE_NAME_LENGTH");
  public static int MAX_POSITIONADJUSTSENSOR_SCORE_get() => Const("MAX_POSITIONADJUSTSENSOR_SCORE");
  public static int MAX_PW_STR_LENGTH_get() => Const("MAX_PW_STR_LENGTH");
  public static int MAX_RASTERIZE_COORDINATELIST_COUNT_get() => Const("MAX_RASTERIZE_COORDINATELIST_COUNT");
  public static int MAX_ROTATION_ANGLE_get() => Const("MAX_ROTATION_ANGLE");
  public static int MAX_SENSOR_NAME_STR_LENGTH_get() => Const("MAX_SENSOR_NAME_STR_LENGTH");
  public static int MAX_SHAPESENSOR_SCORE_get() => Const("MAX_SHAPESENSOR_SCORE");
  public static int MAX_SHAPE_DETECT_COUNT_get() => Const("MAX_SHAPE_DETECT_COUNT");
  public static int MAX_SHAPE_DISPMODEL_COUNT_get() => Const("MAX_SHAPE_DISPMODEL_COUNT");
  public static int MAX_SN_STR_LENGTH_get() => Const("MAX_SN_STR_LENGTH");
  public static int MAX_UPDATE_DATA_BUFFER_SIZE_get() => Const("MAX_UPDATE_DATA_BUFFER_SIZE");
  public static int MAX_VECTORITEM_COUNT_get() => Const("MAX_VECTORITEM_COUNT");
  public static int MAX_VERSION_STR_LENGTH_get() => Const("MAX_VERSION_STR_LENGTH");
  public static int MAX_VISIONSENSOR_COMM_PACKET_LOG_NUM_get() => Const("MAX_VISIONSENSOR_COMM_PACKET_LOG_NUM");
  public static int MAX_VISIONSENSOR_SYSTEM_LOG_BYTENUM_get() => Const("MAX_VISIONSENSOR_SYSTEM_LOG_BYTENUM");
  public static int MIN_COUNTSENSOR_SCORE_get() => Const("MIN_COUNTSENSOR_SCORE");
  public static int MIN_POSITIONADJUSTSENSOR_SCORE_get() => Const("MIN_POSITIONADJUSTSENSOR_SCORE");
  public static int MIN_ROTATION_ANGLE_get() => Const("MIN_ROTATION_ANGLE");
  public static int MIN_SHAPESENSOR_SCORE_get() => Const("MIN_SHAPESENSOR_SCORE");
  public static int MIN_VECTORITEM_COUNT_get() => Const("MIN_VECTORITEM_COUNT");
  public static int MONITOR_ERROR_1_COUNT_get() => Const("MONITOR_ERROR_1_COUNT");
  public static int MONITOR_ERROR_2_COUNT_get() => Const("MONITOR_ERROR_2_COUNT");
  public static int MONITOR_ERROR_3_COUNT_get() => Const("MONITOR_ERROR_3_COUNT");
  public static int MONITOR_ERROR_6_COUNT_get() => Const("MONITOR_ERROR_6_COUNT");
  public static int MONITOR_ERROR_7_COUNT_get() => Const("MONITOR_ERROR_7_COUNT");
  public static int MONITOR_UPDATEDATA_MAGICCODE_get() => Const("MONITOR_UPDATEDATA_MAGICCODE");
  public static int MONITOR_VERSION_RESERVED_LENGTH_get() => Const("MONITOR_VERSION_RESERVED_LENGTH");
  public static int MONO_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM_get() => Const("MONO_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM");
  public static int MONO_CMOS_TYPE_LOG_IMAGE_MAX_NUM_get() => Const("MONO_CMOS_TYPE_LOG_IMAGE_MAX_NUM");
  public static int MONO_IMAGE_BYTES_OF_PIXEL_get() => Const("MONO_IMAGE_BYTES_OF_PIXEL");
  public static int MONO_IMAGE_LENGTH_get() => Const("MONO_IMAGE_LENGTH");
  public static int MULTIPLEVECTORITEMS_BUFFER_SIZE_get() => Const("MULTIPLEVECTORITEMS_BUFFER_SIZE");
  public static byte MonoAreaVsaAccessor_GetAreaDetectMode(HandleRef swigCPtr) => Sensor.Tool<byte>(swigCPtr, "AreaDetectMode");
  public static int MonoAreaVsaAccessor_GetBaseAreaFixMode(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "BaseAreaFixMode");
  public static uint MonoAreaVsaAccessor_GetDetectArea(HandleRef swigCPtr) => Sensor.Tool<uint>(swigCPtr, "DetectArea");
  public static byte MonoAreaVsaAccessor_GetExtractLevel(HandleRef swigCPtr) => Sensor.Tool<byte>(swigCPtr, "ExtractLevel");
  public static ushort MonoAreaVsaAccessor_GetExtractPosition(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ExtractPosition", index);
  public static uint MonoAreaVsaAccessor_GetHiThreshold(HandleRef swigCPtr) => Sensor.Tool<uint>(swigCPtr, "HiThreshold");
  public static int MonoAreaVsaAccessor_GetHiThresholdType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "HiThresholdType");
  public static uint MonoAreaVsaAccessor_GetLowThreshold(HandleRef swigCPtr) => Sensor.Tool<uint>(swigCPtr, "LowThreshold");
  public static ushort MonoAreaVsaAccessor_GetMaxThreshold(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThreshold");
  public static ushort MonoAreaVsaAccessor_GetMaxThresholdH(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThresholdH");
  public static ushort MonoAreaVsaAccessor_GetMaxThresholdS(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThresholdS");
  public static ushort MonoAreaVsaAccessor_GetMaxThresholdV(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxThresholdV");
  public static ushort MonoAreaVsaAccessor_GetMaxVectorCount(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxVectorCount");
  public static IntPtr MonoAreaVsaAccessor_GetName(HandleRef swigCPtr) => Sensor.ToolText(swigCPtr, "Name");
  public static ushort MonoAreaVsaAccessor_GetThresholdH(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ThresholdH", index);
  public static ushort MonoAreaVsaAccessor_GetThresholdS(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ThresholdS", index);
  public static ushort MonoAreaVsaAccessor_GetThresholdV(HandleRef swigCPtr, short index) => Sensor.Tool<ushort>(swigCPtr, "ThresholdV", index);
  public static bool MonoAreaVsaAccessor_GetValid(HandleRef swigCPtr) => Sensor.ToolValid(swigCPtr);
  public static short MonoAreaVsaAccessor_GetVectorAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "VectorAngle");
  public static IntPtr MonoAreaVsaAccessor_GetVectorCenter(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorCenter");
  public static ushort MonoAreaVsaAccessor_GetVectorCount(HandleRef swigCPtr) => Sensor.Tool<ushort>(swigCPtr, "VectorCount");
  public static IntPtr MonoAreaVsaAccessor_GetVectorSize(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorSize");
  public static int MonoAreaVsaAccessor_GetVectorType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "VectorType");
  public static bool MonoAreaVsaAccessor_GetVectorValid(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "VectorValid");
  public static short MonoAreaVsaAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ToolOf(swigCPtr);
  public static bool MonoAreaVsaAccessor_MakeHelper(HandleRef swigCPtr, HandleRef pHelper) => Sensor.MakeHelper(swigCPtr, pHelper);
  public static IntPtr MonoAreaVsaAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void MonoAreaVsaAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static void MonoAreaVsaAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static IntPtr MonoAreaVsaSettingHelper_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void MonoAreaVsaSettingHelper_SetBaseAreaFixMode(HandleRef swigCPtr, int eMode) { Sensor.HelperSet(swigCPtr, "BaseAreaFixMode", eMode); }
  public static void MonoAreaVsaSettingHelper_SetHiThreshold(HandleRef swigCPtr, uint wVal) { Sensor.HelperSet(swigCPtr, "HiThreshold", wVal); }
  public static void MonoAreaVsaSettingHelper_SetHiThresholdType(HandleRef swigCPtr, int eType) { Sensor.HelperSet(swigCPtr, "HiThresholdType", eType); }
  public static void MonoAreaVsaSettingHelper_SetLowThreshold(HandleRef swigCPtr, uint wVal) { Sensor.HelperSet(swigCPtr, "LowThreshold", wVal); }
  public static int NETWORK_RESERVED_LENGTH_get() => Const("NETWORK_RESERVED_LENGTH");
  public static int NETWORK_SETTING_BROADCAST_RESERVED_LENGTH_get() => Const("NETWORK_SETTING_BROADCAST_RESERVED_LENGTH");
  public static int NO_VSA_get() => Const("NO_VSA");
  public static int OPERATIONSETTING_EEPROMMEMORYSIZE_get() => Const("OPERATIONSETTING_EEPROMMEMORYSIZE");
  public static int OPTION_ELEMENT_NUM_get() => Const("OPTION_ELEMENT_NUM");
  public static int OUTER_BACKGROUND_DEFAULTVALUE_get() => Const("OUTER_BACKGROUND_DEFAULTVALUE");
  public static int OUTER_FRAME_DEFAULTVALUE_NG_get() => Const("OUTER_FRAME_DEFAULTVALUE_NG");
  public static int OUTER_FRAME_DEFAULTVALUE_OK_get() => Const("OUTER_FRAME_DEFAULTVALUE_OK");
  public static int OUTER_FRAME_DEFAULTVALUE_get() => Const("OUTER_FRAME_DEFAULTVALUE");
  public static int OUT_DELAY_TIME_MAX_get() => Const("OUT_DELAY_TIME_MAX");
  public static int OUT_DELAY_TIME_MIN_get() => Const("OUT_DELAY_TIME_MIN");
  public static int OUT_ONESHOT_TIME_MAX_get() => Const("OUT_ONESHOT_TIME_MAX");
  public static int OUT_ONESHOT_TIME_MIN_get() => Const("OUT_ONESHOT_TIME_MIN");
  public static int OUT_SETTING_RESERVED_LENGTH_get() => Const("OUT_SETTING_RESERVED_LENGTH");
  public static bool OperationInfoAccessor_GetBackupPictureLog(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "BackupPictureLog");
  public static IntPtr OperationInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int OutputPatternAccessor_GetPattern(HandleRef swigCPtr, short index) => Sensor.Get<int>(swigCPtr, "Pattern", index);
  public static int OutputPatternAccessor_GetTotalType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "TotalType");
  public static bool OutputPatternAccessor_GetTriggerError(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "TriggerError");
  public static IntPtr OutputPatternAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int PICTURE_SETTING_RESERVED_LENGTH_get() => Const("PICTURE_SETTING_RESERVED_LENGTH");
  public static int POS_VSA_INDEX_get() => Const("POS_VSA_INDEX");
  public static int PROOF_READ_DATA_MAX_NUM_get() => Const("PROOF_READ_DATA_MAX_NUM");
  public static ushort PictureLogConditionAccessor_GetMaxCount(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxCount");
  public static ushort PictureLogConditionAccessor_GetMaxCountFtpDisabled(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxCountFtpDisabled");
  public static ushort PictureLogConditionAccessor_GetMaxCountFtpEnabled(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxCountFtpEnabled");
  public static int PictureLogConditionAccessor_GetStoredType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "PictureLogCondition");
  public static IntPtr PictureLogConditionAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static short PositionVsaAccessor_GetAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "Angle");
  public static int PositionVsaAccessor_GetAngleMargin(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "AngleMargin");
  public static int PositionVsaAccessor_GetEdgeSensitivity(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "EdgeSensitivity");
  public static bool PositionVsaAccessor_GetExistEraser(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "ExistEraser");
  public static bool PositionVsaAccessor_GetMaximizeSearchArea(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "MaximizeSearchArea");
  public static ushort PositionVsaAccessor_GetScore(HandleRef swigCPtr) => Sensor.Tool<ushort>(swigCPtr, "Score");
  public static IntPtr PositionVsaAccessor_GetSearchArea(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "SearchArea");
  public static int PositionVsaAccessor_GetSearchPrecision(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "SearchPrecision");
  public static bool PositionVsaAccessor_GetValid(HandleRef swigCPtr) => Sensor.ToolValid(swigCPtr);
  public static short PositionVsaAccessor_GetVectorAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "VectorAngle");
  public static IntPtr PositionVsaAccessor_GetVectorCenter(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorCenter");
  public static IntPtr PositionVsaAccessor_GetVectorSize(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorSize");
  public static int PositionVsaAccessor_GetVectorType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "VectorType");
  public static short PositionVsaAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ToolOf(swigCPtr);
  public static bool PositionVsaAccessor_MakeHelper(HandleRef swigCPtr, HandleRef pHelper) => Sensor.MakeHelper(swigCPtr, pHelper);
  public static IntPtr PositionVsaAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void PositionVsaAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static IntPtr PositionVsaSettingHelper_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void PositionVsaSettingHelper_SetAngle(HandleRef swigCPtr, short nAngle) { Sensor.HelperSet(swigCPtr, "Angle", nAngle); }
  public static void PositionVsaSettingHelper_SetAngleMargin(HandleRef swigCPtr, int eMargin) { Sensor.HelperSet(swigCPtr, "AngleMargin", eMargin); }
  public static void PositionVsaSettingHelper_SetEdgeSensitivity(HandleRef swigCPtr, int eSensitivity) { Sensor.HelperSet(swigCPtr, "EdgeSensitivity", eSensitivity); }
  public static void PositionVsaSettingHelper_SetMaximizeSearchArea(HandleRef swigCPtr, bool bMaximize) { Sensor.HelperSet(swigCPtr, "MaximizeSearchArea", bMaximize); }
  public static void PositionVsaSettingHelper_SetName(HandleRef swigCPtr, string pwcName) { Sensor.HelperSet(swigCPtr, "Name", pwcName); }
  public static void PositionVsaSettingHelper_SetScore(HandleRef swigCPtr, ushort wScore) { Sensor.HelperSet(swigCPtr, "Score", wScore); }
  public static void PositionVsaSettingHelper_SetSearchArea(HandleRef swigCPtr, HandleRef sArea) { Sensor.HelperSet(swigCPtr, "SearchArea", sArea); }
  public static void PositionVsaSettingHelper_SetSearchPrecision(HandleRef swigCPtr, int ePrecision) { Sensor.HelperSet(swigCPtr, "SearchPrecision", ePrecision); }
  public static int REGISTERED_IMAGE_RESERVED_LENGTH_get() => Const("REGISTERED_IMAGE_RESERVED_LENGTH");
  public static int REGISTERSETTING_EEPROMMEMORYSIZE_get() => Const("REGISTERSETTING_EEPROMMEMORYSIZE");
  public static int REGISTERSETTING_FLASHMEMORYSIZE_get() => Const("REGISTERSETTING_FLASHMEMORYSIZE");
  public static int REG_STATUS_RESERVED_LENGTH_get() => Const("REG_STATUS_RESERVED_LENGTH");
  public static int RUNNING_INFO_RESERVED_LENGTH_get() => Const("RUNNING_INFO_RESERVED_LENGTH");
  public static int RUNNING_INFO_SETTING_RESERVED_LENGTH_get() => Const("RUNNING_INFO_SETTING_RESERVED_LENGTH");
  public static bool RegistStatusAccessor_GetExistError(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "ExistError");
  public static bool RegistStatusAccessor_GetExistWarning(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "ExistWarning");
  public static uint RegistStatusAccessor_GetMasterStatus(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MasterStatus");
  public static ushort RegistStatusAccessor_GetVsaStatus(HandleRef swigCPtr, short index) => Sensor.Get<ushort>(swigCPtr, "VsaStatus", index);
  public static IntPtr RegistStatusAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int RegisteredImageAccessor_GetActiveVsaJudge(HandleRef swigCPtr, short index) => Sensor.Rec<int>("Registered", index, "EachResult", Sensor.ActiveTool());
  public static uint RegisteredImageAccessor_GetActiveVsaLowerThreshold(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.ActiveTool(), false);
  public static uint RegisteredImageAccessor_GetActiveVsaScore(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("Registered", index, "MatchingRate", Sensor.ActiveTool());
  public static uint RegisteredImageAccessor_GetActiveVsaThreshold1(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.ActiveTool(), false);
  public static uint RegisteredImageAccessor_GetActiveVsaThreshold2(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.ActiveTool(), true);
  public static bool RegisteredImageAccessor_GetActiveVsaThreshold2State(HandleRef swigCPtr) => Sensor.ToolHasUpper(Sensor.ActiveBank, Sensor.ActiveTool());
  public static int RegisteredImageAccessor_GetActiveVsaType(HandleRef swigCPtr) => Sensor.ToolType(Sensor.ActiveBank, Sensor.ActiveTool());
  public static uint RegisteredImageAccessor_GetActiveVsaUpperThreshold(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.ActiveTool(), true);
  public static short RegisteredImageAccessor_GetAdjustHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr RegisteredImageAccessor_GetAdjustImage(HandleRef swigCPtr, short index) => Sensor.RecImage("Registered", index, true);
  public static IntPtr RegisteredImageAccessor_GetAdjustImageMono(HandleRef swigCPtr, short index) => Sensor.RecImage("Registered", index, false);
  public static short RegisteredImageAccessor_GetAdjustWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static short RegisteredImageAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short RegisteredImageAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static short RegisteredImageAccessor_GetCountNG(HandleRef swigCPtr) => (short)Sensor.CountRegistered((int)teTUNING_STATES.TUNING_STATE_NG, false);
  public static short RegisteredImageAccessor_GetCountOK(HandleRef swigCPtr) => (short)Sensor.CountRegistered((int)teTUNING_STATES.TUNING_STATE_OK, false);
  public static short RegisteredImageAccessor_GetCountUnregistNG(HandleRef swigCPtr) => (short)Sensor.CountRegistered((int)teTUNING_STATES.TUNING_STATE_NG, true);
  public static short RegisteredImageAccessor_GetCountUnregistOK(HandleRef swigCPtr) => (short)Sensor.CountRegistered((int)teTUNING_STATES.TUNING_STATE_OK, true);
  public static bool RegisteredImageAccessor_GetDifferentSizeExist(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "DifferentSizeExist");
  public static bool RegisteredImageAccessor_GetMasterImageExist(HandleRef swigCPtr) => Sensor.Val<bool>(Sensor.BankKey(Sensor.ActiveBank, "MasterImageExist"));
  public static IntPtr RegisteredImageAccessor_GetMasterThumbnail(HandleRef swigCPtr) => Sensor.Image("registered/master", Sensor.Val<int>(Sensor.BankKey(Sensor.ActiveBank, "MasterSeed")), Sensor.Color, true);
  public static short RegisteredImageAccessor_GetMaxCount(HandleRef swigCPtr) => (short)Sensor.RegisteredMax;
  public static short RegisteredImageAccessor_GetPictureIndex(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "PictureIndex");
  public static short RegisteredImageAccessor_GetPreBankNo(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "PreBankNo");
  public static short RegisteredImageAccessor_GetPreVsaIndex(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "PreVsaIndex");
  public static int RegisteredImageAccessor_GetPreVsaType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "PreVsaType");
  public static IntPtr RegisteredImageAccessor_GetRegisteredArea(HandleRef swigCPtr, short index) => Sensor.WholeArea();
  public static short RegisteredImageAccessor_GetRegisteredHeight(HandleRef swigCPtr, short index) => (short)Sensor.Height;
  public static IntPtr RegisteredImageAccessor_GetRegisteredImage(HandleRef swigCPtr, short index) => Sensor.RecImage("Registered", index, true);
  public static IntPtr RegisteredImageAccessor_GetRegisteredImageMono(HandleRef swigCPtr, short index) => Sensor.RecImage("Registered", index, false);
  public static short RegisteredImageAccessor_GetRegisteredWidth(HandleRef swigCPtr, short index) => (short)Sensor.Width;
  public static int RegisteredImageAccessor_GetState(HandleRef swigCPtr, short index) => Sensor.Rec<int>("Registered", index, "State");
  public static short RegisteredImageAccessor_GetTotalCount(HandleRef swigCPtr) => (short)Sensor.Pictures("Registered").Count;
  public static int RegisteredImageAccessor_GetTotalJudge(HandleRef swigCPtr, short index) => Sensor.Rec<int>("Registered", index, "TotalJudge");
  public static bool RegisteredImageAccessor_GetUnregistered(HandleRef swigCPtr, short index) => Sensor.Rec<bool>("Registered", index, "Unregistered");
  public static short RegisteredImageAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ActiveTool();
  public static bool RegisteredImageAccessor_IsValidIndex(HandleRef swigCPtr, short nIdx) => Sensor.Picture("Registered", nIdx) != null;
  public static IntPtr RegisteredImageAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void RegisteredImageAccessor_SetTarget(HandleRef swigCPtr, bool bGuiDoc) { Mem.Set(swigCPtr, "@target", bGuiDoc); }
  public static uint RegressionResultAccessor_GetDetectTime(HandleRef swigCPtr) => Sensor.Rec<uint>("History", 0, "DetectTime");
  public static ushort RegressionResultAccessor_GetDetectedCount(HandleRef swigCPtr) => (ushort)(Sensor.Picture("History", 0) == null ? 0 : 1);
  public static uint RegressionResultAccessor_GetScore(HandleRef swigCPtr, uint index) => index == 0 ? Sensor.Rec<uint>("History", 0, "MatchingRate", Sensor.ToolOf(swigCPtr)) : 0u;
  public static bool RegressionResultAccessor_GetValid(HandleRef swigCPtr) => Sensor.Picture("History", 0) != null;
  public static short RegressionResultAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ToolOf(swigCPtr);
  public static IntPtr RegressionResultAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void RegressionResultAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static byte RunningInfoAccessor_GetActiveBankNumber(HandleRef swigCPtr) => (byte)Sensor.ActiveBank;
  public static uint RunningInfoAccessor_GetActiveVsaThreshold(HandleRef swigCPtr) => Sensor.Val<uint>("g/Vsa" + Sensor.ActiveTool() + "/Threshold");
  public static int RunningInfoAccessor_GetActiveVsaType(HandleRef swigCPtr) => Sensor.ToolType(Sensor.ActiveBank, Sensor.ActiveTool());
  public static uint RunningInfoAccessor_GetAverageTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "AverageTime");
  public static IntPtr RunningInfoAccessor_GetBankName(HandleRef swigCPtr) => Sensor.Text("RunningInfo/BankName", Sensor.Val<string>(Sensor.BankKey(Sensor.ActiveBank, "BankName")));
  public static IntPtr RunningInfoAccessor_GetCameraName(HandleRef swigCPtr) => Sensor.Text(swigCPtr, "CameraName");
  public static int RunningInfoAccessor_GetColorType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorType");
  public static uint RunningInfoAccessor_GetExecTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "ExecTime");
  public static uint RunningInfoAccessor_GetHistogram(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Histogram" + Sensor.ActiveTool() + "#" + index);
  public static uint RunningInfoAccessor_GetHistogramDivideCount(HandleRef swigCPtr) => Sensor.HistogramBins(Sensor.ActiveBank, Sensor.ActiveTool());
  public static int RunningInfoAccessor_GetJudge(HandleRef swigCPtr, short index) => Sensor.Val<int>("g/Vsa" + index + "/Judge");
  public static int RunningInfoAccessor_GetLogicOutput(HandleRef swigCPtr, short index) => Sensor.Get<int>(swigCPtr, "LogicOutputState", index);
  public static uint RunningInfoAccessor_GetMaxTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MaxTime");
  public static uint RunningInfoAccessor_GetMinTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MinTime");
  public static bool RunningInfoAccessor_GetPosVsaJudge(HandleRef swigCPtr) => Sensor.Val<int>("g/Vsa" + Sensor.PosTool + "/Judge") != (int)teSENSORJUDGERESULT.SENSORJUDGERESULT_NG;
  public static bool RunningInfoAccessor_GetTotalDataState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "TotalDataState");
  public static uint RunningInfoAccessor_GetTotalErrorCount(HandleRef swigCPtr) => (uint)Sensor.Errors.Count;
  public static int RunningInfoAccessor_GetTotalJudge(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "TotalJudge");
  public static int RunningInfoAccessor_GetTotalNG(HandleRef swigCPtr) => Sensor.Val<int>("g/TotalJudge") == (int)teSENSORJUDGERESULT.SENSORJUDGERESULT_NG ? 1 : 0;
  public static uint RunningInfoAccessor_GetTotalNGCount(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "TotalNGCount");
  public static uint RunningInfoAccessor_GetTotalOKCount(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "TotalOKCount");
  public static uint RunningInfoAccessor_GetTotalSkipCount(HandleRef swigCPtr) => 0u;
  public static uint RunningInfoAccessor_GetTotalTriggerCount(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "TotalTriggerCount");
  public static uint RunningInfoAccessor_GetTriggerCount(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "TriggerCount");
  public static uint RunningInfoAccessor_GetVsaAverageThreshold(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/AverageThreshold");
  public static uint RunningInfoAccessor_GetVsaMaxThreshold(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/MaxThreshold");
  public static uint RunningInfoAccessor_GetVsaMinThreshold(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/MinThreshold");
  public static uint RunningInfoAccessor_GetVsaNGCount(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/NGCount");
  public static uint RunningInfoAccessor_GetVsaOKCount(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/OKCount");
  public static uint RunningInfoAccessor_GetVsaSetting1(HandleRef swigCPtr, short index) => Sensor.ToolThreshold(Sensor.ActiveBank, index, false);
  public static uint RunningInfoAccessor_GetVsaSetting2(HandleRef swigCPtr, short index) => Sensor.ToolThreshold(Sensor.ActiveBank, index, true);
  public static bool RunningInfoAccessor_GetVsaSetting2State(HandleRef swigCPtr, short index) => Sensor.ToolHasUpper(Sensor.ActiveBank, index);
  public static uint RunningInfoAccessor_GetVsaSkipCount(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/SkipCount");
  public static uint RunningInfoAccessor_GetVsaThreshold(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Vsa" + index + "/Threshold");
  public static bool RunningInfoAccessor_GetWaitForTriggerFlg(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "WaitForTriggerFlg");
  public static IntPtr RunningInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void RunningInfoAccessor_SetInfoTypes(HandleRef swigCPtr, uint dwInfoTypes, bool bActiveVsaOnlyInSummary) { Mem.Set(swigCPtr, "@infoTypes", dwInfoTypes); }
  public static int SCREEN_AREA_CENTER_X_MAX_get() => Const("SCREEN_AREA_CENTER_X_MAX");
  public static int SCREEN_AREA_CENTER_X_MIN_get() => Const("SCREEN_AREA_CENTER_X_MIN");
  public static int SCREEN_AREA_CENTER_Y_MAX_get() => Const("SCREEN_AREA_CENTER_Y_MAX");
  public static int SCREEN_AREA_CENTER_Y_MIN_get() => Const("SCREEN_AREA_CENTER_Y_MIN");
  public static int SCREEN_AREA_HEIGHT_COORDINATE_MAX_get() => Const("SCREEN_AREA_HEIGHT_COORDINATE_MAX");
  public static int SCREEN_AREA_HEIGHT_COORDINATE_MIN_get() => Const("SCREEN_AREA_HEIGHT_COORDINATE_MIN");
  public static int SCREEN_AREA_HEIGHT_MAX_get() => Const("SCREEN_AREA_HEIGHT_MAX");
  public static int SCREEN_AREA_HEIGHT_MIN_get() => Const("SCREEN_AREA_HEIGHT_MIN");
  public static int SCREEN_AREA_WIDTH_COORDINATE_MAX_get() => Const("SCREEN_AREA_WIDTH_COORDINATE_MAX");
  public static int SCREEN_AREA_WIDTH_COORDINATE_MIN_get() => Const("SCREEN_AREA_WIDTH_COORDINATE_MIN");
  public static int SCREEN_AREA_WIDTH_MAX_get() => Const("SCREEN_AREA_WIDTH_MAX");
  public static int SCREEN_AREA_WIDTH_MIN_get() => Const("SCREEN_AREA_WIDTH_MIN");
  public static int SENSORRESULTDETAIL_SIZE_get() => Const("SENSORRESULTDETAIL_SIZE");
  public static int SENSOR_SETTING_RESERVED_LENGTH_get() => Const("SENSOR_SETTING_RESERVED_LENGTH");
  public static int SENSOR_SETTING_RUNNING_INFO_RESERVED_LENGTH_get() => Const("SENSOR_SETTING_RUNNING_INFO_RESERVED_LENGTH");
  public static int SETTING_CHANGE_INFO_RESERVED_LENGTH_get() => Const("SETTING_CHANGE_INFO_RESERVED_LENGTH");
  public static int SETTING_VERSION_RESERVED_LENGTH_get() => Const("SETTING_VERSION_RESERVED_LENGTH");
  public static int SETUP_RESERVED_LENGTH_get() => Const("SETUP_RESERVED_LENGTH");
  public static int SHAPE_AUTOTUNING_ANGLE_MAX_get() => Const("SHAPE_AUTOTUNING_ANGLE_MAX");
  public static int SHAPE_AUTOTUNING_PRECISION_MAX_get() => Const("SHAPE_AUTOTUNING_PRECISION_MAX");
  public static int SHORT_MAX_get() => Const("SHORT_MAX");
  public static int SHORT_MIN_get() => Const("SHORT_MIN");
  public static int STATS_COUNT_MAX_get() => Const("STATS_COUNT_MAX");
  public static int SUMMARY_RESERVED_LENGTH_get() => Const("SUMMARY_RESERVED_LENGTH");
  public static int SYSTEM_LOG_MAX_NUM_get() => Const("SYSTEM_LOG_MAX_NUM");
  public static int SYSTEM_RESERVED_LENGTH_get() => Const("SYSTEM_RESERVED_LENGTH");
  public static short SelectBankAccessor_GetActiveBankNumber(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "ActiveBankNumber");
  public static bool SelectBankAccessor_GetAutoFocusSameAll(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "AutoFocusSameAll");
  public static IntPtr SelectBankAccessor_GetBankName(HandleRef swigCPtr, short index) => Sensor.Text("SelectBank/BankName", Sensor.Val<string>(Sensor.BankKey(index, "BankName")));
  public static short SelectBankAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short SelectBankAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static bool SelectBankAccessor_GetConfigured(HandleRef swigCPtr, short index) => Sensor.Val<bool>(Sensor.BankKey(index, "Configured"));
  public static short SelectBankAccessor_GetInternalBankNumber(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "InternalBankNumber");
  public static short SelectBankAccessor_GetMaxBankCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "MaxBankCount");
  public static bool SelectBankAccessor_GetOuterBankSwitch(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "OuterBankSwitch");
  public static bool SelectBankAccessor_GetPosVsaState(HandleRef swigCPtr, short index) => Sensor.Val<bool>(Sensor.BankKey(index, "PosVsaState"));
  public static short SelectBankAccessor_GetThumbnailHeight(HandleRef swigCPtr) => (short)Sensor.ThumbHeight;
  public static IntPtr SelectBankAccessor_GetThumbnailImage(HandleRef swigCPtr, short index) => Sensor.Image("bank" + index + "/t", Sensor.Val<int>(Sensor.BankKey(index, "MasterSeed")), Sensor.Color, true);
  public static bool SelectBankAccessor_GetThumbnailState(HandleRef swigCPtr, short index) => Sensor.Val<bool>(Sensor.BankKey(index, "ThumbnailState"));
  public static short SelectBankAccessor_GetThumbnailWidth(HandleRef swigCPtr) => (short)Sensor.ThumbWidth;
  public static IntPtr SelectBankAccessor_GetTriggerSetting(HandleRef swigCPtr, short index) => Sensor.Struct(Sensor.BankKey(index, "TriggerSetting"));
  public static short SelectBankAccessor_GetValidVsaCount(HandleRef swigCPtr, short index) => Sensor.Val<short>(Sensor.BankKey(index, "ValidVsaCount"));
  public static IntPtr SelectBankAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static short ShapeVsaAccessor_GetAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "Angle");
  public static int ShapeVsaAccessor_GetAngleMargin(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "AngleMargin");
  public static int ShapeVsaAccessor_GetEdgeSensitivity(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "EdgeSensitivity");
  public static bool ShapeVsaAccessor_GetExistEraser(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "ExistEraser");
  public static bool ShapeVsaAccessor_GetMaximizeSearchArea(HandleRef swigCPtr) => Sensor.Tool<bool>(swigCPtr, "MaximizeSearchArea");
  public static IntPtr ShapeVsaAccessor_GetName(HandleRef swigCPtr) => Sensor.ToolText(swigCPtr, "Name");
  public static ushort ShapeVsaAccessor_GetScore(HandleRef swigCPtr) => Sensor.Tool<ushort>(swigCPtr, "Score");
  public static IntPtr ShapeVsaAccessor_GetSearchArea(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "SearchArea");
  public static int ShapeVsaAccessor_GetSearchPrecision(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "SearchPrecision");
  public static bool ShapeVsaAccessor_GetValid(HandleRef swigCPtr) => Sensor.ToolValid(swigCPtr);
  public static short ShapeVsaAccessor_GetVectorAngle(HandleRef swigCPtr) => Sensor.Tool<short>(swigCPtr, "VectorAngle");
  public static IntPtr ShapeVsaAccessor_GetVectorCenter(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorCenter");
  public static IntPtr ShapeVsaAccessor_GetVectorSize(HandleRef swigCPtr) => Sensor.ToolStruct(swigCPtr, "VectorSize");
  public static int ShapeVsaAccessor_GetVectorType(HandleRef swigCPtr) => Sensor.Tool<int>(swigCPtr, "VectorType");
  public static short ShapeVsaAccessor_GetVsaIndex(HandleRef swigCPtr) => (short)Sensor.ToolOf(swigCPtr);
  public static bool ShapeVsaAccessor_MakeHelper(HandleRef swigCPtr, HandleRef pHelper) => Sensor.MakeHelper(swigCPtr, pHelper);
  public static IntPtr ShapeVsaAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void ShapeVsaAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static void ShapeVsaAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static IntPtr ShapeVsaSettingHelper_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void ShapeVsaSettingHelper_SetAngle(HandleRef swigCPtr, short nAngle) { Sensor.HelperSet(swigCPtr, "Angle", nAngle); }
  public static void ShapeVsaSettingHelper_SetAngleMargin(HandleRef swigCPtr, int eMargin) { Sensor.HelperSet(swigCPtr, "AngleMargin", eMargin); }
  public static void ShapeVsaSettingHelper_SetEdgeSensitivity(HandleRef swigCPtr, int eSensitivity) { Sensor.HelperSet(swigCPtr, "EdgeSensitivity", eSensitivity); }
  public static void ShapeVsaSettingHelper_SetMaximizeSearchArea(HandleRef swigCPtr, bool bMaximize) { Sensor.HelperSet(swigCPtr, "MaximizeSearchArea", bMaximize); }
  public static void ShapeVsaSettingHelper_SetScore(HandleRef swigCPtr, ushort wScore) { Sensor.HelperSet(swigCPtr, "Score", wScore); }
  public static void ShapeVsaSettingHelper_SetSearchArea(HandleRef swigCPtr, HandleRef sArea) { Sensor.HelperSet(swigCPtr, "SearchArea", sArea); }
  public static void ShapeVsaSettingHelper_SetSearchPrecision(HandleRef swigCPtr, int ePrecision) { Sensor.HelperSet(swigCPtr, "SearchPrecision", ePrecision); }
  public static bool ShootingConditionAccessor_GetAutoFocus(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "AutoFocus");
  public static bool ShootingConditionAccessor_GetAutoFocusSameAll(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "AutoFocusSameAll");
  public static ushort ShootingConditionAccessor_GetBrightLevel(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "BrightLevel");
  public static int ShootingConditionAccessor_GetBrightnessMode(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "BrightnessMode");
  public static IntPtr ShootingConditionAccessor_GetCaptureCenter(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "CaptureCenter");
  public static IntPtr ShootingConditionAccessor_GetCaptureSize(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "CaptureSize");
  public static int ShootingConditionAccessor_GetColorFilter(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorFilter");
  public static int ShootingConditionAccessor_GetColorType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorType");
  public static IntPtr ShootingConditionAccessor_GetDefaultCaptureCenter(HandleRef swigCPtr) => Sensor.Point(Sensor.Width / 2, Sensor.Height / 2);
  public static IntPtr ShootingConditionAccessor_GetDefaultCaptureSize(HandleRef swigCPtr) => Sensor.Size(Sensor.Width, Sensor.Height);
  public static bool ShootingConditionAccessor_GetEnabledCaptureSize(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "EnabledCaptureSize");
  public static bool ShootingConditionAccessor_GetEnabledColorFilter(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "EnabledColorFilter");
  public static bool ShootingConditionAccessor_GetEnabledZoom(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "EnabledZoom");
  public static uint ShootingConditionAccessor_GetExposureTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "ExposureTime");
  public static uint ShootingConditionAccessor_GetExposureTimeDC(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "ExposureTimeDC");
  public static int ShootingConditionAccessor_GetFocusDistanceType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "FocusDistanceType");
  public static uint ShootingConditionAccessor_GetFocusPosition(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "FocusPosition");
  public static byte ShootingConditionAccessor_GetFocusValue(HandleRef swigCPtr) => Sensor.Get<byte>(swigCPtr, "FocusValue");
  public static bool ShootingConditionAccessor_GetLightState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "LightState");
  public static int ShootingConditionAccessor_GetLightingMode(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "LightingMode");
  public static ushort ShootingConditionAccessor_GetMaxBrightLevel(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxBrightLevel");
  public static ushort ShootingConditionAccessor_GetMaxBrightLevelDC(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MaxBrightLevelDC");
  public static uint ShootingConditionAccessor_GetMaxFocusPosition(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MaxFocusPosition");
  public static byte ShootingConditionAccessor_GetMaxFocusValue(HandleRef swigCPtr) => Sensor.Get<byte>(swigCPtr, "MaxFocusValue");
  public static bool ShootingConditionAccessor_GetMaximizeCaptureSize(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "MaximizeCaptureSize");
  public static ushort ShootingConditionAccessor_GetMinBrightLevel(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MinBrightLevel");
  public static ushort ShootingConditionAccessor_GetMinBrightLevelDC(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "MinBrightLevelDC");
  public static uint ShootingConditionAccessor_GetMinFocusPosition(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MinFocusPosition");
  public static byte ShootingConditionAccessor_GetMinFocusValue(HandleRef swigCPtr) => Sensor.Get<byte>(swigCPtr, "MinFocusValue");
  public static IntPtr ShootingConditionAccessor_GetTriggerSetting(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "TriggerSetting");
  public static bool ShootingConditionAccessor_GetZoomState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "ZoomState");
  public static IntPtr ShootingConditionAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int ShootingMasterImageAccessor_GetColorType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorType");
  public static uint ShootingMasterImageAccessor_GetDetectTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "DetectTime");
  public static bool ShootingMasterImageAccessor_GetEnableLightAdjust(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "EnableLightAdjust");
  public static IntPtr ShootingMasterImageAccessor_GetLightAdjustCenter(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "LightAdjustCenter");
  public static IntPtr ShootingMasterImageAccessor_GetLightAdjustCenterDef(HandleRef swigCPtr) => Sensor.Point(Sensor.Width / 2, Sensor.Height / 2);
  public static IntPtr ShootingMasterImageAccessor_GetLightAdjustSize(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "LightAdjustSize");
  public static IntPtr ShootingMasterImageAccessor_GetLightAdjustSizeDef(HandleRef swigCPtr) => Sensor.Size(Sensor.Width / 4, Sensor.Height / 4);
  public static bool ShootingMasterImageAccessor_GetMasterImageExist(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "MasterImageExist");
  public static bool ShootingMasterImageAccessor_GetWaitForTriggerFlg(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "WaitForTriggerFlg");
  public static IntPtr ShootingMasterImageAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static uint SimulatorHistogramAccessor_GetAverageThreshold(HandleRef swigCPtr) => Sensor.Val<uint>("g/Vsa" + Sensor.Index(swigCPtr, 0) + "/AverageThreshold");
  public static uint SimulatorHistogramAccessor_GetDivideCount(HandleRef swigCPtr) => Sensor.HistogramBins(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0));
  public static uint SimulatorHistogramAccessor_GetHistogram(HandleRef swigCPtr, short index) => Sensor.Val<uint>("g/Histogram" + Sensor.Index(swigCPtr, 0) + "#" + index);
  public static uint SimulatorHistogramAccessor_GetLowerThreshold(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0), false);
  public static uint SimulatorHistogramAccessor_GetMaxThreshold(HandleRef swigCPtr) => Sensor.Val<uint>("g/Vsa" + Sensor.Index(swigCPtr, 0) + "/MaxThreshold");
  public static uint SimulatorHistogramAccessor_GetMaxUpperThreshold(HandleRef swigCPtr) => Sensor.ToolScaleMax(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0));
  public static uint SimulatorHistogramAccessor_GetMinLowerThreshold(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MinLowerThreshold");
  public static uint SimulatorHistogramAccessor_GetMinThreshold(HandleRef swigCPtr) => Sensor.Val<uint>("g/Vsa" + Sensor.Index(swigCPtr, 0) + "/MinThreshold");
  public static uint SimulatorHistogramAccessor_GetNGCount(HandleRef swigCPtr) => Sensor.Val<uint>("g/Vsa" + Sensor.Index(swigCPtr, 0) + "/NGCount");
  public static uint SimulatorHistogramAccessor_GetOKCount(HandleRef swigCPtr) => Sensor.Val<uint>("g/Vsa" + Sensor.Index(swigCPtr, 0) + "/OKCount");
  public static uint SimulatorHistogramAccessor_GetUpperThreshold(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0), true);
  public static bool SimulatorHistogramAccessor_GetUpperThresholdState(HandleRef swigCPtr) => Sensor.ToolHasUpper(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0));
  public static IntPtr SimulatorHistogramAccessor_GetVsaName(HandleRef swigCPtr) => Sensor.Text("SimulatorHistogram/VsaName", Sensor.ToolName(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0)));
  public static int SimulatorHistogramAccessor_GetVsaType(HandleRef swigCPtr) => Sensor.UsedToolType(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0));
  public static IntPtr SimulatorHistogramAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void SimulatorHistogramAccessor_SetIndex(HandleRef swigCPtr, short nIdx) { Sensor.SetIndex(swigCPtr, nIdx); }
  public static uint SimulatorHistogramInfoAccessor_GetAverageTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "AverageTime");
  public static IntPtr SimulatorHistogramInfoAccessor_GetBankName(HandleRef swigCPtr) => Sensor.Text("SimulatorHistogramInfo/BankName", Sensor.Val<string>(Sensor.BankKey(Sensor.ActiveBank, "BankName")));
  public static short SimulatorHistogramInfoAccessor_GetBankNo(HandleRef swigCPtr) => (short)Sensor.ActiveBank;
  public static bool SimulatorHistogramInfoAccessor_GetBankNoEnabled(HandleRef swigCPtr) => true;
  public static uint SimulatorHistogramInfoAccessor_GetMaxTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MaxTime");
  public static uint SimulatorHistogramInfoAccessor_GetMinTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "MinTime");
  public static uint SimulatorHistogramInfoAccessor_GetNGCount(HandleRef swigCPtr) => Sensor.Val<uint>("g/TotalNGCount");
  public static uint SimulatorHistogramInfoAccessor_GetOKCount(HandleRef swigCPtr) => Sensor.Val<uint>("g/TotalOKCount");
  public static uint SimulatorHistogramInfoAccessor_GetTriggerCount(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "TriggerCount");
  public static uint SimulatorHistogramInfoAccessor_GetTriggerError(HandleRef swigCPtr) => 0u;
  public static bool SimulatorHistogramInfoAccessor_GetValid(HandleRef swigCPtr) => Sensor.Val<uint>("g/TriggerCount") != 0;
  public static IntPtr SimulatorHistogramInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static byte SimulatorLogAccessor_GetActiveVsaIndex(HandleRef swigCPtr) => Sensor.Rec<byte>("SimLog", Sensor.Index(swigCPtr, 0), "ActiveVsaIndex");
  public static bool SimulatorLogAccessor_GetAttrState(HandleRef swigCPtr) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "AttrState");
  public static IntPtr SimulatorLogAccessor_GetBankName(HandleRef swigCPtr) => Sensor.RecText("SimLog", Sensor.Index(swigCPtr, 0), "BankName");
  public static uint SimulatorLogAccessor_GetDetectTime(HandleRef swigCPtr) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "DetectTime");
  public static int SimulatorLogAccessor_GetEachResult(HandleRef swigCPtr, short index) => Sensor.Rec<int>("SimLog", Sensor.Index(swigCPtr, 0), "EachResult", index);
  public static bool SimulatorLogAccessor_GetEnableLightAdjust(HandleRef swigCPtr) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "EnableLightAdjust");
  public static ushort SimulatorLogAccessor_GetImageNo(HandleRef swigCPtr) => Sensor.Rec<ushort>("SimLog", Sensor.Index(swigCPtr, 0), "ImageNo");
  public static short SimulatorLogAccessor_GetIndex(HandleRef swigCPtr) => (short)Sensor.Index(swigCPtr, 0);
  public static bool SimulatorLogAccessor_GetLackOfPicSizeFlg(HandleRef swigCPtr) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "LackOfPicSizeFlg");
  public static uint SimulatorLogAccessor_GetLowerThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "LowerThreshold", index);
  public static ushort SimulatorLogAccessor_GetMatchingRate(HandleRef swigCPtr, short index) => Sensor.Rec<ushort>("SimLog", Sensor.Index(swigCPtr, 0), "MatchingRate", index);
  public static uint SimulatorLogAccessor_GetMaxUpperThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "MaxUpperThreshold", index);
  public static uint SimulatorLogAccessor_GetMinLowerThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "MinLowerThreshold", index);
  public static short SimulatorLogAccessor_GetProgramNumber(HandleRef swigCPtr) => Sensor.Rec<short>("SimLog", Sensor.Index(swigCPtr, 0), "ProgramNumber");
  public static uint SimulatorLogAccessor_GetRunningTime(HandleRef swigCPtr) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "RunningTime");
  public static int SimulatorLogAccessor_GetTotalResult(HandleRef swigCPtr) => Sensor.Rec<int>("SimLog", Sensor.Index(swigCPtr, 0), "TotalResult");
  public static uint SimulatorLogAccessor_GetTriggerNumber(HandleRef swigCPtr) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "TriggerNumber");
  public static uint SimulatorLogAccessor_GetUpperThreshold(HandleRef swigCPtr, short index) => Sensor.Rec<uint>("SimLog", Sensor.Index(swigCPtr, 0), "UpperThreshold", index);
  public static bool SimulatorLogAccessor_GetUpperThresholdState(HandleRef swigCPtr, short index) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "UpperThresholdState", index);
  public static bool SimulatorLogAccessor_GetValid(HandleRef swigCPtr) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "Valid");
  public static bool SimulatorLogAccessor_GetValidVsa(HandleRef swigCPtr, short index) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "ValidVsa", index);
  public static IntPtr SimulatorLogAccessor_GetVsaName(HandleRef swigCPtr, short index) => Sensor.RecText("SimLog", Sensor.Index(swigCPtr, 0), "VsaName", index);
  public static bool SimulatorLogAccessor_GetVsaSettingNumMatched(HandleRef swigCPtr) => Sensor.Rec<bool>("SimLog", Sensor.Index(swigCPtr, 0), "VsaSettingNumMatched");
  public static int SimulatorLogAccessor_GetVsaType(HandleRef swigCPtr, short index) => Sensor.Rec<int>("SimLog", Sensor.Index(swigCPtr, 0), "VsaType", index);
  public static IntPtr SimulatorLogAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void SimulatorLogAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static uint SimulatorLogHistogramAccessor_GetAverageThreshold(HandleRef swigCPtr) => Sensor.SimLogFigure(Sensor.Index(swigCPtr, 0), "Average");
  public static uint SimulatorLogHistogramAccessor_GetDivideCount(HandleRef swigCPtr) => Sensor.HistogramBins(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0));
  public static uint SimulatorLogHistogramAccessor_GetHistogram(HandleRef swigCPtr, short index) => Sensor.SimLogFigure(Sensor.Index(swigCPtr, 0), "Histogram#" + index);
  public static uint SimulatorLogHistogramAccessor_GetMaxThreshold(HandleRef swigCPtr) => Sensor.SimLogFigure(Sensor.Index(swigCPtr, 0), "Max");
  public static uint SimulatorLogHistogramAccessor_GetMinThreshold(HandleRef swigCPtr) => Sensor.SimLogFigure(Sensor.Index(swigCPtr, 0), "Min");
  public static uint SimulatorLogHistogramAccessor_GetNGCount(HandleRef swigCPtr) => Sensor.SimLogFigure(Sensor.Index(swigCPtr, 0), "NGCount");
  public static uint SimulatorLogHistogramAccessor_GetOKCount(HandleRef swigCPtr) => Sensor.SimLogFigure(Sensor.Index(swigCPtr, 0), "OKCount");
  public static int SimulatorLogHistogramAccessor_GetVsaType(HandleRef swigCPtr) => Sensor.UsedToolType(Sensor.ActiveBank, Sensor.Index(swigCPtr, 0));
  public static IntPtr SimulatorLogHistogramAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void SimulatorLogHistogramAccessor_SetIndex(HandleRef swigCPtr, short nIdx) { Sensor.SetIndex(swigCPtr, nIdx); }
  public static short SimulatorLogImageAccessor_GetAdjustHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr SimulatorLogImageAccessor_GetAdjustImage(HandleRef swigCPtr) => Sensor.RecImage("SimLog", Sensor.Index(swigCPtr, 0), true);
  public static IntPtr SimulatorLogImageAccessor_GetAdjustImageMono(HandleRef swigCPtr) => Sensor.RecImage("SimLog", Sensor.Index(swigCPtr, 0), false);
  public static short SimulatorLogImageAccessor_GetAdjustWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static short SimulatorLogImageAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short SimulatorLogImageAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static short SimulatorLogImageAccessor_GetImageIndex(HandleRef swigCPtr) => (short)Sensor.Index(swigCPtr, 0);
  public static IntPtr SimulatorLogImageAccessor_GetLoggedArea(HandleRef swigCPtr) => Sensor.WholeArea();
  public static short SimulatorLogImageAccessor_GetLoggedHeight(HandleRef swigCPtr) => (short)Sensor.Height;
  public static IntPtr SimulatorLogImageAccessor_GetLoggedImage(HandleRef swigCPtr) => Sensor.RecImage("SimLog", Sensor.Index(swigCPtr, 0), true);
  public static IntPtr SimulatorLogImageAccessor_GetLoggedImageMono(HandleRef swigCPtr) => Sensor.RecImage("SimLog", Sensor.Index(swigCPtr, 0), false);
  public static short SimulatorLogImageAccessor_GetLoggedWidth(HandleRef swigCPtr) => (short)Sensor.Width;
  public static bool SimulatorLogImageAccessor_GetValid(HandleRef swigCPtr) => Sensor.Picture("SimLog", Sensor.Index(swigCPtr, 0)) != null;
  public static IntPtr SimulatorLogImageAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void SimulatorLogImageAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); }
  public static short SimulatorLogInfoAccessor_GetActiveIndex(HandleRef swigCPtr) => Sensor.SimLogActive;
  public static byte SimulatorLogInfoAccessor_GetActiveVsaIndex(HandleRef swigCPtr) => (byte)Sensor.ActiveTool();
  public static short SimulatorLogInfoAccessor_GetLogCount(HandleRef swigCPtr) => (short)Sensor.Pictures("SimLog").Count;
  public static short SimulatorLogInfoAccessor_GetMaxLogCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "MaxLogCount");
  public static short SimulatorLogInfoAccessor_GetProcessedLogCount(HandleRef swigCPtr) => (short)Sensor.SimLogFigure(0, "Processed");
  public static short SimulatorLogInfoAccessor_GetTrashCount(HandleRef swigCPtr) => (short)Sensor.Pictures("Trash").Count;
  public static IntPtr SimulatorLogInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int TAT_IMAGE_MAX_get() => Const("TAT_IMAGE_MAX");
  public static int THUMBNAIL_BUFF_IMAGE_LENGTH_get() => Const("THUMBNAIL_BUFF_IMAGE_LENGTH");
  public static int THUMBNAIL_RATIO_get() => Const("THUMBNAIL_RATIO");
  public static int TRAPEZOID_PROOF_RESERVED_LENGTH_get() => Const("TRAPEZOID_PROOF_RESERVED_LENGTH");
  public static int TRG_DELAY_MAX_get() => Const("TRG_DELAY_MAX");
  public static int TRG_DELAY_MIN_get() => Const("TRG_DELAY_MIN");
  public static int TRIGGER_SETTING_RESERVED_LENGTH_get() => Const("TRIGGER_SETTING_RESERVED_LENGTH");
  public static int TRIG_NUM_DISP_MAX_get() => Const("TRIG_NUM_DISP_MAX");
  public static int TRIG_NUM_INNER_MAX_get() => Const("TRIG_NUM_INNER_MAX");
  public static int TRUE_get() => Const("TRUE");
  public static IntPtr TemporaryBankAccessor_GetBankName(HandleRef swigCPtr) => Sensor.Text(swigCPtr, "BankName");
  public static ushort TemporaryBankAccessor_GetBrightLevel(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "BrightLevel");
  public static int TemporaryBankAccessor_GetBrightnessMode(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "BrightnessMode");
  public static IntPtr TemporaryBankAccessor_GetCaptureCenter(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "CaptureCenter");
  public static IntPtr TemporaryBankAccessor_GetCaptureSize(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "CaptureSize");
  public static int TemporaryBankAccessor_GetColorFilter(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorFilter");
  public static bool TemporaryBankAccessor_GetConfigured(HandleRef swigCPtr) => Sensor.BankConfigured(Sensor.BankOf(swigCPtr));
  public static bool TemporaryBankAccessor_GetEnableLightAdjust(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "EnableLightAdjust");
  public static uint TemporaryBankAccessor_GetExposureTime(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "ExposureTime");
  public static uint TemporaryBankAccessor_GetExposureTimeDC(HandleRef swigCPtr) => Sensor.Get<uint>(swigCPtr, "ExposureTimeDC");
  public static ushort TemporaryBankAccessor_GetFocusPosition(HandleRef swigCPtr) => Sensor.Get<ushort>(swigCPtr, "FocusPosition");
  public static short TemporaryBankAccessor_GetIndex(HandleRef swigCPtr) => (short)Sensor.BankOf(swigCPtr);
  public static IntPtr TemporaryBankAccessor_GetLightAdjustCenter(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "LightAdjustCenter");
  public static IntPtr TemporaryBankAccessor_GetLightAdjustSize(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "LightAdjustSize");
  public static bool TemporaryBankAccessor_GetLightState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "LightState");
  public static int TemporaryBankAccessor_GetLightingMode(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "LightingMode");
  public static bool TemporaryBankAccessor_GetMasterImageExist(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "MasterImageExist");
  public static bool TemporaryBankAccessor_GetMaximizeCaptureSize(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "MaximizeCaptureSize");
  public static int TemporaryBankAccessor_GetOutPattern(HandleRef swigCPtr, short index) => Sensor.Get<int>(swigCPtr, "OutPattern", index);
  public static int TemporaryBankAccessor_GetTotalType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "TotalType");
  public static bool TemporaryBankAccessor_GetTriggerError(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "TriggerError");
  public static IntPtr TemporaryBankAccessor_GetTriggerSetting(HandleRef swigCPtr) => Sensor.Struct(swigCPtr, "TriggerSetting");
  public static bool TemporaryBankAccessor_GetValid(HandleRef swigCPtr) => Sensor.BankConfigured(Sensor.BankOf(swigCPtr));
  public static bool TemporaryBankAccessor_GetZoomState(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "ZoomState");
  public static IntPtr TemporaryBankAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void TemporaryBankAccessor_SetIndex(HandleRef swigCPtr, short nIndex) { Sensor.SetIndex(swigCPtr, nIndex); Sensor.SetForGuiDoc(swigCPtr, true, nIndex); }
  public static uint TestRunningInfoAccessor_GetDetectTime(HandleRef swigCPtr) => Sensor.Rec<uint>("History", 0, "DetectTime");
  public static ushort TestRunningInfoAccessor_GetDetectedCount(HandleRef swigCPtr) => (ushort)(Sensor.Picture("History", 0) == null ? 0 : 1);
  public static uint TestRunningInfoAccessor_GetScore(HandleRef swigCPtr, uint index) => index == 0 ? Sensor.Rec<uint>("History", 0, "MatchingRate", Sensor.ToolOf(swigCPtr)) : 0u;
  public static uint TestRunningInfoAccessor_GetScoreHiThreshold(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.ToolOf(swigCPtr), true);
  public static bool TestRunningInfoAccessor_GetScoreHiThresholdState(HandleRef swigCPtr) => Sensor.ToolHasUpper(Sensor.ActiveBank, Sensor.ToolOf(swigCPtr));
  public static uint TestRunningInfoAccessor_GetScoreLowThreshold(HandleRef swigCPtr) => Sensor.ToolThreshold(Sensor.ActiveBank, Sensor.ToolOf(swigCPtr), false);
  public static bool TestRunningInfoAccessor_GetScoreState(HandleRef swigCPtr) => Sensor.Picture("History", 0) != null;
  public static bool TestRunningInfoAccessor_GetWaitForTriggerFlg(HandleRef swigCPtr) => Sensor.Get<bool>(swigCPtr, "WaitForTriggerFlg");
  public static IntPtr TestRunningInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static uint ThresholdAdjustmentAccessor_GetLowerThreshold(HandleRef swigCPtr, short index) => Sensor.ToolThreshold(Sensor.BankOf(swigCPtr), index, false);
  public static bool ThresholdAdjustmentAccessor_GetLowerThresholdState(HandleRef swigCPtr, short index) => Sensor.ToolExists(Sensor.BankOf(swigCPtr), index);
  public static uint ThresholdAdjustmentAccessor_GetUpperThreshold(HandleRef swigCPtr, short index) => Sensor.ToolThreshold(Sensor.BankOf(swigCPtr), index, true);
  public static bool ThresholdAdjustmentAccessor_GetUpperThresholdState(HandleRef swigCPtr, short index) => Sensor.ToolHasUpper(Sensor.BankOf(swigCPtr), index);
  public static IntPtr ThresholdAdjustmentAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static short ThumbnailBufferAccessor_GetBytesOfPixel(HandleRef swigCPtr) => (short)Sensor.ColorBytes;
  public static short ThumbnailBufferAccessor_GetBytesOfPixelMono(HandleRef swigCPtr) => (short)Sensor.MonoBytes;
  public static short ThumbnailBufferAccessor_GetThumbnailHeight(HandleRef swigCPtr) => (short)Sensor.ThumbHeight;
  public static IntPtr ThumbnailBufferAccessor_GetThumbnailImage(HandleRef swigCPtr, short index) => Sensor.RecImage("History", index, true, true);
  public static IntPtr ThumbnailBufferAccessor_GetThumbnailImageMono(HandleRef swigCPtr, short index) => Sensor.RecImage("History", index, false, true);
  public static short ThumbnailBufferAccessor_GetThumbnailWidth(HandleRef swigCPtr) => (short)Sensor.ThumbWidth;
  public static IntPtr ThumbnailBufferAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static int UPDATEDATA_NUM_BINARY_MAX_get() => Const("UPDATEDATA_NUM_BINARY_MAX");
  public static int USER_MESSAGE_ID_FIRST_get() => Const("USER_MESSAGE_ID_FIRST");
  public static int UTILITY_RESERVED_LENGTH_get() => Const("UTILITY_RESERVED_LENGTH");
  public static int VISIONSENSOR_COMM_PACKET_DATASIZE_get() => Const("VISIONSENSOR_COMM_PACKET_DATASIZE");
  public static int VISIONSENSOR_STATE_RESERVED_LENGTH_get() => Const("VISIONSENSOR_STATE_RESERVED_LENGTH");
  public static int VISIONSENSOR_UPDATEDATA_MAGICCODE_get() => Const("VISIONSENSOR_UPDATEDATA_MAGICCODE");
  public static int VISIONSENSOR_UPDATEDATA_TYPE_APP_get() => Const("VISIONSENSOR_UPDATEDATA_TYPE_APP");
  public static int VISIONSENSOR_UPDATEDATA_TYPE_NONE_get() => Const("VISIONSENSOR_UPDATEDATA_TYPE_NONE");
  public static int VISIONSENSOR_UPDATE_ADDITIONAL_RESERVED_LENGTH_get() => Const("VISIONSENSOR_UPDATE_ADDITIONAL_RESERVED_LENGTH");
  public static int VISIONSENSOR_UPDATE_HEADER_RESERVED_LENGTH_get() => Const("VISIONSENSOR_UPDATE_HEADER_RESERVED_LENGTH");
  public static int VISIONSENSOR_VERSION_RESERVED_LENGTH_get() => Const("VISIONSENSOR_VERSION_RESERVED_LENGTH");
  public static int VISION_PROOF_RESERVED_LENGTH_get() => Const("VISION_PROOF_RESERVED_LENGTH");
  public static int VSA_MAX_NUM_get() => Const("VSA_MAX_NUM");
  public static int VSA_RESERVED_LENGTH_get() => Const("VSA_RESERVED_LENGTH");
  public static int VSA_SUMMARY_RESERVED_LENGTH_get() => Const("VSA_SUMMARY_RESERVED_LENGTH");
  public static int ViewInfoAccessor_GetColorType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "ColorType");
  public static int ViewInfoAccessor_GetDisplayPattern(HandleRef swigCPtr, short nVsaKind) => Sensor.Get<int>(swigCPtr, "DisplayPattern", nVsaKind);
  public static int ViewInfoAccessor_GetPictureType(HandleRef swigCPtr) => Sensor.Get<int>(swigCPtr, "PictureType");
  public static IntPtr ViewInfoAccessor_GetPosition(HandleRef swigCPtr) => Sensor.Struct("g/ViewPosition");
  public static IntPtr ViewInfoAccessor_GetViewSize(HandleRef swigCPtr) => Sensor.Struct("g/ViewSize");
  public static IntPtr ViewInfoAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static byte VsaSettingAccessor_GetActiveVsaIndex(HandleRef swigCPtr) => Sensor.Get<byte>(swigCPtr, "ActiveVsaIndex");
  public static short VsaSettingAccessor_GetMaxVsaCount(HandleRef swigCPtr) => Sensor.Get<short>(swigCPtr, "MaxVsaCount");
  public static IntPtr VsaSettingAccessor_GetName(HandleRef swigCPtr, short index) => Sensor.Text("VsaSetting/Name", Sensor.ToolName(Sensor.BankOf(swigCPtr), index));
  public static int VsaSettingAccessor_GetType(HandleRef swigCPtr, short index) => Sensor.ToolType(Sensor.BankOf(swigCPtr), index);
  public static bool VsaSettingAccessor_GetValid(HandleRef swigCPtr, short index) => Sensor.ToolExists(Sensor.BankOf(swigCPtr), index);
  public static short VsaSettingAccessor_GetValidVsaCount(HandleRef swigCPtr) => (short)Sensor.ValidToolCount(Sensor.BankOf(swigCPtr));
  public static uint VsaSettingAccessor_GetValidVsaTypes(HandleRef swigCPtr) => Sensor.ValidToolTypes(Sensor.BankOf(swigCPtr));
  public static IntPtr VsaSettingAccessor_SWIGUpcast(IntPtr cPtr) => cPtr;
  public static void VsaSettingAccessor_SetForGuiDoc(HandleRef swigCPtr, bool bGuiDoc, short nIndex) { Sensor.SetForGuiDoc(swigCPtr, bGuiDoc, nIndex); }
  public static IntPtr VsaSettingHelperBase_GetData(HandleRef swigCPtr) => Sensor.HelperData(swigCPtr);
  public static bool VsaSettingHelperBase_IsValid(HandleRef swigCPtr) => Mem.Get<int>(new HandleRef(null, Sensor.HelperData(swigCPtr)), "@Type") != 0;
  public static bool VsaSettingHelperBase_SetData(HandleRef swigCPtr, HandleRef sVsa) { Mem.Copy(Sensor.HelperData(swigCPtr), sVsa.Handle); return sVsa.Handle != IntPtr.Zero; }
  public static void VsaSettingHelperBase_SetName(HandleRef swigCPtr, string pwcName) { Sensor.HelperSet(swigCPtr, "Name", pwcName); }
  public static IntPtr WORD_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr WORD_Array_frompointer(HandleRef t) => t.Handle;
  public static ushort WORD_Array_getitem(HandleRef swigCPtr, int index) => Mem.Item<ushort>(swigCPtr, index);
  public static void WORD_Array_setitem(HandleRef swigCPtr, int index, ushort value2) { Mem.SetItem(swigCPtr, index, value2); }
  public static int WORD_BIT_get() => Const("WORD_BIT");
  public static int WORD_MAX_get() => Const("WORD_MAX");
  public static int WORD_MIN_get() => Const("WORD_MIN");
  public static int WORKMEMORY_SIZE_get() => Const("WORKMEMORY_SIZE");
  public static int avlcAbortAsyncProcess() => Sensor.OK;
  public static int avlcAbortWaitFtpTransfer() { Sensor.Post(teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_ABORTED); return Sensor.OK; }
  public static int avlcAddRegisteredImage(int eState, int eSource, short nIndex) => Sensor.Register((teTUNING_STATES)eState, (tePICTURE_TYPES)eSource, nIndex);
  public static int avlcAddSimulatorLog__SWIG_0(short nDstIdx, int eSource, short nIndex) => Sensor.AddSimulatorLog(nDstIdx, (tePICTURE_TYPES)eSource, nIndex);
  public static int avlcAddSimulatorLog__SWIG_1(short nDstIdx, int eSource) => Sensor.AddSimulatorLog(nDstIdx, (tePICTURE_TYPES)eSource, (short)Sensor.PictureBufferIndex);
  public static int avlcAddVsaAreaMask(short nVsaNo, byte byValid, ref teADD_MASK_RESULT peResult) { peResult = default(teADD_MASK_RESULT); HandleRef tool = new HandleRef(null, Sensor.ToolNode(Sensor.ActiveBank, nVsaNo)); Sensor.Put("mask/" + nVsaNo, Mem.Get<bool>(tool, "@ExistEraser")); Mem.Set(tool, "@ExistEraser", byValid != 0); return Sensor.OK; }
  public static int avlcAddVsaSetting(int eType, ref short pnVsaNo) { pnVsaNo = Sensor.AddTool(Sensor.ActiveBank, eType); return pnVsaNo < 0 ? Sensor.FAILED : Sensor.OK; }
  public static int avlcAdjustPictureSizeArea__SWIG_0(int eType, ref teAREA_ADJUST_RESULT peResult) { peResult = default(teAREA_ADJUST_RESULT); Sensor.Put("g/PictureSizeAdjust", eType); return Sensor.OK; }
  public static int avlcAdjustPictureSizeArea__SWIG_1(int eType) { Sensor.Put("g/PictureSizeAdjust", eType); return Sensor.OK; }
  public static int avlcAdjustSearchArea__SWIG_0(int eType, ref teAREA_ADJUST_RESULT peResult) { peResult = default(teAREA_ADJUST_RESULT); Sensor.Put("g/SearchAreaAdjust", eType); Sensor.Post(teUSER_MESSAGES.UM_CHANGED_SEARCH_AREA); return Sensor.OK; }
  public static int avlcAdjustSearchArea__SWIG_1(int eType) { Sensor.Put("g/SearchAreaAdjust", eType); Sensor.Post(teUSER_MESSAGES.UM_CHANGED_SEARCH_AREA); return Sensor.OK; }
  public static int avlcAllDeleteVsaAreaMask(short nVsaNo) { Mem.Set(new HandleRef(null, Sensor.ToolNode(Sensor.ActiveBank, nVsaNo)), "@ExistEraser", false); return Sensor.OK; }
  public static int avlcAutoBrightnessAdjust() { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "BrightLevel"), (ushort)50); Sensor.Post(teUSER_MESSAGES.UM_AUTO_BRIGHTNESS_ADJUST_FINISHED); return Sensor.OK; }
  public static int avlcAutoConnect__SWIG_0(int eConnect, HandleRef pTarget, HandleRef pMonitorSetting) => Sensor.AutoConnect(eConnect, pTarget);
  public static int avlcAutoConnect__SWIG_1(int eConnect, HandleRef pTarget) => Sensor.AutoConnect(eConnect, pTarget);
  public static int avlcAutoConnect__SWIG_2(int eConnect) { Sensor.Connect(new HandleRef(null, IntPtr.Zero)); Sensor.Post(teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED); return Sensor.OK; }
  public static int avlcAutoConnect__SWIG_3() { Sensor.Connect(new HandleRef(null, IntPtr.Zero)); Sensor.Post(teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED); return Sensor.OK; }
  public static int avlcAutoFocus() { Sensor.Post(teUSER_MESSAGES.UM_AUTO_FOCUS_FINISHED, (int)Sensor.AutoFocus()); return Sensor.OK; }
  public static int avlcAutoTuning(int eState, int eSource, short nIndex) { Sensor.AutoTune(); return Sensor.OK; }
  public static int avlcAutoTuningFromFile__SWIG_0(int eType) { Sensor.Post(teUSER_MESSAGES.UM_AUTO_TUNING_FILE_FINISHED); return Sensor.OK; }
  public static int avlcAutoTuningFromFile__SWIG_1() { Sensor.Post(teUSER_MESSAGES.UM_AUTO_TUNING_FILE_FINISHED); return Sensor.OK; }
  public static int avlcAutoWhiteBalance() => Sensor.AutoWhiteBalance();
  public static int avlcBackupBankSetting() { Sensor.Snapshot("bank", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcBackupCameraMemoryForDAT2(string pwcFilePath) => Sensor.Backup(pwcFilePath, 0xFFFFFFFF);
  public static int avlcBackupCameraMemory__SWIG_0(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter, bool bWriteSaveLog) => Sensor.Backup(pwcFilePath, dwBankFlags, nLogCount);
  public static int avlcBackupCameraMemory__SWIG_1(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter) => Sensor.Backup(pwcFilePath, dwBankFlags, nLogCount);
  public static int avlcBackupSimulatorMemory__SWIG_0(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter, bool bWriteSaveLog) => Sensor.Backup(pwcFilePath, dwBankFlags);
  public static int avlcBackupSimulatorMemory__SWIG_1(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter) => Sensor.Backup(pwcFilePath, dwBankFlags);
  public static int avlcBackupSimulatorSetting() { Sensor.Snapshot("simsetting", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcBackupTATData() { Sensor.Snapshot("tat", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcBackupVsaSetting() { Sensor.Snapshot("vsa", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcCameraFirmwareUpdate(string pwcFilePath) { Sensor.Post(teUSER_MESSAGES.UM_CAMERA_FIRMWARE_UPDATE_FINISHED); return Sensor.OK; }
  public static int avlcCanChangeVsaDetectRange(ref bool pbChangeAble) { pbChangeAble = true; return Sensor.OK; }
  public static int avlcCanUndoVsaDetectRange(ref bool pbUndoAble) { pbUndoAble = Sensor.Val<bool>("g/CanUndoVsaDetectRange"); return Sensor.OK; }
  public static int avlcCancelAutoConnect() { Sensor.Post(teUSER_MESSAGES.UM_AUTO_CONNECT_CANCELED); return Sensor.OK; }
  public static int avlcCancelAutoTuning() { Sensor.Post(teUSER_MESSAGES.UM_AUTO_TUNING_CANCELED); return Sensor.OK; }
  public static int avlcCancelAutoTuningFromFile() { Sensor.Post(teUSER_MESSAGES.UM_AUTO_TUNING_FILE_CANCELED); return Sensor.OK; }
  public static int avlcCancelBackupCameraMemory() { Sensor.Post(teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_CANCELED); return Sensor.OK; }
  public static int avlcCancelConnect() { Sensor.Post(teUSER_MESSAGES.UM_CANCEL_CONNECT_FINISHED); return Sensor.OK; }
  public static int avlcCancelGetPictureLogImage(ref ushort pwCount) { pwCount = 0; Sensor.Post(teUSER_MESSAGES.UM_GET_PICTURE_LOG_CANCELED); return Sensor.OK; }
  public static int avlcCancelLoadIvmFile() { Sensor.Post(teUSER_MESSAGES.UM_IVM_FILE_LOAD_CANCELED); return Sensor.OK; }
  public static int avlcCancelLoadRegisteredImageFile() => Sensor.OK;
  public static int avlcCancelRegressionSimulatorLogAll() { Sensor.Post(teUSER_MESSAGES.UM_REGRESSION_SIMULATOR_LOG_ALL_CANCELED); return Sensor.OK; }
  public static int avlcCaptureExecute__SWIG_0(bool bOutputIvp, bool bOutputBmp, string pwcFolder, string pwcName, short nBufIndex) => Sensor.Capture(bOutputIvp, bOutputBmp, pwcFolder, pwcName, nBufIndex);
  public static int avlcCaptureExecute__SWIG_1(bool bOutputIvp, bool bOutputBmp, string pwcFolder, string pwcName) => Sensor.Capture(bOutputIvp, bOutputBmp, pwcFolder, pwcName, -1);
  public static int avlcCaptureExecute__SWIG_2(bool bOutputIvp, bool bOutputBmp, string pwcFolder) => Sensor.Capture(bOutputIvp, bOutputBmp, pwcFolder, null, -1);
  public static int avlcChangeBank(short nIndex) => Sensor.SelectBank(nIndex);
  public static int avlcChangeState__SWIG_0(int eState, int eKeepImage) => Sensor.ChangeState((teCAMERA_STATES)eState);
  public static int avlcChangeState__SWIG_1(int eState) => Sensor.ChangeState((teCAMERA_STATES)eState);
  public static int avlcCheckAreaVsaSettingChanged(HandleRef pSrcSetting, ref uint pdwResult) { pdwResult = Sensor.ChangedDetails(pSrcSetting, true); return Sensor.OK; }
  public static int avlcCheckCameraError(int eError, ref bool pbCheck) { pbCheck = Sensor.Errors.Contains(eError); return Sensor.OK; }
  public static int avlcCheckCameraNameForProfinet(string pwcName, ref bool pbResult) { pbResult = !string.IsNullOrEmpty(pwcName); return Sensor.OK; }
  public static int avlcCheckExtractArea(ref bool pbNotZero) { pbNotZero = true; return Sensor.OK; }
  public static int avlcCheckFileName(string pwcFileName, ref bool pbCheck) { pbCheck = !string.IsNullOrEmpty(pwcFileName) && pwcFileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0; return Sensor.OK; }
  public static int avlcCheckFtpAddr(HandleRef sAddr, ushort wPortNo, ref teCHECK_FTP_ADDR_RESULTS peResult) { peResult = Sensor.CheckFtpAddress(sAddr.Handle, wPortNo); return Sensor.OK; }
  public static int avlcCheckFtpDirectory(string pwcDirectory, ref bool pbResult) { pbResult = pwcDirectory != null && pwcDirectory.IndexOfAny(System.IO.Path.GetInvalidPathChars()) < 0; return Sensor.OK; }
  public static int avlcCheckFtpTransfer(ref ushort pnCount) { pnCount = Sensor.FtpUnsent; return Sensor.OK; }
  public static int avlcCheckImageFile(string pwcPath, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) { int w, h, bpp; peErr = Sensor.ReadIvp(pwcPath, out w, out h, out bpp) ? teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE : teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_READ; return Sensor.OK; }
  public static int avlcCheckIvaFile(string pwcPath, bool bCheckImageLog, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) { peErr = Sensor.IsSensorFile(Sensor.ReadFile(pwcPath)) ? teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE : teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_READ; return Sensor.OK; }
  public static int avlcCheckNetworkParameterForProfinet(HandleRef sSetting, ref tePROFINET_NETWORK_CHECK_RESULTS peResult) { peResult = default(tePROFINET_NETWORK_CHECK_RESULTS); return Sensor.OK; }
  public static int avlcCheckNetworkParameter__SWIG_0(bool bCamera, HandleRef sSetting, ushort wPortNo, bool bConnectedTarget, HandleRef pMonitorSetting, HandleRef pSettingVersion) => Sensor.CheckNetwork(sSetting, wPortNo, pMonitorSetting);
  public static int avlcCheckNetworkParameter__SWIG_1(bool bCamera, HandleRef sSetting, ushort wPortNo, bool bConnectedTarget, HandleRef pMonitorSetting) => Sensor.CheckNetwork(sSetting, wPortNo, pMonitorSetting);
  public static int avlcCheckNetworkParameter__SWIG_2(bool bCamera, HandleRef sSetting, ushort wPortNo, bool bConnectedTarget) => Sensor.CheckNetwork(sSetting, wPortNo, default(HandleRef));
  public static int avlcCheckNetworkParameter__SWIG_3(bool bCamera, HandleRef sSetting, ushort wPortNo) => Sensor.CheckNetwork(sSetting, wPortNo, default(HandleRef));
  public static int avlcCheckShapeVsaSettingChanged(HandleRef pSrcSetting, ref uint pdwResult) { pdwResult = Sensor.ChangedDetails(pSrcSetting, false); return Sensor.OK; }
  public static int avlcCheckTargetExist(HandleRef sAddr, uint dwTimeout) { Sensor.Post(Sensor.AnswersAt(sAddr.Handle) ? teUSER_MESSAGES.UM_CHECK_TARGET_EXIST_FINISHED : teUSER_MESSAGES.UM_CHECK_TARGET_EXIST_FAILED); return Sensor.OK; }
  public static int avlcCheckTuningMemory(uint dwVsaFlags, ref teTUNING_CHECK_RESULTS peResult) { peResult = teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_OK; return Sensor.OK; }
  public static int avlcClearActiveHandle() => Sensor.OK;
  public static int avlcClearCameraError(int eError) { Sensor.Errors.Remove(eError); return Sensor.OK; }
  public static int avlcClearConnectionHistoryList() => Sensor.OK;
  public static int avlcClearEraser() { Sensor.Put("g/CanClear", false); return Sensor.OK; }
  public static int avlcClearError(int eError) { Sensor.Errors.Remove(eError); return Sensor.OK; }
  public static int avlcClearHistory() { Sensor.ClearStatistics(); return Sensor.OK; }
  public static int avlcClearMainWindowHandle() { Sensor.SetWindow(IntPtr.Zero); return Sensor.OK; }
  public static int avlcClearPictureLog() { Sensor.Pictures("Log").Clear(); return Sensor.OK; }
  public static int avlcClearRegistration() { Sensor.Pictures("Registered").Clear(); return Sensor.OK; }
  public static int avlcClearTuningBuffer(bool bAll, short nVsaNo) { if (bAll) { Sensor.Pictures("Registered").Clear(); } return Sensor.OK; }
  public static int avlcClearUndoVsaDetectRange() { Sensor.Put("g/CanUndoVsaDetectRange", false); return Sensor.OK; }
  public static int avlcClearVsaExtractAll() => Sensor.OK;
  public static int avlcCompareBankSetting(ref bool pbChange) { pbChange = Sensor.BankChanged("bank", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcCompareCameraNetwork(bool bEnable, HandleRef sSetting, ushort wPortNo, ref bool pbResult) { pbResult = Sensor.Val<bool>("g/Enabled") == bEnable && Sensor.SameStruct("g/NetSetting", sSetting) && Sensor.Val<ushort>("g/PortNo") == wPortNo; return Sensor.OK; }
  public static int avlcCompareCameraNetworkMemory(ref bool pbSame) { pbSame = true; return Sensor.OK; }
  public static int avlcCompareSimulatorSetting(ref uint pdwChanged) { pdwChanged = Sensor.BankChanged("simsetting", Sensor.ActiveBank) ? 1u : 0u; return Sensor.OK; }
  public static int avlcCompareVsaSetting(ref bool pbChange) { pbChange = Sensor.BankChanged("vsa", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcConfirmAutoConnect(bool bConnect) { if (!bConnect) { Sensor.Connected = false; } return Sensor.OK; }
  public static int avlcConfirmBankSetting(bool bConfirm) { if (bConfirm) { Sensor.Drop("bank"); Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "Configured"), true); } else { Sensor.Restore("bank", Sensor.ActiveBank); } Sensor.Post(teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FINISHED); return Sensor.OK; }
  public static int avlcConfirmBankSettingOnlyFlash() { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "Configured"), true); Sensor.Post(teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FINISHED); return Sensor.OK; }
  public static int avlcConfirmEraser(bool bConfirm) { Sensor.Put("g/CanUndo", false); Sensor.Put("g/CanRedo", false); return Sensor.OK; }
  public static int avlcConfirmRegistration() { Sensor.ConfirmRegistration(); return Sensor.OK; }
  public static int avlcConfirmSystemSetting(bool bConfirm) { if (bConfirm) { Sensor.Drop("system"); } else { Sensor.Restore("system", -1); } return Sensor.OK; }
  public static int avlcConnect(HandleRef sIPAddress) { Sensor.ConnectTo(sIPAddress); return Sensor.OK; }
  public static int avlcConnectSimulator(string pwcPath) => Sensor.ConnectSimulator(pwcPath);
  public static int avlcCopyBank(short nSrcIndex, short nDstIndex) { Sensor.CopyBank(nSrcIndex, nDstIndex); Sensor.Post(teUSER_MESSAGES.UM_COPY_BANK_SETTING_FINISHED); return Sensor.OK; }
  public static int avlcCopyIvaBankToCommBank(string pwcPath, short nSrcIndex, short nDstIndex, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr) => Sensor.CopyFileBank(pwcPath, nSrcIndex, nDstIndex, ref peErr);
  public static int avlcCopyVsaSetting(short nSrcVsaNo, short nDstVsaNo, ref bool pbOverMemory) { pbOverMemory = false; Sensor.CopyTool(Sensor.ActiveBank, nSrcVsaNo, nDstVsaNo); return Sensor.OK; }
  public static int avlcDelSimulatorLog(int eType, short nDstIdx) => Sensor.DeleteSimulatorLog(nDstIdx);
  public static int avlcDeleteBank(short nIndex) { Sensor.DeleteBank(nIndex); if (nIndex == 0) { Sensor.Put(Sensor.BankKey(0, "Configured"), true); } Sensor.Post(teUSER_MESSAGES.UM_DELETE_BANK_SETTING_FINISHED); return Sensor.OK; }
  public static int avlcDeleteRegisteredImage(short nIndex) { if (nIndex >= 0 && nIndex < Sensor.Pictures("Registered").Count) { Sensor.Pictures("Registered").RemoveAt(nIndex); } return Sensor.OK; }
  public static int avlcDeleteVsaSetting(short nVsaNo) { Sensor.DeleteTool(Sensor.ActiveBank, nVsaNo); return Sensor.OK; }
  public static int avlcDisconnect() { Sensor.Connected = false; return Sensor.OK; }
  public static int avlcExecuteFtpTest(HandleRef sSetting) => Sensor.FtpTest(sSetting);
  public static int avlcFinishAutoTuning(bool bCommit) { Sensor.Post(teUSER_MESSAGES.UM_FINISH_AUTO_TUNING_FINISHED); return Sensor.OK; }
  public static int avlcFinishLogSimulator(bool bConfirm) { if (!bConfirm) { Sensor.Restore("simulator", Sensor.ActiveBank); } else { Sensor.Drop("simulator"); } return Sensor.OK; }
  public static int avlcGetAreaTuningInfo(HandleRef pInfo) { Sensor.CopyOut("g/AreaTuningInfo", pInfo); return Sensor.OK; }
  public static int avlcGetAutoAssignIP(HandleRef pAddr, HandleRef pMonitorSetting) { Sensor.CopyOut("g/IPAddr", pAddr); return Sensor.OK; }
  public static int avlcGetBackupDataInfo(ref uint pdwSize1, ref uint pdwSize2, ref uint pdwBankFlags, ref short pnLogCount, ref uint pdwCounter) { pdwBankFlags = Sensor.ConfiguredBankFlags(); pnLogCount = (short)Sensor.Pictures("Log").Count; pdwSize1 = Sensor.BackupSize(pdwBankFlags, 0); pdwSize2 = Sensor.BackupSize(pdwBankFlags, pnLogCount); pdwCounter = Sensor.Val<uint>("g/TriggerNumber"); return Sensor.OK; }
  public static int avlcGetBankList() => Sensor.OK;
  public static int avlcGetBankSetting() { Sensor.Snapshot("bank", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcGetCameraState__SWIG_0(ref bool pbConnected, ref teCAMERA_STATES peState, ref bool pbOftenChange, ref bool pbConnectedAll) { pbConnected = Sensor.Connected; peState = Sensor.State; pbOftenChange = false; pbConnectedAll = Sensor.Connected; return Sensor.OK; }
  public static int avlcGetCameraState__SWIG_1(ref bool pbConnected, ref teCAMERA_STATES peState, ref bool pbOftenChange) { pbConnected = Sensor.Connected; peState = Sensor.State; pbOftenChange = false; return Sensor.OK; }
  public static int avlcGetCameraState__SWIG_2(ref bool pbConnected, ref teCAMERA_STATES peState) { pbConnected = Sensor.Connected; peState = Sensor.State; return Sensor.OK; }
  public static int avlcGetDisconnectedErrorCount(ref short pnCount) { pnCount = 0; return Sensor.OK; }
  public static int avlcGetErrorCount(ref short pnCount) { pnCount = (short)Sensor.Errors.Count; return Sensor.OK; }
  public static int avlcGetErrorLevel(int eError, HandleRef pbyLevel) { Mem.SetItem(pbyLevel, 0, Sensor.ErrorLevel(eError)); return Sensor.OK; }
  public static int avlcGetFreeRun(ref bool pbFree) { pbFree = Sensor.Val<bool>("g/FreeRun"); return Sensor.OK; }
  public static int avlcGetGUIVersion(ref ushort pwVersion) { pwVersion = Sensor.Val<ushort>("g/GUIVersion"); return Sensor.OK; }
  public static int avlcGetHistory() => Sensor.OK;
  public static int avlcGetImageProcessingResult(int eSource, short nIndex) { Sensor.MeasureWorkPicture(); return Sensor.OK; }
  public static int avlcGetImageUpdateMode(ref bool pbUpdate) { pbUpdate = Sensor.Val<bool>("g/ImageUpdateMode"); return Sensor.OK; }
  public static int avlcGetIvaBankList(string pwcPath, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr) => Sensor.ReadBankList(pwcPath, ref peErr);
  public static int avlcGetIvmRegisteredImageFileInfo(string pwcPath, ref short pnOK, ref short pnNG, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) => Sensor.PicturesInFile(pwcPath, ref pnOK, ref pnNG, ref peErr);
  public static int avlcGetMasterCountFromFile(string pwcPath, ref short pnCount, ref uint pdwBankFlag) => Sensor.MasterCountFromFile(pwcPath, ref pnCount, ref pdwBankFlag);
  public static int avlcGetOutlineInfo__SWIG_0(int eType, short nVsaNum) => Sensor.OK;
  public static int avlcGetOutlineInfo__SWIG_1(int eType) => Sensor.OK;
  public static int avlcGetPictureLogCount(ref ushort pwCount) { pwCount = (ushort)Sensor.Pictures("Log").Count; return Sensor.OK; }
  public static int avlcGetPictureLogCountFromFile(string pwcPath, ref ushort pwCount) { var log = Sensor.FilePictureLog(pwcPath); pwCount = (ushort)(log == null ? 0 : log.Count); return log == null ? Sensor.FAILED : Sensor.OK; }
  public static int avlcGetPictureLogImage(ushort wImageNo, ushort wCount, bool bAttr, short nIndex) => Sensor.GetPictureLog(Sensor.Pictures("Log"), wImageNo, wCount, nIndex);
  public static int avlcGetPictureLogImageFromFile(string pwcPath, ushort wImageNo, ushort wCount, short nIndex) => Sensor.GetPictureLog(Sensor.FilePictureLog(pwcPath), wImageNo, wCount, nIndex);
  public static int avlcGetRecoverDataInfo__SWIG_0(string pwcPath, ref uint pdwBankFlags, ref short pnBankNum, string pwcName, short nNameBufLen, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr, HandleRef psExtInfo) => Sensor.RecoverInfo(pwcPath, ref pdwBankFlags, ref pnBankNum, ref peErr, pwcName, pwcModelName, psExtInfo);
  public static int avlcGetRecoverDataInfo__SWIG_1(string pwcPath, ref uint pdwBankFlags, ref short pnBankNum, string pwcName, short nNameBufLen, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr) => Sensor.RecoverInfo(pwcPath, ref pdwBankFlags, ref pnBankNum, ref peErr, pwcName, pwcModelName);
  public static int avlcGetRegistStatus() => Sensor.OK;
  public static int avlcGetRegisteredImageFileInfo(string pwcPath, HandleRef pInfo) { Sensor.CopyOut("g/RegisteredImageFileInfo", pInfo); return Sensor.OK; }
  public static int avlcGetRegressionResult(HandleRef pRegressionResult) { Sensor.CopyOut("g/RegressionResult", pRegressionResult); return Sensor.OK; }
  public static int avlcGetSaveIvmRegisteredImageInfo(ref uint pdwSize, string pwcDefaultName, short nBufLen) { pdwSize = (uint)(Sensor.Pictures("Registered").Count * Sensor.Width * Sensor.Height * Sensor.ColorBytes); return Sensor.OK; }
  public static int avlcGetSaveRegisteredImageInfo(ref uint pdwSize) { pdwSize = (uint)(Sensor.Pictures("Registered").Count * Sensor.Width * Sensor.Height * Sensor.ColorBytes); return Sensor.OK; }
  public static int avlcGetShapeTuningTable(HandleRef pTableBuffer, short nIdx) { Sensor.CopyOut("g/ShapeTuningTable#" + nIdx, pTableBuffer); return Sensor.OK; }
  public static int avlcGetVsaFreeIndex(int eType, ref short pnVsaNo) { pnVsaNo = Sensor.FreeTool(Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcGetVsaPositionTrapezoidBlackArea(ref bool pbBlackArea) { pbBlackArea = false; return Sensor.OK; }
  public static int avlcHitCheckActiveVsa(HandleRef sPoint, ref bool pbHitResult) { pbHitResult = false; return Sensor.OK; }
  public static int avlcHitCheckActiveVsaFrame(HandleRef sPoint, ref bool pbHitResult) { pbHitResult = false; return Sensor.OK; }
  public static int avlcHitCheckLightAdjust(HandleRef sPoint, ref bool pbHitResult) { pbHitResult = false; return Sensor.OK; }
  public static int avlcInitConnectionInfo__SWIG_0(HandleRef pMonitorSetting) { Sensor.Put("g/Type", (int)teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK); Sensor.Put("g/IPAddr", Sensor.Address(Sensor.OwnAddress)); return Sensor.OK; }
  public static int avlcInitConnectionInfo__SWIG_1() { Sensor.Put("g/Type", (int)teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK); Sensor.Put("g/IPAddr", Sensor.Address(Sensor.OwnAddress)); return Sensor.OK; }
  public static int avlcInitializeCameraNetwork() { Sensor.Put("g/NetSetting", Sensor.NetSetting(Sensor.Address(Sensor.OwnAddress), Sensor.Address(255, 0, 0, 0), Sensor.Address(0, 0, 0, 0))); Sensor.Put("g/PortNo", Sensor.Val<ushort>("g/DefaultPortNo")); return Sensor.OK; }
  public static int avlcInitializeCamera__SWIG_0(bool bFullInit) { Sensor.InitializeCamera(bFullInit); Sensor.Post(teUSER_MESSAGES.UM_INITIALIZE_CAMERA_FINISHED); return Sensor.OK; }
  public static int avlcInitializeCamera__SWIG_1() { Sensor.InitializeCamera(false); Sensor.Post(teUSER_MESSAGES.UM_INITIALIZE_CAMERA_FINISHED); return Sensor.OK; }
  public static int avlcInitializeLogicCtrl() { Sensor.Reset(); Sensor.Initialized = true; return Sensor.OK; }
  public static int avlcInitializeLogicCtrlForPCApp() { Sensor.Initialized = true; return Sensor.OK; }
  public static int avlcLoadImageFile(string pwcPath, short nIndex, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) => Sensor.LoadImageFile(pwcPath, nIndex, ref peErr);
  public static int avlcLoadIvmFile(string pwcPath) { int r = Sensor.LoadPictures(pwcPath, "Registered"); Sensor.Post(r == Sensor.OK ? teUSER_MESSAGES.UM_IVM_FILE_LOAD_FINISHED : teUSER_MESSAGES.UM_IVM_FILE_LOAD_FAILED); return r; }
  public static int avlcLoadMasterImage(string pwcPath, short nStartIndex, uint dwBankFlag) => Sensor.LoadMasterImage(pwcPath, nStartIndex, dwBankFlag);
  public static int avlcLoadRegisteredImageFile(string pwcPath) => Sensor.LoadPictures(pwcPath, "Registered");
  public static int avlcMakeThumbnail(int eType, short nSrcIndex, short nDstIndex) => Sensor.OK;
  public static int avlcModifyLightAdjust__SWIG_0(bool bEnable, ref ushort pwWidth, ref ushort pwHeight, HandleRef psCenterPoint) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "EnableLightAdjust"), bEnable); pwWidth = (ushort)Sensor.Width; pwHeight = (ushort)Sensor.Height; Sensor.CopyOut(Sensor.BankKey(Sensor.ActiveBank, "LightAdjustCenter"), psCenterPoint); return Sensor.OK; }
  public static int avlcModifyLightAdjust__SWIG_1(bool bEnable, ref ushort pwWidth, ref ushort pwHeight) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "EnableLightAdjust"), bEnable); pwWidth = (ushort)Sensor.Width; pwHeight = (ushort)Sensor.Height; return Sensor.OK; }
  public static int avlcModifyLightAdjust__SWIG_2(bool bEnable, ref ushort pwWidth) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "EnableLightAdjust"), bEnable); pwWidth = (ushort)Sensor.Width; return Sensor.OK; }
  public static int avlcModifyLightAdjust__SWIG_3(bool bEnable) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "EnableLightAdjust"), bEnable); return Sensor.OK; }
  public static int avlcMoveFocus(uint dwLevel, bool bNotify) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "FocusPosition"), dwLevel); if (bNotify) { Sensor.Post(teUSER_MESSAGES.UM_MOVE_FOCUS_FINISHED); } return Sensor.OK; }
  public static int avlcMoveSimulatorLog(short nSrc, short nDst) => Sensor.MoveSimulatorLog(nSrc, nDst);
  public static int avlcNotifyVramTransferCompleted() => Sensor.OK;
  public static int avlcNotifyVsaEditEnd(short nVsaNo) => Sensor.OK;
  public static int avlcOnChangeImageSizeFinished(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnChangeImageSizeMove(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnChangeImageSizeStarted(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnDetectVsaFinished(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnDetectVsaMove(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnDetectVsaStarted(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnDraw(IntPtr hDC) => Sensor.Draw(hDC);
  public static int avlcOnDrawOverview(IntPtr hDC) => Sensor.OK;
  public static int avlcOnEditLightAdjustFinished(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnEditLightAdjustMove(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnEditLightAdjustStarted(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnEditVsaFinished(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnEditVsaMove(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnEditVsaStarted(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnMessage(uint dwMessageID, int lLhsParam, int lRhsParam) => 0;
  public static int avlcOnMouseHover(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnScreenScrollFinished(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnScreenScrollMove(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnScreenScrollStarted(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnSelectVsaFinished(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnSelectVsaMove(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcOnSelectVsaStarted(HandleRef sPoint, ref bool pbInvalidateImage) { pbInvalidateImage = false; return Sensor.OK; }
  public static int avlcPeekDisconnectedError(ref teERRI peError) { peError = teERRI.ERRI_NONE; return Sensor.OK; }
  public static int avlcPeekError(ref teERRI peError) { peError = Sensor.Errors.Count == 0 ? teERRI.ERRI_NONE : (teERRI)Sensor.Errors[0]; return Sensor.OK; }
  public static int avlcPopDisconnectedError(ref teERRI peError) { peError = teERRI.ERRI_NONE; return Sensor.OK; }
  public static int avlcPopError(ref teERRI peError) { peError = Sensor.Errors.Count == 0 ? teERRI.ERRI_NONE : (teERRI)Sensor.Errors[0]; if (Sensor.Errors.Count != 0) { Sensor.Errors.RemoveAt(0); } return Sensor.OK; }
  // The pre-check passes (LhsParam 1) when the active tool exists and another picture can still be registered.
  public static int avlcPreCheckTuning() { Sensor.Post(teUSER_MESSAGES.UM_PRECHECK_TUNING_FINISHED, Sensor.ToolExists(Sensor.ActiveBank, Sensor.ActiveTool()) && Sensor.Pictures("Registered").Count < Sensor.RegisteredMax ? 1 : 0); return Sensor.OK; }
  public static int avlcRebootSensor() { Sensor.State = teCAMERA_STATES.CAMERA_STATE_RUNNING; return Sensor.OK; }
  public static int avlcRecoverBankSetting__SWIG_0(bool bCommit, short nVsaNum) { if (!bCommit) { Sensor.Restore("bank", Sensor.ActiveBank); } else { Sensor.Drop("bank"); } Sensor.Post(teUSER_MESSAGES.UM_RECOVER_BANK_SETTING_FINISHED); return Sensor.OK; }
  public static int avlcRecoverBankSetting__SWIG_1(bool bCommit) { if (!bCommit) { Sensor.Restore("bank", Sensor.ActiveBank); } else { Sensor.Drop("bank"); } Sensor.Post(teUSER_MESSAGES.UM_RECOVER_BANK_SETTING_FINISHED); return Sensor.OK; }
  public static int avlcRecoverCameraMemory__SWIG_0(string pwcPath, uint dwBankFlags, bool bSendAll) => Sensor.Recover(pwcPath, dwBankFlags, bSendAll);
  public static int avlcRecoverCameraMemory__SWIG_1(string pwcPath, uint dwBankFlags) => Sensor.Recover(pwcPath, dwBankFlags);
  public static int avlcRecoverSimulatorMemory(string pwcPath, uint dwBankFlags) => Sensor.Recover(pwcPath, dwBankFlags);
  public static int avlcRecoverTATData() { Sensor.Restore("tat", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcRedoEraser() { Sensor.Put("g/CanRedo", false); Sensor.Put("g/CanUndo", true); return Sensor.OK; }
  public static int avlcRegressionSimulatorLog(short nIndex) { Sensor.RemeasureSimulatorLog(nIndex); Sensor.Post(teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED); return Sensor.OK; }
  public static int avlcRegressionSimulatorLogAll() { Sensor.RemeasureSimulatorLog(-1); Sensor.Post(teUSER_MESSAGES.UM_REGRESSION_SIMULATOR_LOG_ALL_FINISHED); return Sensor.OK; }
  public static int avlcResetSimulatorLogRegression() => Sensor.OK;
  public static int avlcResetVsaAngle(short nVsaNo) { Mem.Set(new HandleRef(null, Sensor.ToolNode(Sensor.ActiveBank, nVsaNo)), "@Angle", (short)0); return Sensor.OK; }
  public static int avlcRestoreMaster() { Sensor.Restore("master", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcRestoreViewSetting() => Sensor.OK;
  public static int avlcSaveCameraNetwork__SWIG_0(HandleRef sSetting, ushort wPortNo) { Sensor.PutStruct("g/NetSetting", sSetting); Sensor.Put("g/PortNo", wPortNo); return Sensor.OK; }
  public static int avlcSaveCameraNetwork__SWIG_1(HandleRef sSetting) { Sensor.PutStruct("g/NetSetting", sSetting); return Sensor.OK; }
  public static int avlcSaveIvmRegisteredImage(string pwcPath) => Sensor.SavePictures(pwcPath, "Registered");
  public static int avlcSaveRegisteredImage(string pwcPath) => Sensor.SavePictures(pwcPath, "Registered");
  public static int avlcSaveViewSetting() { Sensor.Snapshot("view", -1); return Sensor.OK; }
  public static int avlcSearchCamera() { Sensor.Put("g/SearchCount", (short)1); Sensor.Post(teUSER_MESSAGES.UM_SEARCH_CAMERA_FINISHED); return Sensor.OK; }
  public static int avlcSelectBank(short nIndex) => Sensor.SelectBank(nIndex);
  public static int avlcSendAllVsaSetting() => Sensor.OK;
  public static int avlcSendOutputState(short nIndex, bool bOn) { Sensor.Put("g/OutputState#" + nIndex, bOn); return Sensor.OK; }
  public static int avlcSendTrigger() { Sensor.NewPicture(); return Sensor.OK; }
  public static int avlcSensorCheckUpdateStatus(ref bool pbCanProceed, ref teERRI peErr) { pbCanProceed = true; peErr = teERRI.ERRI_NONE; return Sensor.OK; }
  public static int avlcSensorPrepareUpdate(string pFilePath, string pRevision, ref bool pbCommVer, ref teERRI peErr) {
    // The update file's version, as this stand-in knows it: the file's name without its extension.
    Sensor.WriteInto(pRevision, System.IO.Path.GetFileNameWithoutExtension(pFilePath));
    pbCommVer = true; peErr = teERRI.ERRI_NONE; return Sensor.OK;
  }
  public static int avlcSensorToUpdateMode() { Sensor.State = teCAMERA_STATES.CAMERA_STATE_SETTING_UPDATE; Sensor.Post(teUSER_MESSAGES.UM_SENSOR_UPDATE_REBOOT_COMPLETED); return Sensor.OK; }
  public static int avlcSensorUpdate() { Sensor.State = teCAMERA_STATES.CAMERA_STATE_RUNNING; Sensor.Post(teUSER_MESSAGES.UM_SENSOR_UPDATE_COMPLETED); return Sensor.OK; }
  public static int avlcSetActiveSimulatorLogVsaNumber(short nVsaNum) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ActiveVsaIndex"), (byte)nVsaNum); Sensor.Post(teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED); Sensor.Post(teUSER_MESSAGES.UM_NEW_IMAGE); return Sensor.OK; }
  public static int avlcSetActiveVsaNumber(short nVsaNum) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ActiveVsaIndex"), (byte)nVsaNum); Sensor.Post(teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED, 0, nVsaNum); return Sensor.OK; }
  public static int avlcSetAngleUnitMin(byte byUnitMin) { Sensor.Put("g/AngleUnitMin", byUnitMin); return Sensor.OK; }
  public static int avlcSetAnimationState(bool bStart) { Sensor.Put("g/AnimationState", bStart); return Sensor.OK; }
  public static int avlcSetApplicationRevision(string pwcRevision) { Sensor.Put("g/ApplicationRevision", pwcRevision); return Sensor.OK; }
  public static int avlcSetAreaTuningInfo(HandleRef sInfo) { Sensor.PutStruct("g/AreaTuningInfo", sInfo); return Sensor.OK; }
  public static int avlcSetBankName(short nIndex, string pwcName) { Sensor.Put(Sensor.BankKey(nIndex, "BankName"), pwcName ?? ""); Sensor.Post(teUSER_MESSAGES.UM_SET_BANK_NAME_FINISHED); return Sensor.OK; }
  public static int avlcSetBrightLevel(ushort wLevel) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "BrightLevel"), wLevel); return Sensor.OK; }
  public static int avlcSetCameraIOType(int eType) { Sensor.Put("g/IOType", eType); return Sensor.OK; }
  public static int avlcSetCameraNetwork(HandleRef sNetSetting) { Sensor.PutStruct("g/NetSetting", sNetSetting); return Sensor.OK; }
  public static int avlcSetCameraSystemSetting(string pwcName, HandleRef sSecurity) => Sensor.SetSystem(pwcName, sSecurity);
  public static int avlcSetChangeBankSetting(bool bSwitchProgram, bool bAutoFocusSameAll) { Sensor.Put("g/OuterProgramSwitch", bSwitchProgram); Sensor.Put("g/AutoFocusSameAll", bAutoFocusSameAll); return Sensor.OK; }
  public static int avlcSetColorFilter(int eColor) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ColorFilter"), eColor); return Sensor.OK; }
  public static int avlcSetConnectionInfo__SWIG_0(int eType, HandleRef pTarget) { Sensor.Put("g/Type", eType); Sensor.SetTarget(pTarget); return Sensor.OK; }
  public static int avlcSetConnectionInfo__SWIG_1(int eType) { Sensor.Put("g/Type", eType); return Sensor.OK; }
  public static int avlcSetConnectionType__SWIG_0(int eType, bool bCommit) { Sensor.Put("g/Type", eType); return Sensor.OK; }
  public static int avlcSetConnectionType__SWIG_1(int eType) { Sensor.Put("g/Type", eType); return Sensor.OK; }
  public static int avlcSetDisplayAreaSize(uint dwSizeWidth, uint dwSizeHeight) { Sensor.Put("g/ViewSize", Sensor.Size((int)dwSizeWidth, (int)dwSizeHeight)); return Sensor.OK; }
  public static int avlcSetDisplayPattern(int eDisplayPattern) { Sensor.Put("g/ImageDisplayPattern", eDisplayPattern); return Sensor.OK; }
  public static int avlcSetDisplayPosition(int lPosX, int lPosY) { Sensor.Put("g/ViewPosition", Sensor.Point(lPosX, lPosY)); return Sensor.OK; }
  public static int avlcSetDisplaySetting__SWIG_0(bool bManualTriggerDisp, bool bRunningImageDisp, bool bCommit) { Sensor.Put("g/ManualTriggerDisp", bManualTriggerDisp); Sensor.Put("g/RunningImageDisp", bRunningImageDisp); return Sensor.OK; }
  public static int avlcSetDisplaySetting__SWIG_1(bool bManualTriggerDisp, bool bRunningImageDisp) { Sensor.Put("g/ManualTriggerDisp", bManualTriggerDisp); Sensor.Put("g/RunningImageDisp", bRunningImageDisp); return Sensor.OK; }
  public static int avlcSetDistinctionAreaText__SWIG_0(string pwcText, string pwcFontName, int lHeight, int lWeight) { Sensor.Put("g/DistinctionAreaText", pwcText); return Sensor.OK; }
  public static int avlcSetDistinctionAreaText__SWIG_1(string pwcText, string pwcFontName, int lHeight) { Sensor.Put("g/DistinctionAreaText", pwcText); return Sensor.OK; }
  public static int avlcSetDrawMode(int eMode) { Sensor.Put("g/DrawMode", eMode); return Sensor.OK; }
  public static int avlcSetEdgeSensitivity(int teEdgeSens) { Sensor.Put("g/EdgeSensitivity", teEdgeSens); return Sensor.OK; }
  public static int avlcSetEditVsaTool(int eTool) { Sensor.Put("g/EditVsaTool", eTool); return Sensor.OK; }
  public static int avlcSetEraserSize(int eEraserSize) { Sensor.Put("g/EraserSize", eEraserSize); return Sensor.OK; }
  public static int avlcSetErrorLevelState(int Level, int State) { Sensor.Put("g/ErrorLevelState#" + Level, State); return Sensor.OK; }
  public static int avlcSetFieldNetwork(int eProtocol, int eHandshake) { Sensor.Put("g/Protocol", eProtocol); Sensor.Put("g/Handshake", eHandshake); return Sensor.OK; }
  public static int avlcSetFocus(uint dwFocus) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "FocusPosition"), dwFocus); Sensor.Post(teUSER_MESSAGES.UM_CHANGE_FOCUS_FINISHED); return Sensor.OK; }
  public static int avlcSetFreeRun(bool bFree) { Sensor.Put("g/FreeRun", bFree); if (bFree) { Sensor.NewPicture(); } return Sensor.OK; }
  public static int avlcSetFtpSetting(bool bEnable, HandleRef sSetting) { Sensor.Put("g/FtpEnabled", bEnable); Sensor.PutStruct("g/FtpSetting", sSetting); return Sensor.OK; }
  public static int avlcSetImageUpdateMode(bool bUpdate) { Sensor.Put("g/ImageUpdateMode", bUpdate); return Sensor.OK; }
  public static int avlcSetInOutSetting(HandleRef sInput, HandleRef sOutput, int eType) { Sensor.PutStruct("g/InputSetting", sInput); Sensor.PutStruct("g/OutputSetting", sOutput); Sensor.Put("g/IOType", eType); return Sensor.OK; }
  public static int avlcSetLightAdjust(bool bSpecified, bool bEnable, HandleRef sCenter, HandleRef sSize) { if (bSpecified) { Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "LightAdjustCenter"), sCenter); Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "LightAdjustSize"), sSize); } Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "EnableLightAdjust"), bEnable); return Sensor.OK; }
  public static int avlcSetLightAdjustLiveImageAll(bool bEnable) { Sensor.Put("g/LightAdjustLiveImageAll", bEnable); return Sensor.OK; }
  public static int avlcSetLightingMode(int eMode) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "LightingMode"), eMode); return Sensor.OK; }
  public static int avlcSetLogicOutputSetting(short nLogicIndex, HandleRef sSetting) { Sensor.PutStruct(Sensor.Key("LogicOutput", Sensor.ActiveBank, nLogicIndex), sSetting); return Sensor.OK; }
  public static int avlcSetMainWindowHandle(IntPtr hWnd) { Sensor.SetWindow(hWnd); return Sensor.OK; }
  public static int avlcSetMaskAreaType(short nVsaNo, int eType) { Mem.Set(new HandleRef(null, Sensor.ToolNode(Sensor.ActiveBank, nVsaNo)), "@MaskAreaType", eType); return Sensor.OK; }
  public static int avlcSetMaster__SWIG_0(ref bool pbOverMemory, int eSource, short nIndex) { pbOverMemory = false; return Sensor.SetMaster((tePICTURE_TYPES)eSource, nIndex); }
  public static int avlcSetMaster__SWIG_1(ref bool pbOverMemory, int eSource) { pbOverMemory = false; return Sensor.SetMaster((tePICTURE_TYPES)eSource, (short)Sensor.PictureBufferIndex); }
  public static int avlcSetOutputPattern(HandleRef sPatterns, bool bTrigErr, bool bCommit) => Sensor.SetOutputPattern(null, sPatterns, bTrigErr);
  public static int avlcSetOutputPatternWithTotal(int eTotalType, HandleRef sPatterns, bool bTrigErr, bool bCommit) => Sensor.SetOutputPattern(eTotalType, sPatterns, bTrigErr);
  public static int avlcSetPictureBufferIndex(short nIndex) { Sensor.PictureBufferIndex = nIndex; Sensor.Put("g/PictureType", (int)tePICTURE_TYPES.PICTURE_TYPE_BUFFER); return Sensor.OK; }
  public static int avlcSetPictureLogActiveVsaNumber(short nIndex, short nVsaNum) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ActiveVsaIndex"), (byte)nVsaNum); return Sensor.OK; }
  public static int avlcSetPictureLogCondition(int eCond) { Sensor.Put("g/PictureLogCondition", eCond); return Sensor.OK; }
  public static int avlcSetPictureLogState(int eState) { Sensor.Put("g/PictureLogState", eState); return Sensor.OK; }
  public static int avlcSetPictureSize(bool bSpecified, bool bMaximize, HandleRef sCenter, HandleRef sSize) { if (bSpecified) { Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "CaptureCenter"), sCenter); Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "CaptureSize"), sSize); } Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "MaximizeCaptureSize"), bMaximize); return Sensor.OK; }
  public static int avlcSetPictureSizeForce__SWIG_0(bool bMaximize, HandleRef sCenter, HandleRef sSize, bool bLinked) { Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "CaptureCenter"), sCenter); Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "CaptureSize"), sSize); Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "MaximizeCaptureSize"), bMaximize); return Sensor.OK; }
  public static int avlcSetPictureSizeForce__SWIG_1(bool bMaximize, HandleRef sCenter, HandleRef sSize) { Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "CaptureCenter"), sCenter); Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "CaptureSize"), sSize); Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "MaximizeCaptureSize"), bMaximize); return Sensor.OK; }
  public static int avlcSetPictureZoom(bool bZoom) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ZoomState"), bZoom); return Sensor.OK; }
  public static int avlcSetRegressionImage(HandleRef pRegressionImage) { Sensor.PutStruct("g/RegressionImage", pRegressionImage); Sensor.SetWorkPicture(pRegressionImage); return Sensor.OK; }
  public static int avlcSetRegressionImageActiveVsaNumber(short nVsaNum) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ActiveVsaIndex"), (byte)nVsaNum); Sensor.Post(teUSER_MESSAGES.UM_REGRESSION_ACTIVE_VSA_CHANGED); return Sensor.OK; }
  public static int avlcSetRegressionImageAndResult(HandleRef pRegressionImage, HandleRef pRegressionResult, HandleRef pRegressionInfo) { Sensor.PutStruct("g/RegressionImage", pRegressionImage); Sensor.PutStruct("g/RegressionResult", pRegressionResult); Sensor.PutStruct("g/RegressionInfo", pRegressionInfo); return Sensor.OK; }
  public static int avlcSetRegressionImagePictureNumber(short nPictureNum) { Sensor.Put("g/RegressionPictureNumber", nPictureNum); return Sensor.OK; }
  public static int avlcSetRegressionInfo(HandleRef pRegressionInfo) { Sensor.PutStruct("g/RegressionInfo", pRegressionInfo); return Sensor.OK; }
  public static int avlcSetScreenReverse(bool bReverse) { Sensor.EditSystem(); Sensor.Put("g/PictureReverseState", bReverse); return Sensor.OK; }
  public static int avlcSetShapeTuningTable(HandleRef sTableBuffer, short nIdx) { Sensor.PutStruct("g/ShapeTuningTable#" + nIdx, sTableBuffer); return Sensor.OK; }
  public static int avlcSetShootingCondition(ushort wLevel, bool bLight, int eBrightness) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "BrightLevel"), wLevel); Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "LightState"), bLight); Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "BrightnessMode"), eBrightness); return Sensor.OK; }
  public static int avlcSetTATExtractSetting() => Sensor.OK;
  public static int avlcSetTempBankActiveVsaNumber(short nVsaNum) { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "ActiveVsaIndex"), (byte)nVsaNum); Sensor.Post(teUSER_MESSAGES.UM_TEMPBANK_ACTIVE_VSA_CHANGED); return Sensor.OK; }
  public static int avlcSetTemporaryPictureSizeMaximized() { Sensor.Put(Sensor.BankKey(Sensor.ActiveBank, "MaximizeCaptureSize"), true); return Sensor.OK; }
  public static int avlcSetTriggerSettingsSynchronized(HandleRef sSetting) { Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "TriggerSetting"), sSetting); return Sensor.OK; }
  public static int avlcSetTriggerTimerSettings(HandleRef sSetting) { Sensor.PutStruct(Sensor.BankKey(Sensor.ActiveBank, "TriggerSetting"), sSetting); return Sensor.OK; }
  public static int avlcSetUndefinedCameraNetwork(HandleRef sMAC, HandleRef sSetting) { Sensor.PutStruct("g/NetSetting", sSetting); Sensor.Post(teUSER_MESSAGES.UM_SET_UNDEFINED_NETWORK_FINISHED); return Sensor.OK; }
  public static int avlcSetVsaAreaType(short nVsaNo, int eTypeEx) { Mem.Set(new HandleRef(null, Sensor.ToolNode(Sensor.ActiveBank, nVsaNo)), "@VectorType", eTypeEx); return Sensor.OK; }
  public static int avlcSetVsaDetectPoint(HandleRef sPoint) { Sensor.PutStruct("g/VsaDetectPoint", sPoint); return Sensor.OK; }
  public static int avlcSetVsaDetectRange(int eAreaDetectRange) { Sensor.Put("g/VsaDetectRange", eAreaDetectRange); Sensor.Put("g/CanUndoVsaDetectRange", true); return Sensor.OK; }
  public static int avlcSetVsaDisplayPattern(int eKind, int eVsaDisplayPattern) { Sensor.Put("g/DisplayPattern#" + eKind, eVsaDisplayPattern); return Sensor.OK; }
  public static int avlcSetVsaHSV__SWIG_0(short nVsaNo, ushort wHS, ushort wHE, ushort wSS, ushort wSE, ushort wVS, ushort wVE, int eCommitType) { Sensor.SetHsv(nVsaNo, wHS, wHE, wSS, wSE, wVS, wVE); return Sensor.OK; }
  public static int avlcSetVsaHSV__SWIG_1(short nVsaNo, ushort wHS, ushort wHE, ushort wSS, ushort wSE, ushort wVS, ushort wVE) { Sensor.SetHsv(nVsaNo, wHS, wHE, wSS, wSE, wVS, wVE); return Sensor.OK; }
  public static int avlcSetVsaSetting(short nVsaNo, HandleRef sSetting, int eMode, int eCommit, ref bool pbOverMemory) { pbOverMemory = false; Sensor.StoreTool(Sensor.ActiveBank, nVsaNo, sSetting); return Sensor.OK; }
  public static int avlcSetVsaThreshold(short nVsaNo, HandleRef sSetting) { Sensor.StoreTool(Sensor.ActiveBank, nVsaNo, sSetting); return Sensor.OK; }
  public static int avlcSetWhiteBalance(bool bEnable, uint dwRed, uint dwGreen, uint dwBlue) { Sensor.EditSystem(); Sensor.Put("g/WhiteBalanceEnabled", bEnable); Sensor.Put("g/WhiteBalanceRGB#0", dwRed); Sensor.Put("g/WhiteBalanceRGB#1", dwGreen); Sensor.Put("g/WhiteBalanceRGB#2", dwBlue); return Sensor.OK; }
  public static int avlcSetZoomRate__SWIG_0(int eRate, bool bResetZoomCenter) { Sensor.Put("g/ZoomRate", eRate); return Sensor.OK; }
  public static int avlcSetZoomRate__SWIG_1(int eRate) { Sensor.Put("g/ZoomRate", eRate); return Sensor.OK; }
  public static int avlcStartAutoTuning__SWIG_0(bool bClear, bool bChanged, HandleRef pVsa) { if (bClear) { Sensor.Pictures("Registered").Clear(); } return Sensor.OK; }
  public static int avlcStartAutoTuning__SWIG_1(bool bClear, bool bChanged) { if (bClear) { Sensor.Pictures("Registered").Clear(); } return Sensor.OK; }
  public static int avlcStartAutoTuning__SWIG_2(bool bClear) { if (bClear) { Sensor.Pictures("Registered").Clear(); } return Sensor.OK; }
  public static int avlcStartAutoTuning__SWIG_3() => Sensor.OK;
  public static int avlcStartLogSimulator() { Sensor.Snapshot("simulator", Sensor.ActiveBank); return Sensor.OK; }
  public static int avlcStopLogicCtrl(ref teSTOP_LOGIC_CTRL_RESULTS peResult) { peResult = teSTOP_LOGIC_CTRL_RESULTS.STOP_LOGIC_CTRL_RESULT_FINISHED; Sensor.Connected = false; Sensor.Initialized = false; return Sensor.OK; }
  public static int avlcTrapezoidAngleSetting(short nHorizontal, short nVertical) { Sensor.Put("g/TrapezoidHorizontal", nHorizontal); Sensor.Put("g/TrapezoidVertical", nVertical); return Sensor.OK; }
  public static int avlcTrapezoidModification(int eDir, short nHorizontal, short nVertical) { Sensor.EditSystem(); Sensor.Put("g/TrapezoidDir", eDir); Sensor.Put("g/TrapezoidHorizontal", nHorizontal); Sensor.Put("g/TrapezoidVertical", nVertical); return Sensor.OK; }
  public static int avlcUndoEraser() { Sensor.Put("g/CanUndo", false); Sensor.Put("g/CanRedo", true); return Sensor.OK; }
  public static int avlcUndoSimulatorLog(ref short pnIndex) => Sensor.UndoSimulatorLog(ref pnIndex);
  public static int avlcUndoVsaAreaMask(short nVsaNo) { Mem.Set(new HandleRef(null, Sensor.ToolNode(Sensor.ActiveBank, nVsaNo)), "@ExistEraser", Sensor.Val<bool>("mask/" + nVsaNo)); return Sensor.OK; }
  public static int avlcUndoVsaDetectRange() { Sensor.Put("g/CanUndoVsaDetectRange", false); return Sensor.OK; }
  public static int avlcUpdateValidRegionVsaArea(short nVsaNo) => Sensor.OK;
  public static int avlcValidateVsaSearchArea(ref uint pdwVsaNoFlag, bool bCheckOnly) { pdwVsaNoFlag = 0; return Sensor.OK; }
  public static int avlcWaitFtpTransfer() { Sensor.Post(Sensor.FtpUnsent == 0 ? teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_FINISHED : teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_FAILED); return Sensor.OK; }
  public static void delete_AccessorBase(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ActiveVsaIndexAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_AllHistogramAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_AutoFocusResultAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_BYTE_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CameraNetworkSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CameraOperationSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CameraSearchResultAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CameraSystemInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CameraSystemSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ChangeBankSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ColorAreaVsaAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ColorAreaVsaSettingHelper(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ConnectionInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CountVsaAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_CountVsaSettingHelper(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_DisplaySettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_EraserSpaceAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_FieldNetworkAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_FtpSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ImageBufferAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ImageBufferIndexAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_InOutSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_InstallSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_IvaBankListAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_LiveImageAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_LoggedImageAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_LogicOutputAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_MonoAreaVsaAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_MonoAreaVsaSettingHelper(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_OperationInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_OutputPatternAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_PictureLogConditionAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_PositionVsaAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_PositionVsaSettingHelper(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_RegistStatusAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_RegisteredImageAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_RegressionResultAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_RunningInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SelectBankAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ShapeVsaAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ShapeVsaSettingHelper(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ShootingConditionAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ShootingMasterImageAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SimulatorHistogramAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SimulatorHistogramInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SimulatorLogAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SimulatorLogHistogramAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SimulatorLogImageAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_SimulatorLogInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_TemporaryBankAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_TestRunningInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ThresholdAdjustmentAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ThumbnailBufferAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ViewInfoAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_VsaSettingAccessor(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_VsaSettingHelperBase(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_WORD_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_teIN_PATTERN_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_teLOGIC_ASSIGNS_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_teOUTPUT_STYLES_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_teOUT_PATTERN_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ts1PIXELMAPTO1BITBINARYIMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ts1PIXELMAPTO2BITBINARYIMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ts4PIXELMAPTO1BITBINARYIMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ts9PIXELMAPTO1BITBINARYIMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsADJUSTFOCUSRESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREACOLORSENSOROPERATIONSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREACOLORSENSORREGISTERSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREACOLORSENSORRESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREAEXTARCTHSVSETTINGS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREAHSVTHRESHOLD(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREAREGISTERRECORD(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREAREGRESSION_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREASENSOR_TUNING_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREA_MONO_SENSOR_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAUTO_FOCUS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAUTO_FOCUS_RESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBANK_LIST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBANK_NAME(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBANK_SETTING_ALL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBANK_SETTING_COMMON(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBANK_SETTING_VSA(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBRIGHTNESS_MODE_THRE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsBRIGHTNESS_TABLE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCAMERA_NETWORK_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCAMERA_SEARCH_RSP(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCAMERA_SPEC(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCMOSCAPTUREREGION(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCOUNTSENSOROPERATIONSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCOUNTSENSORRESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCOUNT_SENSOR_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFOCUSADJUSTSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTPConfig(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTPConnectionConfig(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTP_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTP_SETTING_CONNECTION(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTP_SETTING_TRANSFER(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFieldNetworkConfig(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsHISTOGRAM(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsHSV(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsIMAGE_SET_COLOR(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsIMAGE_SET_MONO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsINPUT_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsIN_OUT_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsIN_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsLIGHTADJUSTPARAM(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsLIGHT_ADJUST_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsLOGGED_IMAGE_COLOR(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsLOGGED_IMAGE_MONO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsLOGIC_OUTPUT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsMACHINE_NAME(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsMAC_ADDR(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsMAC_ADDRESS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsMASTER_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsMASTER_IMAGE_SET(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsMODEL_NAME(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNETWORK_ADDR(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNETWORK_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNETWORK_SETTING_BROADCAST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNET_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNEXTFOCUSREQUEST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsOUTLINE_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsOUTLINE_INFO_BINARY(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsOUTPUT_PATTERNS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsOUTPUT_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsOUT_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPCAP_PACKET_HEADER(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPICTURE_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPOINT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPOINTN(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPOINTW(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPOSITIONADJUSTPARAM(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPOSITIONCONTROL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsPOSITION_ADJUST_SENSOR_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRASTERIZECOORDINATELIST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRASTERIZEINNERFILL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRASTERIZEINNERFRAME(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRECOVER_EXTEND_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRECT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRECT_AREA(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGIONN(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGISTERED_IMAGE_FILE_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGRESSION_AREA_SENSOR_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGRESSION_AREA_SENSOR_TAT_SET(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGRESSION_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGRESSION_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREGRESSION_RESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsREG_STATUS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRESERVED_SENSOR_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsROUNDEDDISPSHAPECOORDINATEPOINTS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRTC_TIME(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSCREEN_AREA(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSECURITY_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSOROPERATIONSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSORREGISTERSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSORREGISTERSETTINGDETAIL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSORRESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSORRESULTDETAIL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSORRESULT_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSOR_SETTING_RUNNING_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSETTING_CHANGE_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSETTING_VERSION(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSETUP(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSHAPESEARCHRESULTITEM(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSHAPESENSOROPERATIONSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSHAPESENSORRESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSHAPE_AUTOTUNING_TABLE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSIZE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSIZEW(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSTRUCT_SIZE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsTAT_TOOL_INFO_AREA(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsTRAPEZOID_ADJUST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsTRAPEZOID_PROOF(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsTRIGGER_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsTRIGGER_SETTINGS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVECTORAREAITEMELLIPSE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVECTORAREAITEMHEADER(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVECTORAREAITEMRECTANGLE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVECTORAREAITEMS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVISIONSENSOR_STATE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVISIONSENSOR_SYSTEM_LOG(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVISIONSENSOR_SYSTEM_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVISIONSENSOR_UPDATEDATA_HEADER_TOP(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVISIONSENSOR_UPDATE_DATA(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVSA_RUNNING_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsWHITEBALANCE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuCOLOR_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuIMAGE_SET(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuLOGGED_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuMONO_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuOPTION(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuTAT_TOOL_INFO(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuTHUMBNAIL_COLOR_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuTHUMBNAIL_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tuTHUMBNAIL_MONO_IMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static IntPtr new_ActiveVsaIndexAccessor() => Sensor.New("ActiveVsaIndexAccessor");
  public static IntPtr new_AllHistogramAccessor() => Sensor.New("AllHistogramAccessor");
  public static IntPtr new_AutoFocusResultAccessor() => Sensor.New("AutoFocusResultAccessor");
  public static IntPtr new_BYTE_Array(int nelements) => Mem.New();
  public static IntPtr new_CameraNetworkSettingAccessor() => Sensor.New("CameraNetworkSettingAccessor");
  public static IntPtr new_CameraOperationSettingAccessor() => Sensor.New("CameraOperationSettingAccessor");
  public static IntPtr new_CameraSearchResultAccessor() => Sensor.New("CameraSearchResultAccessor");
  public static IntPtr new_CameraSystemInfoAccessor() => Sensor.New("CameraSystemInfoAccessor");
  public static IntPtr new_CameraSystemSettingAccessor() => Sensor.New("CameraSystemSettingAccessor");
  public static IntPtr new_ChangeBankSettingAccessor() => Sensor.New("ChangeBankSettingAccessor");
  public static IntPtr new_ColorAreaVsaAccessor() => Sensor.New("ColorAreaVsaAccessor");
  public static IntPtr new_ColorAreaVsaSettingHelper() => Sensor.New("ColorAreaVsaSettingHelper");
  public static IntPtr new_ConnectionInfoAccessor() => Sensor.New("ConnectionInfoAccessor");
  public static IntPtr new_CountVsaAccessor() => Sensor.New("CountVsaAccessor");
  public static IntPtr new_CountVsaSettingHelper() => Sensor.New("CountVsaSettingHelper");
  public static IntPtr new_DisplaySettingAccessor() => Sensor.New("DisplaySettingAccessor");
  public static IntPtr new_EraserSpaceAccessor() => Sensor.New("EraserSpaceAccessor");
  public static IntPtr new_FieldNetworkAccessor() => Sensor.New("FieldNetworkAccessor");
  public static IntPtr new_FtpSettingAccessor() => Sensor.New("FtpSettingAccessor");
  public static IntPtr new_ImageBufferAccessor() => Sensor.New("ImageBufferAccessor");
  public static IntPtr new_ImageBufferIndexAccessor() => Sensor.New("ImageBufferIndexAccessor");
  public static IntPtr new_InOutSettingAccessor() => Sensor.New("InOutSettingAccessor");
  public static IntPtr new_InstallSettingAccessor() => Sensor.New("InstallSettingAccessor");
  public static IntPtr new_IvaBankListAccessor() => Sensor.New("IvaBankListAccessor");
  public static IntPtr new_LiveImageAccessor() => Sensor.New("LiveImageAccessor");
  public static IntPtr new_LoggedImageAccessor() => Sensor.New("LoggedImageAccessor");
  public static IntPtr new_LogicOutputAccessor() => Sensor.New("LogicOutputAccessor");
  public static IntPtr new_MonoAreaVsaAccessor() => Sensor.New("MonoAreaVsaAccessor");
  public static IntPtr new_MonoAreaVsaSettingHelper() => Sensor.New("MonoAreaVsaSettingHelper");
  public static IntPtr new_OperationInfoAccessor() => Sensor.New("OperationInfoAccessor");
  public static IntPtr new_OutputPatternAccessor() => Sensor.New("OutputPatternAccessor");
  public static IntPtr new_PictureLogConditionAccessor() => Sensor.New("PictureLogConditionAccessor");
  public static IntPtr new_PositionVsaAccessor() => Sensor.New("PositionVsaAccessor");
  public static IntPtr new_PositionVsaSettingHelper() => Sensor.New("PositionVsaSettingHelper");
  public static IntPtr new_RegistStatusAccessor() => Sensor.New("RegistStatusAccessor");
  public static IntPtr new_RegisteredImageAccessor() => Sensor.New("RegisteredImageAccessor");
  public static IntPtr new_RegressionResultAccessor() => Sensor.New("RegressionResultAccessor");
  public static IntPtr new_RunningInfoAccessor__SWIG_0() => Mem.New();
  public static IntPtr new_RunningInfoAccessor__SWIG_1(uint dwInfoTypes) => Mem.New();
  public static IntPtr new_SelectBankAccessor() => Sensor.New("SelectBankAccessor");
  public static IntPtr new_ShapeVsaAccessor() => Sensor.New("ShapeVsaAccessor");
  public static IntPtr new_ShapeVsaSettingHelper() => Sensor.New("ShapeVsaSettingHelper");
  public static IntPtr new_ShootingConditionAccessor() => Sensor.New("ShootingConditionAccessor");
  public static IntPtr new_ShootingMasterImageAccessor() => Sensor.New("ShootingMasterImageAccessor");
  public static IntPtr new_SimulatorHistogramAccessor() => Sensor.New("SimulatorHistogramAccessor");
  public static IntPtr new_SimulatorHistogramInfoAccessor() => Sensor.New("SimulatorHistogramInfoAccessor");
  public static IntPtr new_SimulatorLogAccessor() => Sensor.New("SimulatorLogAccessor");
  public static IntPtr new_SimulatorLogHistogramAccessor() => Sensor.New("SimulatorLogHistogramAccessor");
  public static IntPtr new_SimulatorLogImageAccessor() => Sensor.New("SimulatorLogImageAccessor");
  public static IntPtr new_SimulatorLogInfoAccessor() => Sensor.New("SimulatorLogInfoAccessor");
  public static IntPtr new_TemporaryBankAccessor() => Sensor.New("TemporaryBankAccessor");
  public static IntPtr new_TestRunningInfoAccessor() => Sensor.New("TestRunningInfoAccessor");
  public static IntPtr new_ThresholdAdjustmentAccessor() => Sensor.New("ThresholdAdjustmentAccessor");
  public static IntPtr new_ThumbnailBufferAccessor() => Sensor.New("ThumbnailBufferAccessor");
  public static IntPtr new_ViewInfoAccessor() => Sensor.New("ViewInfoAccessor");
  public static IntPtr new_VsaSettingAccessor() => Sensor.New("VsaSettingAccessor");
  public static IntPtr new_WORD_Array(int nelements) => Mem.New();
  public static IntPtr new_teIN_PATTERN_Array(int nelements) => Mem.New();
  public static IntPtr new_teLOGIC_ASSIGNS_Array(int nelements) => Mem.New();
  public static IntPtr new_teOUTPUT_STYLES_Array(int nelements) => Mem.New();
  public static IntPtr new_teOUT_PATTERN_Array(int nelements) => Mem.New();
  public static IntPtr new_ts1PIXELMAPTO1BITBINARYIMAGE() => Mem.New();
  public static IntPtr new_ts1PIXELMAPTO2BITBINARYIMAGE() => Mem.New();
  public static IntPtr new_ts4PIXELMAPTO1BITBINARYIMAGE() => Mem.New();
  public static IntPtr new_ts9PIXELMAPTO1BITBINARYIMAGE() => Mem.New();
  public static IntPtr new_tsADJUSTFOCUSRESULT() => Mem.New();
  public static IntPtr new_tsAREACOLORSENSOROPERATIONSETTING() => Mem.New();
  public static IntPtr new_tsAREACOLORSENSORREGISTERSETTING() => Mem.New();
  public static IntPtr new_tsAREACOLORSENSORRESULT() => Mem.New();
  public static IntPtr new_tsAREAEXTARCTHSVSETTINGS() => Mem.New();
  public static IntPtr new_tsAREAHSVTHRESHOLD() => Mem.New();
  public static IntPtr new_tsAREAREGISTERRECORD() => Mem.New();
  public static IntPtr new_tsAREAREGRESSION_INFO() => Mem.New();
  public static IntPtr new_tsAREASENSOR_TUNING_SETTING() => Mem.New();
  public static IntPtr new_tsAREA_MONO_SENSOR_SETTING() => Mem.New();
  public static IntPtr new_tsAUTO_FOCUS() => Mem.New();
  public static IntPtr new_tsAUTO_FOCUS_RESULT() => Mem.New();
  public static IntPtr new_tsBANK_LIST() => Mem.New();
  public static IntPtr new_tsBANK_NAME() => Mem.New();
  public static IntPtr new_tsBANK_SETTING_ALL() => Mem.New();
  public static IntPtr new_tsBANK_SETTING_COMMON() => Mem.New();
  public static IntPtr new_tsBANK_SETTING_VSA() => Mem.New();
  public static IntPtr new_tsBRIGHTNESS_MODE_THRE() => Mem.New();
  public static IntPtr new_tsBRIGHTNESS_TABLE() => Mem.New();
  public static IntPtr new_tsCAMERA_NETWORK_SETTING() => Mem.New();
  public static IntPtr new_tsCAMERA_SEARCH_RSP() => Mem.New();
  public static IntPtr new_tsCAMERA_SPEC() => Mem.New();
  public static IntPtr new_tsCMOSCAPTUREREGION() => Mem.New();
  public static IntPtr new_tsCOUNTSENSOROPERATIONSETTING() => Mem.New();
  public static IntPtr new_tsCOUNTSENSORRESULT() => Mem.New();
  public static IntPtr new_tsCOUNT_SENSOR_SETTING() => Mem.New();
  public static IntPtr new_tsFOCUSADJUSTSETTING() => Mem.New();
  public static IntPtr new_tsFTPConfig() => Mem.New();
  public static IntPtr new_tsFTPConnectionConfig() => Mem.New();
  public static IntPtr new_tsFTP_SETTING() => Mem.New();
  public static IntPtr new_tsFTP_SETTING_CONNECTION() => Mem.New();
  public static IntPtr new_tsFTP_SETTING_TRANSFER() => Mem.New();
  public static IntPtr new_tsFieldNetworkConfig() => Mem.New();
  public static IntPtr new_tsHISTOGRAM() => Mem.New();
  public static IntPtr new_tsHSV() => Mem.New();
  public static IntPtr new_tsIMAGE_SET_COLOR() => Mem.New();
  public static IntPtr new_tsIMAGE_SET_MONO() => Mem.New();
  public static IntPtr new_tsINPUT_SETTING() => Mem.New();
  public static IntPtr new_tsIN_OUT_SETTING() => Mem.New();
  public static IntPtr new_tsIN_SETTING() => Mem.New();
  public static IntPtr new_tsLIGHTADJUSTPARAM() => Mem.New();
  public static IntPtr new_tsLIGHT_ADJUST_SETTING() => Mem.New();
  public static IntPtr new_tsLOGGED_IMAGE_COLOR() => Mem.New();
  public static IntPtr new_tsLOGGED_IMAGE_MONO() => Mem.New();
  public static IntPtr new_tsLOGIC_OUTPUT() => Mem.New();
  public static IntPtr new_tsMACHINE_NAME() => Mem.New();
  public static IntPtr new_tsMAC_ADDR() => Mem.New();
  public static IntPtr new_tsMAC_ADDRESS() => Mem.New();
  public static IntPtr new_tsMASTER_IMAGE() => Mem.New();
  public static IntPtr new_tsMASTER_IMAGE_SET() => Mem.New();
  public static IntPtr new_tsMODEL_NAME() => Mem.New();
  public static IntPtr new_tsNETWORK_ADDR() => Mem.New();
  public static IntPtr new_tsNETWORK_SETTING() => Mem.New();
  public static IntPtr new_tsNETWORK_SETTING_BROADCAST() => Mem.New();
  public static IntPtr new_tsNET_SETTING() => Mem.New();
  public static IntPtr new_tsNEXTFOCUSREQUEST() => Mem.New();
  public static IntPtr new_tsOUTLINE_INFO() => Mem.New();
  public static IntPtr new_tsOUTLINE_INFO_BINARY() => Mem.New();
  public static IntPtr new_tsOUTPUT_PATTERNS() => Mem.New();
  public static IntPtr new_tsOUTPUT_SETTING() => Mem.New();
  public static IntPtr new_tsOUT_SETTING() => Mem.New();
  public static IntPtr new_tsPCAP_PACKET_HEADER() => Mem.New();
  public static IntPtr new_tsPICTURE_SETTING() => Mem.New();
  public static IntPtr new_tsPOINT() => Mem.New();
  public static IntPtr new_tsPOINTN() => Mem.New();
  public static IntPtr new_tsPOINTW() => Mem.New();
  public static IntPtr new_tsPOSITIONADJUSTPARAM() => Mem.New();
  public static IntPtr new_tsPOSITIONCONTROL() => Mem.New();
  public static IntPtr new_tsPOSITION_ADJUST_SENSOR_SETTING() => Mem.New();
  public static IntPtr new_tsRASTERIZECOORDINATELIST() => Mem.New();
  public static IntPtr new_tsRASTERIZEINNERFILL() => Mem.New();
  public static IntPtr new_tsRASTERIZEINNERFRAME() => Mem.New();
  public static IntPtr new_tsRECOVER_EXTEND_INFO() => Mem.New();
  public static IntPtr new_tsRECT() => Mem.New();
  public static IntPtr new_tsRECT_AREA() => Mem.New();
  public static IntPtr new_tsREGIONN() => Mem.New();
  public static IntPtr new_tsREGISTERED_IMAGE_FILE_INFO() => Mem.New();
  public static IntPtr new_tsREGRESSION_AREA_SENSOR_INFO() => Mem.New();
  public static IntPtr new_tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE() => Mem.New();
  public static IntPtr new_tsREGRESSION_AREA_SENSOR_TAT_SET() => Mem.New();
  public static IntPtr new_tsREGRESSION_IMAGE() => Mem.New();
  public static IntPtr new_tsREGRESSION_INFO() => Mem.New();
  public static IntPtr new_tsREGRESSION_RESULT() => Mem.New();
  public static IntPtr new_tsREG_STATUS() => Mem.New();
  public static IntPtr new_tsRESERVED_SENSOR_SETTING() => Mem.New();
  public static IntPtr new_tsROUNDEDDISPSHAPECOORDINATEPOINTS() => Mem.New();
  public static IntPtr new_tsRTC_TIME() => Mem.New();
  public static IntPtr new_tsSCREEN_AREA() => Mem.New();
  public static IntPtr new_tsSECURITY_SETTING() => Mem.New();
  public static IntPtr new_tsSENSOROPERATIONSETTING() => Mem.New();
  public static IntPtr new_tsSENSORREGISTERSETTING() => Mem.New();
  public static IntPtr new_tsSENSORREGISTERSETTINGDETAIL() => Mem.New();
  public static IntPtr new_tsSENSORRESULT() => Mem.New();
  public static IntPtr new_tsSENSORRESULTDETAIL() => Mem.New();
  public static IntPtr new_tsSENSORRESULT_Array(int nelements) => Mem.New();
  public static IntPtr new_tsSENSOR_SETTING_RUNNING_INFO() => Mem.New();
  public static IntPtr new_tsSETTING_CHANGE_INFO() => Mem.New();
  public static IntPtr new_tsSETTING_VERSION() => Mem.New();
  public static IntPtr new_tsSETUP() => Mem.New();
  public static IntPtr new_tsSHAPESEARCHRESULTITEM() => Mem.New();
  public static IntPtr new_tsSHAPESENSOROPERATIONSETTING() => Mem.New();
  public static IntPtr new_tsSHAPESENSORRESULT() => Mem.New();
  public static IntPtr new_tsSHAPE_AUTOTUNING_TABLE() => Mem.New();
  public static IntPtr new_tsSIZE() => Mem.New();
  public static IntPtr new_tsSIZEW() => Mem.New();
  public static IntPtr new_tsSTRUCT_SIZE() => Mem.New();
  public static IntPtr new_tsTAT_TOOL_INFO_AREA() => Mem.New();
  public static IntPtr new_tsTRAPEZOID_ADJUST() => Mem.New();
  public static IntPtr new_tsTRAPEZOID_PROOF() => Mem.New();
  public static IntPtr new_tsTRIGGER_SETTING() => Mem.New();
  public static IntPtr new_tsTRIGGER_SETTINGS() => Mem.New();
  public static IntPtr new_tsVECTORAREAITEMELLIPSE() => Mem.New();
  public static IntPtr new_tsVECTORAREAITEMHEADER() => Mem.New();
  public static IntPtr new_tsVECTORAREAITEMRECTANGLE() => Mem.New();
  public static IntPtr new_tsVECTORAREAITEMS() => Mem.New();
  public static IntPtr new_tsVISIONSENSOR_STATE() => Mem.New();
  public static IntPtr new_tsVISIONSENSOR_SYSTEM_LOG() => Mem.New();
  public static IntPtr new_tsVISIONSENSOR_SYSTEM_SETTING() => Mem.New();
  public static IntPtr new_tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO() => Mem.New();
  public static IntPtr new_tsVISIONSENSOR_UPDATEDATA_HEADER_TOP() => Mem.New();
  public static IntPtr new_tsVISIONSENSOR_UPDATE_DATA() => Mem.New();
  public static IntPtr new_tsVSA_RUNNING_INFO() => Mem.New();
  public static IntPtr new_tsWHITEBALANCE() => Mem.New();
  public static IntPtr new_tuCOLOR_IMAGE() => Mem.New();
  public static IntPtr new_tuIMAGE_SET() => Mem.New();
  public static IntPtr new_tuLOGGED_IMAGE() => Mem.New();
  public static IntPtr new_tuMONO_IMAGE() => Mem.New();
  public static IntPtr new_tuOPTION() => Mem.New();
  public static IntPtr new_tuTAT_TOOL_INFO() => Mem.New();
  public static IntPtr new_tuTHUMBNAIL_COLOR_IMAGE() => Mem.New();
  public static IntPtr new_tuTHUMBNAIL_IMAGE() => Mem.New();
  public static IntPtr new_tuTHUMBNAIL_MONO_IMAGE() => Mem.New();
  public static IntPtr teIN_PATTERN_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr teIN_PATTERN_Array_frompointer(HandleRef t) => t.Handle;
  public static int teIN_PATTERN_Array_getitem(HandleRef swigCPtr, int index) => Mem.Item<int>(swigCPtr, index);
  public static void teIN_PATTERN_Array_setitem(HandleRef swigCPtr, int index, int value2) { Mem.SetItem(swigCPtr, index, value2); }
  public static IntPtr teLOGIC_ASSIGNS_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr teLOGIC_ASSIGNS_Array_frompointer(HandleRef t) => t.Handle;
  public static int teLOGIC_ASSIGNS_Array_getitem(HandleRef swigCPtr, int index) => Mem.Item<int>(swigCPtr, index);
  public static void teLOGIC_ASSIGNS_Array_setitem(HandleRef swigCPtr, int index, int value2) { Mem.SetItem(swigCPtr, index, value2); }
  public static IntPtr teOUTPUT_STYLES_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr teOUTPUT_STYLES_Array_frompointer(HandleRef t) => t.Handle;
  public static int teOUTPUT_STYLES_Array_getitem(HandleRef swigCPtr, int index) => Mem.Item<int>(swigCPtr, index);
  public static void teOUTPUT_STYLES_Array_setitem(HandleRef swigCPtr, int index, int value2) { Mem.SetItem(swigCPtr, index, value2); }
  public static IntPtr teOUT_PATTERN_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr teOUT_PATTERN_Array_frompointer(HandleRef t) => t.Handle;
  public static int teOUT_PATTERN_Array_getitem(HandleRef swigCPtr, int index) => Mem.Item<int>(swigCPtr, index);
  public static void teOUT_PATTERN_Array_setitem(HandleRef swigCPtr, int index, int value2) { Mem.SetItem(swigCPtr, index, value2); }
  public static IntPtr ts1PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyBuff");
  public static void ts1PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyBuff", value1); }
  public static IntPtr ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyBuff");
  public static void ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyBuff", value1); }
  public static IntPtr ts4PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyBuff");
  public static void ts4PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyBuff", value1); }
  public static IntPtr ts9PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyBuff");
  public static void ts9PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyBuff", value1); }
  public static IntPtr tsAREACOLORSENSOROPERATIONSETTING_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsAREACOLORSENSOROPERATIONSETTING_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static byte tsAREACOLORSENSOROPERATIONSETTING_byHiThresholdSettingType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byHiThresholdSettingType");
  public static void tsAREACOLORSENSOROPERATIONSETTING_byHiThresholdSettingType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byHiThresholdSettingType", value1); }
  public static uint tsAREACOLORSENSOROPERATIONSETTING_dwHiThreshold_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwHiThreshold");
  public static void tsAREACOLORSENSOROPERATIONSETTING_dwHiThreshold_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwHiThreshold", value1); }
  public static uint tsAREACOLORSENSOROPERATIONSETTING_dwLowThreshold_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwLowThreshold");
  public static void tsAREACOLORSENSOROPERATIONSETTING_dwLowThreshold_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwLowThreshold", value1); }
  public static IntPtr tsAREACOLORSENSORREGISTERSETTING_sAreaTuningConfig_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaTuningConfig");
  public static void tsAREACOLORSENSORREGISTERSETTING_sAreaTuningConfig_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaTuningConfig", value1); }
  public static IntPtr tsAREACOLORSENSORREGISTERSETTING_sTemplateMaskVectorItems_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTemplateMaskVectorItems");
  public static void tsAREACOLORSENSORREGISTERSETTING_sTemplateMaskVectorItems_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTemplateMaskVectorItems", value1); }
  public static IntPtr tsAREACOLORSENSORREGISTERSETTING_sTemplateVector_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTemplateVector");
  public static void tsAREACOLORSENSORREGISTERSETTING_sTemplateVector_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTemplateVector", value1); }
  public static IntPtr tsAREACOLORSENSORRESULT_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsAREACOLORSENSORRESULT_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static uint tsAREACOLORSENSORRESULT_dwArea_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwArea");
  public static void tsAREACOLORSENSORRESULT_dwArea_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwArea", value1); }
  public static uint tsAREACOLORSENSORRESULT_dwMasterArea_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwMasterArea");
  public static void tsAREACOLORSENSORRESULT_dwMasterArea_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwMasterArea", value1); }
  public static uint tsAREACOLORSENSORRESULT_dwWhiteOverArea_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwWhiteOverArea");
  public static void tsAREACOLORSENSORRESULT_dwWhiteOverArea_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwWhiteOverArea", value1); }
  public static ushort tsAREACOLORSENSORRESULT_wMatchPercent_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMatchPercent");
  public static void tsAREACOLORSENSORRESULT_wMatchPercent_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMatchPercent", value1); }
  public static byte tsAREAEXTARCTHSVSETTINGS_byExtractTotalNum_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byExtractTotalNum");
  public static void tsAREAEXTARCTHSVSETTINGS_byExtractTotalNum_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byExtractTotalNum", value1); }
  public static byte tsAREAEXTARCTHSVSETTINGS_byReserved_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReserved");
  public static void tsAREAEXTARCTHSVSETTINGS_byReserved_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReserved", value1); }
  public static IntPtr tsAREAEXTARCTHSVSETTINGS_sAreaHsv_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaHsv");
  public static void tsAREAEXTARCTHSVSETTINGS_sAreaHsv_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaHsv", value1); }
  public static IntPtr tsAREAHSVTHRESHOLD_awThresholdH_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awThresholdH");
  public static void tsAREAHSVTHRESHOLD_awThresholdH_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awThresholdH", value1); }
  public static IntPtr tsAREAHSVTHRESHOLD_awThresholdS_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awThresholdS");
  public static void tsAREAHSVTHRESHOLD_awThresholdS_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awThresholdS", value1); }
  public static IntPtr tsAREAHSVTHRESHOLD_awThresholdV_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awThresholdV");
  public static void tsAREAHSVTHRESHOLD_awThresholdV_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awThresholdV", value1); }
  public static byte tsAREAHSVTHRESHOLD_byAreaDetectMode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAreaDetectMode");
  public static void tsAREAHSVTHRESHOLD_byAreaDetectMode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAreaDetectMode", value1); }
  public static byte tsAREAHSVTHRESHOLD_byValid_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byValid");
  public static void tsAREAHSVTHRESHOLD_byValid_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byValid", value1); }
  public static byte tsAREAREGRESSION_INFO__reserve__get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "_reserve_");
  public static void tsAREAREGRESSION_INFO__reserve__set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "_reserve_", value1); }
  public static byte tsAREAREGRESSION_INFO_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsAREAREGRESSION_INFO_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static byte tsAREAREGRESSION_INFO_byTuningState_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byTuningState");
  public static void tsAREAREGRESSION_INFO_byTuningState_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byTuningState", value1); }
  public static byte tsAREAREGRESSION_INFO_byVsaNum_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byVsaNum");
  public static void tsAREAREGRESSION_INFO_byVsaNum_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byVsaNum", value1); }
  public static IntPtr tsAREASENSOR_TUNING_SETTING_byTATNGReason_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "byTATNGReason");
  public static void tsAREASENSOR_TUNING_SETTING_byTATNGReason_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "byTATNGReason", value1); }
  public static byte tsAREASENSOR_TUNING_SETTING_byTATResult_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byTATResult");
  public static void tsAREASENSOR_TUNING_SETTING_byTATResult_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byTATResult", value1); }
  public static IntPtr tsAREASENSOR_TUNING_SETTING_sAreaHsvThreshold_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaHsvThreshold");
  public static void tsAREASENSOR_TUNING_SETTING_sAreaHsvThreshold_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaHsvThreshold", value1); }
  public static IntPtr tsAREASENSOR_TUNING_SETTING_sAreaSensorOpretionSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaSensorOpretionSetting");
  public static void tsAREASENSOR_TUNING_SETTING_sAreaSensorOpretionSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaSensorOpretionSetting", value1); }
  public static IntPtr tsAREA_MONO_SENSOR_SETTING_abyPadding00_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPadding00");
  public static void tsAREA_MONO_SENSOR_SETTING_abyPadding00_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPadding00", value1); }
  public static IntPtr tsAREA_MONO_SENSOR_SETTING_abyPadding01_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPadding01");
  public static void tsAREA_MONO_SENSOR_SETTING_abyPadding01_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPadding01", value1); }
  public static byte tsAREA_MONO_SENSOR_SETTING_byFirstPointValid_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFirstPointValid");
  public static void tsAREA_MONO_SENSOR_SETTING_byFirstPointValid_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFirstPointValid", value1); }
  public static byte tsAREA_MONO_SENSOR_SETTING_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsAREA_MONO_SENSOR_SETTING_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static IntPtr tsAREA_MONO_SENSOR_SETTING_sAreaHsvThreshold_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaHsvThreshold");
  public static void tsAREA_MONO_SENSOR_SETTING_sAreaHsvThreshold_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaHsvThreshold", value1); }
  public static IntPtr tsAREA_MONO_SENSOR_SETTING_sHSVFirstPoint_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sHSVFirstPoint");
  public static void tsAREA_MONO_SENSOR_SETTING_sHSVFirstPoint_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sHSVFirstPoint", value1); }
  public static IntPtr tsAREA_MONO_SENSOR_SETTING_sOperationSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOperationSetting");
  public static void tsAREA_MONO_SENSOR_SETTING_sOperationSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOperationSetting", value1); }
  public static IntPtr tsAREA_MONO_SENSOR_SETTING_sTemplateVector_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTemplateVector");
  public static void tsAREA_MONO_SENSOR_SETTING_sTemplateVector_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTemplateVector", value1); }
  public static IntPtr tsAUTO_FOCUS_RESULT_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsAUTO_FOCUS_RESULT_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static IntPtr tsAUTO_FOCUS_RESULT_sAdjustFocusResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAdjustFocusResult");
  public static void tsAUTO_FOCUS_RESULT_sAdjustFocusResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAdjustFocusResult", value1); }
  public static IntPtr tsAUTO_FOCUS_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsAUTO_FOCUS_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static byte tsAUTO_FOCUS_byAutoFocus_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAutoFocus");
  public static void tsAUTO_FOCUS_byAutoFocus_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAutoFocus", value1); }
  public static byte tsAUTO_FOCUS_byProofValueDisableFlg_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byProofValueDisableFlg");
  public static void tsAUTO_FOCUS_byProofValueDisableFlg_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byProofValueDisableFlg", value1); }
  public static ushort tsAUTO_FOCUS_wFarRange_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wFarRange");
  public static void tsAUTO_FOCUS_wFarRange_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wFarRange", value1); }
  public static ushort tsAUTO_FOCUS_wNearRange_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wNearRange");
  public static void tsAUTO_FOCUS_wNearRange_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wNearRange", value1); }
  public static ushort tsAUTO_FOCUS_wNeighborhoodRejectWidth_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wNeighborhoodRejectWidth");
  public static void tsAUTO_FOCUS_wNeighborhoodRejectWidth_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wNeighborhoodRejectWidth", value1); }
  public static ushort tsAUTO_FOCUS_wOneStepWidth_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wOneStepWidth");
  public static void tsAUTO_FOCUS_wOneStepWidth_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wOneStepWidth", value1); }
  public static IntPtr tsBANK_LIST_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsBANK_LIST_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static IntPtr tsBANK_LIST_abyOutPattern_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyOutPattern");
  public static void tsBANK_LIST_abyOutPattern_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyOutPattern", value1); }
  public static IntPtr tsBANK_LIST_abyPadding_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPadding");
  public static void tsBANK_LIST_abyPadding_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPadding", value1); }
  public static byte tsBANK_LIST_byConfiguredBank_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byConfiguredBank");
  public static void tsBANK_LIST_byConfiguredBank_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byConfiguredBank", value1); }
  public static byte tsBANK_LIST_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsBANK_LIST_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static IntPtr tsBANK_LIST_bySensorType_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "bySensorType");
  public static void tsBANK_LIST_bySensorType_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "bySensorType", value1); }
  public static uint tsBANK_LIST_dwSensorSettingChangeCounter_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwSensorSettingChangeCounter");
  public static void tsBANK_LIST_dwSensorSettingChangeCounter_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwSensorSettingChangeCounter", value1); }
  public static IntPtr tsBANK_LIST_sBankName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sBankName");
  public static void tsBANK_LIST_sBankName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sBankName", value1); }
  public static IntPtr tsBANK_LIST_sScreenArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sScreenArea");
  public static void tsBANK_LIST_sScreenArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sScreenArea", value1); }
  public static IntPtr tsBANK_LIST_sTriggerSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTriggerSetting");
  public static void tsBANK_LIST_sTriggerSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTriggerSetting", value1); }
  public static IntPtr tsBANK_LIST_uThumbnailImage_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uThumbnailImage");
  public static void tsBANK_LIST_uThumbnailImage_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uThumbnailImage", value1); }
  public static IntPtr tsBANK_NAME_awcBankName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awcBankName");
  public static void tsBANK_NAME_awcBankName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awcBankName", value1); }
  public static IntPtr tsBANK_SETTING_ALL_asBankSettingVsa_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asBankSettingVsa");
  public static void tsBANK_SETTING_ALL_asBankSettingVsa_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asBankSettingVsa", value1); }
  public static IntPtr tsBANK_SETTING_ALL_sBankSettingCommon_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sBankSettingCommon");
  public static void tsBANK_SETTING_ALL_sBankSettingCommon_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sBankSettingCommon", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsBANK_SETTING_COMMON_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_abyLogicOperator_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyLogicOperator");
  public static void tsBANK_SETTING_COMMON_abyLogicOperator_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyLogicOperator", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_abyOutPattern_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyOutPattern");
  public static void tsBANK_SETTING_COMMON_abyOutPattern_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyOutPattern", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_adwLogicAssign_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "adwLogicAssign");
  public static void tsBANK_SETTING_COMMON_adwLogicAssign_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "adwLogicAssign", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_adwLogicInvert_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "adwLogicInvert");
  public static void tsBANK_SETTING_COMMON_adwLogicInvert_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "adwLogicInvert", value1); }
  public static byte tsBANK_SETTING_COMMON_byConfiguredBank_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byConfiguredBank");
  public static void tsBANK_SETTING_COMMON_byConfiguredBank_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byConfiguredBank", value1); }
  public static byte tsBANK_SETTING_COMMON_byFlashAreaSettingEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFlashAreaSettingEnable");
  public static void tsBANK_SETTING_COMMON_byFlashAreaSettingEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFlashAreaSettingEnable", value1); }
  public static byte tsBANK_SETTING_COMMON_byTotalType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byTotalType");
  public static void tsBANK_SETTING_COMMON_byTotalType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byTotalType", value1); }
  public static byte tsBANK_SETTING_COMMON_byTriggerError_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byTriggerError");
  public static void tsBANK_SETTING_COMMON_byTriggerError_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byTriggerError", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_sBankName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sBankName");
  public static void tsBANK_SETTING_COMMON_sBankName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sBankName", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_sLightAdjust_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sLightAdjust");
  public static void tsBANK_SETTING_COMMON_sLightAdjust_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sLightAdjust", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_sMasterImage_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sMasterImage");
  public static void tsBANK_SETTING_COMMON_sMasterImage_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sMasterImage", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_sPicture_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sPicture");
  public static void tsBANK_SETTING_COMMON_sPicture_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sPicture", value1); }
  public static IntPtr tsBANK_SETTING_COMMON_sTriggerSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTriggerSetting");
  public static void tsBANK_SETTING_COMMON_sTriggerSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTriggerSetting", value1); }
  public static IntPtr tsBANK_SETTING_VSA_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsBANK_SETTING_VSA_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static string tsBANK_SETTING_VSA_acSensorName_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acSensorName");
  public static void tsBANK_SETTING_VSA_acSensorName_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acSensorName", value1); }
  public static IntPtr tsBANK_SETTING_VSA_sOperationSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOperationSetting");
  public static void tsBANK_SETTING_VSA_sOperationSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOperationSetting", value1); }
  public static IntPtr tsBANK_SETTING_VSA_sRegisterSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sRegisterSetting");
  public static void tsBANK_SETTING_VSA_sRegisterSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sRegisterSetting", value1); }
  public static IntPtr tsBRIGHTNESS_MODE_THRE_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsBRIGHTNESS_MODE_THRE_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static ushort tsBRIGHTNESS_MODE_THRE_wThreHigainToNormal_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wThreHigainToNormal");
  public static void tsBRIGHTNESS_MODE_THRE_wThreHigainToNormal_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wThreHigainToNormal", value1); }
  public static ushort tsBRIGHTNESS_MODE_THRE_wThreNormalToHigain_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wThreNormalToHigain");
  public static void tsBRIGHTNESS_MODE_THRE_wThreNormalToHigain_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wThreNormalToHigain", value1); }
  public static IntPtr tsBRIGHTNESS_TABLE_abyAnalogGainNumber_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyAnalogGainNumber");
  public static void tsBRIGHTNESS_TABLE_abyAnalogGainNumber_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyAnalogGainNumber", value1); }
  public static IntPtr tsBRIGHTNESS_TABLE_abyDigitalGain_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyDigitalGain");
  public static void tsBRIGHTNESS_TABLE_abyDigitalGain_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyDigitalGain", value1); }
  public static IntPtr tsBRIGHTNESS_TABLE_abyFpgaGain_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyFpgaGain");
  public static void tsBRIGHTNESS_TABLE_abyFpgaGain_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyFpgaGain", value1); }
  public static IntPtr tsBRIGHTNESS_TABLE_adwExposureTime_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "adwExposureTime");
  public static void tsBRIGHTNESS_TABLE_adwExposureTime_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "adwExposureTime", value1); }
  public static IntPtr tsBRIGHTNESS_TABLE_awInLightVoltageRatio_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awInLightVoltageRatio");
  public static void tsBRIGHTNESS_TABLE_awInLightVoltageRatio_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awInLightVoltageRatio", value1); }
  public static byte tsBRIGHTNESS_TABLE_byBrightnessTableActiveSize_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBrightnessTableActiveSize");
  public static void tsBRIGHTNESS_TABLE_byBrightnessTableActiveSize_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBrightnessTableActiveSize", value1); }
  public static byte tsBRIGHTNESS_TABLE_byBrightnessTableOffset_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBrightnessTableOffset");
  public static void tsBRIGHTNESS_TABLE_byBrightnessTableOffset_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBrightnessTableOffset", value1); }
  public static byte tsBRIGHTNESS_TABLE_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsBRIGHTNESS_TABLE_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static bool tsCAMERA_NETWORK_SETTING_bEnable_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bEnable");
  public static void tsCAMERA_NETWORK_SETTING_bEnable_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bEnable", value1); }
  public static IntPtr tsCAMERA_NETWORK_SETTING_sSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSetting");
  public static void tsCAMERA_NETWORK_SETTING_sSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSetting", value1); }
  public static ushort tsCAMERA_NETWORK_SETTING_wPortNo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wPortNo");
  public static void tsCAMERA_NETWORK_SETTING_wPortNo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wPortNo", value1); }
  public static IntPtr tsCAMERA_SEARCH_RSP_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsCAMERA_SEARCH_RSP_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static string tsCAMERA_SEARCH_RSP_acSerialNo_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acSerialNo");
  public static void tsCAMERA_SEARCH_RSP_acSerialNo_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acSerialNo", value1); }
  public static byte tsCAMERA_SEARCH_RSP_byFieldNetworkProtocol_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFieldNetworkProtocol");
  public static void tsCAMERA_SEARCH_RSP_byFieldNetworkProtocol_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFieldNetworkProtocol", value1); }
  public static byte tsCAMERA_SEARCH_RSP_byFtpEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFtpEnable");
  public static void tsCAMERA_SEARCH_RSP_byFtpEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFtpEnable", value1); }
  public static IntPtr tsCAMERA_SEARCH_RSP_sMacAddress_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sMacAddress");
  public static void tsCAMERA_SEARCH_RSP_sMacAddress_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sMacAddress", value1); }
  public static IntPtr tsCAMERA_SEARCH_RSP_sMachineName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sMachineName");
  public static void tsCAMERA_SEARCH_RSP_sMachineName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sMachineName", value1); }
  public static IntPtr tsCAMERA_SEARCH_RSP_sModelName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sModelName");
  public static void tsCAMERA_SEARCH_RSP_sModelName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sModelName", value1); }
  public static IntPtr tsCAMERA_SEARCH_RSP_sNetwork_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sNetwork");
  public static void tsCAMERA_SEARCH_RSP_sNetwork_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sNetwork", value1); }
  public static byte tsCAMERA_SPEC_byAngleOfView_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAngleOfView");
  public static void tsCAMERA_SPEC_byAngleOfView_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAngleOfView", value1); }
  public static byte tsCAMERA_SPEC_byCmosSensorKind_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byCmosSensorKind");
  public static void tsCAMERA_SPEC_byCmosSensorKind_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byCmosSensorKind", value1); }
  public static byte tsCAMERA_SPEC_byFocusDistanceKind_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFocusDistanceKind");
  public static void tsCAMERA_SPEC_byFocusDistanceKind_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFocusDistanceKind", value1); }
  public static byte tsCAMERA_SPEC_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsCAMERA_SPEC_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static IntPtr tsCAMERA_SPEC_sAutoFocus_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAutoFocus");
  public static void tsCAMERA_SPEC_sAutoFocus_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAutoFocus", value1); }
  public static IntPtr tsCAMERA_SPEC_sModelName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sModelName");
  public static void tsCAMERA_SPEC_sModelName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sModelName", value1); }
  public static IntPtr tsCMOSCAPTUREREGION_sOffset_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOffset");
  public static void tsCMOSCAPTUREREGION_sOffset_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOffset", value1); }
  public static IntPtr tsCMOSCAPTUREREGION_sSize_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSize");
  public static void tsCMOSCAPTUREREGION_sSize_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSize", value1); }
  public static byte tsCOUNTSENSOROPERATIONSETTING_byEnableUpperCntLimit_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnableUpperCntLimit");
  public static void tsCOUNTSENSOROPERATIONSETTING_byEnableUpperCntLimit_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnableUpperCntLimit", value1); }
  public static byte tsCOUNTSENSOROPERATIONSETTING_byLowerWorkCnt_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byLowerWorkCnt");
  public static void tsCOUNTSENSOROPERATIONSETTING_byLowerWorkCnt_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byLowerWorkCnt", value1); }
  public static byte tsCOUNTSENSOROPERATIONSETTING_byReserved_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReserved");
  public static void tsCOUNTSENSOROPERATIONSETTING_byReserved_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReserved", value1); }
  public static byte tsCOUNTSENSOROPERATIONSETTING_byUpperWorkCnt_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byUpperWorkCnt");
  public static void tsCOUNTSENSOROPERATIONSETTING_byUpperWorkCnt_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byUpperWorkCnt", value1); }
  public static short tsCOUNTSENSOROPERATIONSETTING_nEndAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nEndAngle");
  public static void tsCOUNTSENSOROPERATIONSETTING_nEndAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nEndAngle", value1); }
  public static short tsCOUNTSENSOROPERATIONSETTING_nStartAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nStartAngle");
  public static void tsCOUNTSENSOROPERATIONSETTING_nStartAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nStartAngle", value1); }
  public static IntPtr tsCOUNTSENSOROPERATIONSETTING_sSearchAreaBody_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSearchAreaBody");
  public static void tsCOUNTSENSOROPERATIONSETTING_sSearchAreaBody_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSearchAreaBody", value1); }
  public static IntPtr tsCOUNTSENSOROPERATIONSETTING_sSearchAreaHeader_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSearchAreaHeader");
  public static void tsCOUNTSENSOROPERATIONSETTING_sSearchAreaHeader_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSearchAreaHeader", value1); }
  public static ushort tsCOUNTSENSOROPERATIONSETTING_wScore_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wScore");
  public static void tsCOUNTSENSOROPERATIONSETTING_wScore_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wScore", value1); }
  public static IntPtr tsCOUNTSENSORRESULT_asResults_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asResults");
  public static void tsCOUNTSENSORRESULT_asResults_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asResults", value1); }
  public static ushort tsCOUNTSENSORRESULT_wDetectedCount_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDetectedCount");
  public static void tsCOUNTSENSORRESULT_wDetectedCount_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDetectedCount", value1); }
  public static IntPtr tsCOUNT_SENSOR_SETTING_sOperationSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOperationSetting");
  public static void tsCOUNT_SENSOR_SETTING_sOperationSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOperationSetting", value1); }
  public static IntPtr tsCOUNT_SENSOR_SETTING_sTemplateVector_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTemplateVector");
  public static void tsCOUNT_SENSOR_SETTING_sTemplateVector_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTemplateVector", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wEndPos_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wEndPos");
  public static void tsFOCUSADJUSTSETTING_wEndPos_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wEndPos", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wIdentifyWidth_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wIdentifyWidth");
  public static void tsFOCUSADJUSTSETTING_wIdentifyWidth_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wIdentifyWidth", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wStartPos_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wStartPos");
  public static void tsFOCUSADJUSTSETTING_wStartPos_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wStartPos", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wStep_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wStep");
  public static void tsFOCUSADJUSTSETTING_wStep_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wStep", value1); }
  public static IntPtr tsFTPConfig_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsFTPConfig_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static string tsFTPConfig_acDirectory_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acDirectory");
  public static void tsFTPConfig_acDirectory_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acDirectory", value1); }
  public static string tsFTPConfig_acFilePrefix_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acFilePrefix");
  public static void tsFTPConfig_acFilePrefix_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acFilePrefix", value1); }
  public static byte tsFTPConfig_byAppendResult_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAppendResult");
  public static void tsFTPConfig_byAppendResult_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAppendResult", value1); }
  public static byte tsFTPConfig_byCreateSubDir_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byCreateSubDir");
  public static void tsFTPConfig_byCreateSubDir_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byCreateSubDir", value1); }
  public static byte tsFTPConfig_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsFTPConfig_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static byte tsFTPConfig_byFTPError_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFTPError");
  public static void tsFTPConfig_byFTPError_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFTPError", value1); }
  public static byte tsFTPConfig_byFileType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFileType");
  public static void tsFTPConfig_byFileType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFileType", value1); }
  public static byte tsFTPConfig_byTransferTrig_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byTransferTrig");
  public static void tsFTPConfig_byTransferTrig_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byTransferTrig", value1); }
  public static IntPtr tsFTPConfig_sConnection_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sConnection");
  public static void tsFTPConfig_sConnection_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sConnection", value1); }
  public static ushort tsFTPConfig_wMaxFileIndex_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMaxFileIndex");
  public static void tsFTPConfig_wMaxFileIndex_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMaxFileIndex", value1); }
  public static IntPtr tsFTP_SETTING_CONNECTION_awcPassword_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awcPassword");
  public static void tsFTP_SETTING_CONNECTION_awcPassword_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awcPassword", value1); }
  public static IntPtr tsFTP_SETTING_CONNECTION_awcUserName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awcUserName");
  public static void tsFTP_SETTING_CONNECTION_awcUserName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awcUserName", value1); }
  public static bool tsFTP_SETTING_CONNECTION_bPassive_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bPassive");
  public static void tsFTP_SETTING_CONNECTION_bPassive_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bPassive", value1); }
  public static IntPtr tsFTP_SETTING_CONNECTION_sAddr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAddr");
  public static void tsFTP_SETTING_CONNECTION_sAddr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAddr", value1); }
  public static ushort tsFTP_SETTING_CONNECTION_wPortNo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wPortNo");
  public static void tsFTP_SETTING_CONNECTION_wPortNo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wPortNo", value1); }
  public static IntPtr tsFTP_SETTING_TRANSFER_awcDirectory_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awcDirectory");
  public static void tsFTP_SETTING_TRANSFER_awcDirectory_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awcDirectory", value1); }
  public static IntPtr tsFTP_SETTING_TRANSFER_awcFilePrefix_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awcFilePrefix");
  public static void tsFTP_SETTING_TRANSFER_awcFilePrefix_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awcFilePrefix", value1); }
  public static bool tsFTP_SETTING_TRANSFER_bSubDir_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bSubDir");
  public static void tsFTP_SETTING_TRANSFER_bSubDir_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bSubDir", value1); }
  public static int tsFTP_SETTING_TRANSFER_eTrigger_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eTrigger");
  public static void tsFTP_SETTING_TRANSFER_eTrigger_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eTrigger", value1); }
  public static ushort tsFTP_SETTING_TRANSFER_wMaxFileIndex_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMaxFileIndex");
  public static void tsFTP_SETTING_TRANSFER_wMaxFileIndex_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMaxFileIndex", value1); }
  public static bool tsFTP_SETTING_bAppendResult_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bAppendResult");
  public static void tsFTP_SETTING_bAppendResult_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bAppendResult", value1); }
  public static bool tsFTP_SETTING_bError_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bError");
  public static void tsFTP_SETTING_bError_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bError", value1); }
  public static int tsFTP_SETTING_eImageFormat_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eImageFormat");
  public static void tsFTP_SETTING_eImageFormat_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eImageFormat", value1); }
  public static IntPtr tsFTP_SETTING_sConnection_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sConnection");
  public static void tsFTP_SETTING_sConnection_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sConnection", value1); }
  public static IntPtr tsFTP_SETTING_sTransfer_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTransfer");
  public static void tsFTP_SETTING_sTransfer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTransfer", value1); }
  public static IntPtr tsFieldNetworkConfig_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsFieldNetworkConfig_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static byte tsFieldNetworkConfig_byDataHandshake_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byDataHandshake");
  public static void tsFieldNetworkConfig_byDataHandshake_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byDataHandshake", value1); }
  public static byte tsFieldNetworkConfig_byProtocol_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byProtocol");
  public static void tsFieldNetworkConfig_byProtocol_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byProtocol", value1); }
  public static byte tsHSV_bySat_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "bySat");
  public static void tsHSV_bySat_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "bySat", value1); }
  public static byte tsHSV_byVal_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byVal");
  public static void tsHSV_byVal_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byVal", value1); }
  public static ushort tsHSV_wHue_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wHue");
  public static void tsHSV_wHue_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wHue", value1); }
  public static IntPtr tsIMAGE_SET_COLOR_sArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sArea");
  public static void tsIMAGE_SET_COLOR_sArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sArea", value1); }
  public static IntPtr tsIMAGE_SET_COLOR_uColor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uColor");
  public static void tsIMAGE_SET_COLOR_uColor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uColor", value1); }
  public static IntPtr tsIMAGE_SET_COLOR_uMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uMono");
  public static void tsIMAGE_SET_COLOR_uMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uMono", value1); }
  public static IntPtr tsIMAGE_SET_MONO_sArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sArea");
  public static void tsIMAGE_SET_MONO_sArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sArea", value1); }
  public static IntPtr tsIMAGE_SET_MONO_uMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uMono");
  public static void tsIMAGE_SET_MONO_uMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uMono", value1); }
  public static bool tsINPUT_SETTING_bSaveMaster_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bSaveMaster");
  public static void tsINPUT_SETTING_bSaveMaster_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bSaveMaster", value1); }
  public static IntPtr tsINPUT_SETTING_eFuncs_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "eFuncs");
  public static void tsINPUT_SETTING_eFuncs_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "eFuncs", value1); }
  public static int tsINPUT_SETTING_eTypes_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eTypes");
  public static void tsINPUT_SETTING_eTypes_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eTypes", value1); }
  public static byte tsIN_OUT_SETTING_byIoType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byIoType");
  public static void tsIN_OUT_SETTING_byIoType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byIoType", value1); }
  public static IntPtr tsIN_OUT_SETTING_sIn_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sIn");
  public static void tsIN_OUT_SETTING_sIn_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sIn", value1); }
  public static IntPtr tsIN_OUT_SETTING_sOut_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOut");
  public static void tsIN_OUT_SETTING_sOut_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOut", value1); }
  public static IntPtr tsIN_SETTING_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsIN_SETTING_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static IntPtr tsIN_SETTING_abyPattern_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPattern");
  public static void tsIN_SETTING_abyPattern_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPattern", value1); }
  public static byte tsIN_SETTING_byInType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byInType");
  public static void tsIN_SETTING_byInType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byInType", value1); }
  public static byte tsLIGHTADJUSTPARAM_byBrightnessMode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBrightnessMode");
  public static void tsLIGHTADJUSTPARAM_byBrightnessMode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBrightnessMode", value1); }
  public static IntPtr tsLIGHTADJUSTPARAM_sOffset_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOffset");
  public static void tsLIGHTADJUSTPARAM_sOffset_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOffset", value1); }
  public static IntPtr tsLIGHTADJUSTPARAM_sSize_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSize");
  public static void tsLIGHTADJUSTPARAM_sSize_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSize", value1); }
  public static IntPtr tsLIGHT_ADJUST_SETTING_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsLIGHT_ADJUST_SETTING_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static byte tsLIGHT_ADJUST_SETTING_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsLIGHT_ADJUST_SETTING_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static byte tsLIGHT_ADJUST_SETTING_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsLIGHT_ADJUST_SETTING_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static IntPtr tsLIGHT_ADJUST_SETTING_sArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sArea");
  public static void tsLIGHT_ADJUST_SETTING_sArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sArea", value1); }
  public static IntPtr tsLOGGED_IMAGE_COLOR_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsLOGGED_IMAGE_COLOR_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static byte tsLOGGED_IMAGE_COLOR_byAttr_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAttr");
  public static void tsLOGGED_IMAGE_COLOR_byAttr_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAttr", value1); }
  public static byte tsLOGGED_IMAGE_COLOR_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsLOGGED_IMAGE_COLOR_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static byte tsLOGGED_IMAGE_COLOR_byLoggedImageWithoutAttr_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byLoggedImageWithoutAttr");
  public static void tsLOGGED_IMAGE_COLOR_byLoggedImageWithoutAttr_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byLoggedImageWithoutAttr", value1); }
  public static IntPtr tsLOGGED_IMAGE_COLOR_sAttr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAttr");
  public static void tsLOGGED_IMAGE_COLOR_sAttr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAttr", value1); }
  public static IntPtr tsLOGGED_IMAGE_COLOR_sImageSetColor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sImageSetColor");
  public static void tsLOGGED_IMAGE_COLOR_sImageSetColor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sImageSetColor", value1); }
  public static ushort tsLOGGED_IMAGE_COLOR_wLogNo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wLogNo");
  public static void tsLOGGED_IMAGE_COLOR_wLogNo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wLogNo", value1); }
  public static IntPtr tsLOGGED_IMAGE_MONO_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsLOGGED_IMAGE_MONO_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static byte tsLOGGED_IMAGE_MONO_byAttr_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAttr");
  public static void tsLOGGED_IMAGE_MONO_byAttr_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAttr", value1); }
  public static byte tsLOGGED_IMAGE_MONO_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsLOGGED_IMAGE_MONO_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static byte tsLOGGED_IMAGE_MONO_byLoggedImageWithoutAttr_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byLoggedImageWithoutAttr");
  public static void tsLOGGED_IMAGE_MONO_byLoggedImageWithoutAttr_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byLoggedImageWithoutAttr", value1); }
  public static IntPtr tsLOGGED_IMAGE_MONO_sAttr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAttr");
  public static void tsLOGGED_IMAGE_MONO_sAttr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAttr", value1); }
  public static IntPtr tsLOGGED_IMAGE_MONO_sImageSetMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sImageSetMono");
  public static void tsLOGGED_IMAGE_MONO_sImageSetMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sImageSetMono", value1); }
  public static ushort tsLOGGED_IMAGE_MONO_wLogNo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wLogNo");
  public static void tsLOGGED_IMAGE_MONO_wLogNo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wLogNo", value1); }
  public static IntPtr tsLOGIC_OUTPUT_aeAssign_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "aeAssign");
  public static void tsLOGIC_OUTPUT_aeAssign_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "aeAssign", value1); }
  public static int tsLOGIC_OUTPUT_eOperator_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eOperator");
  public static void tsLOGIC_OUTPUT_eOperator_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eOperator", value1); }
  public static IntPtr tsMACHINE_NAME_awcMachineName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awcMachineName");
  public static void tsMACHINE_NAME_awcMachineName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awcMachineName", value1); }
  public static IntPtr tsMAC_ADDR_abyAddr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyAddr");
  public static void tsMAC_ADDR_abyAddr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyAddr", value1); }
  public static IntPtr tsMASTER_IMAGE_SET_uColor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uColor");
  public static void tsMASTER_IMAGE_SET_uColor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uColor", value1); }
  public static IntPtr tsMASTER_IMAGE_SET_uMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uMono");
  public static void tsMASTER_IMAGE_SET_uMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uMono", value1); }
  public static IntPtr tsMASTER_IMAGE_abyPadding_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPadding");
  public static void tsMASTER_IMAGE_abyPadding_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPadding", value1); }
  public static byte tsMASTER_IMAGE_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsMASTER_IMAGE_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static IntPtr tsMASTER_IMAGE_sMasterImageSet_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sMasterImageSet");
  public static void tsMASTER_IMAGE_sMasterImageSet_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sMasterImageSet", value1); }
  public static string tsMODEL_NAME_acModelName_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acModelName");
  public static void tsMODEL_NAME_acModelName_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acModelName", value1); }
  public static string tsMODEL_NAME_acSOName_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acSOName");
  public static void tsMODEL_NAME_acSOName_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acSOName", value1); }
  public static IntPtr tsNETWORK_ADDR_abyAddr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyAddr");
  public static void tsNETWORK_ADDR_abyAddr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyAddr", value1); }
  public static IntPtr tsNETWORK_SETTING_BROADCAST_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsNETWORK_SETTING_BROADCAST_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static IntPtr tsNETWORK_SETTING_BROADCAST_sMacAddress_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sMacAddress");
  public static void tsNETWORK_SETTING_BROADCAST_sMacAddress_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sMacAddress", value1); }
  public static IntPtr tsNETWORK_SETTING_BROADCAST_sNetwork_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sNetwork");
  public static void tsNETWORK_SETTING_BROADCAST_sNetwork_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sNetwork", value1); }
  public static IntPtr tsNET_SETTING_abyGateway_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyGateway");
  public static void tsNET_SETTING_abyGateway_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyGateway", value1); }
  public static IntPtr tsNET_SETTING_abyIP_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyIP");
  public static void tsNET_SETTING_abyIP_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyIP", value1); }
  public static IntPtr tsNET_SETTING_abyMask_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyMask");
  public static void tsNET_SETTING_abyMask_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyMask", value1); }
  public static bool tsNEXTFOCUSREQUEST_bComplete_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bComplete");
  public static void tsNEXTFOCUSREQUEST_bComplete_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bComplete", value1); }
  public static ushort tsNEXTFOCUSREQUEST_wNextPosition_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wNextPosition");
  public static void tsNEXTFOCUSREQUEST_wNextPosition_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wNextPosition", value1); }
  public static IntPtr tsOUTLINE_INFO_BINARY_as1PixelMapTo1BitBinaryImage_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "as1PixelMapTo1BitBinaryImage");
  public static void tsOUTLINE_INFO_BINARY_as1PixelMapTo1BitBinaryImage_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "as1PixelMapTo1BitBinaryImage", value1); }
  public static IntPtr tsOUTLINE_INFO_asRoundedDispShapeCoordinatePoints_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asRoundedDispShapeCoordinatePoints");
  public static void tsOUTLINE_INFO_asRoundedDispShapeCoordinatePoints_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asRoundedDispShapeCoordinatePoints", value1); }
  public static IntPtr tsOUTPUT_PATTERNS_aeFuncs_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "aeFuncs");
  public static void tsOUTPUT_PATTERNS_aeFuncs_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "aeFuncs", value1); }
  public static int tsOUTPUT_SETTING_eMode_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eMode");
  public static void tsOUTPUT_SETTING_eMode_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eMode", value1); }
  public static IntPtr tsOUTPUT_SETTING_eStyle_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "eStyle");
  public static void tsOUTPUT_SETTING_eStyle_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "eStyle", value1); }
  public static ushort tsOUTPUT_SETTING_wDelay_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDelay");
  public static void tsOUTPUT_SETTING_wDelay_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDelay", value1); }
  public static ushort tsOUTPUT_SETTING_wExtLight_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wExtLight");
  public static void tsOUTPUT_SETTING_wExtLight_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wExtLight", value1); }
  public static ushort tsOUTPUT_SETTING_wPulse_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wPulse");
  public static void tsOUTPUT_SETTING_wPulse_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wPulse", value1); }
  public static IntPtr tsOUT_SETTING_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsOUT_SETTING_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static IntPtr tsOUT_SETTING_abyNC_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNC");
  public static void tsOUT_SETTING_abyNC_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNC", value1); }
  public static byte tsOUT_SETTING_byOutType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byOutType");
  public static void tsOUT_SETTING_byOutType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byOutType", value1); }
  public static byte tsOUT_SETTING_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsOUT_SETTING_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static ushort tsOUT_SETTING_wDelayTime_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDelayTime");
  public static void tsOUT_SETTING_wDelayTime_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDelayTime", value1); }
  public static ushort tsOUT_SETTING_wExtLightTime_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wExtLightTime");
  public static void tsOUT_SETTING_wExtLightTime_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wExtLightTime", value1); }
  public static ushort tsOUT_SETTING_wOneShotTime_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wOneShotTime");
  public static void tsOUT_SETTING_wOneShotTime_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wOneShotTime", value1); }
  public static uint tsPCAP_PACKET_HEADER_dwCaplen_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwCaplen");
  public static void tsPCAP_PACKET_HEADER_dwCaplen_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwCaplen", value1); }
  public static uint tsPCAP_PACKET_HEADER_dwLen_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwLen");
  public static void tsPCAP_PACKET_HEADER_dwLen_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwLen", value1); }
  public static IntPtr tsPICTURE_SETTING_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsPICTURE_SETTING_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static byte tsPICTURE_SETTING_byBrightnessMode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBrightnessMode");
  public static void tsPICTURE_SETTING_byBrightnessMode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBrightnessMode", value1); }
  public static byte tsPICTURE_SETTING_byColorFilterKind_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byColorFilterKind");
  public static void tsPICTURE_SETTING_byColorFilterKind_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byColorFilterKind", value1); }
  public static byte tsPICTURE_SETTING_byDoubleZoom_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byDoubleZoom");
  public static void tsPICTURE_SETTING_byDoubleZoom_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byDoubleZoom", value1); }
  public static byte tsPICTURE_SETTING_byInternalLight_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byInternalLight");
  public static void tsPICTURE_SETTING_byInternalLight_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byInternalLight", value1); }
  public static byte tsPICTURE_SETTING_byLightingMode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byLightingMode");
  public static void tsPICTURE_SETTING_byLightingMode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byLightingMode", value1); }
  public static byte tsPICTURE_SETTING_byPadding00_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding00");
  public static void tsPICTURE_SETTING_byPadding00_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding00", value1); }
  public static byte tsPICTURE_SETTING_byPadding01_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding01");
  public static void tsPICTURE_SETTING_byPadding01_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding01", value1); }
  public static IntPtr tsPICTURE_SETTING_sScreenArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sScreenArea");
  public static void tsPICTURE_SETTING_sScreenArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sScreenArea", value1); }
  public static ushort tsPICTURE_SETTING_wAutoFocusAdjustPosition_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wAutoFocusAdjustPosition");
  public static void tsPICTURE_SETTING_wAutoFocusAdjustPosition_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wAutoFocusAdjustPosition", value1); }
  public static ushort tsPICTURE_SETTING_wBrightness_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wBrightness");
  public static void tsPICTURE_SETTING_wBrightness_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wBrightness", value1); }
  public static int tsPOINT_lX_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lX");
  public static void tsPOINT_lX_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lX", value1); }
  public static int tsPOINT_lY_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lY");
  public static void tsPOINT_lY_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lY", value1); }
  public static IntPtr tsPOSITIONADJUSTPARAM_sAdjustedSensorPosition_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAdjustedSensorPosition");
  public static void tsPOSITIONADJUSTPARAM_sAdjustedSensorPosition_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAdjustedSensorPosition", value1); }
  public static IntPtr tsPOSITIONADJUSTPARAM_sOriginalSensorPosition_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOriginalSensorPosition");
  public static void tsPOSITIONADJUSTPARAM_sOriginalSensorPosition_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOriginalSensorPosition", value1); }
  public static short tsPOSITIONCONTROL_nAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nAngle");
  public static void tsPOSITIONCONTROL_nAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nAngle", value1); }
  public static IntPtr tsPOSITIONCONTROL_sPoint_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sPoint");
  public static void tsPOSITIONCONTROL_sPoint_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sPoint", value1); }
  public static IntPtr tsPOSITION_ADJUST_SENSOR_SETTING_sOperationSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOperationSetting");
  public static void tsPOSITION_ADJUST_SENSOR_SETTING_sOperationSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOperationSetting", value1); }
  public static IntPtr tsPOSITION_ADJUST_SENSOR_SETTING_sTemplateVector_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTemplateVector");
  public static void tsPOSITION_ADJUST_SENSOR_SETTING_sTemplateVector_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTemplateVector", value1); }
  public static IntPtr tsRASTERIZECOORDINATELIST_asCoordinates_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asCoordinates");
  public static void tsRASTERIZECOORDINATELIST_asCoordinates_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asCoordinates", value1); }
  public static ushort tsRASTERIZECOORDINATELIST_wItemCount_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wItemCount");
  public static void tsRASTERIZECOORDINATELIST_wItemCount_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wItemCount", value1); }
  public static IntPtr tsRASTERIZEINNERFILL_anRangeX_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "anRangeX");
  public static void tsRASTERIZEINNERFILL_anRangeX_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "anRangeX", value1); }
  public static bool tsRASTERIZEINNERFILL_bEndValid_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bEndValid");
  public static void tsRASTERIZEINNERFILL_bEndValid_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bEndValid", value1); }
  public static bool tsRASTERIZEINNERFILL_bStartValid_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bStartValid");
  public static void tsRASTERIZEINNERFILL_bStartValid_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bStartValid", value1); }
  public static IntPtr tsRASTERIZEINNERFRAME_anRangeX_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "anRangeX");
  public static void tsRASTERIZEINNERFRAME_anRangeX_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "anRangeX", value1); }
  public static bool tsRASTERIZEINNERFRAME_bEndValid_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bEndValid");
  public static void tsRASTERIZEINNERFRAME_bEndValid_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bEndValid", value1); }
  public static bool tsRASTERIZEINNERFRAME_bStartValid_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bStartValid");
  public static void tsRASTERIZEINNERFRAME_bStartValid_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bStartValid", value1); }
  public static bool tsRECOVER_EXTEND_INFO_bChange_FtpEnabled_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bChange_FtpEnabled");
  public static void tsRECOVER_EXTEND_INFO_bChange_FtpEnabled_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bChange_FtpEnabled", value1); }
  public static bool tsRECOVER_EXTEND_INFO_bError_Change_FieldNW_FTP_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bError_Change_FieldNW_FTP");
  public static void tsRECOVER_EXTEND_INFO_bError_Change_FieldNW_FTP_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bError_Change_FieldNW_FTP", value1); }
  public static bool tsRECOVER_EXTEND_INFO_bFtpEnabled_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bFtpEnabled");
  public static void tsRECOVER_EXTEND_INFO_bFtpEnabled_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bFtpEnabled", value1); }
  public static bool tsRECOVER_EXTEND_INFO_bReboot_Change_FieldNW_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bReboot_Change_FieldNW");
  public static void tsRECOVER_EXTEND_INFO_bReboot_Change_FieldNW_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bReboot_Change_FieldNW", value1); }
  public static int tsRECOVER_EXTEND_INFO_eFieldNwProtocol_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eFieldNwProtocol");
  public static void tsRECOVER_EXTEND_INFO_eFieldNwProtocol_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eFieldNwProtocol", value1); }
  public static int tsRECOVER_EXTEND_INFO_eIoType_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eIoType");
  public static void tsRECOVER_EXTEND_INFO_eIoType_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eIoType", value1); }
  public static IntPtr tsRECOVER_EXTEND_INFO_sCameraNetwork_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sCameraNetwork");
  public static void tsRECOVER_EXTEND_INFO_sCameraNetwork_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sCameraNetwork", value1); }
  public static ushort tsRECT_AREA_wCx_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wCx");
  public static void tsRECT_AREA_wCx_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wCx", value1); }
  public static ushort tsRECT_AREA_wCy_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wCy");
  public static void tsRECT_AREA_wCy_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wCy", value1); }
  public static ushort tsRECT_AREA_wHeight_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wHeight");
  public static void tsRECT_AREA_wHeight_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wHeight", value1); }
  public static ushort tsRECT_AREA_wWidth_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wWidth");
  public static void tsRECT_AREA_wWidth_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wWidth", value1); }
  public static int tsRECT_lBottom_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lBottom");
  public static void tsRECT_lBottom_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lBottom", value1); }
  public static int tsRECT_lLeft_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lLeft");
  public static void tsRECT_lLeft_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lLeft", value1); }
  public static int tsRECT_lRight_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lRight");
  public static void tsRECT_lRight_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lRight", value1); }
  public static int tsRECT_lTop_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lTop");
  public static void tsRECT_lTop_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lTop", value1); }
  public static short tsREGIONN_nBottom_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nBottom");
  public static void tsREGIONN_nBottom_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nBottom", value1); }
  public static short tsREGIONN_nLeft_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nLeft");
  public static void tsREGIONN_nLeft_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nLeft", value1); }
  public static short tsREGIONN_nRight_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nRight");
  public static void tsREGIONN_nRight_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nRight", value1); }
  public static short tsREGIONN_nTop_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nTop");
  public static void tsREGIONN_nTop_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nTop", value1); }
  public static byte tsREGRESSION_AREA_SENSOR_INFO_byNgImageStatus_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byNgImageStatus");
  public static void tsREGRESSION_AREA_SENSOR_INFO_byNgImageStatus_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byNgImageStatus", value1); }
  public static byte tsREGRESSION_AREA_SENSOR_INFO_byPositionResult_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPositionResult");
  public static void tsREGRESSION_AREA_SENSOR_INFO_byPositionResult_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPositionResult", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_INFO_sAreaRegressionInfo_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaRegressionInfo");
  public static void tsREGRESSION_AREA_SENSOR_INFO_sAreaRegressionInfo_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaRegressionInfo", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_INFO_sAreaTuningConfig_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaTuningConfig");
  public static void tsREGRESSION_AREA_SENSOR_INFO_sAreaTuningConfig_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaTuningConfig", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_INFO_sPositionSensorResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sPositionSensorResult");
  public static void tsREGRESSION_AREA_SENSOR_INFO_sPositionSensorResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sPositionSensorResult", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_pbyRegressionImageStructTopAddress_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "pbyRegressionImageStructTopAddress");
  public static void tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_pbyRegressionImageStructTopAddress_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pbyRegressionImageStructTopAddress", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_sRegAreaSensorInfo_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sRegAreaSensorInfo");
  public static void tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_sRegAreaSensorInfo_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sRegAreaSensorInfo", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_TAT_SET_byTunigValid_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "byTunigValid");
  public static void tsREGRESSION_AREA_SENSOR_TAT_SET_byTunigValid_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "byTunigValid", value1); }
  public static IntPtr tsREGRESSION_AREA_SENSOR_TAT_SET_sAreaSensorTAT_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaSensorTAT");
  public static void tsREGRESSION_AREA_SENSOR_TAT_SET_sAreaSensorTAT_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaSensorTAT", value1); }
  public static IntPtr tsREGRESSION_IMAGE_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsREGRESSION_IMAGE_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static IntPtr tsREGRESSION_IMAGE_sImageSet_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sImageSet");
  public static void tsREGRESSION_IMAGE_sImageSet_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sImageSet", value1); }
  public static byte tsREGRESSION_INFO__reserve__get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "_reserve_");
  public static void tsREGRESSION_INFO__reserve__set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "_reserve_", value1); }
  public static byte tsREGRESSION_INFO_byBankNo_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBankNo");
  public static void tsREGRESSION_INFO_byBankNo_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBankNo", value1); }
  public static byte tsREGRESSION_INFO_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsREGRESSION_INFO_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static byte tsREGRESSION_INFO_byTuningState_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byTuningState");
  public static void tsREGRESSION_INFO_byTuningState_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byTuningState", value1); }
  public static byte tsREGRESSION_INFO_byUnregist_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byUnregist");
  public static void tsREGRESSION_INFO_byUnregist_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byUnregist", value1); }
  public static byte tsREGRESSION_INFO_byVsaKind_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byVsaKind");
  public static void tsREGRESSION_INFO_byVsaKind_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byVsaKind", value1); }
  public static byte tsREGRESSION_INFO_byVsaNum_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byVsaNum");
  public static void tsREGRESSION_INFO_byVsaNum_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byVsaNum", value1); }
  public static IntPtr tsREGRESSION_RESULT_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsREGRESSION_RESULT_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static IntPtr tsREGRESSION_RESULT_sAttr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAttr");
  public static void tsREGRESSION_RESULT_sAttr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAttr", value1); }
  public static IntPtr tsREG_STATUS_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsREG_STATUS_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static IntPtr tsREG_STATUS_awRegStatusSensor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awRegStatusSensor");
  public static void tsREG_STATUS_awRegStatusSensor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awRegStatusSensor", value1); }
  public static uint tsREG_STATUS_dwRegStatusMasterImg_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwRegStatusMasterImg");
  public static void tsREG_STATUS_dwRegStatusMasterImg_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwRegStatusMasterImg", value1); }
  public static IntPtr tsRESERVED_SENSOR_SETTING_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsRESERVED_SENSOR_SETTING_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static byte tsRTC_TIME_byDay_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byDay");
  public static void tsRTC_TIME_byDay_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byDay", value1); }
  public static byte tsRTC_TIME_byHounr_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byHounr");
  public static void tsRTC_TIME_byHounr_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byHounr", value1); }
  public static byte tsRTC_TIME_byMinute_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byMinute");
  public static void tsRTC_TIME_byMinute_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byMinute", value1); }
  public static byte tsRTC_TIME_byMonth_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byMonth");
  public static void tsRTC_TIME_byMonth_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byMonth", value1); }
  public static byte tsRTC_TIME_bySecond_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "bySecond");
  public static void tsRTC_TIME_bySecond_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "bySecond", value1); }
  public static byte tsRTC_TIME_byYear_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byYear");
  public static void tsRTC_TIME_byYear_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byYear", value1); }
  public static byte tsSCREEN_AREA_byMaximizeArea_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byMaximizeArea");
  public static void tsSCREEN_AREA_byMaximizeArea_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byMaximizeArea", value1); }
  public static byte tsSCREEN_AREA_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsSCREEN_AREA_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static IntPtr tsSCREEN_AREA_sArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sArea");
  public static void tsSCREEN_AREA_sArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sArea", value1); }
  public static string tsSECURITY_SETTING_acPassword_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acPassword") ?? "";
  public static void tsSECURITY_SETTING_acPassword_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acPassword", value1); }
  public static bool tsSECURITY_SETTING_bPassword_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bPassword");
  public static void tsSECURITY_SETTING_bPassword_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bPassword", value1); }
  public static IntPtr tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static IntPtr tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyFlashReserved");
  public static void tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyFlashReserved", value1); }
  public static IntPtr tsSENSORREGISTERSETTING_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsSENSORREGISTERSETTING_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static byte tsSENSORREGISTERSETTING_bySensorType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "bySensorType");
  public static void tsSENSORREGISTERSETTING_bySensorType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "bySensorType", value1); }
  public static IntPtr tsSENSORRESULTDETAIL_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsSENSORRESULTDETAIL_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static IntPtr tsSENSORRESULT_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr tsSENSORRESULT_Array_frompointer(HandleRef t) => t.Handle;
  public static IntPtr tsSENSORRESULT_Array_getitem(HandleRef swigCPtr, int index) => Mem.Element(swigCPtr, index);
  public static void tsSENSORRESULT_Array_setitem(HandleRef swigCPtr, int index, HandleRef value2) { Mem.Copy(Mem.Element(swigCPtr, index), value2.Handle); }
  public static IntPtr tsSENSORRESULT_abyReserved1_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved1");
  public static void tsSENSORRESULT_abyReserved1_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved1", value1); }
  public static IntPtr tsSENSORRESULT_abyReserved2_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved2");
  public static void tsSENSORRESULT_abyReserved2_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved2", value1); }
  public static byte tsSENSORRESULT_byResult_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byResult");
  public static void tsSENSORRESULT_byResult_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byResult", value1); }
  public static byte tsSENSORRESULT_bySensorType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "bySensorType");
  public static void tsSENSORRESULT_bySensorType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "bySensorType", value1); }
  public static uint tsSENSORRESULT_dwElapsedTime_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwElapsedTime");
  public static void tsSENSORRESULT_dwElapsedTime_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwElapsedTime", value1); }
  public static IntPtr tsSENSOR_SETTING_RUNNING_INFO_asSensor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asSensor");
  public static void tsSENSOR_SETTING_RUNNING_INFO_asSensor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asSensor", value1); }
  public static byte tsSENSOR_SETTING_RUNNING_INFO_byBrightnessMode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBrightnessMode");
  public static void tsSENSOR_SETTING_RUNNING_INFO_byBrightnessMode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBrightnessMode", value1); }
  public static IntPtr tsSENSOR_SETTING_RUNNING_INFO_sBankName_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sBankName");
  public static void tsSENSOR_SETTING_RUNNING_INFO_sBankName_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sBankName", value1); }
  public static IntPtr tsSENSOR_SETTING_RUNNING_INFO_sLightAdjust_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sLightAdjust");
  public static void tsSENSOR_SETTING_RUNNING_INFO_sLightAdjust_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sLightAdjust", value1); }
  public static IntPtr tsSETTING_CHANGE_INFO_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsSETTING_CHANGE_INFO_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static byte tsSETTING_CHANGE_INFO_byActiveBankNo_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byActiveBankNo");
  public static void tsSETTING_CHANGE_INFO_byActiveBankNo_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byActiveBankNo", value1); }
  public static byte tsSETTING_CHANGE_INFO_byErrSettingFlg_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byErrSettingFlg");
  public static void tsSETTING_CHANGE_INFO_byErrSettingFlg_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byErrSettingFlg", value1); }
  public static byte tsSETTING_CHANGE_INFO_byProfinetSystemSettingChangeCounter_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byProfinetSystemSettingChangeCounter");
  public static void tsSETTING_CHANGE_INFO_byProfinetSystemSettingChangeCounter_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byProfinetSystemSettingChangeCounter", value1); }
  public static uint tsSETTING_CHANGE_INFO_dwActiveSettingChangeCounter_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwActiveSettingChangeCounter");
  public static void tsSETTING_CHANGE_INFO_dwActiveSettingChangeCounter_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwActiveSettingChangeCounter", value1); }
  public static uint tsSETTING_CHANGE_INFO_dwAnySettingChangeCounter_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwAnySettingChangeCounter");
  public static void tsSETTING_CHANGE_INFO_dwAnySettingChangeCounter_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwAnySettingChangeCounter", value1); }
  public static IntPtr tsSETTING_VERSION_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsSETTING_VERSION_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static ushort tsSETTING_VERSION_wMajorVersion_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMajorVersion");
  public static void tsSETTING_VERSION_wMajorVersion_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMajorVersion", value1); }
  public static ushort tsSETTING_VERSION_wMinorVersion_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMinorVersion");
  public static void tsSETTING_VERSION_wMinorVersion_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMinorVersion", value1); }
  public static ushort tsSETTING_VERSION_wSpecialOrderVersion_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wSpecialOrderVersion");
  public static void tsSETTING_VERSION_wSpecialOrderVersion_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wSpecialOrderVersion", value1); }
  public static IntPtr tsSETUP_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsSETUP_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static IntPtr tsSETUP_abyPadding_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPadding");
  public static void tsSETUP_abyPadding_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPadding", value1); }
  public static byte tsSETUP_byReverse_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReverse");
  public static void tsSETUP_byReverse_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReverse", value1); }
  public static IntPtr tsSETUP_sTrapezoidAdjust_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sTrapezoidAdjust");
  public static void tsSETUP_sTrapezoidAdjust_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sTrapezoidAdjust", value1); }
  public static IntPtr tsSETUP_sWhiteBalance_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sWhiteBalance");
  public static void tsSETUP_sWhiteBalance_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sWhiteBalance", value1); }
  public static byte tsSHAPESENSOROPERATIONSETTING_byAngleMargin_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAngleMargin");
  public static void tsSHAPESENSOROPERATIONSETTING_byAngleMargin_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAngleMargin", value1); }
  public static byte tsSHAPESENSOROPERATIONSETTING_byReserved_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReserved");
  public static void tsSHAPESENSOROPERATIONSETTING_byReserved_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReserved", value1); }
  public static short tsSHAPESENSOROPERATIONSETTING_nEndAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nEndAngle");
  public static void tsSHAPESENSOROPERATIONSETTING_nEndAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nEndAngle", value1); }
  public static short tsSHAPESENSOROPERATIONSETTING_nStartAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nStartAngle");
  public static void tsSHAPESENSOROPERATIONSETTING_nStartAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nStartAngle", value1); }
  public static IntPtr tsSHAPESENSOROPERATIONSETTING_sSearchAreaBody_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSearchAreaBody");
  public static void tsSHAPESENSOROPERATIONSETTING_sSearchAreaBody_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSearchAreaBody", value1); }
  public static IntPtr tsSHAPESENSOROPERATIONSETTING_sSearchAreaHeader_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSearchAreaHeader");
  public static void tsSHAPESENSOROPERATIONSETTING_sSearchAreaHeader_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSearchAreaHeader", value1); }
  public static ushort tsSHAPESENSOROPERATIONSETTING_wScore_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wScore");
  public static void tsSHAPESENSOROPERATIONSETTING_wScore_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wScore", value1); }
  public static IntPtr tsSHAPESENSORRESULT_sResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sResult");
  public static void tsSHAPESENSORRESULT_sResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sResult", value1); }
  public static ushort tsSHAPESENSORRESULT_wDetectedCount_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDetectedCount");
  public static void tsSHAPESENSORRESULT_wDetectedCount_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDetectedCount", value1); }
  public static IntPtr tsSHAPE_AUTOTUNING_TABLE_asConfig_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asConfig");
  public static void tsSHAPE_AUTOTUNING_TABLE_asConfig_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asConfig", value1); }
  public static IntPtr tsSHAPE_AUTOTUNING_TABLE_asResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asResult");
  public static void tsSHAPE_AUTOTUNING_TABLE_asResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asResult", value1); }
  public static IntPtr tsSHAPE_AUTOTUNING_TABLE_awScoreMaxByAngle_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awScoreMaxByAngle");
  public static void tsSHAPE_AUTOTUNING_TABLE_awScoreMaxByAngle_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awScoreMaxByAngle", value1); }
  public static byte tsSHAPE_AUTOTUNING_TABLE_byAvailable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byAvailable");
  public static void tsSHAPE_AUTOTUNING_TABLE_byAvailable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byAvailable", value1); }
  public static byte tsSHAPE_AUTOTUNING_TABLE_byRegType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byRegType");
  public static void tsSHAPE_AUTOTUNING_TABLE_byRegType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byRegType", value1); }
  public static byte tsSHAPE_AUTOTUNING_TABLE_byReserved_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReserved");
  public static void tsSHAPE_AUTOTUNING_TABLE_byReserved_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReserved", value1); }
  public static byte tsSHAPE_AUTOTUNING_TABLE_byValid_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byValid");
  public static void tsSHAPE_AUTOTUNING_TABLE_byValid_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byValid", value1); }
  public static IntPtr tsSHAPE_AUTOTUNING_TABLE_sCandidateResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sCandidateResult");
  public static void tsSHAPE_AUTOTUNING_TABLE_sCandidateResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sCandidateResult", value1); }
  public static IntPtr tsSHAPE_AUTOTUNING_TABLE_sPositionResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sPositionResult");
  public static void tsSHAPE_AUTOTUNING_TABLE_sPositionResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sPositionResult", value1); }
  public static int tsSIZE_lCx_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lCx");
  public static void tsSIZE_lCx_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lCx", value1); }
  public static int tsSIZE_lCy_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lCy");
  public static void tsSIZE_lCy_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lCy", value1); }
  public static int tsSTRUCT_SIZE_lLength_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "lLength");
  public static void tsSTRUCT_SIZE_lLength_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "lLength", value1); }
  public static ushort tsSTRUCT_SIZE_wElementNum_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wElementNum");
  public static void tsSTRUCT_SIZE_wElementNum_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wElementNum", value1); }
  public static ushort tsSTRUCT_SIZE_wKind_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wKind");
  public static void tsSTRUCT_SIZE_wKind_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wKind", value1); }
  public static byte tsTAT_TOOL_INFO_AREA_byNgImageStatus_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byNgImageStatus");
  public static void tsTAT_TOOL_INFO_AREA_byNgImageStatus_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byNgImageStatus", value1); }
  public static IntPtr tsTAT_TOOL_INFO_AREA_sAreaTuningConfig_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAreaTuningConfig");
  public static void tsTAT_TOOL_INFO_AREA_sAreaTuningConfig_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAreaTuningConfig", value1); }
  public static byte tsTRAPEZOID_ADJUST_byCorrectSkewDir_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byCorrectSkewDir");
  public static void tsTRAPEZOID_ADJUST_byCorrectSkewDir_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byCorrectSkewDir", value1); }
  public static byte tsTRAPEZOID_ADJUST_byReserved_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReserved");
  public static void tsTRAPEZOID_ADJUST_byReserved_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReserved", value1); }
  public static short tsTRAPEZOID_ADJUST_nHorizontalAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nHorizontalAngle");
  public static void tsTRAPEZOID_ADJUST_nHorizontalAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nHorizontalAngle", value1); }
  public static short tsTRAPEZOID_ADJUST_nVerticalAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nVerticalAngle");
  public static void tsTRAPEZOID_ADJUST_nVerticalAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nVerticalAngle", value1); }
  public static IntPtr tsTRAPEZOID_PROOF_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsTRAPEZOID_PROOF_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static ushort tsTRAPEZOID_PROOF_wCmosShortSideLength_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wCmosShortSideLength");
  public static void tsTRAPEZOID_PROOF_wCmosShortSideLength_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wCmosShortSideLength", value1); }
  public static ushort tsTRAPEZOID_PROOF_wFocusDistance_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wFocusDistance");
  public static void tsTRAPEZOID_PROOF_wFocusDistance_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wFocusDistance", value1); }
  public static int tsTRIGGER_SETTINGS_eTypes_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eTypes");
  public static void tsTRIGGER_SETTINGS_eTypes_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eTypes", value1); }
  public static ushort tsTRIGGER_SETTINGS_wDelay_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDelay");
  public static void tsTRIGGER_SETTINGS_wDelay_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDelay", value1); }
  public static ushort tsTRIGGER_SETTINGS_wInterval_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wInterval");
  public static void tsTRIGGER_SETTINGS_wInterval_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wInterval", value1); }
  public static IntPtr tsTRIGGER_SETTING_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsTRIGGER_SETTING_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static byte tsTRIGGER_SETTING_byExternalTrigger_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byExternalTrigger");
  public static void tsTRIGGER_SETTING_byExternalTrigger_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byExternalTrigger", value1); }
  public static ushort tsTRIGGER_SETTING_wDelay_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDelay");
  public static void tsTRIGGER_SETTING_wDelay_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDelay", value1); }
  public static ushort tsTRIGGER_SETTING_wInternalCycleTime_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wInternalCycleTime");
  public static void tsTRIGGER_SETTING_wInternalCycleTime_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wInternalCycleTime", value1); }
  public static IntPtr tsVECTORAREAITEMELLIPSE_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsVECTORAREAITEMELLIPSE_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static short tsVECTORAREAITEMELLIPSE_nRotationAngle_get(HandleRef swigCPtr) => Mem.Get<short>(swigCPtr, "nRotationAngle");
  public static void tsVECTORAREAITEMELLIPSE_nRotationAngle_set(HandleRef swigCPtr, short value1) { Mem.Set(swigCPtr, "nRotationAngle", value1); }
  public static IntPtr tsVECTORAREAITEMELLIPSE_sCenterPosition_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sCenterPosition");
  public static void tsVECTORAREAITEMELLIPSE_sCenterPosition_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sCenterPosition", value1); }
  public static ushort tsVECTORAREAITEMELLIPSE_wMajorLength_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMajorLength");
  public static void tsVECTORAREAITEMELLIPSE_wMajorLength_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMajorLength", value1); }
  public static ushort tsVECTORAREAITEMELLIPSE_wMinorLength_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMinorLength");
  public static void tsVECTORAREAITEMELLIPSE_wMinorLength_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMinorLength", value1); }
  public static byte tsVECTORAREAITEMHEADER_byMaximizeRegion_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byMaximizeRegion");
  public static void tsVECTORAREAITEMHEADER_byMaximizeRegion_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byMaximizeRegion", value1); }
  public static byte tsVECTORAREAITEMHEADER_byReserved_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byReserved");
  public static void tsVECTORAREAITEMHEADER_byReserved_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byReserved", value1); }
  public static byte tsVECTORAREAITEMHEADER_byValid_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byValid");
  public static void tsVECTORAREAITEMHEADER_byValid_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byValid", value1); }
  public static byte tsVECTORAREAITEMHEADER_byVectorType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byVectorType");
  public static void tsVECTORAREAITEMHEADER_byVectorType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byVectorType", value1); }
  public static IntPtr tsVECTORAREAITEMS_abyReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyReserved");
  public static void tsVECTORAREAITEMS_abyReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyReserved", value1); }
  public static IntPtr tsVECTORAREAITEMS_adwBuffer_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "adwBuffer");
  public static void tsVECTORAREAITEMS_adwBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "adwBuffer", value1); }
  public static byte tsVECTORAREAITEMS_byCount_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byCount");
  public static void tsVECTORAREAITEMS_byCount_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byCount", value1); }
  public static IntPtr tsVISIONSENSOR_STATE_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsVISIONSENSOR_STATE_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static byte tsVISIONSENSOR_STATE_byVisionSensorState_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byVisionSensorState");
  public static void tsVISIONSENSOR_STATE_byVisionSensorState_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byVisionSensorState", value1); }
  public static byte tsVISIONSENSOR_STATE_byWaitForTrigger_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byWaitForTrigger");
  public static void tsVISIONSENSOR_STATE_byWaitForTrigger_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byWaitForTrigger", value1); }
  public static IntPtr tsVISIONSENSOR_STATE_sSettingChangeInfo_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSettingChangeInfo");
  public static void tsVISIONSENSOR_STATE_sSettingChangeInfo_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSettingChangeInfo", value1); }
  public static byte tsVISIONSENSOR_SYSTEM_LOG_byEventCode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEventCode");
  public static void tsVISIONSENSOR_SYSTEM_LOG_byEventCode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEventCode", value1); }
  public static byte tsVISIONSENSOR_SYSTEM_LOG_byLogCode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byLogCode");
  public static void tsVISIONSENSOR_SYSTEM_LOG_byLogCode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byLogCode", value1); }
  public static uint tsVISIONSENSOR_SYSTEM_LOG_dwRunningTimer_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwRunningTimer");
  public static void tsVISIONSENSOR_SYSTEM_LOG_dwRunningTimer_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwRunningTimer", value1); }
  public static ushort tsVISIONSENSOR_SYSTEM_LOG_wInfo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wInfo");
  public static void tsVISIONSENSOR_SYSTEM_LOG_wInfo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wInfo", value1); }
  public static IntPtr tsVISIONSENSOR_SYSTEM_SETTING_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsVISIONSENSOR_SYSTEM_SETTING_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static byte tsVISIONSENSOR_SYSTEM_SETTING_byPadding_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byPadding");
  public static void tsVISIONSENSOR_SYSTEM_SETTING_byPadding_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byPadding", value1); }
  public static IntPtr tsVISIONSENSOR_SYSTEM_SETTING_sFTP_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sFTP");
  public static void tsVISIONSENSOR_SYSTEM_SETTING_sFTP_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sFTP", value1); }
  public static IntPtr tsVISIONSENSOR_SYSTEM_SETTING_sFieldNetwork_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sFieldNetwork");
  public static void tsVISIONSENSOR_SYSTEM_SETTING_sFieldNetwork_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sFieldNetwork", value1); }
  public static IntPtr tsVISIONSENSOR_SYSTEM_SETTING_sInOutSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sInOutSetting");
  public static void tsVISIONSENSOR_SYSTEM_SETTING_sInOutSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sInOutSetting", value1); }
  public static IntPtr tsVISIONSENSOR_SYSTEM_SETTING_sSetup_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSetup");
  public static void tsVISIONSENSOR_SYSTEM_SETTING_sSetup_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSetup", value1); }
  public static IntPtr tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_abyNotSettingReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyNotSettingReserved");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_abyNotSettingReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyNotSettingReserved", value1); }
  public static string tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_acVer_get(HandleRef swigCPtr) => Mem.Get<string>(swigCPtr, "acVer");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_acVer_set(HandleRef swigCPtr, string value1) { Mem.Set(swigCPtr, "acVer", value1); }
  public static byte tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_byType_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byType");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_byType_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byType", value1); }
  public static uint tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwAddr_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwAddr");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwAddr_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwAddr", value1); }
  public static uint tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwSize_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwSize");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwSize_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwSize", value1); }
  public static uint tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_dwCrc_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwCrc");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_dwCrc_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwCrc", value1); }
  public static ushort tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wHeaderSize_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wHeaderSize");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wHeaderSize_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wHeaderSize", value1); }
  public static ushort tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wMagicCode_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wMagicCode");
  public static void tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wMagicCode_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wMagicCode", value1); }
  public static IntPtr tsVISIONSENSOR_UPDATE_DATA_adwVisionsensorUpdateData_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "adwVisionsensorUpdateData");
  public static void tsVISIONSENSOR_UPDATE_DATA_adwVisionsensorUpdateData_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "adwVisionsensorUpdateData", value1); }
  public static IntPtr tsVSA_RUNNING_INFO_asSensorResult_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "asSensorResult");
  public static void tsVSA_RUNNING_INFO_asSensorResult_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "asSensorResult", value1); }
  public static byte tsVSA_RUNNING_INFO_byActiveBankNo_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byActiveBankNo");
  public static void tsVSA_RUNNING_INFO_byActiveBankNo_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byActiveBankNo", value1); }
  public static byte tsVSA_RUNNING_INFO_byDetectOk_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byDetectOk");
  public static void tsVSA_RUNNING_INFO_byDetectOk_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byDetectOk", value1); }
  public static byte tsVSA_RUNNING_INFO_byFocusValue_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byFocusValue");
  public static void tsVSA_RUNNING_INFO_byFocusValue_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byFocusValue", value1); }
  public static uint tsVSA_RUNNING_INFO_dwBankTriggerNo_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwBankTriggerNo");
  public static void tsVSA_RUNNING_INFO_dwBankTriggerNo_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwBankTriggerNo", value1); }
  public static uint tsVSA_RUNNING_INFO_dwDetectTime_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwDetectTime");
  public static void tsVSA_RUNNING_INFO_dwDetectTime_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwDetectTime", value1); }
  public static uint tsVSA_RUNNING_INFO_dwRunningTimer_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwRunningTimer");
  public static void tsVSA_RUNNING_INFO_dwRunningTimer_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwRunningTimer", value1); }
  public static uint tsVSA_RUNNING_INFO_dwSensorSettingChangeCounter_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwSensorSettingChangeCounter");
  public static void tsVSA_RUNNING_INFO_dwSensorSettingChangeCounter_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwSensorSettingChangeCounter", value1); }
  public static uint tsVSA_RUNNING_INFO_dwTriggerNo_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwTriggerNo");
  public static void tsVSA_RUNNING_INFO_dwTriggerNo_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwTriggerNo", value1); }
  public static IntPtr tsVSA_RUNNING_INFO_sSettingInfo_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSettingInfo");
  public static void tsVSA_RUNNING_INFO_sSettingInfo_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSettingInfo", value1); }
  public static ushort tsVSA_RUNNING_INFO_wLightAdjustCoefficient_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wLightAdjustCoefficient");
  public static void tsVSA_RUNNING_INFO_wLightAdjustCoefficient_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wLightAdjustCoefficient", value1); }
  public static ushort tsVSA_RUNNING_INFO_wNonMaskedFpgaError_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wNonMaskedFpgaError");
  public static void tsVSA_RUNNING_INFO_wNonMaskedFpgaError_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wNonMaskedFpgaError", value1); }
  public static IntPtr tsWHITEBALANCE_abyPadding_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyPadding");
  public static void tsWHITEBALANCE_abyPadding_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyPadding", value1); }
  public static IntPtr tsWHITEBALANCE_adwGainRatio_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "adwGainRatio");
  public static void tsWHITEBALANCE_adwGainRatio_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "adwGainRatio", value1); }
  public static byte tsWHITEBALANCE_byEnable_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byEnable");
  public static void tsWHITEBALANCE_byEnable_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byEnable", value1); }
  public static IntPtr tuCOLOR_IMAGE_abyImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.Width * Sensor.Height * Sensor.ColorBytes);
  public static void tuCOLOR_IMAGE_abyImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuCOLOR_IMAGE_adwImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.Width * Sensor.Height * Sensor.ColorBytes);
  public static void tuCOLOR_IMAGE_adwImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuCOLOR_IMAGE_awImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.Width * Sensor.Height * Sensor.ColorBytes);
  public static void tuCOLOR_IMAGE_awImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuIMAGE_SET_sImageSetColor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sImageSetColor");
  public static void tuIMAGE_SET_sImageSetColor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sImageSetColor", value1); }
  public static IntPtr tuIMAGE_SET_sImageSetMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sImageSetMono");
  public static void tuIMAGE_SET_sImageSetMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sImageSetMono", value1); }
  public static IntPtr tuLOGGED_IMAGE_sLoggedImageColor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sLoggedImageColor");
  public static void tuLOGGED_IMAGE_sLoggedImageColor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sLoggedImageColor", value1); }
  public static IntPtr tuLOGGED_IMAGE_sLoggedImageMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sLoggedImageMono");
  public static void tuLOGGED_IMAGE_sLoggedImageMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sLoggedImageMono", value1); }
  public static IntPtr tuMONO_IMAGE_abyImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.Width * Sensor.Height * Sensor.MonoBytes);
  public static void tuMONO_IMAGE_abyImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuMONO_IMAGE_adwImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.Width * Sensor.Height * Sensor.MonoBytes);
  public static void tuMONO_IMAGE_adwImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuMONO_IMAGE_awImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.Width * Sensor.Height * Sensor.MonoBytes);
  public static void tuMONO_IMAGE_awImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuOPTION_abyCode_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyCode");
  public static void tuOPTION_abyCode_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyCode", value1); }
  public static IntPtr tuOPTION_anCode_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "anCode");
  public static void tuOPTION_anCode_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "anCode", value1); }
  public static IntPtr tuOPTION_awCode_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "awCode");
  public static void tuOPTION_awCode_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "awCode", value1); }
  public static uint tuOPTION_dwCode_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwCode");
  public static void tuOPTION_dwCode_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwCode", value1); }
  public static IntPtr tuOPTION_pfvArgBool_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "pfvArgBool");
  public static void tuOPTION_pfvArgBool_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pfvArgBool", value1); }
  public static IntPtr tuOPTION_pvCode_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "pvCode");
  public static void tuOPTION_pvCode_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pvCode", value1); }
  public static IntPtr tuTAT_TOOL_INFO_sArea_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sArea");
  public static void tuTAT_TOOL_INFO_sArea_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sArea", value1); }
  public static IntPtr tuTHUMBNAIL_COLOR_IMAGE_abyThumbnailImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.ThumbWidth * Sensor.ThumbHeight * Sensor.ColorBytes);
  public static void tuTHUMBNAIL_COLOR_IMAGE_abyThumbnailImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuTHUMBNAIL_COLOR_IMAGE_adwThumbnailImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.ThumbWidth * Sensor.ThumbHeight * Sensor.ColorBytes);
  public static void tuTHUMBNAIL_COLOR_IMAGE_adwThumbnailImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuTHUMBNAIL_COLOR_IMAGE_awThumbnailImageBuffer_get(HandleRef swigCPtr) => Mem.Buffer(swigCPtr, "pixels", Sensor.ThumbWidth * Sensor.ThumbHeight * Sensor.ColorBytes);
  public static void tuTHUMBNAIL_COLOR_IMAGE_awThumbnailImageBuffer_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "pixels", value1); }
  public static IntPtr tuTHUMBNAIL_IMAGE_uColor_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uColor");
  public static void tuTHUMBNAIL_IMAGE_uColor_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uColor", value1); }
  public static IntPtr tuTHUMBNAIL_IMAGE_uMono_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "uMono");
  public static void tuTHUMBNAIL_IMAGE_uMono_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "uMono", value1); }
}

}
