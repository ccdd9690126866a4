/*
 * Exposes one native settings struct as a disposable object whose properties read and write the
 * native fields on every access, with no values cached on the managed side. Ownership is fixed at
 * construction: the public constructor allocates and owns a fresh native struct, while the
 * internal one wraps a pointer with the caller's flag. Dispose frees the native memory only if
 * owned, and in every case zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsAREACOLORSENSOROPERATIONSETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsAREACOLORSENSOROPERATIONSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREACOLORSENSOROPERATIONSETTING obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than obj
    // being dereferenced.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREACOLORSENSOROPERATIONSETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or wraps a null pointer, so a repeated
      // Dispose only suppresses finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREACOLORSENSOROPERATIONSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when nothing was freed, so the finalizer does not run after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public byte byHiThresholdSettingType {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_byHiThresholdSettingType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_byHiThresholdSettingType_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_abyReserved_get(swigCPtr);
      // Wrapped as non-owning, so disposing the result leaves this struct's native memory
      // untouched; a zero pointer gives null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Both thresholds are passed to native code unchanged; this wrapper does not check or enforce
  /// any ordering between them.
  /// </summary>
  public uint dwHiThreshold {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwHiThreshold_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwHiThreshold_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwLowThreshold {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwLowThreshold_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwLowThreshold_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and marks it as owned, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public tsAREACOLORSENSOROPERATIONSETTING() : this(LogicCtrlPINVOKE.new_tsAREACOLORSENSOROPERATIONSETTING(), true) {
  }

}

}
