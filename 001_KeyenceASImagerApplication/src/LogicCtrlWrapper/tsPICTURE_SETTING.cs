/*
 * Wraps a native picture-settings record, forwarding reads and writes of its byte and 16-bit
 * fields through LogicCtrlPINVOKE. The nested screen-area record and the reserved byte array come
 * back as non-owning wrappers. Fields are never cached, so each property access is one native
 * call. The public constructor creates an owned record and the internal one wraps an existing
 * pointer. Dispose deletes only what is owned before zeroing the handle, so later Dispose calls
 * only suppress finalization.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsPICTURE_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPICTURE_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPICTURE_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPICTURE_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete runs, so a second pass through here cannot delete
      // the same record again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPICTURE_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The setter accepts any value from 0 to 65535; this wrapper enforces no narrower limit.
  /// </summary>
  public ushort wBrightness {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_wBrightness_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_wBrightness_get(swigCPtr);
      return ret;
    } 
  }

  public byte byBrightnessMode {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byBrightnessMode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byBrightnessMode_get(swigCPtr);
      return ret;
    } 
  }

  public byte byInternalLight {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byInternalLight_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byInternalLight_get(swigCPtr);
      return ret;
    } 
  }

  public byte byLightingMode {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byLightingMode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byLightingMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Padding members are read and written through native accessors just like data fields.
  /// </summary>
  public byte byPadding00 {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byPadding00_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byPadding00_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wAutoFocusAdjustPosition {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_wAutoFocusAdjustPosition_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_wAutoFocusAdjustPosition_get(swigCPtr);
      return ret;
    } 
  }

  public byte byDoubleZoom {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byDoubleZoom_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byDoubleZoom_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding01 {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byPadding01_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byPadding01_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The nested area comes back as a new non-owning wrapper on each read; it keeps no reference to
  /// this object, so holding it does not stop this record from being disposed or collected.
  /// </summary>
  public tsSCREEN_AREA sScreenArea {
    set {
      // Assigning passes the given area's handle from getCPtr; null becomes a zero handle.
      LogicCtrlPINVOKE.tsPICTURE_SETTING_sScreenArea_set(swigCPtr, tsSCREEN_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPICTURE_SETTING_sScreenArea_get(swigCPtr);
      tsSCREEN_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsSCREEN_AREA(cPtr, false);
      return ret;
    } 
  }

  public byte byColorFilterKind {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_byColorFilterKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsPICTURE_SETTING_byColorFilterKind_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reads yield null for a zero native pointer and otherwise a fresh non-owning pointer wrapper
  /// with no length.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsPICTURE_SETTING_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPICTURE_SETTING_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and owns it until Dispose or finalization deletes it.
  /// </summary>
  public tsPICTURE_SETTING() : this(LogicCtrlPINVOKE.new_tsPICTURE_SETTING(), true) {
  }

}

}
