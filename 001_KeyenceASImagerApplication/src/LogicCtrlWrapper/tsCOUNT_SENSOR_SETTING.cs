/*
 * Wraps a native count sensor settings record whose two nested records are exposed as properties.
 * Getters hand back non-owning wrappers over the addresses LogicCtrlPINVOKE returns. Setters pass
 * the argument's handle, so a null argument sends a zero pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCOUNT_SENSOR_SETTING : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it, so
  /// the finalizer cannot delete the record in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCOUNT_SENSOR_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCOUNT_SENSOR_SETTING obj) {
    // A null wrapper maps to a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCOUNT_SENSOR_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCOUNT_SENSOR_SETTING(swigCPtr);
        }
        // After disposal the handle is zero, and any later property call passes that zero pointer
        // to the native accessor.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsVECTORAREAITEM sTemplateVector {
    set {
      LogicCtrlPINVOKE.tsCOUNT_SENSOR_SETTING_sTemplateVector_set(swigCPtr, tsVECTORAREAITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCOUNT_SENSOR_SETTING_sTemplateVector_get(swigCPtr);
      tsVECTORAREAITEM ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEM(cPtr, false);
      return ret;
    } 
  }

  public tsCOUNTSENSOROPERATIONSETTING sOperationSetting {
    set {
      LogicCtrlPINVOKE.tsCOUNT_SENSOR_SETTING_sOperationSetting_set(swigCPtr, tsCOUNTSENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCOUNT_SENSOR_SETTING_sOperationSetting_get(swigCPtr);
      tsCOUNTSENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsCOUNTSENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  public tsCOUNT_SENSOR_SETTING() : this(LogicCtrlPINVOKE.new_tsCOUNT_SENSOR_SETTING(), true) {
  }

}

}
