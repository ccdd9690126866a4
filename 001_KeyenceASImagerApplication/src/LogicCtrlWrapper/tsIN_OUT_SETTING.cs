/*
 * Gives managed access to a native structure made of an I/O type byte and nested input and output
 * settings, with each property reading or writing its field through LogicCtrlPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsIN_OUT_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsIN_OUT_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsIN_OUT_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsIN_OUT_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsIN_OUT_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byIoType {
    set {
      LogicCtrlPINVOKE.tsIN_OUT_SETTING_byIoType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsIN_OUT_SETTING_byIoType_get(swigCPtr);
      return ret;
    } 
  }

  public tsIN_SETTING sIn {
    set {
      // getCPtr turns a null value into a zero pointer, so assigning null passes zero to the
      // native setter.
      LogicCtrlPINVOKE.tsIN_OUT_SETTING_sIn_set(swigCPtr, tsIN_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIN_OUT_SETTING_sIn_get(swigCPtr);
      // Each read makes a new wrapper with ownership false around the pointer returned for the
      // nested field, or returns null for a zero pointer.
      tsIN_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsIN_SETTING(cPtr, false);
      return ret;
    } 
  }

  public tsOUT_SETTING sOut {
    set {
      LogicCtrlPINVOKE.tsIN_OUT_SETTING_sOut_set(swigCPtr, tsOUT_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsIN_OUT_SETTING_sOut_get(swigCPtr);
      tsOUT_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsOUT_SETTING(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Instances made here own their structure, so Dispose deletes it.
  /// </summary>
  public tsIN_OUT_SETTING() : this(LogicCtrlPINVOKE.new_tsIN_OUT_SETTING(), true) {
  }

}

}
