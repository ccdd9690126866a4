/*
 * Wraps a native structure that exposes no members here, so the class only manages its lifetime.
 * The public constructor allocates and owns the memory, and Dispose or the finalizer frees it
 * once.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsHISTOGRAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsHISTOGRAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsHISTOGRAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsHISTOGRAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsHISTOGRAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not anything was freed, so the finalizer never runs after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public tsHISTOGRAM() : this(LogicCtrlPINVOKE.new_tsHISTOGRAM(), true) {
  }

}

}
