/*
 * Mirrors a native structure of four scalar fields, two bytes and two signed 16-bit values, each
 * passed by value to and from native memory on every access. The public constructor allocates and
 * owns the memory. Dispose frees it once under a lock and zeroes the handle, and the finalizer
 * calls Dispose when the caller has not.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsTRAPEZOID_ADJUST : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsTRAPEZOID_ADJUST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsTRAPEZOID_ADJUST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsTRAPEZOID_ADJUST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsTRAPEZOID_ADJUST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// byte, so range 0 to 255; the setter applies no check of its own.
  /// </summary>
  public byte byCorrectSkewDir {
    set {
      LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_byCorrectSkewDir_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_byCorrectSkewDir_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// short, so range -32768 to 32767; the value is passed as given with no conversion on this side.
  /// </summary>
  public short nHorizontalAngle {
    set {
      LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_nHorizontalAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_nHorizontalAngle_get(swigCPtr);
      return ret;
    } 
  }

  public short nVerticalAngle {
    set {
      LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_nVerticalAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsTRAPEZOID_ADJUST_nVerticalAngle_get(swigCPtr);
      return ret;
    } 
  }

  public tsTRAPEZOID_ADJUST() : this(LogicCtrlPINVOKE.new_tsTRAPEZOID_ADJUST(), true) {
  }

}

}
