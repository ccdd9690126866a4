/*
 * Mirrors a native structure with a flag and a string, both read and written through
 * LogicCtrlPINVOKE on each access. The public constructor allocates and owns the native memory,
 * which Dispose or the finalizer frees once.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsSECURITY_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSECURITY_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSECURITY_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSECURITY_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSECURITY_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read goes to native memory, so a value set through another wrapper of the same pointer is
  /// seen at once.
  /// </summary>
  public bool bPassword {
    set {
      LogicCtrlPINVOKE.tsSECURITY_SETTING_bPassword_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsSECURITY_SETTING_bPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string acPassword {
    set {
      LogicCtrlPINVOKE.tsSECURITY_SETTING_acPassword_set(swigCPtr, value);
    } 
    get {
      // No copy of the string is kept on this side; every read asks native code again.
      string ret = LogicCtrlPINVOKE.tsSECURITY_SETTING_acPassword_get(swigCPtr);
      return ret;
    } 
  }

  public tsSECURITY_SETTING() : this(LogicCtrlPINVOKE.new_tsSECURITY_SETTING(), true) {
  }

}

}
