/*
 * Mirrors a native input-setting record that has an enum type field, a pointer-typed field and a
 * save flag. Each access crosses into native code. The enum travels as an int, and the pointer
 * field is wrapped without ownership when read. Dispose frees the record only if this wrapper
 * allocated it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsINPUT_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsINPUT_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsINPUT_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsINPUT_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsINPUT_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public teIN_TYPE eTypes {
    set {
      // The enum is cast to int for the call and cast back on read. A native value with no
      // matching member therefore comes back as an unnamed teIN_TYPE value instead of failing.
      LogicCtrlPINVOKE.tsINPUT_SETTING_eTypes_set(swigCPtr, (int)value);
    } 
    get {
      teIN_TYPE ret = (teIN_TYPE)LogicCtrlPINVOKE.tsINPUT_SETTING_eTypes_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_eIN_PATTERN eFuncs {
    set {
      LogicCtrlPINVOKE.tsINPUT_SETTING_eFuncs_set(swigCPtr, SWIGTYPE_p_eIN_PATTERN.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsINPUT_SETTING_eFuncs_get(swigCPtr);
      // Returns null for a zero pointer. The returned wrapper does not keep this object alive.
      SWIGTYPE_p_eIN_PATTERN ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eIN_PATTERN(cPtr, false);
      return ret;
    } 
  }

  public bool bSaveMaster {
    set {
      LogicCtrlPINVOKE.tsINPUT_SETTING_bSaveMaster_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsINPUT_SETTING_bSaveMaster_get(swigCPtr);
      return ret;
    } 
  }

  public tsINPUT_SETTING() : this(LogicCtrlPINVOKE.new_tsINPUT_SETTING(), true) {
  }

}

}
