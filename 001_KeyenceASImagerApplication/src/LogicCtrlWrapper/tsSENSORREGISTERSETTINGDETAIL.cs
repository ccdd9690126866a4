/*
 * Wraps a native record that holds two reserved byte buffers, each exposed as a raw unsigned-char
 * pointer wrapper. Reads return null for a zero pointer and otherwise return a wrapper that frees
 * nothing. Writes hand the native setter the pointer of the given wrapper. Native memory from the
 * public constructor is freed once, by Dispose or the finalizer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSENSORREGISTERSETTINGDETAIL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSENSORREGISTERSETTINGDETAIL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSENSORREGISTERSETTINGDETAIL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSENSORREGISTERSETTINGDETAIL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSENSORREGISTERSETTINGDETAIL(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the memory. Later property
        // calls then pass a zero pointer instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After Dispose the finalizer is not needed; it would only call Dispose again on a zero
      // handle.
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyFlashReserved {
    set {
      LogicCtrlPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsSENSORREGISTERSETTINGDETAIL() : this(LogicCtrlPINVOKE.new_tsSENSORREGISTERSETTINGDETAIL(), true) {
  }

}

}
