/*
 * Exposes seven single-byte fields of a native structure as byte properties, each backed by a
 * native getter and setter pair. The managed object stores only the handle and the ownership flag.
 * Every read therefore returns the current native value, and every write takes effect immediately.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGRESSION_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsREGRESSION_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGRESSION_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_INFO() {
    Dispose();
  }

  /// <summary>
  /// Uses the same lock-guarded, one-time release as the other wrappers.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGRESSION_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The range is 0 to 255, and the managed side does not validate the allowed values, so any byte
  /// is written as is.
  /// </summary>
  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byVsaNum {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaNum_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each field is read and written independently of the other bytes, so changing several fields
  /// takes one native call each with no lock between them.
  /// </summary>
  public byte byTuningState {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byTuningState_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byTuningState_get(swigCPtr);
      return ret;
    } 
  }

  public byte byUnregist {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byUnregist_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byUnregist_get(swigCPtr);
      return ret;
    } 
  }

  public byte byVsaKind {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaKind_get(swigCPtr);
      return ret;
    } 
  }

  public byte byBankNo {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byBankNo_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byBankNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed like the other fields, so callers can read and write it directly.
  /// </summary>
  public byte _reserve_ {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO__reserve__set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO__reserve__get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native structure and marks this wrapper as its owner.
  /// </summary>
  public tsREGRESSION_INFO() : this(LogicCtrlPINVOKE.new_tsREGRESSION_INFO(), true) {
  }

}

}
