/*
 * Reads two display flags from a native settings object, each with one P/Invoke call on the stored
 * handle. Dispose frees that object when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class DisplaySettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
  /// until a P/Invoke call that uses it returns.
  /// </summary>
  internal DisplaySettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.DisplaySettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DisplaySettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisplaySettingAccessor() {
    Dispose();
  }

  /// <summary>
  /// After Dispose the handle is zero, so a later getter call passes a null pointer to native code.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_DisplaySettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DisplaySettingAccessor() : this(LogicCtrlPINVOKE.new_DisplaySettingAccessor(), true) {
  }

  public bool GetManualTriggerDisp() {
    return LogicCtrlPINVOKE.DisplaySettingAccessor_GetManualTriggerDisp(swigCPtr);
  }

  public bool GetRunningImageDisp() {
    return LogicCtrlPINVOKE.DisplaySettingAccessor_GetRunningImageDisp(swigCPtr);
  }

}

}
