/*
 * Gives managed access to a native structure through LogicCtrlPINVOKE: eOperator travels as an
 * int, and aeAssign as a pointer wrapper that does not own its memory. Memory made by the public
 * constructor is owned and freed once by Dispose or the finalizer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsLOGIC_OUTPUT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsLOGIC_OUTPUT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsLOGIC_OUTPUT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsLOGIC_OUTPUT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsLOGIC_OUTPUT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so finalization is suppressed after any
      // Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  public teLOGIC_OPERATOR eOperator {
    set {
      // The enum is passed as its int value. Any int read back is cast without a check, so values
      // outside teLOGIC_OPERATOR's members come through as plain numbers.
      LogicCtrlPINVOKE.tsLOGIC_OUTPUT_eOperator_set(swigCPtr, (int)value);
    } 
    get {
      teLOGIC_OPERATOR ret = (teLOGIC_OPERATOR)LogicCtrlPINVOKE.tsLOGIC_OUTPUT_eOperator_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_eLOGIC_ASSIGNS aeAssign {
    set {
      LogicCtrlPINVOKE.tsLOGIC_OUTPUT_aeAssign_set(swigCPtr, SWIGTYPE_p_eLOGIC_ASSIGNS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGIC_OUTPUT_aeAssign_get(swigCPtr);
      SWIGTYPE_p_eLOGIC_ASSIGNS ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eLOGIC_ASSIGNS(cPtr, false);
      return ret;
    } 
  }

  public tsLOGIC_OUTPUT() : this(LogicCtrlPINVOKE.new_tsLOGIC_OUTPUT(), true) {
  }

}

}
