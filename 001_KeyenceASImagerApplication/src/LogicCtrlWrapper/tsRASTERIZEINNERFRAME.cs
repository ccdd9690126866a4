/*
 * Exposes one native struct to managed code: the object holds a handle to native memory, and each
 * property reads or writes one field through a LogicCtrlPINVOKE call. Dispose, or the finalizer,
 * deletes the native struct only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsRASTERIZEINNERFRAME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag decides whether Dispose deletes the native struct. HandleRef keeps this
  /// wrapper from being collected until any P/Invoke call that uses the handle has returned.
  /// </summary>
  internal tsRASTERIZEINNERFRAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRASTERIZEINNERFRAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRASTERIZEINNERFRAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed after it, so a repeated
          // Dispose never deletes the same struct twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRASTERIZEINNERFRAME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool bStartValid {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFRAME_bStartValid_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsRASTERIZEINNERFRAME_bStartValid_get(swigCPtr);
      return ret;
    } 
  }

  public bool bEndValid {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFRAME_bEndValid_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsRASTERIZEINNERFRAME_bEndValid_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_short anRangeX {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFRAME_anRangeX_set(swigCPtr, SWIGTYPE_p_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsRASTERIZEINNERFRAME_anRangeX_get(swigCPtr);
      // A zero pointer from native code becomes null; otherwise the wrapper is built with false,
      // unlike the public constructor, which passes true.
      SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
      return ret;
    } 
  }

  public tsRASTERIZEINNERFRAME() : this(LogicCtrlPINVOKE.new_tsRASTERIZEINNERFRAME(), true) {
  }

}
}
