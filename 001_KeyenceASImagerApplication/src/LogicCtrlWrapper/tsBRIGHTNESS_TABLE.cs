/*
 * Maps a native brightness table structure onto properties, each delegating to a LogicCtrlPINVOKE
 * getter or setter with the held handle. Fields typed as SWIGTYPE_p_ pointers come back as pointer
 * wrappers rather than managed arrays, so the wrapper carries no element count.
 * byBrightnessTableActiveSize and byBrightnessTableOffset are plain bytes, read and written one at
 * a time. Dispose or the finalizer deletes the native block once, and only when this object owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsBRIGHTNESS_TABLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores whether Dispose may delete cPtr; the handle itself is not checked for zero here.
  /// </summary>
  internal tsBRIGHTNESS_TABLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBRIGHTNESS_TABLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBRIGHTNESS_TABLE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before delete is called, so the call is never repeated for this
        // object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBRIGHTNESS_TABLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A read returns null for a zero pointer, and otherwise a wrapper with cMemoryOwn false that
  /// never deletes what it points to.
  /// </summary>
  public SWIGTYPE_p_unsigned_long adwExposureTime {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_adwExposureTime_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_adwExposureTime_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The setter hands over only the handle of value; a null value becomes a zero handle.
  /// </summary>
  public SWIGTYPE_p_unsigned_short awInLightVoltageRatio {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_awInLightVoltageRatio_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_awInLightVoltageRatio_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyAnalogGainNumber {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyAnalogGainNumber_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyAnalogGainNumber_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyDigitalGain {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyDigitalGain_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyDigitalGain_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyFpgaGain {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyFpgaGain_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyFpgaGain_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written directly as a byte, so values are limited to the range 0 to 255.
  /// </summary>
  public byte byBrightnessTableActiveSize {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableActiveSize_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableActiveSize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get goes back to native memory, so no managed copy is kept between calls.
  /// </summary>
  public byte byBrightnessTableOffset {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableOffset_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableOffset_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through new_tsBRIGHTNESS_TABLE and owns the result, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public tsBRIGHTNESS_TABLE() : this(LogicCtrlPINVOKE.new_tsBRIGHTNESS_TABLE(), true) {
  }

}

}
