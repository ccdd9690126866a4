/*
 * Wraps a native logic-output object: the two setters pass selection values to it, and GetSetting
 * and GetWarningExist read results back through the same handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reads one logic output of a program; SetIndex chooses the output and SetForGuiDoc the program.
/// </summary>
public class LogicOutputAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal LogicOutputAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.LogicOutputAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogicOutputAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogicOutputAccessor() {
    Dispose();
  }

  public override void Dispose() {
    // The handle is zeroed even when the object was not owned, so later calls on this wrapper pass
    // a null pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_LogicOutputAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LogicOutputAccessor() : this(LogicCtrlPINVOKE.new_LogicOutputAccessor(), true) {
  }

  public void SetIndex(short nIndex) {
    LogicCtrlPINVOKE.LogicOutputAccessor_SetIndex(swigCPtr, nIndex);
  }

  public void SetForGuiDoc(bool bGuiDoc, short nIndex) {
    // Both values go to native code in one call, and neither is checked here.
    LogicCtrlPINVOKE.LogicOutputAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
  }

  public tsLOGIC_OUTPUT GetSetting() {
    // Each call wraps the returned pointer in a fresh tsLOGIC_OUTPUT with ownership set to true,
    // so two calls never share a wrapper.
    tsLOGIC_OUTPUT ret = new tsLOGIC_OUTPUT(LogicCtrlPINVOKE.LogicOutputAccessor_GetSetting(swigCPtr), true);
    return ret;
  }

  public bool GetWarningExist() {
    return LogicCtrlPINVOKE.LogicOutputAccessor_GetWarningExist(swigCPtr);
  }

}

}
