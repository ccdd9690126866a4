/*
 * Exposes a native struct with two validity flags and an X range field as properties that call
 * into the native library on every access. Ownership of the native storage follows the constructor
 * that was used. Dispose releases that storage under a lock on this instance.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsRASTERIZEINNERFILL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRASTERIZEINNERFILL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRASTERIZEINNERFILL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRASTERIZEINNERFILL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsRASTERIZEINNERFILL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool bStartValid {
    set {
      IvpConverterLibPINVOKE.tsRASTERIZEINNERFILL_bStartValid_set(swigCPtr, value);
    }
    get {
      bool ret = IvpConverterLibPINVOKE.tsRASTERIZEINNERFILL_bStartValid_get(swigCPtr);
      return ret;
    }
  }

  public bool bEndValid {
    set {
      IvpConverterLibPINVOKE.tsRASTERIZEINNERFILL_bEndValid_set(swigCPtr, value);
    }
    get {
      bool ret = IvpConverterLibPINVOKE.tsRASTERIZEINNERFILL_bEndValid_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_short anRangeX {
    set {
      IvpConverterLibPINVOKE.tsRASTERIZEINNERFILL_anRangeX_set(swigCPtr, SWIGTYPE_p_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsRASTERIZEINNERFILL_anRangeX_get(swigCPtr);
      // anRangeX is handed out as a borrowed short pointer, null when the native getter returns
      // zero, and the caller never owns it.
      SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Allocates a fresh native struct and marks this wrapper as its owner, so Dispose or the
  /// finalizer deletes that struct.
  /// </summary>
  public tsRASTERIZEINNERFILL() : this(IvpConverterLibPINVOKE.new_tsRASTERIZEINNERFILL(), true) {
  }

}

}
