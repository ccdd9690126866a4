/*
 * Wraps a native FTP-setting accessor so managed code can read the enabled flag, the whole
 * setting, the file-index limit and the default port, and can compare a candidate setting against
 * the stored one. Each method passes the held pointer to a LogicCtrlPINVOKE entry.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class FtpSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps the original pointer for this
  /// class's own native calls.
  /// </summary>
  internal FtpSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.FtpSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FtpSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FtpSettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeat Dispose, for example from the
          // finalizer, never deletes twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_FtpSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FtpSettingAccessor() : this(LogicCtrlPINVOKE.new_FtpSettingAccessor(), true) {
  }

  public bool CompareSetting(tsFTP_SETTING sSetting) {
    return LogicCtrlPINVOKE.FtpSettingAccessor_CompareSetting(swigCPtr, tsFTP_SETTING.getCPtr(sSetting));
  }

  public bool GetEnabled() {
    return LogicCtrlPINVOKE.FtpSettingAccessor_GetEnabled(swigCPtr);
  }

  public tsFTP_SETTING GetSetting() {
    // The wrapper is built with ownership set to true, so disposing the returned setting deletes
    // its native object.
    tsFTP_SETTING ret = new tsFTP_SETTING(LogicCtrlPINVOKE.FtpSettingAccessor_GetSetting(swigCPtr), true);
    return ret;
  }

  public ushort GetMaxFileIndexLimit() {
    ushort ret = LogicCtrlPINVOKE.FtpSettingAccessor_GetMaxFileIndexLimit(swigCPtr);
    return ret;
  }

  public ushort GetDefaultPortNo() {
    ushort ret = LogicCtrlPINVOKE.FtpSettingAccessor_GetDefaultPortNo(swigCPtr);
    return ret;
  }

}

}
