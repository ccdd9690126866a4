/*
 * Wraps a native time structure whose year, month, day, hour, minute and second are each a single
 * byte, with get and set going straight through P/Invoke. The public constructor allocates a
 * native instance this wrapper owns, and the internal one wraps an existing pointer with the
 * ownership the caller passes in. Dispose, which the finalizer also runs, frees owned native
 * memory at most once and then zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsRTC_TIME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRTC_TIME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRTC_TIME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRTC_TIME() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call, and the handle is zeroed afterward, so
  /// neither a second Dispose nor the finalizer can delete twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRTC_TIME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each field is a byte, so a set only accepts values from 0 to 255; the wrapper adds no range
  /// check of its own.
  /// </summary>
  public byte byYear {
    set {
      LogicCtrlPINVOKE.tsRTC_TIME_byYear_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsRTC_TIME_byYear_get(swigCPtr);
      return ret;
    } 
  }

  public byte byMonth {
    set {
      LogicCtrlPINVOKE.tsRTC_TIME_byMonth_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsRTC_TIME_byMonth_get(swigCPtr);
      return ret;
    } 
  }

  public byte byDay {
    set {
      LogicCtrlPINVOKE.tsRTC_TIME_byDay_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsRTC_TIME_byDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The property name matches the native field name used by the P/Invoke call, so it must not be
  /// renamed on its own.
  /// </summary>
  public byte byHounr {
    set {
      LogicCtrlPINVOKE.tsRTC_TIME_byHounr_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsRTC_TIME_byHounr_get(swigCPtr);
      return ret;
    } 
  }

  public byte byMinute {
    set {
      LogicCtrlPINVOKE.tsRTC_TIME_byMinute_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsRTC_TIME_byMinute_get(swigCPtr);
      return ret;
    } 
  }

  public byte bySecond {
    set {
      LogicCtrlPINVOKE.tsRTC_TIME_bySecond_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsRTC_TIME_bySecond_get(swigCPtr);
      return ret;
    } 
  }

  public tsRTC_TIME() : this(LogicCtrlPINVOKE.new_tsRTC_TIME(), true) {
  }

}

}
