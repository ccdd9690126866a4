/*
 * Root wrapper for a native settings helper: unlike the accessors it declares its own ownership
 * flag and has no base Dispose to call. SetData sends a tsBANK_SETTING_VSA to the native helper,
 * GetData reads one back and IsValid returns the native check. SetName is virtual so subclasses
 * can replace it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class VsaSettingHelperBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VsaSettingHelperBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VsaSettingHelperBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VsaSettingHelperBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_VsaSettingHelperBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool SetData(tsBANK_SETTING_VSA sVsa) {
    bool ret = LogicCtrlPINVOKE.VsaSettingHelperBase_SetData(swigCPtr, tsBANK_SETTING_VSA.getCPtr(sVsa));
    return ret;
  }

  public tsBANK_SETTING_VSA GetData() {
    // Passes false as the ownership argument, unlike the true used by the accessors' struct
    // getters.
    tsBANK_SETTING_VSA ret = new tsBANK_SETTING_VSA(LogicCtrlPINVOKE.VsaSettingHelperBase_GetData(swigCPtr), false);
    return ret;
  }

  public bool IsValid() {
    bool ret = LogicCtrlPINVOKE.VsaSettingHelperBase_IsValid(swigCPtr);
    return ret;
  }

  public virtual void SetName(string pwcName) {
    LogicCtrlPINVOKE.VsaSettingHelperBase_SetName(swigCPtr, pwcName);
  }

}

}
