/*
 * Reads a native system-settings object: the camera name and the password state and values, each
 * with one P/Invoke call on the stored handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class CameraSystemSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal CameraSystemSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraSystemSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraSystemSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraSystemSettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from releasing the native object at the
    // same time. Because the ownership flag is cleared before the delete call, a second Dispose
    // skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CameraSystemSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CameraSystemSettingAccessor() : this(LogicCtrlPINVOKE.new_CameraSystemSettingAccessor(), true) {
  }

  public string GetCameraName() {
    // The name is read from a native pointer as null-terminated UTF-16 text, while the password
    // getters rely on the P/Invoke declaration's own string marshalling.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetCameraName(swigCPtr));
    return ret;
  }

  public bool GetPasswordState() {
    bool ret = LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetPasswordState(swigCPtr);
    return ret;
  }

  public string GetPassword() {
    string ret = LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetPassword(swigCPtr);
    return ret;
  }

  public string GetMasterPassword() {
    string ret = LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetMasterPassword(swigCPtr);
    return ret;
  }

}

}
