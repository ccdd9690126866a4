/*
 * Mirrors one native bank record through a handle. Each property reads or writes one field of the
 * native struct through a matching pair of native getter and setter calls, so no field value is
 * cached in managed memory. The public constructor allocates a new native struct and owns it. The
 * internal constructor wraps an existing pointer with whatever ownership the caller passes.
 * Dispose, run directly or by the finalizer, deletes the struct only when owned, then zeroes the
 * handle, so any later property call passes a zero pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsBANK_LIST : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native struct. When false, the memory belongs to someone else
  /// and is only forgotten.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsBANK_LIST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, which lets a null value be handed to native setters such as the
  /// ones below.
  /// </summary>
  internal static HandleRef getCPtr(tsBANK_LIST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBANK_LIST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete, and zeroing the handle after it, keeps repeated
        // Dispose calls from freeing the struct twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBANK_LIST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // With the native side already released, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  public tsBANK_NAME sBankName {
    set {
      // Only the value's handle is passed. Whether the native side copies the data it points to is
      // decided there.
      LogicCtrlPINVOKE.tsBANK_LIST_sBankName_set(swigCPtr, tsBANK_NAME.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_sBankName_get(swigCPtr);
      // The getter returns a wrapper with ownership false, so disposing it never frees the memory
      // it points to. A zero pointer gives null.
      tsBANK_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_NAME(cPtr, false);
      return ret;
    } 
  }

  public tsTRIGGER_SETTING sTriggerSetting {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_sTriggerSetting_set(swigCPtr, tsTRIGGER_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_sTriggerSetting_get(swigCPtr);
      tsTRIGGER_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsTRIGGER_SETTING(cPtr, false);
      return ret;
    } 
  }

  public byte byConfiguredBank {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_byConfiguredBank_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBANK_LIST_byConfiguredBank_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This field is exposed only as an opaque unsigned-char pointer. This class offers no way to
  /// read or write its elements.
  /// </summary>
  public SWIGTYPE_p_unsigned_char bySensorType {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_bySensorType_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_bySensorType_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBANK_LIST_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_abyNotSettingReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// As with the other struct-typed fields, each read builds a fresh non-owning wrapper, so two
  /// reads give two distinct objects.
  /// </summary>
  public tuTHUMBNAIL_IMAGE uThumbnailImage {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_uThumbnailImage_set(swigCPtr, tuTHUMBNAIL_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_uThumbnailImage_get(swigCPtr);
      tuTHUMBNAIL_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuTHUMBNAIL_IMAGE(cPtr, false);
      return ret;
    } 
  }

  public tsSCREEN_AREA sScreenArea {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_sScreenArea_set(swigCPtr, tsSCREEN_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_sScreenArea_get(swigCPtr);
      tsSCREEN_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsSCREEN_AREA(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyOutPattern {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_abyOutPattern_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_abyOutPattern_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_abyPadding_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_LIST_abyPadding_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This value is read and written directly through native calls, with no range check on the
  /// managed side.
  /// </summary>
  public uint dwSensorSettingChangeCounter {
    set {
      LogicCtrlPINVOKE.tsBANK_LIST_dwSensorSettingChangeCounter_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsBANK_LIST_dwSensorSettingChangeCounter_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A newly allocated native struct is owned by this wrapper, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public tsBANK_LIST() : this(LogicCtrlPINVOKE.new_tsBANK_LIST(), true) {
  }

}

}
