/*
 * Wraps a native system-settings struct that groups several nested setting structs (input/output,
 * setup, FTP and field network) with a padding byte and a reserved byte area. Each property goes
 * to native code on every access. Each nested getter returns a fresh non-owning wrapper, or null
 * when the native side returns a zero pointer. The public constructor allocates and owns the
 * native struct, and the internal constructor wraps an existing pointer with the caller's
 * ownership flag. Dispose deletes the native struct only when it is owned, then zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVISIONSENSOR_SYSTEM_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsVISIONSENSOR_SYSTEM_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVISIONSENSOR_SYSTEM_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVISIONSENSOR_SYSTEM_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting ensures a second Dispose, including one from the
          // finalizer, cannot delete the same native struct again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVISIONSENSOR_SYSTEM_SETTING(swigCPtr);
        }
        // From here on the handle is zero, so property calls pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read and written like any other field; this wrapper gives the value no meaning of its own.
  /// </summary>
  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  public tsIN_OUT_SETTING sInOutSetting {
    set {
      // Passes the native pointer of value; null becomes a zero handle.
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sInOutSetting_set(swigCPtr, tsIN_OUT_SETTING.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sInOutSetting_get(swigCPtr);
		// Each read builds a new non-owning wrapper, so two reads give two distinct managed
		// objects, and disposing either never frees native memory.
		tsIN_OUT_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsIN_OUT_SETTING(cPtr, false);
      return ret;
    } 
  }

  public tsSETUP sSetup {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sSetup_set(swigCPtr, tsSETUP.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sSetup_get(swigCPtr);
		tsSETUP ret = (cPtr == IntPtr.Zero) ? null : new tsSETUP(cPtr, false);
      return ret;
    } 
  }

  public tsFTPConfig sFTP {
    set {
      // Same pattern as the other nested properties: value's native pointer on set, and a
      // non-owning wrapper or null on get.
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sFTP_set(swigCPtr, tsFTPConfig.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sFTP_get(swigCPtr);
		tsFTPConfig ret = (cPtr == IntPtr.Zero) ? null : new tsFTPConfig(cPtr, false);
      return ret;
    } 
  }

  public tsFieldNetworkConfig sFieldNetwork {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sFieldNetwork_set(swigCPtr, tsFieldNetworkConfig.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_sFieldNetwork_get(swigCPtr);
		tsFieldNetworkConfig ret = (cPtr == IntPtr.Zero) ? null : new tsFieldNetworkConfig(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_SETTING_abyEepReserved_get(swigCPtr);
      // A zero pointer from native code gives null; otherwise the wrapper frees nothing on
      // Dispose.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it.
  /// </summary>
  public tsVISIONSENSOR_SYSTEM_SETTING() : this(LogicCtrlPINVOKE.new_tsVISIONSENSOR_SYSTEM_SETTING(), true) {
  }

}

}
