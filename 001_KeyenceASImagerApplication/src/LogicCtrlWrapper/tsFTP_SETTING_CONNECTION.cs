/*
 * Wraps a native FTP connection struct: a nested address struct, a port number, a passive-mode
 * flag and two wide-character fields. Every property calls into native code on each access, and
 * nested or array fields are handed out as non-owning pointer wrappers. The public constructor
 * allocates and owns the native struct. The internal one wraps an existing pointer with the
 * caller's ownership flag. Dispose deletes the native struct only when it is owned.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsFTP_SETTING_CONNECTION : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsFTP_SETTING_CONNECTION(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFTP_SETTING_CONNECTION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFTP_SETTING_CONNECTION() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFTP_SETTING_CONNECTION(swigCPtr);
        }
        // After this the handle is zero, so later property calls pass a null pointer to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsNETWORK_ADDR sAddr {
    set {
      // Passes the native pointer held by value; a null value sends a zero handle.
      LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_sAddr_set(swigCPtr, tsNETWORK_ADDR.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_sAddr_get(swigCPtr);
		// The nested struct comes back as a non-owning wrapper, so disposing it never deletes
		// anything.
		tsNETWORK_ADDR ret = (cPtr == IntPtr.Zero) ? null : new tsNETWORK_ADDR(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A ushort caps the port at 65535; no other range check is made here.
  /// </summary>
  public ushort wPortNo {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_wPortNo_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_wPortNo_get(swigCPtr);
      return ret;
    } 
  }

  public bool bPassive {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_bPassive_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_bPassive_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed only as an opaque pointer to unsigned shorts; this wrapper does no string conversion,
  /// so callers work through the pointer wrapper.
  /// </summary>
  public SWIGTYPE_p_unsigned_short awcUserName {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_awcUserName_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_awcUserName_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awcPassword {
    set {
      LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_awcPassword_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTP_SETTING_CONNECTION_awcPassword_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct owned by this object.
  /// </summary>
  public tsFTP_SETTING_CONNECTION() : this(LogicCtrlPINVOKE.new_tsFTP_SETTING_CONNECTION(), true) {
  }

}

}
