/*
 * Wraps a native HSV extraction settings struct with two byte fields and one nested tsHSV. Each is
 * read and written directly in native memory through LogicCtrlPINVOKE getters and setters, with
 * nothing cached here. Dispose, which the finalizer also calls, deletes the struct only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsAREAEXTARCTHSVSETTINGS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAREAEXTARCTHSVSETTINGS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREAEXTARCTHSVSETTINGS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREAEXTARCTHSVSETTINGS() {
    Dispose();
  }

  /// <summary>
  /// Locks so concurrent callers see one state. Ownership is cleared before the delete, so repeated
  /// calls run the delete at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREAEXTARCTHSVSETTINGS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byExtractTotalNum {
    set {
      LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byExtractTotalNum_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byExtractTotalNum_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  public tsHSV sAreaHsv {
    set {
      // A null value passes a zero handle through getCPtr.
      LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_sAreaHsv_set(swigCPtr, tsHSV.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_sAreaHsv_get(swigCPtr);
      // Returns a non-owning tsHSV over the nested struct, so disposing it never calls a delete.
      tsHSV ret = (cPtr == IntPtr.Zero) ? null : new tsHSV(cPtr, false);
      return ret;
    } 
  }

  public tsAREAEXTARCTHSVSETTINGS() : this(LogicCtrlPINVOKE.new_tsAREAEXTARCTHSVSETTINGS(), true) {
  }

}

}
