/*
 * Wraps a native settings object reached through LogicCtrlPINVOKE. Every getter passes the stored
 * handle and returns the native result, casting or copying it where needed. Dispose deletes the
 * native object only when this wrapper owns it, then clears the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class VsaSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original pointer for
  /// its own calls.
  /// </summary>
  internal VsaSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.VsaSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VsaSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VsaSettingAccessor() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so a later call, including one from the finalizer,
  /// skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_VsaSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public VsaSettingAccessor() : this(LogicCtrlPINVOKE.new_VsaSettingAccessor(), true) {
  }

  public uint GetValidVsaTypes() {
    uint ret = LogicCtrlPINVOKE.VsaSettingAccessor_GetValidVsaTypes(swigCPtr);
    return ret;
  }

  public short GetMaxVsaCount() {
    short ret = LogicCtrlPINVOKE.VsaSettingAccessor_GetMaxVsaCount(swigCPtr);
    return ret;
  }

  public short GetValidVsaCount() {
    short ret = LogicCtrlPINVOKE.VsaSettingAccessor_GetValidVsaCount(swigCPtr);
    return ret;
  }

  public byte GetActiveVsaIndex() {
    byte ret = LogicCtrlPINVOKE.VsaSettingAccessor_GetActiveVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid(short index) {
    return LogicCtrlPINVOKE.VsaSettingAccessor_GetValid(swigCPtr, index);
  }

  public teVSA_KIND GetType(short index) {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.VsaSettingAccessor_GetType(swigCPtr, index);
    return ret;
  }

  public string GetName(short index) {
    // Copies the UTF-16 text into a managed string. A zero pointer yields null.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.VsaSettingAccessor_GetName(swigCPtr, index));
    return ret;
  }

  public void SetForGuiDoc(bool bGuiDoc, short nIndex) {
    LogicCtrlPINVOKE.VsaSettingAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
  }
}
}
