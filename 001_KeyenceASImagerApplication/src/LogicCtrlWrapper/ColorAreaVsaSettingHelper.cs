/*
 * Collects color-area threshold settings into a native helper object, and nothing is read back in
 * this class. Each setter passes its value straight to LogicCtrlPINVOKE. VsaSettingHelperBase
 * receives the upcast pointer, and this class keeps the original pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class ColorAreaVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  internal ColorAreaVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorAreaVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorAreaVsaSettingHelper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ColorAreaVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ColorAreaVsaSettingHelper() : this(LogicCtrlPINVOKE.new_ColorAreaVsaSettingHelper(), true) {
  }

  /// <summary>
  /// Neither threshold setter checks its value or compares the two values here; any check is left
  /// to native code.
  /// </summary>
  public void SetLowThreshold(uint wVal) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetLowThreshold(swigCPtr, wVal);
  }

  public void SetHiThreshold(uint wVal) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetHiThreshold(swigCPtr, wVal);
  }

  /// <summary>
  /// The enum is sent as its underlying int, so the numbering must match the native side's.
  /// </summary>
  public void SetHiThresholdType(teHITHRESHOLDSETTING eType) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetHiThresholdType(swigCPtr, (int)eType);
  }

  /// <summary>
  /// Uses the same int conversion as the threshold type.
  /// </summary>
  public void SetBaseAreaFixMode(teAREABASEAREAFIXMODE eMode) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetBaseAreaFixMode(swigCPtr, (int)eMode);
  }

}

}
