/*
 * Exposes one native running-information record made of two nested records and a set of byte,
 * 16-bit and 32-bit values. Each value is read or written through its own LogicCtrlPINVOKE call on
 * every access, and nothing is kept in managed fields. sSettingInfo returns a
 * tsSENSOR_SETTING_RUNNING_INFO that points into this record without owning it. Dispose deletes
 * the native record only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native record of one measurement's running information; values live only in native memory.
/// </summary>
public class tsVSA_RUNNING_INFO : IDisposable {
  /// <summary>
  /// Points at the native record. Dispose replaces it with a zero handle, after which the
  /// properties pass a zero pointer to the native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVSA_RUNNING_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVSA_RUNNING_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVSA_RUNNING_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVSA_RUNNING_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSENSORRESULT asSensorResult {
    set {
      // Null is sent as a zero handle, because getCPtr maps null that way.
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_asSensorResult_set(swigCPtr, tsSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_asSensorResult_get(swigCPtr);
      // The returned wrapper does not own the record, so disposing it frees nothing; the record
      // stays part of this object.
      tsSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public tsSENSOR_SETTING_RUNNING_INFO sSettingInfo {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_sSettingInfo_set(swigCPtr, tsSENSOR_SETTING_RUNNING_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_sSettingInfo_get(swigCPtr);
      // Wraps the nested settings record inside this one with ownership false, and that record's
      // own getters again wrap without ownership.
      tsSENSOR_SETTING_RUNNING_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsSENSOR_SETTING_RUNNING_INFO(cPtr, false);
      return ret;
    } 
  }

  public byte byActiveBankNo {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_byActiveBankNo_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_byActiveBankNo_get(swigCPtr);
      // Each read is a fresh native call, so two reads can differ if native code changes the
      // record in between.
      return ret;
    } 
  }

  public byte byDetectOk {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_byDetectOk_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_byDetectOk_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFocusValue {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_byFocusValue_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_byFocusValue_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwBankTriggerNo {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwBankTriggerNo_set(swigCPtr, value);
    } 
    get {
      // uint matches a 32-bit unsigned field. Values above int.MaxValue read correctly here but
      // overflow if cast to int.
      uint ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwBankTriggerNo_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwDetectTime {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwDetectTime_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwDetectTime_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwRunningTimer {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwRunningTimer_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwRunningTimer_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwSensorSettingChangeCounter {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwSensorSettingChangeCounter_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwSensorSettingChangeCounter_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwTriggerNo {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwTriggerNo_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_dwTriggerNo_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wLightAdjustCoefficient {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_wLightAdjustCoefficient_set(swigCPtr, value);
    } 
    get {
      // A ushort, so the value stays in 0 to 65535.
      ushort ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_wLightAdjustCoefficient_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wNonMaskedFpgaError {
    set {
      LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_wNonMaskedFpgaError_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsVSA_RUNNING_INFO_wNonMaskedFpgaError_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and must dispose.
  /// </summary>
  public tsVSA_RUNNING_INFO() : this(LogicCtrlPINVOKE.new_tsVSA_RUNNING_INFO(), true) {
  }

}

}
