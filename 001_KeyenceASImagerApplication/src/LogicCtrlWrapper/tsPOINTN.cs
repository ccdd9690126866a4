/*
 * Holds only a handle and an ownership flag for a native structure. Because the class exposes no
 * fields, instances are only created, passed by handle and disposed.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native point; values live only in native memory.
/// </summary>
public class tsPOINTN : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOINTN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle unchanged, or a zero handle for null. It does not check whether the
  /// wrapper was disposed.
  /// </summary>
  internal static HandleRef getCPtr(tsPOINTN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOINTN() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPOINTN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsPOINTN() : this(LogicCtrlPINVOKE.new_tsPOINTN(), true) {
  }

}

}
