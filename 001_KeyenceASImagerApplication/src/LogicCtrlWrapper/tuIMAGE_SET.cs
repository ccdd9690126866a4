/*
 * Wraps a native image set that holds a color view and a mono view, each returned as a non-owning
 * wrapper around a native pointer. Setting either view passes its pointer to the native setter, or
 * a zero pointer for null. The wrapper frees the native object only if it allocated it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tuIMAGE_SET : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tuIMAGE_SET(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuIMAGE_SET obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuIMAGE_SET() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuIMAGE_SET(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsIMAGE_SET_COLOR sImageSetColor {
    set {
      LogicCtrlPINVOKE.tuIMAGE_SET_sImageSetColor_set(swigCPtr, tsIMAGE_SET_COLOR.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuIMAGE_SET_sImageSetColor_get(swigCPtr);
      // Each read creates a new non-owning wrapper, and disposing it never frees any part of this
      // image set.
      tsIMAGE_SET_COLOR ret = (cPtr == IntPtr.Zero) ? null : new tsIMAGE_SET_COLOR(cPtr, false);
      return ret;
    } 
  }

  public tsIMAGE_SET_MONO sImageSetMono {
    set {
      LogicCtrlPINVOKE.tuIMAGE_SET_sImageSetMono_set(swigCPtr, tsIMAGE_SET_MONO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuIMAGE_SET_sImageSetMono_get(swigCPtr);
      tsIMAGE_SET_MONO ret = (cPtr == IntPtr.Zero) ? null : new tsIMAGE_SET_MONO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This wrapper owns the result of the native allocator, so Dispose deletes it.
  /// </summary>
  public tuIMAGE_SET() : this(LogicCtrlPINVOKE.new_tuIMAGE_SET(), true) {
  }

}

}
