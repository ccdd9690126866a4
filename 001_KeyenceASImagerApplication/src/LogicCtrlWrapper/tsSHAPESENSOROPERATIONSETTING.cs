/*
 * Wraps a native settings record made of two nested area records and several numeric fields, each
 * read and written through LogicCtrlPINVOKE. Numeric properties pass values straight between
 * managed and native code. Nested-record properties hand out non-owning wrappers. A record created
 * by the public constructor is owned and freed on Dispose or finalization, while one given to the
 * internal constructor with ownership false is left alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSHAPESENSOROPERATIONSETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSHAPESENSOROPERATIONSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSHAPESENSOROPERATIONSETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSHAPESENSOROPERATIONSETTING() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the handle is zeroed for owned and
  /// borrowed wrappers alike. Any later call then only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSHAPESENSOROPERATIONSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter wraps the pointer it gets back without ownership and returns null if that pointer
  /// is zero.
  /// </summary>
  public tsVECTORAREAITEMHEADER sSearchAreaHeader {
    set {
      // getCPtr maps a null value to a zero handle before the native setter is called.
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_sSearchAreaHeader_set(swigCPtr, tsVECTORAREAITEMHEADER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_sSearchAreaHeader_get(swigCPtr);
      tsVECTORAREAITEMHEADER ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMHEADER(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEMRECTANGLE sSearchAreaBody {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_sSearchAreaBody_set(swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_sSearchAreaBody_get(swigCPtr);
      tsVECTORAREAITEMRECTANGLE ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMRECTANGLE(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A ushort takes values from 0 to 65535, and the value passes to and from native code unchanged.
  /// </summary>
  public ushort wScore {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_wScore_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_wScore_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// nStartAngle and nEndAngle are signed shorts, from -32768 to 32767. No check here ties the two
  /// together.
  /// </summary>
  public short nStartAngle {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_nStartAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_nStartAngle_get(swigCPtr);
      return ret;
    } 
  }

  public short nEndAngle {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_nEndAngle_set(swigCPtr, value);
    } 
    get {
      short ret = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_nEndAngle_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One byte, so values range from 0 to 255, passed on as is.
  /// </summary>
  public byte byAngleMargin {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_byAngleMargin_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_byAngleMargin_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSHAPESENSOROPERATIONSETTING_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the record returned by new_tsSHAPESENSOROPERATIONSETTING.
  /// </summary>
  public tsSHAPESENSOROPERATIONSETTING() : this(LogicCtrlPINVOKE.new_tsSHAPESENSOROPERATIONSETTING(), true) {
  }

}

}
