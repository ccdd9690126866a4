/*
 * Exposes one native system-log entry: event and log code bytes, a 16-bit info field and a 32-bit
 * running timer. Every property reads or writes the native field at call time through the held
 * handle. Owned native memory is released once, by Dispose or the finalizer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVISIONSENSOR_SYSTEM_LOG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used internally to wrap an existing native pointer; with cMemoryOwn false, disposing leaves
  /// that memory alone.
  /// </summary>
  internal tsVISIONSENSOR_SYSTEM_LOG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVISIONSENSOR_SYSTEM_LOG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~tsVISIONSENSOR_SYSTEM_LOG() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVISIONSENSOR_SYSTEM_LOG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEventCode {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_byEventCode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_byEventCode_get(swigCPtr);
      return ret;
    } 
  }

  public byte byLogCode {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_byLogCode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_byLogCode_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wInfo {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_wInfo_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_wInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The timer is unsigned 32-bit, so its values run from 0 to 4294967295 and never appear negative
  /// here.
  /// </summary>
  public uint dwRunningTimer {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_dwRunningTimer_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVISIONSENSOR_SYSTEM_LOG_dwRunningTimer_get(swigCPtr);
      return ret;
    } 
  }

  public tsVISIONSENSOR_SYSTEM_LOG() : this(LogicCtrlPINVOKE.new_tsVISIONSENSOR_SYSTEM_LOG(), true) {
  }

}

}
