/*
 * Mirrors a native structure held by pointer. Its three nested structures are read and written
 * through LogicCtrlPINVOKE on each access, so no value is cached here. The public constructor
 * allocates native memory and owns it. The internal one wraps an existing pointer and owns it only
 * when cMemoryOwn is true. Dispose frees owned memory at most once and zeroes the handle, and the
 * finalizer calls Dispose when the caller has not.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsAREACOLORSENSORREGISTERSETTING : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native memory in Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsAREACOLORSENSORREGISTERSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREACOLORSENSORREGISTERSETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREACOLORSENSORREGISTERSETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose call cannot free the same memory twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREACOLORSENSORREGISTERSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsAREAREGISTERRECORD sAreaTuningConfig {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sAreaTuningConfig_set(swigCPtr, tsAREAREGISTERRECORD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sAreaTuningConfig_get(swigCPtr);
      // Built with ownership false, so disposing the returned wrapper frees nothing; a zero
      // pointer yields null.
      tsAREAREGISTERRECORD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAREGISTERRECORD(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEM sTemplateVector {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateVector_set(swigCPtr, tsVECTORAREAITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateVector_get(swigCPtr);
      tsVECTORAREAITEM ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEM(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEMS sTemplateMaskVectorItems {
    set {
      LogicCtrlPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateMaskVectorItems_set(swigCPtr, tsVECTORAREAITEMS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateMaskVectorItems_get(swigCPtr);
      tsVECTORAREAITEMS ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMS(cPtr, false);
      return ret;
    } 
  }

  public tsAREACOLORSENSORREGISTERSETTING() : this(LogicCtrlPINVOKE.new_tsAREACOLORSENSORREGISTERSETTING(), true) {
  }

}

}
