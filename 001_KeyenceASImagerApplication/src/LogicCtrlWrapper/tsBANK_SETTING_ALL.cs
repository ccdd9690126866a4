/*
 * Wraps a native structure that pairs sBankSettingCommon with asBankSettingVsa, each read or
 * written through LogicCtrlPINVOKE on the stored handle. Reading either field yields a new
 * non-owning wrapper, so disposing that wrapper leaves the native data in place. The outer object
 * frees its block only when it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsBANK_SETTING_ALL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsBANK_SETTING_ALL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBANK_SETTING_ALL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which deletes the block only while swigCMemOwn is still true.
  /// </summary>
  ~tsBANK_SETTING_ALL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBANK_SETTING_ALL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsBANK_SETTING_COMMON sBankSettingCommon {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_ALL_sBankSettingCommon_set(swigCPtr, tsBANK_SETTING_COMMON.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_ALL_sBankSettingCommon_get(swigCPtr);
      tsBANK_SETTING_COMMON ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_SETTING_COMMON(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passing null sends a zero handle to the native setter; only the handle, not a managed copy, is
  /// handed over.
  /// </summary>
  public tsBANK_SETTING_VSA asBankSettingVsa {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_ALL_asBankSettingVsa_set(swigCPtr, tsBANK_SETTING_VSA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_ALL_asBankSettingVsa_get(swigCPtr);
      tsBANK_SETTING_VSA ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_SETTING_VSA(cPtr, false);
      return ret;
    } 
  }

  public tsBANK_SETTING_ALL() : this(LogicCtrlPINVOKE.new_tsBANK_SETTING_ALL(), true) {
  }

}

}
