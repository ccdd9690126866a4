/*
 * Exposes the color and mono image members of a native master-image-set record as tuCOLOR_IMAGE
 * and tuMONO_IMAGE properties. Each property forwards to LogicCtrlPINVOKE with the stored pointer.
 * An owning instance deletes the record in Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsMASTER_IMAGE_SET : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native record. When it is false, this wrapper
  /// never deletes it.
  /// </summary>
  internal tsMASTER_IMAGE_SET(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsMASTER_IMAGE_SET obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMASTER_IMAGE_SET() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMASTER_IMAGE_SET(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tuCOLOR_IMAGE uColor {
    set {
      // A null tuCOLOR_IMAGE is passed to the native setter as a zero pointer.
      LogicCtrlPINVOKE.tsMASTER_IMAGE_SET_uColor_set(swigCPtr, tuCOLOR_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsMASTER_IMAGE_SET_uColor_get(swigCPtr);
      // The returned wrapper has ownership false, so its Dispose never calls delete on this
      // pointer. A zero pointer gives null instead.
      tuCOLOR_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuCOLOR_IMAGE(cPtr, false);
      return ret;
    } 
  }

  public tuMONO_IMAGE uMono {
    set {
      LogicCtrlPINVOKE.tsMASTER_IMAGE_SET_uMono_set(swigCPtr, tuMONO_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsMASTER_IMAGE_SET_uMono_get(swigCPtr);
      tuMONO_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuMONO_IMAGE(cPtr, false);
      return ret;
    } 
  }

  public tsMASTER_IMAGE_SET() : this(LogicCtrlPINVOKE.new_tsMASTER_IMAGE_SET(), true) {
  }

}

}
