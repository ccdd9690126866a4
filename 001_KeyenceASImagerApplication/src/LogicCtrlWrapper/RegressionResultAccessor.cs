/*
 * Reads one tool's detection result from a native accessor: validity, detection time, detected
 * count and per-detection scores. SetIndex is the only member that sends data to the native
 * object. The getters read whatever state that object now holds and return native values
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class RegressionResultAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal RegressionResultAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.RegressionResultAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RegressionResultAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RegressionResultAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_RegressionResultAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RegressionResultAccessor() : this(LogicCtrlPINVOKE.new_RegressionResultAccessor(), true) {
  }

  /// <summary>
  /// Nothing on the managed side keeps nIndex; it is only forwarded to the native object.
  /// </summary>
  public void SetIndex(short nIndex) {
    LogicCtrlPINVOKE.RegressionResultAccessor_SetIndex(swigCPtr, nIndex);
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    return LogicCtrlPINVOKE.RegressionResultAccessor_GetValid(swigCPtr);
  }

  public uint GetDetectTime() {
    uint ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetDetectTime(swigCPtr);
    return ret;
  }

  public ushort GetDetectedCount() {
    ushort ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetDetectedCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index is unsigned, so a negative value cannot reach the native call, but nothing here compares
  /// it with GetDetectedCount; the upper bound is left to native code.
  /// </summary>
  public uint GetScore(uint index) {
    uint ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetScore(swigCPtr, index);
    return ret;
  }

}

}
