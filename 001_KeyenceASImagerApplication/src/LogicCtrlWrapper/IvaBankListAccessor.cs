/*
 * Reads a bank list from a native object. It reports pixel byte sizes, thumbnail dimensions and
 * the maximum bank count. It also reports per-bank values chosen by a short index: configured
 * state, name, trigger settings, VSA state and count, and thumbnail data. Every call passes the
 * held native handle to a LogicCtrlPINVOKE function. No index is range-checked in managed code, so
 * keeping within GetMaxBankCount is left to the caller and the native side.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class IvaBankListAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is false, the wrapper refers to a native object that it will not delete; the
  /// public constructor below passes true.
  /// </summary>
  internal IvaBankListAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.IvaBankListAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IvaBankListAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IvaBankListAccessor() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance stops the finalizer and an explicit Dispose from running these steps
  /// at the same time. The handle is set to zero afterwards whether or not the native object was
  /// owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        LogicCtrlPINVOKE.delete_IvaBankListAccessor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IvaBankListAccessor() : this(LogicCtrlPINVOKE.new_IvaBankListAccessor(), true) {
  }

  public short GetBytesOfPixel() {
    short ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetBytesOfPixel(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixelMono() {
    short ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetBytesOfPixelMono(swigCPtr);
    return ret;
  }

  public short GetThumbnailWidth() {
    short ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetThumbnailWidth(swigCPtr);
    return ret;
  }

  public short GetThumbnailHeight() {
    short ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetThumbnailHeight(swigCPtr);
    return ret;
  }

  public short GetMaxBankCount() {
    short ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetMaxBankCount(swigCPtr);
    return ret;
  }

  public bool GetConfigured(short index) {
    bool ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetConfigured(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// PtrToStringUni copies a null-terminated UTF-16 string out of native memory. A zero pointer
  /// gives null, not an empty string.
  /// </summary>
  public string GetBankName(short index) {
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.IvaBankListAccessor_GetBankName(swigCPtr, index));
    return ret;
  }

  public tsTRIGGER_SETTINGS GetTriggerSetting(short index) {
    // The trigger settings wrapper is created with its ownership flag set to true.
    tsTRIGGER_SETTINGS ret = new tsTRIGGER_SETTINGS(LogicCtrlPINVOKE.IvaBankListAccessor_GetTriggerSetting(swigCPtr, index), true);
    return ret;
  }

  public bool GetPosVsaState(short index) {
    bool ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetPosVsaState(swigCPtr, index);
    return ret;
  }

  public short GetValidVsaCount(short index) {
    short ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetValidVsaCount(swigCPtr, index);
    return ret;
  }

  public bool GetThumbnailState(short index) {
    bool ret = LogicCtrlPINVOKE.IvaBankListAccessor_GetThumbnailState(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise the wrapper is created with its ownership flag false,
  /// unlike the struct results, so it does not take charge of the thumbnail memory.
  /// </summary>
  public SWIGTYPE_p_unsigned_char GetThumbnailImage(short index) {
    IntPtr cPtr = LogicCtrlPINVOKE.IvaBankListAccessor_GetThumbnailImage(swigCPtr, index);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

}

}
