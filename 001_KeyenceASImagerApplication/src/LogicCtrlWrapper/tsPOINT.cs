/*
 * Wraps a native point with two signed 32-bit coordinates. Each read or write of a coordinate is
 * one native call.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsPOINT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor is for a structure that native code already holds. Pass false when another
  /// object owns the memory.
  /// </summary>
  internal tsPOINT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOINT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOINT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPOINT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Properties take no lock, so updating both coordinates is two separate native calls, not one
  /// atomic change.
  /// </summary>
  public int lX {
    set {
      LogicCtrlPINVOKE.tsPOINT_lX_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsPOINT_lX_get(swigCPtr);
      return ret;
    } 
  }

  public int lY {
    set {
      LogicCtrlPINVOKE.tsPOINT_lY_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsPOINT_lY_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native point and takes ownership, so Dispose will delete it.
  /// </summary>
  public tsPOINT() : this(LogicCtrlPINVOKE.new_tsPOINT(), true) {
  }

}

}
