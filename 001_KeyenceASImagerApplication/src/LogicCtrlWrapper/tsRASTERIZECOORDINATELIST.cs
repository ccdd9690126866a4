/*
 * Mirrors a native structure holding an item count and a coordinates member, each accessed through
 * LogicCtrlPINVOKE with nothing cached here. The public constructor owns new native memory, and
 * Dispose or the finalizer frees it once.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsRASTERIZECOORDINATELIST : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRASTERIZECOORDINATELIST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRASTERIZECOORDINATELIST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRASTERIZECOORDINATELIST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRASTERIZECOORDINATELIST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// ushort, so range 0 to 65535; the setter writes the value as given without comparing it with
  /// asCoordinates.
  /// </summary>
  public ushort wItemCount {
    set {
      LogicCtrlPINVOKE.tsRASTERIZECOORDINATELIST_wItemCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRASTERIZECOORDINATELIST_wItemCount_get(swigCPtr);
      return ret;
    } 
  }

  public tsPOINTN asCoordinates {
    set {
      LogicCtrlPINVOKE.tsRASTERIZECOORDINATELIST_asCoordinates_set(swigCPtr, tsPOINTN.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsRASTERIZECOORDINATELIST_asCoordinates_get(swigCPtr);
      // The returned wrapper does not own its pointer, so disposing it frees nothing in this
      // structure.
      tsPOINTN ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTN(cPtr, false);
      return ret;
    } 
  }

  public tsRASTERIZECOORDINATELIST() : this(LogicCtrlPINVOKE.new_tsRASTERIZECOORDINATELIST(), true) {
  }

}

}
