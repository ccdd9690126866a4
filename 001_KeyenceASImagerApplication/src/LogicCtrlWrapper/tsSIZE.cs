/*
 * Wraps a native size record with two int extents, lCx and lCy. Each is read and written through
 * its own LogicCtrlPINVOKE call on the stored pointer. Owning instances delete the record in
 * Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSIZE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSIZE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSIZE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer delegates to Dispose, which suppresses any further finalization once it has run.
  /// </summary>
  ~tsSIZE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only for an owned record, and only once, because the flag is cleared
          // first.
          LogicCtrlPINVOKE.delete_tsSIZE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int lCx {
    set {
      LogicCtrlPINVOKE.tsSIZE_lCx_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsSIZE_lCx_get(swigCPtr);
      return ret;
    } 
  }

  public int lCy {
    set {
      LogicCtrlPINVOKE.tsSIZE_lCy_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsSIZE_lCy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns.
  /// </summary>
  public tsSIZE() : this(LogicCtrlPINVOKE.new_tsSIZE(), true) {
  }

}

}
