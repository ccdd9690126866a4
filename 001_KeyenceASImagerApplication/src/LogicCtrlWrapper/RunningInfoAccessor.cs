/*
 * Exposes a native running-information object to managed code. Each public constructor creates the
 * native object through LogicCtrlPINVOKE and takes ownership of it, and each getter passes the
 * stored handle to one matching native function and converts the result to a managed type. The
 * ActiveVsaIndexAccessor base receives an upcast pointer to the same native object. SetInfoTypes,
 * or the constructor that takes a bitmask, selects which kinds of data are reported, using the
 * teRUNNING_INFO_TYPES flags. Dispose, whether called directly or from the finalizer, releases the
 * native object at most once and zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {
using System;
using System.Runtime.InteropServices;

public class RunningInfoAccessor : ActiveVsaIndexAccessor {
  /// <summary>
  /// Native pointer as this class sees it. HandleRef keeps this wrapper reachable until each native
  /// call returns. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted to its own type, while this class keeps the original
  /// one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal RunningInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.RunningInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(RunningInfoAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~RunningInfoAccessor() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls do no further native work: after the first call the handle is zero, so the
  /// delete branch is skipped. The ownership flag is cleared before the delete. A handle that is
  /// not owned is dropped without being deleted. The base is disposed last, inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_RunningInfoAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Bit flags that are combined with OR. RIT_ALL is 0x1 | 0x2 | 0x4 | 0x8 = 0x000F. For example,
  /// total score plus histogram gives 0x0009.
  /// </summary>
  public enum teRUNNING_INFO_TYPES : int {
    RIT_NONE = 0,
    RIT_TOTAL_SCORE = 0x0001,
    RIT_JUDGE_TOTAL = 0x0002,
    RIT_SUMMARY = 0x0004,
    RIT_HISTOGRAM = 0x0008,
    RIT_ALL = 0x000F
  }

  /// <summary>
  /// Creates an owned native object without passing any info-type mask.
  /// </summary>
  public RunningInfoAccessor() : this(LogicCtrlPINVOKE.new_RunningInfoAccessor__SWIG_0(), true) {
  }

  /// <summary>
  /// dwInfoTypes takes a teRUNNING_INFO_TYPES mask cast to uint, for example (uint)RIT_ALL = 15.
  /// </summary>
  public RunningInfoAccessor(uint dwInfoTypes) : this(LogicCtrlPINVOKE.new_RunningInfoAccessor__SWIG_1(dwInfoTypes), true) {
  }

  /// <summary>
  /// Both arguments are passed unchanged to the native object. The mask uses the same flags as the
  /// constructor.
  /// </summary>
  public void SetInfoTypes(uint dwInfoTypes, bool bActiveVsaOnlyInSummary) {
    LogicCtrlPINVOKE.RunningInfoAccessor_SetInfoTypes(swigCPtr, dwInfoTypes, bActiveVsaOnlyInSummary);
  }

  /// <summary>
  /// The cast does not validate the native int. A value with no matching teCMOS_TYPE name is kept
  /// as a plain number, and the same holds for every enum getter below.
  /// </summary>
  public teCMOS_TYPE GetColorType() {
    teCMOS_TYPE ret = (teCMOS_TYPE)LogicCtrlPINVOKE.RunningInfoAccessor_GetColorType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads a null-terminated UTF-16 string from native memory. A zero pointer gives null.
  /// </summary>
  public System.String GetCameraName() {
    System.String ret = System.Runtime.InteropServices.Marshal.PtrToStringUni(LogicCtrlPINVOKE.RunningInfoAccessor_GetCameraName(swigCPtr));
    return ret;
  }

  public byte GetActiveBankNumber() {
    byte ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetActiveBankNumber(swigCPtr);
    return ret;
  }

  public System.String GetBankName() {
    System.String ret = System.Runtime.InteropServices.Marshal.PtrToStringUni(LogicCtrlPINVOKE.RunningInfoAccessor_GetBankName(swigCPtr));
    return ret;
  }

  public uint GetTriggerCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTriggerCount(swigCPtr);
    return ret;
  }

  public uint GetTotalTriggerCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalTriggerCount(swigCPtr);
    return ret;
  }

  public uint GetExecTime() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetExecTime(swigCPtr);
    return ret;
  }

  public teVSA_KIND GetActiveVsaType() {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.RunningInfoAccessor_GetActiveVsaType(swigCPtr);
    return ret;
  }

  public uint GetActiveVsaThreshold() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetActiveVsaThreshold(swigCPtr);
    return ret;
  }

  public teSENSOR_DETECT GetTotalJudge() {
    teSENSOR_DETECT ret = (teSENSOR_DETECT)LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalJudge(swigCPtr);
    return ret;
  }

  public bool GetPosVsaJudge() {
    bool ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetPosVsaJudge(swigCPtr);
    return ret;
  }

  public bool GetWaitForTriggerFlg() {
    bool ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetWaitForTriggerFlg(swigCPtr);
    return ret;
  }

  public bool GetTotalDataState() {
    bool ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalDataState(swigCPtr);
    return ret;
  }

  public uint GetTotalOKCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalOKCount(swigCPtr);
    return ret;
  }

  public uint GetTotalNGCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalNGCount(swigCPtr);
    return ret;
  }

  public uint GetTotalSkipCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalSkipCount(swigCPtr);
    return ret;
  }

  public uint GetTotalErrorCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalErrorCount(swigCPtr);
    return ret;
  }

  public uint GetMaxTime() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetMaxTime(swigCPtr);
    return ret;
  }

  public uint GetMinTime() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetMinTime(swigCPtr);
    return ret;
  }

  public uint GetAverageTime() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetAverageTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index is passed to the native side unchanged. The managed side makes no range check, and the
  /// same holds for all indexed getters below.
  /// </summary>
  public teSENSORJUDGERESULT GetJudge(short index) {
    teSENSORJUDGERESULT ret = (teSENSORJUDGERESULT)LogicCtrlPINVOKE.RunningInfoAccessor_GetJudge(swigCPtr, index);
    return ret;
  }

  public uint GetVsaThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaThreshold(swigCPtr, index);
    return ret;
  }

  public uint GetVsaSetting1(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaSetting1(swigCPtr, index);
    return ret;
  }

  public uint GetVsaSetting2(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaSetting2(swigCPtr, index);
    return ret;
  }

  public bool GetVsaSetting2State(short index) {
    bool ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaSetting2State(swigCPtr, index);
    return ret;
  }

  public uint GetVsaMinThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaMinThreshold(swigCPtr, index);
    return ret;
  }

  public uint GetVsaMaxThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaMaxThreshold(swigCPtr, index);
    return ret;
  }

  public uint GetVsaAverageThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaAverageThreshold(swigCPtr, index);
    return ret;
  }

  public uint GetVsaOKCount(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaOKCount(swigCPtr, index);
    return ret;
  }

  public uint GetVsaNGCount(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaNGCount(swigCPtr, index);
    return ret;
  }

  public uint GetVsaSkipCount(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetVsaSkipCount(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Histogram values are read one index at a time. The index is not checked here against
  /// GetHistogramDivideCount.
  /// </summary>
  public uint GetHistogram(short index) {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetHistogram(swigCPtr, index);
    return ret;
  }

  public uint GetHistogramDivideCount() {
    uint ret = LogicCtrlPINVOKE.RunningInfoAccessor_GetHistogramDivideCount(swigCPtr);
    return ret;
  }

  public teSENSOR_DETECT GetTotalNG() {
    teSENSOR_DETECT ret = (teSENSOR_DETECT)LogicCtrlPINVOKE.RunningInfoAccessor_GetTotalNG(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a per-index teSENSOR_DETECT value, cast from the native int without validation.
  /// </summary>
  public teSENSOR_DETECT GetLogicOutput(short index) {
    teSENSOR_DETECT ret = (teSENSOR_DETECT)LogicCtrlPINVOKE.RunningInfoAccessor_GetLogicOutput(swigCPtr, index);
    return ret;
  }

}

}
