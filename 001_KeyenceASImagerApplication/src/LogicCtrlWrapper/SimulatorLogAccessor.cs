/*
 * Reads simulator log data from a native accessor. SetIndex hands an index to the native object
 * and GetIndex reads one back. The other parameterless getters take no index, so the entry they
 * describe depends on state held natively rather than on their arguments. Getters that take an
 * index return one per-VSA value each: validity, name, kind, thresholds and their limits, result,
 * or matching rate.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SimulatorLogAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal SimulatorLogAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.SimulatorLogAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulatorLogAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimulatorLogAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_SimulatorLogAccessor(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native block entirely, though
        // base.Dispose still runs each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the lock, after this class's own pointer has been released.
      base.Dispose();
    }
  }

  public SimulatorLogAccessor() : this(LogicCtrlPINVOKE.new_SimulatorLogAccessor(), true) {
  }

  public void SetIndex(short nIndex) {
    // The index is kept only on the native side; this wrapper stores no copy, so GetIndex asks
    // native code for it.
    LogicCtrlPINVOKE.SimulatorLogAccessor_SetIndex(swigCPtr, nIndex);
  }

  public bool GetValid() {
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetValid(swigCPtr);
  }

  public short GetIndex() {
    short ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetIndex(swigCPtr);
    return ret;
  }

  public ushort GetImageNo() {
    ushort ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetImageNo(swigCPtr);
    return ret;
  }

  public bool GetLackOfPicSizeFlg() {
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetLackOfPicSizeFlg(swigCPtr);
  }

  public bool GetAttrState() {
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetAttrState(swigCPtr);
  }

  public byte GetActiveVsaIndex() {
    byte ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetActiveVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetVsaSettingNumMatched() {
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetVsaSettingNumMatched(swigCPtr);
  }

  public uint GetRunningTime() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetRunningTime(swigCPtr);
    return ret;
  }

  public uint GetTriggerNumber() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetTriggerNumber(swigCPtr);
    return ret;
  }

  public uint GetDetectTime() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetDetectTime(swigCPtr);
    return ret;
  }

  public short GetProgramNumber() {
    short ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetProgramNumber(swigCPtr);
    return ret;
  }

  public string GetBankName() {
    // Read as a zero-terminated UTF-16 string, and a zero pointer gives null.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.SimulatorLogAccessor_GetBankName(swigCPtr));
    return ret;
  }

  public teSENSOR_DETECT GetTotalResult() {
    // Cast from the native int without a range check, so values outside the enum's members come
    // through as plain numbers.
    teSENSOR_DETECT ret = (teSENSOR_DETECT)LogicCtrlPINVOKE.SimulatorLogAccessor_GetTotalResult(swigCPtr);
    return ret;
  }

  public bool GetEnableLightAdjust() {
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetEnableLightAdjust(swigCPtr);
  }

  public bool GetValidVsa(short index) {
    // The index is passed to native code as given, with no managed range check here or in the
    // getters below.
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetValidVsa(swigCPtr, index);
  }

  public string GetVsaName(short index) {
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.SimulatorLogAccessor_GetVsaName(swigCPtr, index));
    return ret;
  }

  public teVSA_KIND GetVsaType(short index) {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.SimulatorLogAccessor_GetVsaType(swigCPtr, index);
    return ret;
  }

  public bool GetUpperThresholdState(short index) {
    return LogicCtrlPINVOKE.SimulatorLogAccessor_GetUpperThresholdState(swigCPtr, index);
  }

  public uint GetUpperThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetUpperThreshold(swigCPtr, index);
    return ret;
  }

  public uint GetLowerThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetLowerThreshold(swigCPtr, index);
    return ret;
  }

  public teSENSORJUDGERESULT GetEachResult(short index) {
    // As in GetTotalResult, the native int is cast to the enum unchecked.
    teSENSORJUDGERESULT ret = (teSENSORJUDGERESULT)LogicCtrlPINVOKE.SimulatorLogAccessor_GetEachResult(swigCPtr, index);
    return ret;
  }

  public ushort GetMatchingRate(short index) {
    ushort ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetMatchingRate(swigCPtr, index);
    return ret;
  }

  public uint GetMaxUpperThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetMaxUpperThreshold(swigCPtr, index);
    return ret;
  }

  public uint GetMinLowerThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.SimulatorLogAccessor_GetMinLowerThreshold(swigCPtr, index);
    return ret;
  }

}

}
