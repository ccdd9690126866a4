/*
 * Gives managed access to a native mono-sensor setting structure: every property reads or writes
 * one field through LogicCtrlPINVOKE with the stored handle, so nothing is cached on the managed
 * side. Structure-typed and pointer-typed fields are returned as non-owning wrappers around
 * whatever pointer the native getter yields. Dispose or the finalizer frees the native block once,
 * and only if this object owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsAREA_MONO_SENSOR_SETTING : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; any accessor called after that passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so a later Dispose cannot free the same block twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsAREA_MONO_SENSOR_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until each native call that uses the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREA_MONO_SENSOR_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREA_MONO_SENSOR_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises concurrent Dispose calls on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREA_MONO_SENSOR_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the finalizer is dropped after any Dispose
      // call.
      GC.SuppressFinalize(this);
    }
  }

  public tsAREAHSVTHRESHOLD sAreaHsvThreshold {
    set {
      // Replaces the field using another wrapper's handle; a null argument is sent as a zero
      // handle.
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sAreaHsvThreshold_set(swigCPtr, tsAREAHSVTHRESHOLD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sAreaHsvThreshold_get(swigCPtr);
      // cMemoryOwn is false here, so disposing the returned wrapper clears only its own handle and
      // never deletes the field.
      tsAREAHSVTHRESHOLD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAHSVTHRESHOLD(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEM sTemplateVector {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sTemplateVector_set(swigCPtr, tsVECTORAREAITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sTemplateVector_get(swigCPtr);
      tsVECTORAREAITEM ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEM(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding00 {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding00_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding00_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAREACOLORSENSOROPERATIONSETTING sOperationSetting {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sOperationSetting_set(swigCPtr, tsAREACOLORSENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sOperationSetting_get(swigCPtr);
      tsAREACOLORSENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsAREACOLORSENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain byte fields travel by value through the native getter and setter.
  /// </summary>
  public byte byFirstPointValid {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byFirstPointValid_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byFirstPointValid_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  public tsHSV sHSVFirstPoint {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sHSVFirstPoint_set(swigCPtr, tsHSV.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sHSVFirstPoint_get(swigCPtr);
      tsHSV ret = (cPtr == IntPtr.Zero) ? null : new tsHSV(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding01 {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding01_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding01_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Calls new_tsAREA_MONO_SENSOR_SETTING and passes true, so this object owns the block and later
  /// deletes it.
  /// </summary>
  public tsAREA_MONO_SENSOR_SETTING() : this(LogicCtrlPINVOKE.new_tsAREA_MONO_SENSOR_SETTING(), true) {
  }

}

}
