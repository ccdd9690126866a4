/*
 * Lets managed code read and write one native settings record through a pointer held in a
 * HandleRef. Every property call goes straight to LogicCtrlPINVOKE with no managed copy, nested
 * records come back as non-owning wrappers, and Dispose deletes the native record only when this
 * wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native settings a measurement ran with; values live only in native memory.
/// </summary>
public class tsSENSOR_SETTING_RUNNING_INFO : IDisposable {
  /// <summary>
  /// Zeroed by Dispose. HandleRef keeps this wrapper alive while a native call that uses it runs.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSENSOR_SETTING_RUNNING_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSENSOR_SETTING_RUNNING_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSENSOR_SETTING_RUNNING_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
    // second call, including the finalizer's, deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSENSOR_SETTING_RUNNING_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsBANK_SETTING_VSA asSensor {
    set {
      LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_asSensor_set(swigCPtr, tsBANK_SETTING_VSA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_asSensor_get(swigCPtr);
      // Built with ownership false, so disposing the returned wrapper frees nothing; a zero
      // pointer from native code gives null.
      tsBANK_SETTING_VSA ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_SETTING_VSA(cPtr, false);
      return ret;
    } 
  }

  public tsBANK_NAME sBankName {
    set {
      LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_sBankName_set(swigCPtr, tsBANK_NAME.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_sBankName_get(swigCPtr);
      tsBANK_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_NAME(cPtr, false);
      return ret;
    } 
  }

  public tsLIGHT_ADJUST_SETTING sLightAdjust {
    set {
      LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_sLightAdjust_set(swigCPtr, tsLIGHT_ADJUST_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_sLightAdjust_get(swigCPtr);
      tsLIGHT_ADJUST_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsLIGHT_ADJUST_SETTING(cPtr, false);
      return ret;
    } 
  }

  public byte byBrightnessMode {
    set {
      LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_byBrightnessMode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSENSOR_SETTING_RUNNING_INFO_byBrightnessMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public tsSENSOR_SETTING_RUNNING_INFO() : this(LogicCtrlPINVOKE.new_tsSENSOR_SETTING_RUNNING_INFO(), true) {
  }

}

}
