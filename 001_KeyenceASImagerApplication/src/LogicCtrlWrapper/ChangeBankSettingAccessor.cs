/*
 * Wraps a native bank-change settings object through P/Invoke and exposes four boolean getters
 * that read straight from it. The constructor hands an upcast pointer to the base accessor and
 * keeps the original pointer for its own calls. Dispose frees the native object only when this
 * wrapper owns it, and then lets the base class release its own part.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class ChangeBankSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class stores the original, so each level
  /// talks to native code through its own handle.
  /// </summary>
  internal ChangeBankSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ChangeBankSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChangeBankSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChangeBankSettingAccessor() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed even when it is not owned, so a second call, including one from the
  /// finalizer, does nothing here before reaching base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ChangeBankSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ChangeBankSettingAccessor() : this(LogicCtrlPINVOKE.new_ChangeBankSettingAccessor(), true) {
  }

  /// <summary>
  /// Each getter reads the current native value on every call; nothing is cached on the managed
  /// side.
  /// </summary>
  public bool GetOuterProgramSwitch() {
    bool ret = LogicCtrlPINVOKE.ChangeBankSettingAccessor_GetOuterProgramSwitch(swigCPtr);
    return ret;
  }

  public bool GetAutoFocusSameAll() {
    bool ret = LogicCtrlPINVOKE.ChangeBankSettingAccessor_GetAutoFocusSameAll(swigCPtr);
    return ret;
  }

  public bool GetAutoFocus() {
    bool ret = LogicCtrlPINVOKE.ChangeBankSettingAccessor_GetAutoFocus(swigCPtr);
    return ret;
  }

  public bool GetBankBitExists() {
    bool ret = LogicCtrlPINVOKE.ChangeBankSettingAccessor_GetBankBitExists(swigCPtr);
    return ret;
  }

}

}
