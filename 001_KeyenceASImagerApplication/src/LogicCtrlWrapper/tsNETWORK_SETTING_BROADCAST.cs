/*
 * Wraps a native record made of two nested records and a byte-pointer field, reached through
 * LogicCtrlPINVOKE accessors. A wrapper built by the public constructor owns and eventually
 * deletes its record. Values returned by the getters are borrowed views that never delete
 * anything.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsNETWORK_SETTING_BROADCAST : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsNETWORK_SETTING_BROADCAST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsNETWORK_SETTING_BROADCAST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsNETWORK_SETTING_BROADCAST() {
    Dispose();
  }

  /// <summary>
  /// Can be reached from the finalizer as well as user code. Zeroing the handle inside the lock
  /// lets whichever call comes second see there is nothing left to delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsNETWORK_SETTING_BROADCAST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsMAC_ADDRESS sMacAddress {
    set {
      // getCPtr turns a null value into a zero handle, so null reaches the native setter as a zero
      // pointer rather than throwing here.
      LogicCtrlPINVOKE.tsNETWORK_SETTING_BROADCAST_sMacAddress_set(swigCPtr, tsMAC_ADDRESS.getCPtr(value));
    } 
    get {
      // Every read creates a fresh wrapper, so two reads give distinct objects even if they wrap
      // the same pointer.
      IntPtr cPtr = LogicCtrlPINVOKE.tsNETWORK_SETTING_BROADCAST_sMacAddress_get(swigCPtr);
      tsMAC_ADDRESS ret = (cPtr == IntPtr.Zero) ? null : new tsMAC_ADDRESS(cPtr, false);
      return ret;
    } 
  }

  public tsNETWORK_SETTING sNetwork {
    set {
      LogicCtrlPINVOKE.tsNETWORK_SETTING_BROADCAST_sNetwork_set(swigCPtr, tsNETWORK_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsNETWORK_SETTING_BROADCAST_sNetwork_get(swigCPtr);
      tsNETWORK_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsNETWORK_SETTING(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsNETWORK_SETTING_BROADCAST_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsNETWORK_SETTING_BROADCAST_abyNotSettingReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the record that
  /// new_tsNETWORK_SETTING_BROADCAST returns.
  /// </summary>
  public tsNETWORK_SETTING_BROADCAST() : this(LogicCtrlPINVOKE.new_tsNETWORK_SETTING_BROADCAST(), true) {
  }

}

}
