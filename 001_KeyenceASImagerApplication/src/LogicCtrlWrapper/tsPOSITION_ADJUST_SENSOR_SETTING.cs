/*
 * Mirrors a native structure with two nested structures, each read and written through
 * LogicCtrlPINVOKE on every access. Getters return non-owning wrappers, so only the outer object
 * frees native memory, and only when it was created owning it. Dispose, under a lock, frees owned
 * memory once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsPOSITION_ADJUST_SENSOR_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOSITION_ADJUST_SENSOR_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOSITION_ADJUST_SENSOR_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOSITION_ADJUST_SENSOR_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while the handle is nonzero and ownership is still set, so the delete
          // runs at most once per object.
          LogicCtrlPINVOKE.delete_tsPOSITION_ADJUST_SENSOR_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsVECTORAREAITEM sTemplateVector {
    set {
      LogicCtrlPINVOKE.tsPOSITION_ADJUST_SENSOR_SETTING_sTemplateVector_set(swigCPtr, tsVECTORAREAITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITION_ADJUST_SENSOR_SETTING_sTemplateVector_get(swigCPtr);
      tsVECTORAREAITEM ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEM(cPtr, false);
      return ret;
    } 
  }

  public tsSHAPESENSOROPERATIONSETTING sOperationSetting {
    set {
      // getCPtr turns a null value into a zero handle before the native setter sees it.
      LogicCtrlPINVOKE.tsPOSITION_ADJUST_SENSOR_SETTING_sOperationSetting_set(swigCPtr, tsSHAPESENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITION_ADJUST_SENSOR_SETTING_sOperationSetting_get(swigCPtr);
      tsSHAPESENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsSHAPESENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  public tsPOSITION_ADJUST_SENSOR_SETTING() : this(LogicCtrlPINVOKE.new_tsPOSITION_ADJUST_SENSOR_SETTING(), true) {
  }

}

}
