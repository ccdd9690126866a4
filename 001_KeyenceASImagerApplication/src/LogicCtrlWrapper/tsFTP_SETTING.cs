/*
 * Wraps a native FTP settings struct whose fields, including two nested structs, are read and
 * written one LogicCtrlPINVOKE call at a time. Ownership follows swigCMemOwn, which is true when
 * the public constructor built the struct. Dispose, also reached from the finalizer, deletes the
 * struct only in that case and always zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsFTP_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsFTP_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFTP_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFTP_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFTP_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsFTP_SETTING_CONNECTION sConnection {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_sConnection_set(swigCPtr, tsFTP_SETTING_CONNECTION.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_sConnection_get(swigCPtr);
      // Returns a non-owning view, so disposing it never frees the connection struct, and a zero
      // pointer gives null. The sTransfer getter behaves the same way.
      tsFTP_SETTING_CONNECTION ret = (cPtr == IntPtr.Zero) ? null : new tsFTP_SETTING_CONNECTION(cPtr, false);
      return ret;
    } 
  }

  public tsFTP_SETTING_TRANSFER sTransfer {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_sTransfer_set(swigCPtr, tsFTP_SETTING_TRANSFER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_sTransfer_get(swigCPtr);
      tsFTP_SETTING_TRANSFER ret = (cPtr == IntPtr.Zero) ? null : new tsFTP_SETTING_TRANSFER(cPtr, false);
      return ret;
    } 
  }

  public bool bError {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_bError_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsFTP_SETTING_bError_get(swigCPtr);
      return ret;
    } 
  }

  public teFTP_FILE_TYPE eImageFormat {
    set {
      // The enum crosses as an int. C# casts do not check the value, so one outside
      // teFTP_FILE_TYPE passes through unchanged in both directions.
      LogicCtrlPINVOKE.tsFTP_SETTING_eImageFormat_set(swigCPtr, (int)value);
    } 
    get {
      teFTP_FILE_TYPE ret = (teFTP_FILE_TYPE)LogicCtrlPINVOKE.tsFTP_SETTING_eImageFormat_get(swigCPtr);
      return ret;
    } 
  }

  public bool bAppendResult {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_bAppendResult_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsFTP_SETTING_bAppendResult_get(swigCPtr);
      return ret;
    } 
  }

  public tsFTP_SETTING() : this(LogicCtrlPINVOKE.new_tsFTP_SETTING(), true) {
  }

}

}
