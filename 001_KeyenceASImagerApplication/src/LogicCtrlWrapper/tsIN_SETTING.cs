/*
 * Wraps a native input settings record holding one byte field and two byte arrays, reached through
 * get and set pairs on LogicCtrlPINVOKE. The byte field is copied by value. The arrays come back
 * as non-owning address wrappers, not managed arrays.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsIN_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsIN_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsIN_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls the same Dispose, so a wrapper that is never disposed still has its owned
  /// record deleted once it is collected.
  /// </summary>
  ~tsIN_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsIN_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so every Dispose call suppresses the
      // finalizer.
      GC.SuppressFinalize(this);
    }
  }

  public byte byInType {
    set {
      LogicCtrlPINVOKE.tsIN_SETTING_byInType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsIN_SETTING_byInType_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPattern {
    set {
      // getCPtr turns a null value into a zero pointer, and that zero pointer is what the native
      // setter receives.
      LogicCtrlPINVOKE.tsIN_SETTING_abyPattern_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIN_SETTING_abyPattern_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsIN_SETTING_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIN_SETTING_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsIN_SETTING() : this(LogicCtrlPINVOKE.new_tsIN_SETTING(), true) {
  }

}

}
