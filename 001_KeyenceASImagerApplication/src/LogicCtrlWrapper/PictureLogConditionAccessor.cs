/*
 * Wraps a native picture-log condition accessor. It exposes the stored logging condition and three
 * maximum counts: a general one, one for FTP enabled and one for FTP disabled. Each comes from a
 * LogicCtrlPINVOKE call on the held pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class PictureLogConditionAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal PictureLogConditionAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.PictureLogConditionAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PictureLogConditionAccessor obj) {
    // A null wrapper maps to a zero HandleRef, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PictureLogConditionAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_PictureLogConditionAccessor(swigCPtr);
        }
        // The handle is zeroed even when this object did not own the memory, so any later call
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PictureLogConditionAccessor() : this(LogicCtrlPINVOKE.new_PictureLogConditionAccessor(), true) {
  }

  public teIMAGE_LOGGING_COND GetStoredType() {
    // The native int is cast straight to the enum, and C# accepts values outside the declared
    // members without error.
    teIMAGE_LOGGING_COND ret = (teIMAGE_LOGGING_COND)LogicCtrlPINVOKE.PictureLogConditionAccessor_GetStoredType(swigCPtr);
    return ret;
  }

  public ushort GetMaxCount() {
    ushort ret = LogicCtrlPINVOKE.PictureLogConditionAccessor_GetMaxCount(swigCPtr);
    return ret;
  }

  public ushort GetMaxCountFtpEnabled() {
    ushort ret = LogicCtrlPINVOKE.PictureLogConditionAccessor_GetMaxCountFtpEnabled(swigCPtr);
    return ret;
  }

  public ushort GetMaxCountFtpDisabled() {
    ushort ret = LogicCtrlPINVOKE.PictureLogConditionAccessor_GetMaxCountFtpDisabled(swigCPtr);
    return ret;
  }

}

}
