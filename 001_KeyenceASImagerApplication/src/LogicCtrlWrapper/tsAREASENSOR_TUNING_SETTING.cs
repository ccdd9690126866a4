/*
 * Wraps a native tuning-setting structure and exposes its fields as properties, each get or set
 * going through a LogicCtrlPINVOKE call on the stored handle. Nested structures come back as new
 * wrappers that do not own their memory, while an object made with the public constructor owns and
 * frees its own block. Dispose, called directly or from the finalizer, deletes the block only when
 * it is owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsAREASENSOR_TUNING_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native block; the getters below pass false.
  /// </summary>
  internal tsAREASENSOR_TUNING_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREASENSOR_TUNING_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREASENSOR_TUNING_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREASENSOR_TUNING_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byTATResult {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATResult_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read builds a fresh wrapper around the returned pointer, or returns null when that
  /// pointer is zero.
  /// </summary>
  public SWIGTYPE_p_unsigned_char byTATNGReason {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATNGReason_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATNGReason_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAREAHSVTHRESHOLD sAreaHsvThreshold {
    set {
      // A null value is passed as a zero handle, and nothing is checked here.
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaHsvThreshold_set(swigCPtr, tsAREAHSVTHRESHOLD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaHsvThreshold_get(swigCPtr);
      tsAREAHSVTHRESHOLD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAHSVTHRESHOLD(cPtr, false);
      return ret;
    } 
  }

  public tsAREACOLORSENSOROPERATIONSETTING sAreaSensorOpretionSetting {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaSensorOpretionSetting_set(swigCPtr, tsAREACOLORSENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaSensorOpretionSetting_get(swigCPtr);
      tsAREACOLORSENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsAREACOLORSENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure and takes ownership of it.
  /// </summary>
  public tsAREASENSOR_TUNING_SETTING() : this(LogicCtrlPINVOKE.new_tsAREASENSOR_TUNING_SETTING(), true) {
  }

}

}
