/*
 * Wraps a native auto-focus result object through P/Invoke calls, either allocating a new owned
 * instance or wrapping an existing pointer that is also passed, upcast, to AccessorBase. The
 * count, the maximum count and the position at an index are all read from the native object on
 * each call, so nothing is cached on the managed side.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {
  using System;
  using System.Runtime.InteropServices;

public class AutoFocusResultAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal AutoFocusResultAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.AutoFocusResultAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AutoFocusResultAccessor obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AutoFocusResultAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it, and the flag is cleared
        // first so a second Dispose or the finalizer cannot delete it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_AutoFocusResultAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AutoFocusResultAccessor() : this(LogicCtrlPINVOKE.new_AutoFocusResultAccessor(), true) {
  }

  public short GetCount() {
    short ret = LogicCtrlPINVOKE.AutoFocusResultAccessor_GetCount(swigCPtr);
    return ret;
  }

  public short GetMaxCount() {
    short ret = LogicCtrlPINVOKE.AutoFocusResultAccessor_GetMaxCount(swigCPtr);
    return ret;
  }

  public uint GetPosition(short index) {
    uint ret = LogicCtrlPINVOKE.AutoFocusResultAccessor_GetPosition(swigCPtr, index);
    return ret;
  }
}

}
