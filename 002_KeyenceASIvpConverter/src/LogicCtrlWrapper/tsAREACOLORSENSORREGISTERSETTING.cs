/*
 * Wraps a native settings structure and exposes three nested structures as properties that read
 * and write through IvpConverterLibPINVOKE. The public constructor allocates an owned instance,
 * while the internal constructor adopts a pointer and owns it only if told to. Getters wrap
 * whatever pointer the native side returns in a wrapper built with cMemoryOwn false, so disposing
 * those results never reaches a delete call.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsAREACOLORSENSORREGISTERSETTING : IDisposable {
  private HandleRef swigCPtr;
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

  /// <summary>
  /// Runs both from an explicit call and from the finalizer. The owner flag is cleared before the
  /// delete call and the handle is zeroed after the first pass, so a repeat call deletes nothing
  /// twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsAREACOLORSENSORREGISTERSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsAREAREGISTERRECORD sAreaTuningConfig {
    set {
      // A null value reaches native code as a zero handle through getCPtr.
      IvpConverterLibPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sAreaTuningConfig_set(swigCPtr, tsAREAREGISTERRECORD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sAreaTuningConfig_get(swigCPtr);
      // The new wrapper stores only the pointer and holds no reference back to this object.
      tsAREAREGISTERRECORD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAREGISTERRECORD(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEM sTemplateVector {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateVector_set(swigCPtr, tsVECTORAREAITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateVector_get(swigCPtr);
      tsVECTORAREAITEM ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEM(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEMS sTemplateMaskVectorItems {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateMaskVectorItems_set(swigCPtr, tsVECTORAREAITEMS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsAREACOLORSENSORREGISTERSETTING_sTemplateMaskVectorItems_get(swigCPtr);
      tsVECTORAREAITEMS ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMS(cPtr, false);
      return ret;
    } 
  }

  public tsAREACOLORSENSORREGISTERSETTING() : this(IvpConverterLibPINVOKE.new_tsAREACOLORSENSORREGISTERSETTING(), true) {
  }

}

}
