/*
 * Collects shape-search settings on a native helper object. Each setter forwards its argument to
 * LogicCtrlPINVOKE with the stored handle, converting enums to int. The public constructor creates
 * and owns the native object, and Dispose deletes it at most once before zeroing the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class ShapeVsaSettingHelper : VsaSettingHelperBase
  {
    private HandleRef swigCPtr;

    internal ShapeVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn)
      : base(LogicCtrlPINVOKE.ShapeVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ShapeVsaSettingHelper obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~ShapeVsaSettingHelper()
    {
      this.Dispose();
    }

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_ShapeVsaSettingHelper(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ShapeVsaSettingHelper()
      : this(LogicCtrlPINVOKE.new_ShapeVsaSettingHelper(), true)
    {
    }

    /// <summary>
    /// This is the only setter that checks for a native exception afterwards: a pending one is
    /// retrieved and rethrown, so this void method can throw. A null sArea is passed as a zero
    /// handle.
    /// </summary>
    public void SetSearchArea(tsVECTORAREAITEMRECTANGLE sArea)
    {
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetSearchArea(this.swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(sArea));
      if (LogicCtrlPINVOKE.SWIGPendingException.Pending)
        throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMaximizeSearchArea(bool bMaximize)
    {
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetMaximizeSearchArea(this.swigCPtr, bMaximize);
    }

    public void SetAngle(short nAngle)
    {
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetAngle(this.swigCPtr, nAngle);
    }

    public void SetAngleMargin(teSHAPESEARCHANGLEMARGIN eMargin)
    {
      // The enum's integer value is what crosses to native code, so its members must keep the
      // numbers the native side expects; the same applies to the other enum setters.
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetAngleMargin(this.swigCPtr, (int) eMargin);
    }

    public void SetSearchPrecision(teSHAPESEARCHPRECISION ePrecision)
    {
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetSearchPrecision(this.swigCPtr, (int) ePrecision);
    }

    public void SetEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY eSensitivity)
    {
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetEdgeSensitivity(this.swigCPtr, (int) eSensitivity);
    }

    public void SetScore(ushort wScore)
    {
      LogicCtrlPINVOKE.ShapeVsaSettingHelper_SetScore(this.swigCPtr, wScore);
    }
  }
}
