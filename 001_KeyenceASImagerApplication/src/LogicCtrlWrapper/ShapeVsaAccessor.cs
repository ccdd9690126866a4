/*
 * Reads the settings of one shape VSA from a native object through LogicCtrlPINVOKE and can fill a
 * ShapeVsaSettingHelper from them. Callers select the VSA with SetIndex, then call Load, then
 * MakeHelper or the getters; CreateVsaHelper follows this order. Each getter is a fresh native
 * call with no caching. The native object is deleted in Dispose only when this wrapper created it
 * through the public constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class ShapeVsaAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// AccessorBase receives the pointer returned by ShapeVsaAccessor_SWIGUpcast, while this class
  /// keeps the original pointer for its own calls.
  /// </summary>
  internal ShapeVsaAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ShapeVsaAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShapeVsaAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeVsaAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ShapeVsaAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeVsaAccessor() : this(LogicCtrlPINVOKE.new_ShapeVsaAccessor(), true) {
  }

  public void SetIndex( short nIndex ) {
    LogicCtrlPINVOKE.ShapeVsaAccessor_SetIndex(swigCPtr, nIndex);
  }

  /// <summary>
  /// Passes the helper's native pointer, and getCPtr turns a null helper into a zero pointer. The
  /// bool is whatever the native call returns.
  /// </summary>
  public bool MakeHelper( ShapeVsaSettingHelper pHelper ) {
    bool ret = LogicCtrlPINVOKE.ShapeVsaAccessor_MakeHelper(swigCPtr, ShapeVsaSettingHelper.getCPtr(pHelper));
    return ret;
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    bool ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetValid(swigCPtr);
    return ret;
  }

  public string GetName() {
    // PtrToStringUni copies a null-terminated UTF-16 string from the returned pointer into a new
    // managed string. A zero pointer gives null.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.ShapeVsaAccessor_GetName(swigCPtr));
    return ret;
  }

  public tsVECTORAREAITEMRECTANGLE GetSearchArea() {
    // The new wrapper is marked as owning the returned pointer (true). The struct property getters
    // elsewhere in this library pass false and so return borrowed views.
    tsVECTORAREAITEMRECTANGLE ret = new tsVECTORAREAITEMRECTANGLE(LogicCtrlPINVOKE.ShapeVsaAccessor_GetSearchArea(swigCPtr), true);
    return ret;
  }

  public bool GetMaximizeSearchArea() {
    bool ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetMaximizeSearchArea(swigCPtr);
    return ret;
  }

  public teVECTORAREAITEM GetVectorType() {
    teVECTORAREAITEM ret = (teVECTORAREAITEM)LogicCtrlPINVOKE.ShapeVsaAccessor_GetVectorType(swigCPtr);
    return ret;
  }

  public tsPOINTN GetVectorCenter() {
    tsPOINTN ret = new tsPOINTN(LogicCtrlPINVOKE.ShapeVsaAccessor_GetVectorCenter(swigCPtr), true);
    return ret;
  }

  public tsSIZEW GetVectorSize() {
    tsSIZEW ret = new tsSIZEW(LogicCtrlPINVOKE.ShapeVsaAccessor_GetVectorSize(swigCPtr), true);
    return ret;
  }

  public short GetVectorAngle() {
    short ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetVectorAngle(swigCPtr);
    return ret;
  }

  public short GetAngle() {
    short ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetAngle(swigCPtr);
    return ret;
  }

  public teSHAPESEARCHANGLEMARGIN GetAngleMargin() {
    teSHAPESEARCHANGLEMARGIN ret = (teSHAPESEARCHANGLEMARGIN)LogicCtrlPINVOKE.ShapeVsaAccessor_GetAngleMargin(swigCPtr);
    return ret;
  }

  public teSHAPESEARCHPRECISION GetSearchPrecision() {
    teSHAPESEARCHPRECISION ret = (teSHAPESEARCHPRECISION)LogicCtrlPINVOKE.ShapeVsaAccessor_GetSearchPrecision(swigCPtr);
    return ret;
  }

  public teSHAPEEXTRACTSENSITIVITY GetEdgeSensitivity() {
    teSHAPEEXTRACTSENSITIVITY ret = (teSHAPEEXTRACTSENSITIVITY)LogicCtrlPINVOKE.ShapeVsaAccessor_GetEdgeSensitivity(swigCPtr);
    return ret;
  }

  public ushort GetScore() {
    ushort ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetScore(swigCPtr);
    return ret;
  }

  public bool GetExistEraser() {
    bool ret = LogicCtrlPINVOKE.ShapeVsaAccessor_GetExistEraser(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both arguments go to the native side unchanged; this wrapper keeps no copy of them.
  /// </summary>
  public void SetForGuiDoc(bool bGuiDoc , short nIndex ) {
    LogicCtrlPINVOKE.ShapeVsaAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
  }

}

}
