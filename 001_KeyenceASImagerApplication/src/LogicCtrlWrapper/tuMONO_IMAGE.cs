/*
 * Wraps a native mono image structure, holding its pointer in a HandleRef and reaching every field
 * through LogicCtrlPINVOKE calls. The public constructor allocates a new native instance and owns
 * it, while the internal constructor wraps an existing pointer with or without ownership. Dispose
 * and the finalizer delete the native object only when it is owned, then zero the handle so any
 * later call does nothing. Each buffer property returns a wrapper that never owns the memory it
 * points to.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {
using System;
using System.Runtime.InteropServices;

public class tuMONO_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tuMONO_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuMONO_IMAGE obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // code throwing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuMONO_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose or the finalizer
          // cannot delete the same native object again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuMONO_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyImageBuffer {
    set {
      LogicCtrlPINVOKE.tuMONO_IMAGE_abyImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuMONO_IMAGE_abyImageBuffer_get(swigCPtr);
      // The returned wrapper is built with ownership false, so disposing it leaves the buffer
      // alone; a zero pointer comes back as null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awImageBuffer {
    set {
      LogicCtrlPINVOKE.tuMONO_IMAGE_awImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuMONO_IMAGE_awImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_long adwImageBuffer {
    set {
      LogicCtrlPINVOKE.tuMONO_IMAGE_adwImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuMONO_IMAGE_adwImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this instance the owner, so Dispose deletes the native object it allocated.
  /// </summary>
  public tuMONO_IMAGE() : this(LogicCtrlPINVOKE.new_tuMONO_IMAGE(), true) {
  }

}
}
