/*
 * Exposes a native logged-image record field by field. The enable byte, the attribute byte, the
 * ushort log number and the second byte flag are read and written directly through
 * LogicCtrlPINVOKE. The reserved byte array, the color image set and the attribute info come back
 * as wrappers over the pointers that the native getters return. Cleanup depends on ownership: only
 * an instance made by the public constructor, or adopted with cMemoryOwn true, deletes the native
 * record in Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsLOGGED_IMAGE_COLOR : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, this wrapper only refers to an existing record and never deletes it.
  /// </summary>
  internal tsLOGGED_IMAGE_COLOR(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsLOGGED_IMAGE_COLOR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsLOGGED_IMAGE_COLOR() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so the native delete runs at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the native delete, so no later Dispose or finalizer call
          // can delete the same record again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsLOGGED_IMAGE_COLOR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byAttr {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_byAttr_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_byAttr_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The log number is a ushort, so it holds 0 to 65535, and it is passed to the native setter
  /// without checks.
  /// </summary>
  public ushort wLogNo {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_wLogNo_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_wLogNo_get(swigCPtr);
      return ret;
    } 
  }

  public byte byLoggedImageWithoutAttr {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_byLoggedImageWithoutAttr_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_byLoggedImageWithoutAttr_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      // A null wrapper is passed to the native setter as a zero pointer.
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_abyNotSettingReserved_get(swigCPtr);
      // The returned wrapper is created with ownership false. Disposing it clears only its own
      // handle and never calls delete on that pointer.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsIMAGE_SET_COLOR sImageSetColor {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_sImageSetColor_set(swigCPtr, tsIMAGE_SET_COLOR.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_sImageSetColor_get(swigCPtr);
      // A zero pointer gives null. Otherwise the tsIMAGE_SET_COLOR wrapper does not own its
      // pointer, the same as the other nested getters.
      tsIMAGE_SET_COLOR ret = (cPtr == IntPtr.Zero) ? null : new tsIMAGE_SET_COLOR(cPtr, false);
      return ret;
    } 
  }

  public tsVSA_RUNNING_INFO sAttr {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_sAttr_set(swigCPtr, tsVSA_RUNNING_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGGED_IMAGE_COLOR_sAttr_get(swigCPtr);
      tsVSA_RUNNING_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsVSA_RUNNING_INFO(cPtr, false);
      return ret;
    } 
  }

  public tsLOGGED_IMAGE_COLOR() : this(LogicCtrlPINVOKE.new_tsLOGGED_IMAGE_COLOR(), true) {
  }

}

}
