/*
 * Wraps a native position-control record that holds a tsPOINTN point and a short angle. Each
 * property forwards to LogicCtrlPINVOKE with the stored pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsPOSITIONCONTROL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOSITIONCONTROL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during native calls, so the finalizer cannot delete
    // the record while a call is still using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOSITIONCONTROL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOSITIONCONTROL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPOSITIONCONTROL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsPOINTN sPoint {
    set {
      LogicCtrlPINVOKE.tsPOSITIONCONTROL_sPoint_set(swigCPtr, tsPOINTN.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITIONCONTROL_sPoint_get(swigCPtr);
      // The point wrapper is non-owning, so disposing it leaves the native record in place. A zero
      // pointer gives null.
      tsPOINTN ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTN(cPtr, false);
      return ret;
    } 
  }

  public short nAngle {
    set {
      // The angle is a short, from -32768 to 32767, and it is passed to the native setter without
      // any checks here.
      LogicCtrlPINVOKE.tsPOSITIONCONTROL_nAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsPOSITIONCONTROL_nAngle_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is owned by this wrapper and is deleted when it is disposed or
  /// finalized.
  /// </summary>
  public tsPOSITIONCONTROL() : this(LogicCtrlPINVOKE.new_tsPOSITIONCONTROL(), true) {
  }

}

}
