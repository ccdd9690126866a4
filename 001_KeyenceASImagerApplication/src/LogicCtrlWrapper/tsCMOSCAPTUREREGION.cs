/*
 * Holds a native capture-region record made of a size and an offset. Each is exposed as a property
 * whose getter and setter call LogicCtrlPINVOKE with the stored pointer. An instance made with the
 * public constructor owns its native record and deletes it in Dispose. The getters return tsSIZEW
 * and tsPOINTW wrappers that do not own their pointers.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCMOSCAPTUREREGION : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCMOSCAPTUREREGION(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCMOSCAPTUREREGION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCMOSCAPTUREREGION() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means Dispose has already run, so a repeat call skips the delete and only
      // suppresses finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCMOSCAPTUREREGION(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSIZEW sSize {
    set {
      LogicCtrlPINVOKE.tsCMOSCAPTUREREGION_sSize_set(swigCPtr, tsSIZEW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCMOSCAPTUREREGION_sSize_get(swigCPtr);
      // When the native getter returns a zero pointer, the property yields null instead of a
      // wrapper.
      tsSIZEW ret = (cPtr == IntPtr.Zero) ? null : new tsSIZEW(cPtr, false);
      return ret;
    } 
  }

  public tsPOINTW sOffset {
    set {
      // A null value goes to the native setter as a zero pointer, because getCPtr maps null to
      // IntPtr.Zero.
      LogicCtrlPINVOKE.tsCMOSCAPTUREREGION_sOffset_set(swigCPtr, tsPOINTW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCMOSCAPTUREREGION_sOffset_get(swigCPtr);
      tsPOINTW ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTW(cPtr, false);
      return ret;
    } 
  }

  public tsCMOSCAPTUREREGION() : this(LogicCtrlPINVOKE.new_tsCMOSCAPTUREREGION(), true) {
  }

}

}
