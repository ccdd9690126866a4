/*
 * Fills a native counting-tool helper, and each setter forwards one value to LogicCtrlPINVOKE on
 * the stored handle: the search area, angle, precision, sensitivity, score or work-count limits.
 * Nothing is read back, so SetSearchArea is the only way an error reaches the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class CountVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  internal CountVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CountVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CountVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CountVsaSettingHelper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CountVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CountVsaSettingHelper() : this(LogicCtrlPINVOKE.new_CountVsaSettingHelper(), true) {
  }

  /// <summary>
  /// getCPtr turns the area wrapper into its handle, and a null area becomes a zero pointer for
  /// native code.
  /// </summary>
  public void SetSearchArea(tsVECTORAREAITEMRECTANGLE sArea) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetSearchArea(swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(sArea));
    // A native error recorded as pending during the call is rethrown here as a .NET exception;
    // SetSearchArea is the only setter in this class that checks.
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaximizeSearchArea(bool bMaximize) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetMaximizeSearchArea(swigCPtr, bMaximize);
  }

  public void SetAngle(short nAngle) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetAngle(swigCPtr, nAngle);
  }

  public void SetSearchPrecision(teSHAPESEARCHPRECISION ePrecision) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetSearchPrecision(swigCPtr, (int)ePrecision);
  }

  public void SetEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY eSensitivity) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetEdgeSensitivity(swigCPtr, (int)eSensitivity);
  }

  public void SetScore(ushort wScore) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetScore(swigCPtr, wScore);
  }

  /// <summary>
  /// Counts are bytes, so each limit is held to 0–255 before it reaches native code.
  /// </summary>
  public void SetLowerWorkCount(byte byCount) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetLowerWorkCount(swigCPtr, byCount);
  }

  public void SetUpperWorkCount(byte byCount) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetUpperWorkCount(swigCPtr, byCount);
  }

  /// <summary>
  /// Passes a flag that is separate from the count set by SetUpperWorkCount, and nothing here
  /// requires either setter to be called first.
  /// </summary>
  public void SetEnableUpperCountLimit(bool bEnable) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetEnableUpperCountLimit(swigCPtr, bEnable);
  }

}

}
