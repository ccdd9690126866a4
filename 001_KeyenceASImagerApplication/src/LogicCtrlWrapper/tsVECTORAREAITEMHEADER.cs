/*
 * Mirrors a native structure of four byte fields, each read and written directly in native memory
 * through LogicCtrlPINVOKE with nothing cached in the wrapper. The public constructor allocates
 * and owns the memory, and the internal constructor may wrap memory it does not own. Dispose frees
 * owned memory once before zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsVECTORAREAITEMHEADER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVECTORAREAITEMHEADER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVECTORAREAITEMHEADER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVECTORAREAITEMHEADER() {
    Dispose();
  }

  /// <summary>
  /// Locks on this object so concurrent Dispose calls cannot both reach the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVECTORAREAITEMHEADER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byVectorType {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byVectorType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byVectorType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each byte property maps to one native byte field, range 0 to 255, with no check done here.
  /// </summary>
  public byte byValid {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byValid_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byValid_get(swigCPtr);
      return ret;
    } 
  }

  public byte byMaximizeRegion {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byMaximizeRegion_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byMaximizeRegion_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVECTORAREAITEMHEADER_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  public tsVECTORAREAITEMHEADER() : this(LogicCtrlPINVOKE.new_tsVECTORAREAITEMHEADER(), true) {
  }

}

}
