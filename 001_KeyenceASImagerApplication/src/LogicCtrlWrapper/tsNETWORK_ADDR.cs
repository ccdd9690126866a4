/*
 * Holds one native record with a single byte-pointer field, using the same handle and ownership
 * scheme as the other LogicCtrl wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsNETWORK_ADDR : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsNETWORK_ADDR(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsNETWORK_ADDR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsNETWORK_ADDR() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so repeated
  /// calls or a later finalizer run do nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsNETWORK_ADDR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyAddr {
    set {
      LogicCtrlPINVOKE.tsNETWORK_ADDR_abyAddr_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      // A zero pointer becomes null; otherwise the result is a non-owning wrapper that this class
      // never frees.
      IntPtr cPtr = LogicCtrlPINVOKE.tsNETWORK_ADDR_abyAddr_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsNETWORK_ADDR() : this(LogicCtrlPINVOKE.new_tsNETWORK_ADDR(), true) {
  }

}

}
