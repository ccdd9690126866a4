/*
 * Wraps a native structure behind a HandleRef and exposes its sArea and uMono members as
 * properties that call LogicCtrlPINVOKE on each access. The public constructor allocates the
 * structure and owns it, and Dispose or the finalizer frees it once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsIMAGE_SET_MONO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsIMAGE_SET_MONO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsIMAGE_SET_MONO obj) {
    // A null wrapper maps to a zero handle, so setting a property to null passes a zero pointer to
    // the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsIMAGE_SET_MONO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later Dispose from the finalizer
          // cannot delete twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsIMAGE_SET_MONO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsRECT_AREA sArea {
    set {
      LogicCtrlPINVOKE.tsIMAGE_SET_MONO_sArea_set(swigCPtr, tsRECT_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIMAGE_SET_MONO_sArea_get(swigCPtr);
      // The returned wrapper is made with cMemoryOwn false, so disposing it frees nothing; a zero
      // pointer yields null.
      tsRECT_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsRECT_AREA(cPtr, false);
      return ret;
    } 
  }

  public tuMONO_IMAGE uMono {
    set {
      LogicCtrlPINVOKE.tsIMAGE_SET_MONO_uMono_set(swigCPtr, tuMONO_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIMAGE_SET_MONO_uMono_get(swigCPtr);
      tuMONO_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuMONO_IMAGE(cPtr, false);
      return ret;
    } 
  }

  public tsIMAGE_SET_MONO() : this(LogicCtrlPINVOKE.new_tsIMAGE_SET_MONO(), true) {
  }

}

}
