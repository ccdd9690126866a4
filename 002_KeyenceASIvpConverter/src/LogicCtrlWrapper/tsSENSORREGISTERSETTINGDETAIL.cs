/*
 * Wraps a native structure whose two members, abyEepReserved and abyFlashReserved, are exposed
 * only as opaque byte pointers. Reading either one yields a non-owning SWIGTYPE_p_unsigned_char
 * with no length attached. Writing passes the given wrapper's pointer to the native setter.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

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
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsSENSORREGISTERSETTINGDETAIL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      // A null value is sent as a zero handle.
      IvpConverterLibPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyEepReserved_get(swigCPtr);
      // A zero pointer yields null rather than a wrapper around zero.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyFlashReserved {
    set {
      IvpConverterLibPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSENSORREGISTERSETTINGDETAIL_abyFlashReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through new_tsSENSORREGISTERSETTINGDETAIL and takes ownership, so Dispose or the
  /// finalizer will pass the pointer to the delete call.
  /// </summary>
  public tsSENSORREGISTERSETTINGDETAIL() : this(IvpConverterLibPINVOKE.new_tsSENSORREGISTERSETTINGDETAIL(), true) {
  }

}

}
