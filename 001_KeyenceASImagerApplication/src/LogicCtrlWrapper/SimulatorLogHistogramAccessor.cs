/*
 * Reads log histogram data from a native simulator object in the same way as the histogram
 * accessor. It reports only the VSA kind, the min, max and average thresholds, OK and NG counts,
 * and the binned histogram. It has no name getter and no upper or lower threshold getters. Besides
 * Dispose, SetIndex is the only call that sends state to the native object, and every getter reads
 * from the native side on each call.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SimulatorLogHistogramAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal SimulatorLogHistogramAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulatorLogHistogramAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimulatorLogHistogramAccessor() {
    Dispose();
  }

  /// <summary>
  /// Order matters here. The native delete uses swigCPtr, so the handle is set to zero only after
  /// the delete. base.Dispose runs last, with the same lock still held.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        LogicCtrlPINVOKE.delete_SimulatorLogHistogramAccessor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SimulatorLogHistogramAccessor() : this(LogicCtrlPINVOKE.new_SimulatorLogHistogramAccessor(), true) {
  }

  /// <summary>
  /// nIdx is passed through unchanged; this class does not check it against any count.
  /// </summary>
  public void SetIndex(short nIdx) {
    LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_SetIndex(swigCPtr, nIdx);
  }

  public teVSA_KIND GetVsaType() {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetVsaType(swigCPtr);
    return ret;
  }

  public uint GetMinThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetMinThreshold(swigCPtr);
    return ret;
  }

  public uint GetMaxThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetMaxThreshold(swigCPtr);
    return ret;
  }

  public uint GetAverageThreshold() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetAverageThreshold(swigCPtr);
    return ret;
  }

  public uint GetOKCount() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetOKCount(swigCPtr);
    return ret;
  }

  public uint GetNGCount() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetNGCount(swigCPtr);
    return ret;
  }

  public uint GetDivideCount() {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetDivideCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// As in the histogram accessor, bins are addressed with a short. For example, if GetDivideCount
  /// returns 40000, bins 32768 to 39999 cannot be reached.
  /// </summary>
  public uint GetHistogram(short index) {
    uint ret = LogicCtrlPINVOKE.SimulatorLogHistogramAccessor_GetHistogram(swigCPtr, index);
    return ret;
  }

}

}
