/*
 * Manages the lifetime of a native structure through a handle. Its only behaviour is allocation,
 * ownership and one-time release.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native point with 16-bit unsigned coordinates; values live only in native memory.
/// </summary>
public class tsPOINTW : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOINTW(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOINTW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOINTW() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The delete happens under the lock and after the flag is cleared, so a second caller
          // sees no ownership and skips it.
          LogicCtrlPINVOKE.delete_tsPOINTW(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes true, so this instance is responsible for the delete.
  /// </summary>
  public tsPOINTW() : this(LogicCtrlPINVOKE.new_tsPOINTW(), true) {
  }

}

}
