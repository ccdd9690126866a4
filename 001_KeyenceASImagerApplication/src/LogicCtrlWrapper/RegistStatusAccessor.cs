/*
 * Reads registration status from a native accessor: warning and error flags, a master status word
 * and a per-tool status value chosen by index. Each getter forwards the stored handle through
 * LogicCtrlPINVOKE and returns the native value unchanged. After Dispose the handle is zero and is
 * still what gets passed on.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class RegistStatusAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal RegistStatusAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.RegistStatusAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RegistStatusAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RegistStatusAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_RegistStatusAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RegistStatusAccessor() : this(LogicCtrlPINVOKE.new_RegistStatusAccessor(), true) {
  }

  public bool GetExistWarning() {
    bool ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetExistWarning(swigCPtr);
    return ret;
  }

  public bool GetExistError() {
    bool ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetExistError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The status comes back as a raw unsigned word; no bits are decoded on the managed side.
  /// </summary>
  public uint GetMasterStatus() {
    uint ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetMasterStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index goes to native code with no range check here.
  /// </summary>
  public ushort GetVsaStatus(short index) {
    ushort ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetVsaStatus(swigCPtr, index);
    return ret;
  }

}

}
