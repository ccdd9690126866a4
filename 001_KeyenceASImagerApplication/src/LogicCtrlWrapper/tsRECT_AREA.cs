/*
 * Wraps a native structure of four unsigned 16-bit fields. Each field is read or written through
 * its own native call, and the structure's lifetime is tied to an owning handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsRECT_AREA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRECT_AREA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRECT_AREA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRECT_AREA() {
    Dispose();
  }

  /// <summary>
  /// Runs from both an explicit call and the finalizer, and both paths reach the same one-time
  /// delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRECT_AREA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// ushort limits each value to 0 to 65535 at compile time. A larger int must be cast, and an
  /// unchecked cast wraps; for example, (ushort)65536 is 0.
  /// </summary>
  public ushort wCx {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wCx_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wCx_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wCy {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wCy_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wCy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No managed check relates wWidth and wHeight to wCx or wCy, so any combination is sent as
  /// given.
  /// </summary>
  public ushort wWidth {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wWidth_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wWidth_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wHeight {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wHeight_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wHeight_get(swigCPtr);
      return ret;
    } 
  }

  public tsRECT_AREA() : this(LogicCtrlPINVOKE.new_tsRECT_AREA(), true) {
  }

}

}
