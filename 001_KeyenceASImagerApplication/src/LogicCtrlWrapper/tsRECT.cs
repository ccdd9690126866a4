/*
 * Wraps a native rectangle record whose four int edges are each read and written through a
 * separate LogicCtrlPINVOKE call. The public constructor allocates and owns the record. Dispose
 * deletes the record once and then clears the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsRECT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRECT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRECT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRECT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means Dispose has already run, so later calls skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRECT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int lLeft {
    set {
      // Setting one edge does not change the other three properties here. Each setter passes its
      // value alone.
      LogicCtrlPINVOKE.tsRECT_lLeft_set(swigCPtr, value);
    } 
    get {
      // Nothing is cached in the wrapper, so every get calls the native getter again.
      int ret = LogicCtrlPINVOKE.tsRECT_lLeft_get(swigCPtr);
      return ret;
    } 
  }

  public int lTop {
    set {
      LogicCtrlPINVOKE.tsRECT_lTop_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsRECT_lTop_get(swigCPtr);
      return ret;
    } 
  }

  public int lRight {
    set {
      LogicCtrlPINVOKE.tsRECT_lRight_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsRECT_lRight_get(swigCPtr);
      return ret;
    } 
  }

  public int lBottom {
    set {
      LogicCtrlPINVOKE.tsRECT_lBottom_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsRECT_lBottom_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record and takes ownership, so Dispose or the finalizer will delete it.
  /// </summary>
  public tsRECT() : this(LogicCtrlPINVOKE.new_tsRECT(), true) {
  }

}

}
