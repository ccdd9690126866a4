/*
 * Wraps a native camera network settings record so managed code can read and write its fields.
 * Each property forwards to a LogicCtrlPINVOKE accessor with the held pointer, and Dispose or the
 * finalizer frees the record only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCAMERA_NETWORK_SETTING : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; wrappers built over pointers owned elsewhere get
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsCAMERA_NETWORK_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCAMERA_NETWORK_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCAMERA_NETWORK_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that a second Dispose, such as one from the
          // finalizer, cannot free the record again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCAMERA_NETWORK_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool bEnable {
    set {
      LogicCtrlPINVOKE.tsCAMERA_NETWORK_SETTING_bEnable_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsCAMERA_NETWORK_SETTING_bEnable_get(swigCPtr);
      return ret;
    } 
  }

  public tsNET_SETTING sSetting {
    set {
      LogicCtrlPINVOKE.tsCAMERA_NETWORK_SETTING_sSetting_set(swigCPtr, tsNET_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_NETWORK_SETTING_sSetting_get(swigCPtr);
      // The nested record is wrapped without ownership, so disposing the returned object never
      // deletes it; a zero address gives null.
      tsNET_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsNET_SETTING(cPtr, false);
      return ret;
    } 
  }

  public ushort wPortNo {
    set {
      LogicCtrlPINVOKE.tsCAMERA_NETWORK_SETTING_wPortNo_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsCAMERA_NETWORK_SETTING_wPortNo_get(swigCPtr);
      return ret;
    } 
  }

  public tsCAMERA_NETWORK_SETTING() : this(LogicCtrlPINVOKE.new_tsCAMERA_NETWORK_SETTING(), true) {
  }

}

}
