/*
 * Wraps a native light-adjust parameter structure holding a size, an offset and byBrightnessMode,
 * each reached through LogicCtrlPINVOKE on the held handle. sSize and sOffset come back as
 * wrappers that never delete what they point to. The outer object deletes its own block only when
 * it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsLIGHTADJUSTPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsLIGHTADJUSTPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsLIGHTADJUSTPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsLIGHTADJUSTPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsLIGHTADJUSTPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSIZEW sSize {
    set {
      LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sSize_set(swigCPtr, tsSIZEW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sSize_get(swigCPtr);
      // A zero pointer from native code gives null, so callers must check the result before using
      // it.
      tsSIZEW ret = (cPtr == IntPtr.Zero) ? null : new tsSIZEW(cPtr, false);
      return ret;
    } 
  }

  public tsPOINTW sOffset {
    set {
      // Only the handle of value is sent; a null offset becomes a zero handle.
      LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sOffset_set(swigCPtr, tsPOINTW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sOffset_get(swigCPtr);
      tsPOINTW ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTW(cPtr, false);
      return ret;
    } 
  }

  public byte byBrightnessMode {
    set {
      LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_byBrightnessMode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_byBrightnessMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native parameter block and takes ownership of it.
  /// </summary>
  public tsLIGHTADJUSTPARAM() : this(LogicCtrlPINVOKE.new_tsLIGHTADJUSTPARAM(), true) {
  }

}

}
