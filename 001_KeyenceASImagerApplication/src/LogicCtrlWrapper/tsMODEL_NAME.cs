/*
 * Exposes two string fields of a native structure. Each property get or set crosses into native
 * code through the handle, so nothing is cached on the managed side and every read returns the
 * native value at that moment.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsMODEL_NAME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsMODEL_NAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so callers can pass an absent structure without a null
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(tsMODEL_NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMODEL_NAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete the memory; a non-owning one just drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMODEL_NAME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string acModelName {
    set {
      LogicCtrlPINVOKE.tsMODEL_NAME_acModelName_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsMODEL_NAME_acModelName_get(swigCPtr);
      return ret;
    } 
  }

  public string acSOName {
    set {
      LogicCtrlPINVOKE.tsMODEL_NAME_acSOName_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsMODEL_NAME_acSOName_get(swigCPtr);
      return ret;
    } 
  }

  public tsMODEL_NAME() : this(LogicCtrlPINVOKE.new_tsMODEL_NAME(), true) {
  }

}

}
