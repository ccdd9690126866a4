/*
 * Collects area-tool threshold and base-area settings into a native helper object, and each setter
 * forwards one value on the stored handle. MonoAreaVsaAccessor.MakeHelper passes this helper to
 * native code. The value types used here match those that accessor's getters return.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class MonoAreaVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  internal MonoAreaVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MonoAreaVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MonoAreaVsaSettingHelper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_MonoAreaVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MonoAreaVsaSettingHelper() : this(LogicCtrlPINVOKE.new_MonoAreaVsaSettingHelper(), true) {
  }

  /// <summary>
  /// Neither threshold setter checks its value or compares it with the other, so any limit is up to
  /// native code.
  /// </summary>
  public void SetLowThreshold(uint wVal) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetLowThreshold(swigCPtr, wVal);
  }

  public void SetHiThreshold(uint wVal) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetHiThreshold(swigCPtr, wVal);
  }

  /// <summary>
  /// The enum is sent as its int value.
  /// </summary>
  public void SetHiThresholdType(teHITHRESHOLDSETTING eType) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetHiThresholdType(swigCPtr, (int)eType);
  }

  public void SetBaseAreaFixMode(teAREABASEAREAFIXMODE eMode) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetBaseAreaFixMode(swigCPtr, (int)eMode);
  }

}

}
