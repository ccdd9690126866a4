/*
 * Wraps a native white-balance struct through LogicCtrlPINVOKE calls. The enable byte is copied by
 * value, and the two pointer-typed fields are exchanged as wrappers over native pointers. Dispose
 * frees the struct only when this instance owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsWHITEBALANCE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsWHITEBALANCE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsWHITEBALANCE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsWHITEBALANCE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the struct is already released or was never set, so only
      // SuppressFinalize runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsWHITEBALANCE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      // Writes straight into native memory through the handle; after Dispose the handle is zero
      // and this call receives a zero pointer.
      LogicCtrlPINVOKE.tsWHITEBALANCE_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsWHITEBALANCE_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding {
    set {
      LogicCtrlPINVOKE.tsWHITEBALANCE_abyPadding_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsWHITEBALANCE_abyPadding_get(swigCPtr);
      // Returns null for a zero pointer; otherwise it returns a new wrapper passed false for
      // ownership.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_long adwGainRatio {
    set {
      LogicCtrlPINVOKE.tsWHITEBALANCE_adwGainRatio_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsWHITEBALANCE_adwGainRatio_get(swigCPtr);
      // Same pattern as abyPadding: a new non-owning wrapper is created for every read.
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so Dispose deletes the struct allocated by the native constructor.
  /// </summary>
  public tsWHITEBALANCE() : this(LogicCtrlPINVOKE.new_tsWHITEBALANCE(), true) {
  }

}
}
