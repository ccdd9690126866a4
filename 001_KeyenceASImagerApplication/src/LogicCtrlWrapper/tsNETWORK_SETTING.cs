/*
 * Holds only a handle to a native structure and manages its lifetime. The public constructor
 * allocates the structure, and Dispose or the finalizer releases it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native network setting; values live only in native memory.
/// </summary>
public class tsNETWORK_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsNETWORK_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsNETWORK_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsNETWORK_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle makes Dispose skip the delete. The handle is zero after an earlier Dispose
      // or when the wrapper was built from a zero cPtr.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsNETWORK_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even on repeated calls, and it stops the finalizer from calling Dispose again
      // after an explicit release.
      GC.SuppressFinalize(this);
    }
  }

  public tsNETWORK_SETTING() : this(LogicCtrlPINVOKE.new_tsNETWORK_SETTING(), true) {
  }

}

}
