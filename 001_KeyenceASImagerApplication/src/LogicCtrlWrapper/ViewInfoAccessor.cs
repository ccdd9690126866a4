/*
 * Each getter forwards the stored handle through LogicCtrlPINVOKE. Size and position come back as
 * newly wrapped structs; picture type, display pattern and color type come back as unchecked enum
 * casts. The public constructor creates and owns the native object, and Dispose deletes it at most
 * once before calling the base class Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reads what the library holds about the image view: its size, position, picture and patterns.
/// </summary>
public class ViewInfoAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal ViewInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ViewInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViewInfoAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViewInfoAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ViewInfoAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ViewInfoAccessor() : this(LogicCtrlPINVOKE.new_ViewInfoAccessor(), true) {
  }

  public tsSIZE GetViewSize() {
    // Wraps the native result with the ownership argument true, and each call yields a separate
    // managed object.
    tsSIZE ret = new tsSIZE(LogicCtrlPINVOKE.ViewInfoAccessor_GetViewSize(swigCPtr), true);
    return ret;
  }

  public tsPOINT GetPosition() {
    tsPOINT ret = new tsPOINT(LogicCtrlPINVOKE.ViewInfoAccessor_GetPosition(swigCPtr), true);
    return ret;
  }

  public tePICTURE_TYPES GetPictureType() {
    return (tePICTURE_TYPES)LogicCtrlPINVOKE.ViewInfoAccessor_GetPictureType(swigCPtr);
  }

  /// <summary>
  /// nVsaKind is passed through unchecked, and a native value outside teVSA_DISPLAY_PATTERNS is
  /// returned as the raw number.
  /// </summary>
  public teVSA_DISPLAY_PATTERNS GetDisplayPattern(short nVsaKind) {
    return (teVSA_DISPLAY_PATTERNS)LogicCtrlPINVOKE.ViewInfoAccessor_GetDisplayPattern(swigCPtr, nVsaKind);
  }

  public teCMOS_TYPE GetColorType() {
    return (teCMOS_TYPE)LogicCtrlPINVOKE.ViewInfoAccessor_GetColorType(swigCPtr);
  }

}

}
