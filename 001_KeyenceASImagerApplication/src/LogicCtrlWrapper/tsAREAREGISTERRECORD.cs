/*
 * Holds a native record through a pointer and deletes it on disposal or finalization only when
 * this wrapper owns it. The lock and the zeroed handle make any later Dispose call do nothing.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native area tuning record; values live only in native memory.
/// </summary>
public class tsAREAREGISTERRECORD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAREAREGISTERRECORD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null object maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(tsAREAREGISTERRECORD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREAREGISTERRECORD() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREAREGISTERRECORD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true, so this object owns the new record and Dispose frees it.
  /// </summary>
  public tsAREAREGISTERRECORD() : this(LogicCtrlPINVOKE.new_tsAREAREGISTERRECORD(), true) {
  }

}

}
