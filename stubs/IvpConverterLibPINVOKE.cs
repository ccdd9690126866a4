// Stand-in for the P/Invoke class of the native .ivp converter library, which is not to be had here. It is
// not the maker's library: it holds the members that the converter's wrappers (002_*/src/LogicCtrlWrapper)
// call, in the signatures their calls need. Struct wrappers keep their fields in the shared handle table
// (stubs/Mem.cs). Its ivpl… functions do the converter's real work on real files: they read the .ivp layout of
// stubs/README.md and write a Windows bitmap from the pixels read.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Stubs;
using Erri = Keyence.AS.ImagerApplication.LogicCtrlWrapper.teERRI;

namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

internal static class IvpConverterLibPINVOKE {
  public static IntPtr BYTE_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr BYTE_Array_frompointer(HandleRef t) => t.Handle;
  public static byte BYTE_Array_getitem(HandleRef swigCPtr, int index) => Mem.Get<byte>(swigCPtr, index);
  public static void BYTE_Array_setitem(HandleRef swigCPtr, int index, byte value2) { Mem.Set(swigCPtr, index, value2); }
  public static IntPtr DWORD_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr DWORD_Array_frompointer(HandleRef t) => t.Handle;
  public static uint DWORD_Array_getitem(HandleRef swigCPtr, int index) => Mem.Get<uint>(swigCPtr, index);
  public static void DWORD_Array_setitem(HandleRef swigCPtr, int index, uint value2) { Mem.Set(swigCPtr, index, value2); }
  public static IntPtr WORD_Array_cast(HandleRef swigCPtr) => swigCPtr.Handle;
  public static IntPtr WORD_Array_frompointer(HandleRef t) => t.Handle;
  public static ushort WORD_Array_getitem(HandleRef swigCPtr, int index) => Mem.Get<ushort>(swigCPtr, index);
  public static void WORD_Array_setitem(HandleRef swigCPtr, int index, ushort value2) { Mem.Set(swigCPtr, index, value2); }
  public static void delete_BYTE_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_DWORD_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_WORD_Array(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_ts1PIXELMAPTO2BITBINARYIMAGE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREACOLORSENSOROPERATIONSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREACOLORSENSORREGISTERSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsAREACOLORSENSORRESULT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCAMERA_NETWORK_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCMOSCAPTUREREGION(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCONNECT_TARGET(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsCOUNTSENSOROPERATIONSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFOCUSADJUSTSETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTP_SETTING(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsFTP_SETTING_CONNECTION(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsIPADANDPORT(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsLIGHTADJUSTPARAM(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNETWORK_ADDR(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsNEXTFOCUSREQUEST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRASTERIZECOORDINATELIST(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsRASTERIZEINNERFILL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSENSORREGISTERSETTINGDETAIL(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsSHAPE_AUTOTUNING_TABLE(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsTRIGGER_SETTINGS(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  public static void delete_tsVECTORAREAITEM(HandleRef swigCPtr) { Mem.Free(swigCPtr); }
  /// <summary>
  /// In this stub, nelements is ignored here and in the DWORD and WORD array constructors that
  /// follow, so no element count is reserved. A SWIG array constructor allocates nelements elements
  /// of the native type.
  /// </summary>
  public static IntPtr new_BYTE_Array(int nelements) => Mem.New();
  public static IntPtr new_DWORD_Array(int nelements) => Mem.New();
  public static IntPtr new_WORD_Array(int nelements) => Mem.New();
  public static IntPtr new_ts1PIXELMAPTO2BITBINARYIMAGE() => Mem.New();
  public static IntPtr new_tsAREACOLORSENSOROPERATIONSETTING() => Mem.New();
  public static IntPtr new_tsAREACOLORSENSORREGISTERSETTING() => Mem.New();
  public static IntPtr new_tsAREACOLORSENSORRESULT() => Mem.New();
  public static IntPtr new_tsCAMERA_NETWORK_SETTING() => Mem.New();
  public static IntPtr new_tsCMOSCAPTUREREGION() => Mem.New();
  public static IntPtr new_tsCONNECT_TARGET() => Mem.New();
  public static IntPtr new_tsCOUNTSENSOROPERATIONSETTING() => Mem.New();
  public static IntPtr new_tsFOCUSADJUSTSETTING() => Mem.New();
  public static IntPtr new_tsFTP_SETTING() => Mem.New();
  public static IntPtr new_tsFTP_SETTING_CONNECTION() => Mem.New();
  public static IntPtr new_tsIPADANDPORT() => Mem.New();
  public static IntPtr new_tsLIGHTADJUSTPARAM() => Mem.New();
  public static IntPtr new_tsNETWORK_ADDR() => Mem.New();
  public static IntPtr new_tsNEXTFOCUSREQUEST() => Mem.New();
  public static IntPtr new_tsRASTERIZECOORDINATELIST() => Mem.New();
  public static IntPtr new_tsRASTERIZEINNERFILL() => Mem.New();
  public static IntPtr new_tsSENSORREGISTERSETTINGDETAIL() => Mem.New();
  public static IntPtr new_tsSHAPE_AUTOTUNING_TABLE() => Mem.New();
  public static IntPtr new_tsTRIGGER_SETTINGS() => Mem.New();
  public static IntPtr new_tsVECTORAREAITEM() => Mem.New();
  public static IntPtr ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyBuff");
  public static void ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyBuff", value1); }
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
  public static bool tsCAMERA_NETWORK_SETTING_bEnable_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bEnable");
  public static void tsCAMERA_NETWORK_SETTING_bEnable_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bEnable", value1); }
  public static IntPtr tsCAMERA_NETWORK_SETTING_sSetting_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSetting");
  public static void tsCAMERA_NETWORK_SETTING_sSetting_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSetting", value1); }
  public static ushort tsCAMERA_NETWORK_SETTING_wPortNo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wPortNo");
  public static void tsCAMERA_NETWORK_SETTING_wPortNo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wPortNo", value1); }
  public static IntPtr tsCMOSCAPTUREREGION_sOffset_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOffset");
  public static void tsCMOSCAPTUREREGION_sOffset_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOffset", value1); }
  public static IntPtr tsCMOSCAPTUREREGION_sSize_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSize");
  public static void tsCMOSCAPTUREREGION_sSize_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSize", value1); }
  public static IntPtr tsCONNECT_TARGET_sAddr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sAddr");
  public static void tsCONNECT_TARGET_sAddr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sAddr", value1); }
  public static ushort tsCONNECT_TARGET_wPortNo_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wPortNo");
  public static void tsCONNECT_TARGET_wPortNo_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wPortNo", value1); }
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
  public static ushort tsFOCUSADJUSTSETTING_wEndPos_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wEndPos");
  public static void tsFOCUSADJUSTSETTING_wEndPos_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wEndPos", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wIdentifyWidth_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wIdentifyWidth");
  public static void tsFOCUSADJUSTSETTING_wIdentifyWidth_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wIdentifyWidth", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wStartPos_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wStartPos");
  public static void tsFOCUSADJUSTSETTING_wStartPos_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wStartPos", value1); }
  public static ushort tsFOCUSADJUSTSETTING_wStep_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wStep");
  public static void tsFOCUSADJUSTSETTING_wStep_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wStep", value1); }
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
  public static uint tsIPADANDPORT_dwIpAddress_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwIpAddress");
  public static void tsIPADANDPORT_dwIpAddress_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwIpAddress", value1); }
  public static uint tsIPADANDPORT_dwPortNo_get(HandleRef swigCPtr) => Mem.Get<uint>(swigCPtr, "dwPortNo");
  public static void tsIPADANDPORT_dwPortNo_set(HandleRef swigCPtr, uint value1) { Mem.Set(swigCPtr, "dwPortNo", value1); }
  public static byte tsLIGHTADJUSTPARAM_byBrightnessMode_get(HandleRef swigCPtr) => Mem.Get<byte>(swigCPtr, "byBrightnessMode");
  public static void tsLIGHTADJUSTPARAM_byBrightnessMode_set(HandleRef swigCPtr, byte value1) { Mem.Set(swigCPtr, "byBrightnessMode", value1); }
  public static IntPtr tsLIGHTADJUSTPARAM_sOffset_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sOffset");
  public static void tsLIGHTADJUSTPARAM_sOffset_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sOffset", value1); }
  public static IntPtr tsLIGHTADJUSTPARAM_sSize_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sSize");
  public static void tsLIGHTADJUSTPARAM_sSize_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sSize", value1); }
  public static IntPtr tsNETWORK_ADDR_abyAddr_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyAddr");
  public static void tsNETWORK_ADDR_abyAddr_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyAddr", value1); }
  public static bool tsNEXTFOCUSREQUEST_bComplete_get(HandleRef swigCPtr) => Mem.Get<bool>(swigCPtr, "bComplete");
  public static void tsNEXTFOCUSREQUEST_bComplete_set(HandleRef swigCPtr, bool value1) { Mem.Set(swigCPtr, "bComplete", value1); }
  public static ushort tsNEXTFOCUSREQUEST_wNextPosition_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wNextPosition");
  public static void tsNEXTFOCUSREQUEST_wNextPosition_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wNextPosition", value1); }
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
  public static IntPtr tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyEepReserved");
  public static void tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyEepReserved", value1); }
  public static IntPtr tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "abyFlashReserved");
  public static void tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "abyFlashReserved", value1); }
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
  public static int tsTRIGGER_SETTINGS_eTypes_get(HandleRef swigCPtr) => Mem.Get<int>(swigCPtr, "eTypes");
  public static void tsTRIGGER_SETTINGS_eTypes_set(HandleRef swigCPtr, int value1) { Mem.Set(swigCPtr, "eTypes", value1); }
  public static ushort tsTRIGGER_SETTINGS_wDelay_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wDelay");
  public static void tsTRIGGER_SETTINGS_wDelay_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wDelay", value1); }
  public static ushort tsTRIGGER_SETTINGS_wInterval_get(HandleRef swigCPtr) => Mem.Get<ushort>(swigCPtr, "wInterval");
  public static void tsTRIGGER_SETTINGS_wInterval_set(HandleRef swigCPtr, ushort value1) { Mem.Set(swigCPtr, "wInterval", value1); }
  public static IntPtr tsVECTORAREAITEM_sHeader_get(HandleRef swigCPtr) => Mem.Child(swigCPtr, "sHeader");
  public static void tsVECTORAREAITEM_sHeader_set(HandleRef swigCPtr, HandleRef value1) { Mem.Set(swigCPtr, "sHeader", value1); }

  // The converter library: a tsIvpFileInfo holds the picture last loaded into it.
  public static IntPtr new_tsIvpFileInfo() => Mem.New();
  public static void delete_tsIvpFileInfo(HandleRef swigCPtr) { Mem.Free(swigCPtr); }

  private sealed class Picture {
    public int Width, Height, BytesPerPixel;
    public byte[] Pixels;
  }

  public static int ivplLoadIvpFile(string pwcPath, HandleRef pInfo) {
    Mem.Set(pInfo, "picture", null);
    byte[] data;
    try {
      data = File.ReadAllBytes(pwcPath);
    } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException) {
      return (int)Erri.ERRI_FILE_READ_ERROR;
    }
    if (data.Length < 16 || data[0] != 'I' || data[1] != 'V' || data[2] != 'P' || data[3] != 'S') {
      return (int)Erri.ERRI_ILLEGAL_IVP_FILE;
    }
    var pic = new Picture {
      Width = BitConverter.ToInt32(data, 4), Height = BitConverter.ToInt32(data, 8), BytesPerPixel = BitConverter.ToInt32(data, 12),
    };
    long size = (long)pic.Width * pic.Height * pic.BytesPerPixel;
    if (pic.Width <= 0 || pic.Height <= 0 || (pic.BytesPerPixel != 1 && pic.BytesPerPixel != 3) || data.Length - 16 < size) {
      return (int)Erri.ERRI_ILLEGAL_IVP_FILE;
    }
    pic.Pixels = new byte[size];
    Buffer.BlockCopy(data, 16, pic.Pixels, 0, (int)size);
    Mem.Set(pInfo, "picture", pic);
    return (int)Erri.ERRI_NONE;
  }

  /// <summary>
  /// Writes an uncompressed bottom-up bitmap: 8 bits with a grey palette for grey pictures, 24 bits for colour.
  /// </summary>
  public static int ivplSaveIvpToWindowsBitmap(HandleRef pInfo, string pwcPath) {
    var pic = Mem.Get<Picture>(pInfo, "picture");
    if (pic == null) {
      return (int)Erri.ERRI_INVALID_ARGUMENT;
    }
    int rowBytes = pic.Width * pic.BytesPerPixel;
    int stride = (rowBytes + 3) & ~3;
    int paletteBytes = pic.BytesPerPixel == 1 ? 256 * 4 : 0;
    int offset = 14 + 40 + paletteBytes;
    try {
      using (var w = new BinaryWriter(File.Create(pwcPath))) {
        w.Write((byte)'B'); w.Write((byte)'M'); w.Write(offset + stride * pic.Height); w.Write(0); w.Write(offset);
        w.Write(40); w.Write(pic.Width); w.Write(pic.Height); w.Write((short)1); w.Write((short)(pic.BytesPerPixel * 8));
        w.Write(0); w.Write(stride * pic.Height); w.Write(2835); w.Write(2835); w.Write(paletteBytes / 4); w.Write(0);
        for (int i = 0; i < paletteBytes / 4; i++) {
          w.Write((byte)i); w.Write((byte)i); w.Write((byte)i); w.Write((byte)0);
        }
        var padding = new byte[stride - rowBytes];
        for (int y = pic.Height - 1; y >= 0; y--) {
          w.Write(pic.Pixels, y * rowBytes, rowBytes);
          w.Write(padding);
        }
      }
    } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException) {
      return (int)Erri.ERRI_FILE_WRITE_ERROR;
    }
    return (int)Erri.ERRI_NONE;
  }
}

}
