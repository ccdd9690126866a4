/*
 * Wraps a native structure that holds two nested position structures, an original one and an
 * adjusted one. Each is read as a non-owning wrapper and written by handing the source wrapper's
 * handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsPOSITIONADJUSTPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOSITIONADJUSTPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOSITIONADJUSTPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOSITIONADJUSTPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPOSITIONADJUSTPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsPOSITIONCONTROL sOriginalSensorPosition {
    set {
      // The setter hands native code only the handle of value, and a null value is sent as a zero
      // handle.
      LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sOriginalSensorPosition_set(swigCPtr, tsPOSITIONCONTROL.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sOriginalSensorPosition_get(swigCPtr);
      // Passing false means the returned wrapper never deletes the pointer, even when it is
      // disposed or finalized. Each get allocates a new wrapper object.
      tsPOSITIONCONTROL ret = (cPtr == IntPtr.Zero) ? null : new tsPOSITIONCONTROL(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Works the same way as sOriginalSensorPosition, through its own native getter and setter pair.
  /// </summary>
  public tsPOSITIONCONTROL sAdjustedSensorPosition {
    set {
      LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sAdjustedSensorPosition_set(swigCPtr, tsPOSITIONCONTROL.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sAdjustedSensorPosition_get(swigCPtr);
      tsPOSITIONCONTROL ret = (cPtr == IntPtr.Zero) ? null : new tsPOSITIONCONTROL(cPtr, false);
      return ret;
    } 
  }

  public tsPOSITIONADJUSTPARAM() : this(LogicCtrlPINVOKE.new_tsPOSITIONADJUSTPARAM(), true) {
  }

}

}
