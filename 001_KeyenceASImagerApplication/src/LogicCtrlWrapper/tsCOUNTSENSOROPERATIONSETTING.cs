/*
 * Wraps a native count-sensor operation settings struct, with one property per field. Each get and
 * set is a separate native call, so nothing is cached on the managed side. Unlike the accessors,
 * it derives only from IDisposable and tracks ownership itself in swigCMemOwn. The public
 * constructor allocates and owns a new struct. The internal one can wrap a struct it does not own,
 * in which case Dispose only drops the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsCOUNTSENSOROPERATIONSETTING : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native struct. Dispose clears it before deleting,
  /// so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsCOUNTSENSOROPERATIONSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCOUNTSENSOROPERATIONSETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCOUNTSENSOROPERATIONSETTING() {
    Dispose();
  }

  /// <summary>
  /// Virtual so that derived wrappers can extend it. It locks on this instance, deletes only if
  /// owned, and zeroes the handle so later calls skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCOUNTSENSOROPERATIONSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsVECTORAREAITEMHEADER sSearchAreaHeader {
    set {
      // getCPtr turns a null value into a zero pointer before the native setter receives it.
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaHeader_set(swigCPtr, tsVECTORAREAITEMHEADER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaHeader_get(swigCPtr);
      // The returned wrapper does not own the pointer, so disposing it never deletes the nested
      // struct. Each get builds a new wrapper, and a zero pointer gives null.
      tsVECTORAREAITEMHEADER ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMHEADER(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEMRECTANGLE sSearchAreaBody {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaBody_set(swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaBody_get(swigCPtr);
      tsVECTORAREAITEMRECTANGLE ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMRECTANGLE(cPtr, false);
      return ret;
    } 
  }

  public ushort wScore {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_wScore_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_wScore_get(swigCPtr);
      return ret;
    } 
  }

  public short nStartAngle {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nStartAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nStartAngle_get(swigCPtr);
      return ret;
    } 
  }

  public short nEndAngle {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nEndAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nEndAngle_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Byte fields carry any value from 0 to 255 straight to the native side; no range check happens
  /// in this wrapper.
  /// </summary>
  public byte byLowerWorkCnt {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byLowerWorkCnt_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byLowerWorkCnt_get(swigCPtr);
      return ret;
    } 
  }

  public byte byUpperWorkCnt {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byUpperWorkCnt_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byUpperWorkCnt_get(swigCPtr);
      return ret;
    } 
  }

  public byte byEnableUpperCntLimit {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byEnableUpperCntLimit_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byEnableUpperCntLimit_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  public tsCOUNTSENSOROPERATIONSETTING() : this(LogicCtrlPINVOKE.new_tsCOUNTSENSOROPERATIONSETTING(), true) {
  }

}

}
