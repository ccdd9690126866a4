/*
 * Holds a native size record by pointer with no properties, so the wrapper is only allocated,
 * handed to native calls through getCPtr and released by Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native size with 16-bit unsigned extents; values live only in native memory.
/// </summary>
public class tsSIZEW : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSIZEW(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSIZEW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSIZEW() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls see the ownership flag one at a time, so the native
    // delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSIZEW(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSIZEW() : this(LogicCtrlPINVOKE.new_tsSIZEW(), true) {
  }

}

}
