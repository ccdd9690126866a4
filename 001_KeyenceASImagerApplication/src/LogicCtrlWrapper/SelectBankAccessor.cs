/*
 * Reads bank-selection state from a native accessor. Some getters describe the accessor as a
 * whole: active and internal bank numbers, switch flags, pixel byte sizes and thumbnail size.
 * Others take an index and describe one bank: its configured flag, name, trigger setting, VSA
 * state and count, and thumbnail state and image. No index is range-checked before it is passed to
 * native code.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SelectBankAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal SelectBankAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.SelectBankAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SelectBankAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectBankAccessor() {
    // The finalizer runs the same Dispose, so native memory owned by the wrapper is deleted even
    // if the caller never disposes.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_SelectBankAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // SuppressFinalize runs on every Dispose, so an explicit Dispose stops the finalizer from
      // running it again.
      base.Dispose();
    }
  }

  public SelectBankAccessor() : this(LogicCtrlPINVOKE.new_SelectBankAccessor(), true) {
  }

  public short GetActiveBankNumber() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetActiveBankNumber(swigCPtr);
    return ret;
  }

  public short GetInternalBankNumber() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetInternalBankNumber(swigCPtr);
    return ret;
  }

  public bool GetOuterBankSwitch() {
    return LogicCtrlPINVOKE.SelectBankAccessor_GetOuterBankSwitch(swigCPtr);
  }

  public bool GetAutoFocusSameAll() {
    return LogicCtrlPINVOKE.SelectBankAccessor_GetAutoFocusSameAll(swigCPtr);
  }

  public short GetMaxBankCount() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetMaxBankCount(swigCPtr);
    return ret;
  }

  public bool GetConfigured(short index) {
    return LogicCtrlPINVOKE.SelectBankAccessor_GetConfigured(swigCPtr, index);
  }

  public string GetBankName(short index) {
    // PtrToStringUni reads a zero-terminated UTF-16 string and yields null when the native call
    // returns a zero pointer.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.SelectBankAccessor_GetBankName(swigCPtr, index));
    return ret;
  }

  public tsTRIGGER_SETTINGS GetTriggerSetting(short index) {
    // Ownership is passed as true, so disposing the returned settings deletes that native object.
    tsTRIGGER_SETTINGS ret = new tsTRIGGER_SETTINGS(LogicCtrlPINVOKE.SelectBankAccessor_GetTriggerSetting(swigCPtr, index), true);
    return ret;
  }

  public bool GetPosVsaState(short index) {
    return LogicCtrlPINVOKE.SelectBankAccessor_GetPosVsaState(swigCPtr, index);
  }

  public short GetValidVsaCount(short index) {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetValidVsaCount(swigCPtr, index);
    return ret;
  }

  public short GetBytesOfPixel() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetBytesOfPixel(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixelMono() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetBytesOfPixelMono(swigCPtr);
    return ret;
  }

  public short GetThumbnailWidth() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetThumbnailWidth(swigCPtr);
    return ret;
  }

  public short GetThumbnailHeight() {
    short ret = LogicCtrlPINVOKE.SelectBankAccessor_GetThumbnailHeight(swigCPtr);
    return ret;
  }

  public bool GetThumbnailState(short index) {
    return LogicCtrlPINVOKE.SelectBankAccessor_GetThumbnailState(swigCPtr, index);
  }

  public SWIGTYPE_p_unsigned_char GetThumbnailImage(short index) {
    IntPtr cPtr = LogicCtrlPINVOKE.SelectBankAccessor_GetThumbnailImage(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the wrapper is made with false for ownership, unlike
    // GetTriggerSetting.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

}

}
