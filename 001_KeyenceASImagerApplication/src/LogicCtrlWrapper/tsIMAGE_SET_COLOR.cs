/*
 * Wraps a native record that holds an area plus colour and monochrome image members. Each member
 * is read as a separate non-owning wrapper through LogicCtrlPINVOKE getters and replaced through
 * setters that pass pointers. The public constructor owns a newly created record, which Dispose or
 * the finalizer deletes.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsIMAGE_SET_COLOR : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsIMAGE_SET_COLOR(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsIMAGE_SET_COLOR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsIMAGE_SET_COLOR() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A non-zero handle that is not owned is only forgotten here and never deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsIMAGE_SET_COLOR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsRECT_AREA sArea {
    set {
      LogicCtrlPINVOKE.tsIMAGE_SET_COLOR_sArea_set(swigCPtr, tsRECT_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIMAGE_SET_COLOR_sArea_get(swigCPtr);
      tsRECT_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsRECT_AREA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The colour and mono members are typed as separate wrappers; reading either returns a fresh
  /// non-owning object, and a zero native pointer becomes null.
  /// </summary>
  public tuCOLOR_IMAGE uColor {
    set {
      LogicCtrlPINVOKE.tsIMAGE_SET_COLOR_uColor_set(swigCPtr, tuCOLOR_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIMAGE_SET_COLOR_uColor_get(swigCPtr);
      tuCOLOR_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuCOLOR_IMAGE(cPtr, false);
      return ret;
    } 
  }

  public tuMONO_IMAGE uMono {
    set {
      // Setting passes the handle that getCPtr gives for the value, so a null value arrives as a
      // zero handle.
      LogicCtrlPINVOKE.tsIMAGE_SET_COLOR_uMono_set(swigCPtr, tuMONO_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIMAGE_SET_COLOR_uMono_get(swigCPtr);
      tuMONO_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuMONO_IMAGE(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the newly created native record.
  /// </summary>
  public tsIMAGE_SET_COLOR() : this(LogicCtrlPINVOKE.new_tsIMAGE_SET_COLOR(), true) {
  }

}

}
