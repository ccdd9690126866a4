/*
 * Exposes the stored settings of one position tool held in a native accessor: search area, vector
 * shape, angles, precision, edge sensitivity, score and eraser presence. Every getter forwards the
 * stored handle through LogicCtrlPINVOKE; struct results come back in new managed wrappers and
 * enum results as unchecked casts. MakeHelper hands a PositionVsaSettingHelper to the native side.
 * SetForGuiDoc is the only member that sends state rather than reading it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class PositionVsaAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while swigCPtr keeps the original so
  /// this class's own native calls receive the derived pointer.
  /// </summary>
  internal PositionVsaAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.PositionVsaAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionVsaAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionVsaAccessor() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call and the handle is zeroed after it, so a
  /// second Dispose deletes nothing; the finalizer is suppressed on the first call either way.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_PositionVsaAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PositionVsaAccessor() : this(LogicCtrlPINVOKE.new_PositionVsaAccessor(), true) {
  }

  /// <summary>
  /// getCPtr turns a null pHelper into a zero handle instead of throwing here; the bool is the
  /// native result unchanged.
  /// </summary>
  public bool MakeHelper(PositionVsaSettingHelper pHelper) {
    return LogicCtrlPINVOKE.PositionVsaAccessor_MakeHelper(swigCPtr, PositionVsaSettingHelper.getCPtr(pHelper));
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    return LogicCtrlPINVOKE.PositionVsaAccessor_GetValid(swigCPtr);
  }

  public tsVECTORAREAITEMRECTANGLE GetSearchArea() {
    // Wraps the native result with the ownership argument true, the same flag these accessors use
    // to decide whether Dispose deletes the native object.
    tsVECTORAREAITEMRECTANGLE ret = new tsVECTORAREAITEMRECTANGLE(LogicCtrlPINVOKE.PositionVsaAccessor_GetSearchArea(swigCPtr), true);
    return ret;
  }

  public bool GetMaximizeSearchArea() {
    return LogicCtrlPINVOKE.PositionVsaAccessor_GetMaximizeSearchArea(swigCPtr);
  }

  public teVECTORAREAITEM GetVectorType() {
    teVECTORAREAITEM ret = (teVECTORAREAITEM)LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorType(swigCPtr);
    return ret;
  }

  public tsPOINTN GetVectorCenter() {
    tsPOINTN ret = new tsPOINTN(LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorCenter(swigCPtr), true);
    return ret;
  }

  public tsSIZEW GetVectorSize() {
    tsSIZEW ret = new tsSIZEW(LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorSize(swigCPtr), true);
    return ret;
  }

  public short GetVectorAngle() {
    short ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorAngle(swigCPtr);
    return ret;
  }

  public short GetAngle() {
    short ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetAngle(swigCPtr);
    return ret;
  }

  public teSHAPESEARCHANGLEMARGIN GetAngleMargin() {
    teSHAPESEARCHANGLEMARGIN ret = (teSHAPESEARCHANGLEMARGIN)LogicCtrlPINVOKE.PositionVsaAccessor_GetAngleMargin(swigCPtr);
    return ret;
  }

  public teSHAPESEARCHPRECISION GetSearchPrecision() {
    teSHAPESEARCHPRECISION ret = (teSHAPESEARCHPRECISION)LogicCtrlPINVOKE.PositionVsaAccessor_GetSearchPrecision(swigCPtr);
    return ret;
  }

  public teSHAPEEXTRACTSENSITIVITY GetEdgeSensitivity() {
    teSHAPEEXTRACTSENSITIVITY ret = (teSHAPEEXTRACTSENSITIVITY)LogicCtrlPINVOKE.PositionVsaAccessor_GetEdgeSensitivity(swigCPtr);
    return ret;
  }

  public ushort GetScore() {
    ushort ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetScore(swigCPtr);
    return ret;
  }

  public bool GetExistEraser() {
    return LogicCtrlPINVOKE.PositionVsaAccessor_GetExistEraser(swigCPtr);
  }

  public void SetForGuiDoc(bool bGuiDoc, short nIndex) {
    LogicCtrlPINVOKE.PositionVsaAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
  }

}

}
