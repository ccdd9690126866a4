/*
 * Wraps a native settings structure whose sConnection and sTransfer sub-structures come back as
 * non-owning wrappers. The bError and bAppendResult booleans and the eImageFormat enum are copied
 * as values through IvpConverterLibPINVOKE. Disposal follows the owner-flag rule, so only an
 * instance that owns its pointer passes it to delete_tsFTP_SETTING.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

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
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsFTP_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsFTP_SETTING_CONNECTION sConnection {
    set {
      IvpConverterLibPINVOKE.tsFTP_SETTING_sConnection_set(swigCPtr, tsFTP_SETTING_CONNECTION.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsFTP_SETTING_sConnection_get(swigCPtr);
      // The getter allocates a fresh wrapper on each call, so two reads never return the same
      // object.
      tsFTP_SETTING_CONNECTION ret = (cPtr == IntPtr.Zero) ? null : new tsFTP_SETTING_CONNECTION(cPtr, false);
      return ret;
    } 
  }

  public tsFTP_SETTING_TRANSFER sTransfer {
    set {
      IvpConverterLibPINVOKE.tsFTP_SETTING_sTransfer_set(swigCPtr, tsFTP_SETTING_TRANSFER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsFTP_SETTING_sTransfer_get(swigCPtr);
      tsFTP_SETTING_TRANSFER ret = (cPtr == IntPtr.Zero) ? null : new tsFTP_SETTING_TRANSFER(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The bool is passed as is, and its mapping to the native field is left to
  /// IvpConverterLibPINVOKE.
  /// </summary>
  public bool bError {
    set {
      IvpConverterLibPINVOKE.tsFTP_SETTING_bError_set(swigCPtr, value);
    } 
    get {
      bool ret = IvpConverterLibPINVOKE.tsFTP_SETTING_bError_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the native boundary as an int. The getter casts it back without checking, so
  /// a number outside teFTP_FILE_TYPE's members comes back as that raw value.
  /// </summary>
  public teFTP_FILE_TYPE eImageFormat {
    set {
      IvpConverterLibPINVOKE.tsFTP_SETTING_eImageFormat_set(swigCPtr, (int)value);
    } 
    get {
      teFTP_FILE_TYPE ret = (teFTP_FILE_TYPE)IvpConverterLibPINVOKE.tsFTP_SETTING_eImageFormat_get(swigCPtr);
      return ret;
    } 
  }

  public bool bAppendResult {
    set {
      IvpConverterLibPINVOKE.tsFTP_SETTING_bAppendResult_set(swigCPtr, value);
    } 
    get {
      bool ret = IvpConverterLibPINVOKE.tsFTP_SETTING_bAppendResult_get(swigCPtr);
      return ret;
    } 
  }

  public tsFTP_SETTING() : this(IvpConverterLibPINVOKE.new_tsFTP_SETTING(), true) {
  }

}

}
