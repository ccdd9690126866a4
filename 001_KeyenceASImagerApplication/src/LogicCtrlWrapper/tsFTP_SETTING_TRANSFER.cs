/*
 * Exposes the fields of a native FTP transfer settings record: an enum trigger, a flag and a count
 * passed by value, and two array fields returned as opaque address wrappers. Each accessor is a
 * single LogicCtrlPINVOKE call on the held pointer. Ownership of the record follows the
 * constructor used, and Dispose releases it at most once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsFTP_SETTING_TRANSFER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer created elsewhere; cMemoryOwn decides whether this object's Dispose deletes
  /// it.
  /// </summary>
  internal tsFTP_SETTING_TRANSFER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFTP_SETTING_TRANSFER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFTP_SETTING_TRANSFER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFTP_SETTING_TRANSFER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public teFTP_TRANSFER_TRIG eTrigger {
    set {
      // The enum travels as its int value. The getter casts the returned int back, so a number
      // with no named member still comes back as that numeric enum value.
      LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_eTrigger_set(swigCPtr, (int)value);
    } 
    get {
      teFTP_TRANSFER_TRIG ret = (teFTP_TRANSFER_TRIG)LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_eTrigger_get(swigCPtr);
      return ret;
    } 
  }

  public bool bSubDir {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_bSubDir_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_bSubDir_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wMaxFileIndex {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_wMaxFileIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_wMaxFileIndex_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awcDirectory {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_awcDirectory_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_awcDirectory_get(swigCPtr);
      // The returned wrapper only carries the array's address and does not own it; a zero address
      // yields null.
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awcFilePrefix {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_awcFilePrefix_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_TRANSFER_awcFilePrefix_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so Dispose or the finalizer will delete it.
  /// </summary>
  public tsFTP_SETTING_TRANSFER() : this(LogicCtrlPINVOKE.new_tsFTP_SETTING_TRANSFER(), true) {
  }

}

}
