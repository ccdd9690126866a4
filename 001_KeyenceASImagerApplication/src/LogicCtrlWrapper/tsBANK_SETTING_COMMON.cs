/*
 * Wraps one native bank-settings record in a disposable managed object whose properties read and
 * write its fields through LogicCtrlPINVOKE calls, so no field value is kept on the managed side.
 * The public constructor asks the native side for a new record and marks it as owned. The internal
 * constructor wraps an existing pointer with an ownership flag chosen by the caller. Scalar byte
 * fields pass values straight through, while nested records and arrays come back as new wrapper
 * objects that do not own their pointers. Dispose runs directly or from the finalizer, deletes the
 * native record only when owned, and then clears the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsBANK_SETTING_COMMON : IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef, so this wrapper stays reachable until each platform invoke
  /// call that uses it returns; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor passes true here; passing false makes Dispose drop the pointer without
  /// deleting the record.
  /// </summary>
  internal tsBANK_SETTING_COMMON(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets setters and other wrappers pass this object to native calls; a null reference becomes a
  /// zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(tsBANK_SETTING_COMMON obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose if it was never called, so an owned native record is still deleted once the
  /// wrapper is collected.
  /// </summary>
  ~tsBANK_SETTING_COMMON() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes checking and clearing ownership one step for concurrent callers.
    lock(this) {
      // A zero handle means this wrapper was already disposed or wraps a null pointer. Example:
      // the first call on an owned record deletes it and zeroes the handle, and a second call
      // finds zero and goes straight to SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBANK_SETTING_COMMON(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a non-owning wrapper also stops referring
        // to memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the handle is cleared, finalization has nothing left to do, and calling this from the
      // finalizer itself does no harm.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read and write is a separate native call and nothing is cached, so two reads can differ
  /// if native code changes the field between them.
  /// </summary>
  public byte byConfiguredBank {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byConfiguredBank_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byConfiguredBank_get(swigCPtr);
      return ret;
    } 
  }

  public byte byTriggerError {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byTriggerError_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byTriggerError_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a wrapper built with ownership false, so disposing it leaves the native data alone; it
  /// holds no reference to this object, so nothing here keeps this record alive while the returned
  /// wrapper is in use.
  /// </summary>
  public tsBANK_NAME sBankName {
    set {
      // The value goes through getCPtr, so a null value reaches the native setter as a zero
      // handle.
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sBankName_set(swigCPtr, tsBANK_NAME.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sBankName_get(swigCPtr);
      tsBANK_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_NAME(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Array field exposed as an opaque pointer wrapper: the getter yields null when the native side
  /// returns a zero pointer and otherwise a new non-owning wrapper on each read.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyOutPattern {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_abyOutPattern_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_abyOutPattern_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public byte byFlashAreaSettingEnable {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byFlashAreaSettingEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byFlashAreaSettingEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byTotalType {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byTotalType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_byTotalType_get(swigCPtr);
      return ret;
    } 
  }

  public tsMASTER_IMAGE sMasterImage {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sMasterImage_set(swigCPtr, tsMASTER_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sMasterImage_get(swigCPtr);
      tsMASTER_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tsMASTER_IMAGE(cPtr, false);
      return ret;
    } 
  }

  public tsTRIGGER_SETTING sTriggerSetting {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sTriggerSetting_set(swigCPtr, tsTRIGGER_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sTriggerSetting_get(swigCPtr);
      tsTRIGGER_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsTRIGGER_SETTING(cPtr, false);
      return ret;
    } 
  }

  public tsPICTURE_SETTING sPicture {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sPicture_set(swigCPtr, tsPICTURE_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sPicture_get(swigCPtr);
      tsPICTURE_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsPICTURE_SETTING(cPtr, false);
      return ret;
    } 
  }

  public tsLIGHT_ADJUST_SETTING sLightAdjust {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sLightAdjust_set(swigCPtr, tsLIGHT_ADJUST_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_sLightAdjust_get(swigCPtr);
      tsLIGHT_ADJUST_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsLIGHT_ADJUST_SETTING(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyLogicOperator {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_abyLogicOperator_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_abyLogicOperator_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning pointer pattern as the byte arrays, but over unsigned long elements; the
  /// wrapper carries no element count.
  /// </summary>
  public SWIGTYPE_p_unsigned_long adwLogicAssign {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_adwLogicAssign_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_adwLogicAssign_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_long adwLogicInvert {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_adwLogicInvert_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_COMMON_adwLogicInvert_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so this instance must be disposed
  /// or finalized to release it.
  /// </summary>
  public tsBANK_SETTING_COMMON() : this(LogicCtrlPINVOKE.new_tsBANK_SETTING_COMMON(), true) {
  }

}

}
