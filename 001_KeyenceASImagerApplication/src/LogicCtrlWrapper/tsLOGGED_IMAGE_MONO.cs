/*
 * Wraps one native record behind a HandleRef and exposes its fields as properties whose accessors
 * call paired get and set functions on LogicCtrlPINVOKE. The public constructor asks native code
 * for a new record and owns it, so Dispose or the finalizer deletes it. Records reached through
 * the internal constructor with cMemoryOwn false are only borrowed and are never deleted here.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsLOGGED_IMAGE_MONO : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; Dispose clears it before deleting
  /// so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsLOGGED_IMAGE_MONO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsLOGGED_IMAGE_MONO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsLOGGED_IMAGE_MONO() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock, and a second call skips the delete. For example, the first Dispose of an
  /// owned wrapper deletes the record and zeroes the handle. A later call, whether from user code
  /// or the finalizer, sees the zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsLOGGED_IMAGE_MONO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byAttr {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_byAttr_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_byAttr_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wLogNo {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_wLogNo_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_wLogNo_get(swigCPtr);
      return ret;
    } 
  }

  public byte byLoggedImageWithoutAttr {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_byLoggedImageWithoutAttr_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_byLoggedImageWithoutAttr_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_abyNotSettingReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsIMAGE_SET_MONO sImageSetMono {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_sImageSetMono_set(swigCPtr, tsIMAGE_SET_MONO.getCPtr(value));
    } 
    get {
      // Each read builds a new wrapper with ownership false, and returns null if the native getter
      // gives a zero pointer. Disposing the returned wrapper never deletes the memory it points
      // at.
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_sImageSetMono_get(swigCPtr);
      tsIMAGE_SET_MONO ret = (cPtr == IntPtr.Zero) ? null : new tsIMAGE_SET_MONO(cPtr, false);
      return ret;
    } 
  }

  public tsVSA_RUNNING_INFO sAttr {
    set {
      LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_sAttr_set(swigCPtr, tsVSA_RUNNING_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLOGGED_IMAGE_MONO_sAttr_get(swigCPtr);
      tsVSA_RUNNING_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsVSA_RUNNING_INFO(cPtr, false);
      return ret;
    } 
  }

  public tsLOGGED_IMAGE_MONO() : this(LogicCtrlPINVOKE.new_tsLOGGED_IMAGE_MONO(), true) {
  }

}

}
