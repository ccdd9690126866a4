/*
 * Wraps a native address record with a single byte-array field, exposed through a non-owning
 * pointer wrapper, and frees the record on Dispose only when this wrapper created it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsMAC_ADDR : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsMAC_ADDR(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsMAC_ADDR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMAC_ADDR() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMAC_ADDR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reading yields a fresh wrapper per call, or null for a zero pointer; writing passes the given
  /// wrapper's handle, or a zero handle for null, to the native setter.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyAddr {
    set {
      LogicCtrlPINVOKE.tsMAC_ADDR_abyAddr_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsMAC_ADDR_abyAddr_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates the native record and marks it as owned.
  /// </summary>
  public tsMAC_ADDR() : this(LogicCtrlPINVOKE.new_tsMAC_ADDR(), true) {
  }

}

}
