/*
 * Reads histogram data for a VSA from a native simulator object. It reports the VSA kind and name,
 * the bin count and per-bin values, the min, max and average thresholds, OK and NG counts, and
 * upper and lower thresholds with their limits. Besides Dispose, SetIndex is the only member that
 * sends state to the native object. The getters without a parameter therefore report whatever the
 * native object currently holds. Every value is fetched again on each call, and this wrapper
 * caches nothing.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SimulatorHistogramAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal SimulatorHistogramAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.SimulatorHistogramAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulatorHistogramAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimulatorHistogramAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        LogicCtrlPINVOKE.delete_SimulatorHistogramAccessor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SimulatorHistogramAccessor() : this(LogicCtrlPINVOKE.new_SimulatorHistogramAccessor(), true) {
  }

  /// <summary>
  /// Sends nIdx to the native object with no range check in managed code.
  /// </summary>
  public void SetIndex(short nIdx) {
    LogicCtrlPINVOKE.SimulatorHistogramAccessor_SetIndex(swigCPtr, nIdx);
  }

  public teVSA_KIND GetVsaType() {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetVsaType(swigCPtr);
    return ret;
  }

  public string GetVsaName() {
    // A zero name pointer gives null rather than an empty string.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetVsaName(swigCPtr));
    return ret;
  }

  /// <summary>
  /// The count is a uint, but GetHistogram takes a short index, so only bins 0 to 32767 can be
  /// reached through it.
  /// </summary>
  public uint GetDivideCount() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetDivideCount(swigCPtr);
    return ret;
  }

  public uint GetHistogram(short index) {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetHistogram(swigCPtr, index);
    return ret;
  }

  public uint GetMinThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetMinThreshold(swigCPtr);
    return ret;
  }

  public uint GetMaxThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetMaxThreshold(swigCPtr);
    return ret;
  }

  public uint GetAverageThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetAverageThreshold(swigCPtr);
    return ret;
  }

  public uint GetOKCount() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetOKCount(swigCPtr);
    return ret;
  }

  public uint GetNGCount() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetNGCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This flag is read separately from GetUpperThreshold, and this wrapper does not combine the
  /// two.
  /// </summary>
  public bool GetUpperThresholdState() {
    bool ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetUpperThresholdState(swigCPtr);
    return ret;
  }

  public uint GetUpperThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetUpperThreshold(swigCPtr);
    return ret;
  }

  public uint GetLowerThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetLowerThreshold(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The limits are read separately from the current thresholds above. This wrapper does not clamp
  /// either value against the other.
  /// </summary>
  public uint GetMaxUpperThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetMaxUpperThreshold(swigCPtr);
    return ret;
  }

  public uint GetMinLowerThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorHistogramAccessor_GetMinLowerThreshold(swigCPtr);
    return ret;
  }

}

}
