/*
 * Wraps one native sensor register setting structure. Each property reads or writes one native
 * field through a LogicCtrlPINVOKE call on the held pointer. Dispose deletes the native structure
 * only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSENSORREGISTERSETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSENSORREGISTERSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSENSORREGISTERSETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSENSORREGISTERSETTING() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards. A second
  /// Dispose, or the finalizer after an explicit Dispose, therefore finds a zero handle and deletes
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSENSORREGISTERSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte bySensorType {
    set {
      LogicCtrlPINVOKE.tsSENSORREGISTERSETTING_bySensorType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSENSORREGISTERSETTING_bySensorType_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      LogicCtrlPINVOKE.tsSENSORREGISTERSETTING_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORREGISTERSETTING_abyReserved_get(swigCPtr);
      // A null native pointer gives null. Otherwise the wrapper is built with false for ownership,
      // unlike the public constructor, which passes true for the structure it creates.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsSENSORREGISTERSETTING() : this(LogicCtrlPINVOKE.new_tsSENSORREGISTERSETTING(), true) {
  }

}

}
