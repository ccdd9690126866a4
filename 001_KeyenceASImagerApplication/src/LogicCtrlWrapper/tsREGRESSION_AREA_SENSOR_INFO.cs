/*
 * Wraps a native record that groups area regression info, an area tuning config and a position
 * sensor result with two status bytes. On each get, structured fields come back as new wrappers
 * built with ownership off over the address LogicCtrlPINVOKE returns, so disposing one never
 * deletes anything. Byte fields are returned by value. The record itself is deleted only through
 * Dispose on an instance that owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGRESSION_AREA_SENSOR_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor reaches this with true. Getters in these wrappers call this kind of
  /// constructor with false for nested records.
  /// </summary>
  internal tsREGRESSION_AREA_SENSOR_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGRESSION_AREA_SENSOR_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_AREA_SENSOR_INFO() {
    // Calls Dispose when collection happens before an explicit Dispose, so an owned record is
    // still deleted.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete but still zeroes its handle below, so it stops
        // referring to the address.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGRESSION_AREA_SENSOR_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsAREAREGRESSION_INFO sAreaRegressionInfo {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_sAreaRegressionInfo_set(swigCPtr, tsAREAREGRESSION_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_sAreaRegressionInfo_get(swigCPtr);
      // Each read allocates a fresh wrapper, so two reads give distinct objects even when the
      // address is the same; compare their contents, not the references.
      tsAREAREGRESSION_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsAREAREGRESSION_INFO(cPtr, false);
      return ret;
    } 
  }

  public byte byNgImageStatus {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_byNgImageStatus_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_byNgImageStatus_get(swigCPtr);
      return ret;
    } 
  }

  public tsAREAREGISTERRECORD sAreaTuningConfig {
    set {
      // A null value passes a zero pointer to the native setter, because getCPtr maps null to
      // IntPtr.Zero.
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_sAreaTuningConfig_set(swigCPtr, tsAREAREGISTERRECORD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_sAreaTuningConfig_get(swigCPtr);
      tsAREAREGISTERRECORD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAREGISTERRECORD(cPtr, false);
      return ret;
    } 
  }

  public byte byPositionResult {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_byPositionResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_byPositionResult_get(swigCPtr);
      return ret;
    } 
  }

  public tsSHAPESENSORRESULT sPositionSensorResult {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_sPositionSensorResult_set(swigCPtr, tsSHAPESENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_INFO_sPositionSensorResult_get(swigCPtr);
      tsSHAPESENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSHAPESENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public tsREGRESSION_AREA_SENSOR_INFO() : this(LogicCtrlPINVOKE.new_tsREGRESSION_AREA_SENSOR_INFO(), true) {
  }

}

}
