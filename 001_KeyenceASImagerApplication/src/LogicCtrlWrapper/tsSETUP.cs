/*
 * Represents a native setup record that combines a trapezoid adjustment, white balance, a reverse
 * byte, and padding and reserved buffers. Nested records come back as non-owning wrappers that
 * point at native memory, and setters pass only a native pointer. Dispose deletes the record only
 * when this wrapper created it, then zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSETUP : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSETUP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSETUP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSETUP() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSETUP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each get builds a new wrapper, so two reads give distinct objects for the same native pointer;
  /// compare their contents, not the references.
  /// </summary>
  public tsTRAPEZOID_ADJUST sTrapezoidAdjust {
    set {
      // A null value sends a zero handle, through getCPtr.
      LogicCtrlPINVOKE.tsSETUP_sTrapezoidAdjust_set(swigCPtr, tsTRAPEZOID_ADJUST.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSETUP_sTrapezoidAdjust_get(swigCPtr);
      tsTRAPEZOID_ADJUST ret = (cPtr == IntPtr.Zero) ? null : new tsTRAPEZOID_ADJUST(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding {
    set {
      LogicCtrlPINVOKE.tsSETUP_abyPadding_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSETUP_abyPadding_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsWHITEBALANCE sWhiteBalance {
    set {
      LogicCtrlPINVOKE.tsSETUP_sWhiteBalance_set(swigCPtr, tsWHITEBALANCE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSETUP_sWhiteBalance_get(swigCPtr);
      tsWHITEBALANCE ret = (cPtr == IntPtr.Zero) ? null : new tsWHITEBALANCE(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The byte is copied on each access, so a change made in native code shows on the next read.
  /// </summary>
  public byte byReverse {
    set {
      LogicCtrlPINVOKE.tsSETUP_byReverse_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSETUP_byReverse_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsSETUP_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSETUP_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks this wrapper as its owner, so the record is freed on
  /// Dispose or finalization.
  /// </summary>
  public tsSETUP() : this(LogicCtrlPINVOKE.new_tsSETUP(), true) {
  }

}

}
