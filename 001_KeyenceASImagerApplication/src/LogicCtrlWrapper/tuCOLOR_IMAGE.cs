/*
 * Wraps a native structure through a handle and exposes one of its pointer fields as three typed
 * views, with byte, 16-bit and long elements, whose getters and setters call into
 * LogicCtrlPINVOKE. The object frees the native structure only if it owns it: the public
 * constructor allocates and owns one, while the internal constructor can wrap memory owned
 * elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tuCOLOR_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tuCOLOR_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the duration of each native call that receives
    // it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuCOLOR_IMAGE obj) {
    // A null object maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuCOLOR_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, and the ownership flag cleared before deletion, make Dispose from the finalizer
    // and from user code free the native block at most once; the handle is then zeroed, so later
    // calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuCOLOR_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyImageBuffer {
    set {
      LogicCtrlPINVOKE.tuCOLOR_IMAGE_abyImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuCOLOR_IMAGE_abyImageBuffer_get(swigCPtr);
      // The returned wrapper is created with ownership false, so disposing it never frees the
      // buffer it points at.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awImageBuffer {
    set {
      LogicCtrlPINVOKE.tuCOLOR_IMAGE_awImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuCOLOR_IMAGE_awImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_long adwImageBuffer {
    set {
      LogicCtrlPINVOKE.tuCOLOR_IMAGE_adwImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuCOLOR_IMAGE_adwImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  public tuCOLOR_IMAGE() : this(LogicCtrlPINVOKE.new_tuCOLOR_IMAGE(), true) {
  }

}

}
