/*
 * Wraps a native HSV threshold structure so managed code can read and write its fields through
 * P/Invoke. Three properties expose per-channel arrays as non-owning pointer wrappers, and two
 * expose byte fields. The public constructor allocates a native instance that this wrapper owns;
 * the internal one wraps an existing pointer with the ownership chosen by the caller. Dispose or
 * the finalizer frees the native memory once, and only when it is owned.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsAREAHSVTHRESHOLD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, disposing this wrapper never frees cPtr, so the native memory stays
  /// with whoever created it.
  /// </summary>
  internal tsAREAHSVTHRESHOLD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so a null passed to a setter elsewhere reaches native
  /// code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(tsAREAHSVTHRESHOLD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREAHSVTHRESHOLD() {
    Dispose();
  }

  /// <summary>
  /// Locking and zeroing the handle make repeated calls harmless: after the first call the handle
  /// check skips the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREAHSVTHRESHOLD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter wraps the returned pointer with ownership false, so disposing the returned object
  /// never frees this structure's data; a zero pointer gives null.
  /// </summary>
  public SWIGTYPE_p_unsigned_short awThresholdH {
    set {
      LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_awThresholdH_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_awThresholdH_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awThresholdS {
    set {
      LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_awThresholdS_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_awThresholdS_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awThresholdV {
    set {
      LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_awThresholdV_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_awThresholdV_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Byte fields cross the boundary by value, so each get returns a copy and each set writes
  /// straight into native memory.
  /// </summary>
  public byte byAreaDetectMode {
    set {
      LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_byAreaDetectMode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_byAreaDetectMode_get(swigCPtr);
      return ret;
    } 
  }

  public byte byValid {
    set {
      LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_byValid_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAHSVTHRESHOLD_byValid_get(swigCPtr);
      return ret;
    } 
  }

  public tsAREAHSVTHRESHOLD() : this(LogicCtrlPINVOKE.new_tsAREAHSVTHRESHOLD(), true) {
  }

}

}
