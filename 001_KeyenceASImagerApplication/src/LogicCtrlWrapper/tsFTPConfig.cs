/*
 * Wraps a native FTP configuration structure and forwards each property get or set to
 * LogicCtrlPINVOKE with the stored handle, so no values are cached in managed memory. Byte and
 * ushort fields pass by value, acDirectory and acFilePrefix pass as strings, and the connection
 * and reserved fields come back as non-owning wrappers. Dispose or the finalizer frees the native
 * block once, and only when this object owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsFTPConfig : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsFTPConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFTPConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFTPConfig() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Skipped once the handle is zero, so repeated Dispose calls and the finalizer do no further
      // work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFTPConfig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Byte flags are stored exactly as given; this class does not limit them to 0 or 1.
  /// </summary>
  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byTransferTrig {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byTransferTrig_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byTransferTrig_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFTPError {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byFTPError_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byFTPError_get(swigCPtr);
      return ret;
    } 
  }

  public byte byCreateSubDir {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byCreateSubDir_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byCreateSubDir_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as ushort, so 0 to 65535; no check against other fields is made here.
  /// </summary>
  public ushort wMaxFileIndex {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_wMaxFileIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFTPConfig_wMaxFileIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The string goes to the native setter without any length or null check in this class.
  /// </summary>
  public string acDirectory {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_acDirectory_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsFTPConfig_acDirectory_get(swigCPtr);
      return ret;
    } 
  }

  public string acFilePrefix {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_acFilePrefix_set(swigCPtr, value);
    } 
    get {
      // Each read produces a new string from the native call rather than a cached copy.
      string ret = LogicCtrlPINVOKE.tsFTPConfig_acFilePrefix_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFileType {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byFileType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byFileType_get(swigCPtr);
      return ret;
    } 
  }

  public byte byAppendResult {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byAppendResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byAppendResult_get(swigCPtr);
      return ret;
    } 
  }

  public tsFTPConnectionConfig sConnection {
    set {
      // A null connection is passed as a zero handle.
      LogicCtrlPINVOKE.tsFTPConfig_sConnection_set(swigCPtr, tsFTPConnectionConfig.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTPConfig_sConnection_get(swigCPtr);
      // The returned wrapper has cMemoryOwn false, so disposing it does not delete the connection
      // data.
      tsFTPConnectionConfig ret = (cPtr == IntPtr.Zero) ? null : new tsFTPConnectionConfig(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTPConfig_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native configuration and owns it until Dispose.
  /// </summary>
  public tsFTPConfig() : this(LogicCtrlPINVOKE.new_tsFTPConfig(), true) {
  }

}

}
