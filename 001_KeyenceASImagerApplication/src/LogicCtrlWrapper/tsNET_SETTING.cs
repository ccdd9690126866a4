/*
 * Exposes three byte-pointer fields of a native record through LogicCtrlPINVOKE get and set calls.
 * The same handle and ownership rules as the sibling wrappers apply.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsNET_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsNET_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsNET_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsNET_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper reaches the native delete. A borrowed wrapper just has its handle
        // zeroed, leaving the memory to whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsNET_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyIP {
    set {
      // A null value is passed on as a zero handle through getCPtr.
      LogicCtrlPINVOKE.tsNET_SETTING_abyIP_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      // The returned wrapper has ownership false, so dropping or disposing it frees nothing.
      IntPtr cPtr = LogicCtrlPINVOKE.tsNET_SETTING_abyIP_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyMask {
    set {
      LogicCtrlPINVOKE.tsNET_SETTING_abyMask_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsNET_SETTING_abyMask_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyGateway {
    set {
      LogicCtrlPINVOKE.tsNET_SETTING_abyGateway_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsNET_SETTING_abyGateway_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the newly created native record, which Dispose or the finalizer later deletes.
  /// </summary>
  public tsNET_SETTING() : this(LogicCtrlPINVOKE.new_tsNET_SETTING(), true) {
  }

}

}
