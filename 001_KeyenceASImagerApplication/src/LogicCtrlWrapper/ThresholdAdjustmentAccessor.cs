/*
 * Reads per-index lower and upper thresholds from a native accessor, each paired with a bool state
 * getter. All four getters take the same short index and forward it with the stored handle through
 * LogicCtrlPINVOKE, returning native values unchanged. The rest follows the shared ownership and
 * Dispose pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class ThresholdAdjustmentAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, as the public constructor passes, Dispose deletes the native object;
  /// with false, Dispose only clears the handle.
  /// </summary>
  internal ThresholdAdjustmentAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ThresholdAdjustmentAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ThresholdAdjustmentAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ThresholdAdjustmentAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ThresholdAdjustmentAccessor() : this(LogicCtrlPINVOKE.new_ThresholdAdjustmentAccessor(), true) {
  }

  /// <summary>
  /// A negative short index is passed through as is; there is no range check here.
  /// </summary>
  public bool GetLowerThresholdState(short index) {
    bool ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetLowerThresholdState(swigCPtr, index);
    return ret;
  }

  public uint GetLowerThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetLowerThreshold(swigCPtr, index);
    return ret;
  }

  public bool GetUpperThresholdState(short index) {
    bool ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetUpperThresholdState(swigCPtr, index);
    return ret;
  }

  public uint GetUpperThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetUpperThreshold(swigCPtr, index);
    return ret;
  }

}

}
