/*
 * Wraps a native structure whose one exposed field is another wrapped structure. Reading that
 * field returns a new non-owning wrapper, and writing it passes the given wrapper's handle to
 * native code.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsOUTLINE_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsOUTLINE_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsOUTLINE_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsOUTLINE_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsOUTLINE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsROUNDEDDISPSHAPECOORDINATEPOINTS asRoundedDispShapeCoordinatePoints {
    set {
      // A null value is sent as a zero handle through getCPtr.
      LogicCtrlPINVOKE.tsOUTLINE_INFO_asRoundedDispShapeCoordinatePoints_set(swigCPtr, tsROUNDEDDISPSHAPECOORDINATEPOINTS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUTLINE_INFO_asRoundedDispShapeCoordinatePoints_get(swigCPtr);
      // Ownership is false, so disposing or finalizing the returned wrapper never frees the memory
      // it points to. Each read builds a new wrapper object around the pointer.
      tsROUNDEDDISPSHAPECOORDINATEPOINTS ret = (cPtr == IntPtr.Zero) ? null : new tsROUNDEDDISPSHAPECOORDINATEPOINTS(cPtr, false);
      return ret;
    } 
  }

  public tsOUTLINE_INFO() : this(LogicCtrlPINVOKE.new_tsOUTLINE_INFO(), true) {
  }

}

}
