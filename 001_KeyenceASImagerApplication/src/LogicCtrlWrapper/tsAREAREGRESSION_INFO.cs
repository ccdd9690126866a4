/*
 * Holds a native record of four single-byte fields behind a handle. Each property get or set is
 * one native call that reads or writes the field directly, so the managed side keeps no copy of
 * any value. Instances made with the public constructor own their native memory and free it later.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsAREAREGRESSION_INFO : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef keeps this object alive until a native call that uses the
  /// pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native memory; wrappers built around borrowed
  /// pointers pass false here.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsAREAREGRESSION_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so callers can pass "no object" to native calls.
  /// </summary>
  internal static HandleRef getCPtr(tsAREAREGRESSION_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREAREGRESSION_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREAREGRESSION_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsAREAREGRESSION_INFO_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAREGRESSION_INFO_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byVsaNum {
    set {
      LogicCtrlPINVOKE.tsAREAREGRESSION_INFO_byVsaNum_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAREGRESSION_INFO_byVsaNum_get(swigCPtr);
      return ret;
    } 
  }

  public byte byTuningState {
    set {
      LogicCtrlPINVOKE.tsAREAREGRESSION_INFO_byTuningState_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAREGRESSION_INFO_byTuningState_get(swigCPtr);
      return ret;
    } 
  }

  public byte _reserve_ {
    set {
      LogicCtrlPINVOKE.tsAREAREGRESSION_INFO__reserve__set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAREGRESSION_INFO__reserve__get(swigCPtr);
      return ret;
    } 
  }

  public tsAREAREGRESSION_INFO() : this(LogicCtrlPINVOKE.new_tsAREAREGRESSION_INFO(), true) {
  }

}

}
