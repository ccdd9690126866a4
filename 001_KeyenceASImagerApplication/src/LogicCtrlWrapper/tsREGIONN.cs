/*
 * Wraps a native structure of four signed 16-bit edges, each read and written through
 * LogicCtrlPINVOKE on every access. The setters do no checks, so nothing here keeps nLeft at or
 * below nRight, or nTop at or below nBottom.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGIONN : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsREGIONN(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGIONN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGIONN() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or wraps nothing; later Dispose calls
      // then only suppress finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGIONN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public short nLeft {
    set {
      LogicCtrlPINVOKE.tsREGIONN_nLeft_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsREGIONN_nLeft_get(swigCPtr);
      return ret;
    } 
  }

  public short nTop {
    set {
      LogicCtrlPINVOKE.tsREGIONN_nTop_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsREGIONN_nTop_get(swigCPtr);
      return ret;
    } 
  }

  public short nRight {
    set {
      LogicCtrlPINVOKE.tsREGIONN_nRight_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsREGIONN_nRight_get(swigCPtr);
      return ret;
    } 
  }

  public short nBottom {
    set {
      LogicCtrlPINVOKE.tsREGIONN_nBottom_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsREGIONN_nBottom_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure and takes ownership of it, so this instance must be disposed
  /// or finalized to free it.
  /// </summary>
  public tsREGIONN() : this(LogicCtrlPINVOKE.new_tsREGIONN(), true) {
  }

}

}
