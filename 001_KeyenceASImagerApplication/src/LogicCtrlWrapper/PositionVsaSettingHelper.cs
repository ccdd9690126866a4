/*
 * Configures a position-type VSA through a native helper object. The setters push values to the
 * native object one call each: search area, maximize flag, angle, angle margin, precision, edge
 * sensitivity, score and name. Nothing is read back here, and no call order is enforced by the
 * wrapper.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class PositionVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  internal PositionVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.PositionVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // until each native call returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionVsaSettingHelper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_PositionVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PositionVsaSettingHelper() : this(LogicCtrlPINVOKE.new_PositionVsaSettingHelper(), true) {
  }

  public void SetSearchArea(tsVECTORAREAITEMRECTANGLE sArea) {
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetSearchArea(swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(sArea));
    // Only this setter checks for an error the native side left pending, and it rethrows that
    // error as a managed exception right after the call.
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaximizeSearchArea(bool bMaximize) {
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetMaximizeSearchArea(swigCPtr, bMaximize);
  }

  public void SetAngle(short nAngle) {
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetAngle(swigCPtr, nAngle);
  }

  public void SetAngleMargin(teSHAPESEARCHANGLEMARGIN eMargin) {
    // Enum arguments cross to native code as plain ints, here and in the next two setters.
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetAngleMargin(swigCPtr, (int)eMargin);
  }

  public void SetSearchPrecision(teSHAPESEARCHPRECISION ePrecision) {
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetSearchPrecision(swigCPtr, (int)ePrecision);
  }

  public void SetEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY eSensitivity) {
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetEdgeSensitivity(swigCPtr, (int)eSensitivity);
  }

  public void SetScore(ushort wScore) {
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetScore(swigCPtr, wScore);
  }

  public override void SetName(string pwcName) {
    // Overrides the base method and routes the name to this class's own native entry using
    // swigCPtr.
    LogicCtrlPINVOKE.PositionVsaSettingHelper_SetName(swigCPtr, pwcName);
  }

}

}
