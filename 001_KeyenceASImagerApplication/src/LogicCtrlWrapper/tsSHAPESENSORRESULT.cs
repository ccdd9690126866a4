/*
 * Wraps a native result structure that holds a 16-bit detected count and a nested sResult item,
 * both reached through LogicCtrlPINVOKE. Ownership depends on the constructor used: the public one
 * allocates and later frees the native memory, while wrappers made from an existing pointer with
 * cMemoryOwn false leave it alone.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSHAPESENSORRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSHAPESENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSHAPESENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSHAPESENSORRESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSHAPESENSORRESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wDetectedCount {
    set {
      LogicCtrlPINVOKE.tsSHAPESENSORRESULT_wDetectedCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsSHAPESENSORRESULT_wDetectedCount_get(swigCPtr);
      return ret;
    } 
  }

  public tsSHAPESEARCHRESULTITEM sResult {
    set {
      // Passes the item's pointer, or zero when value is null.
      LogicCtrlPINVOKE.tsSHAPESENSORRESULT_sResult_set(swigCPtr, tsSHAPESEARCHRESULTITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPESENSORRESULT_sResult_get(swigCPtr);
      // Each get builds a new wrapper that does not own its memory, so two reads give distinct
      // objects over whatever pointer the native call returned.
      tsSHAPESEARCHRESULTITEM ret = (cPtr == IntPtr.Zero) ? null : new tsSHAPESEARCHRESULTITEM(cPtr, false);
      return ret;
    } 
  }

  public tsSHAPESENSORRESULT() : this(LogicCtrlPINVOKE.new_tsSHAPESENSORRESULT(), true) {
  }

}

}
