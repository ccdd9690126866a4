/*
 * Mirrors a native structure whose awcBankName member is handed out only as an opaque pointer
 * wrapper, with no element access of its own. Construction, ownership and Dispose follow the same
 * pattern: owned memory is freed once, then the handle is zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsBANK_NAME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsBANK_NAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBANK_NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBANK_NAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBANK_NAME(swigCPtr);
        }
        // Zeroing the handle even for non-owned memory makes any later Dispose call a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_short awcBankName {
    set {
      LogicCtrlPINVOKE.tsBANK_NAME_awcBankName_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_NAME_awcBankName_get(swigCPtr);
      // Non-owning view of the member; null when native code returns a zero pointer.
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public tsBANK_NAME() : this(LogicCtrlPINVOKE.new_tsBANK_NAME(), true) {
  }

}

}
