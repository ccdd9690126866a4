/*
 * Reads input and output settings and states from a native object. Whole settings come back as
 * wrapper objects and single inputs or outputs are read by index. The class also reads the I/O
 * type and an external program-switch flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class InOutSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal InOutSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.InOutSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InOutSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InOutSettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_InOutSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public InOutSettingAccessor() : this(LogicCtrlPINVOKE.new_InOutSettingAccessor(), true) {
  }

  public tsINPUT_SETTING GetInputSetting() {
    // Each call wraps a newly returned native pointer with ownership set to true, so repeated
    // calls give distinct wrappers and never a shared one.
    tsINPUT_SETTING ret = new tsINPUT_SETTING(LogicCtrlPINVOKE.InOutSettingAccessor_GetInputSetting(swigCPtr), true);
    return ret;
  }

  public tsOUTPUT_SETTING GetOutputSetting() {
    tsOUTPUT_SETTING ret = new tsOUTPUT_SETTING(LogicCtrlPINVOKE.InOutSettingAccessor_GetOutputSetting(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchecked, and a short also admits negative values.
  /// </summary>
  public bool GetInputState(short index) {
    return LogicCtrlPINVOKE.InOutSettingAccessor_GetInputState(swigCPtr, index);
  }

  public bool GetOutputState(short index) {
    return LogicCtrlPINVOKE.InOutSettingAccessor_GetOutputState(swigCPtr, index);
  }

  /// <summary>
  /// The int result is cast to teIO_TYPE without validation.
  /// </summary>
  public teIO_TYPE GetIOType() {
    teIO_TYPE ret = (teIO_TYPE)LogicCtrlPINVOKE.InOutSettingAccessor_GetIOType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returned directly from the P/Invoke call, in the same way as GetInputState and GetOutputState.
  /// </summary>
  public bool GetOuterProgramSwitch() {
    return LogicCtrlPINVOKE.InOutSettingAccessor_GetOuterProgramSwitch(swigCPtr);
  }

}

}
