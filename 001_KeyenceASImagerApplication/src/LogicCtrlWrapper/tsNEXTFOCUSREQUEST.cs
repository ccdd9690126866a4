/*
 * Wraps a native structure that holds a completion flag and a 16-bit position. Each field is read
 * and written through LogicCtrlPINVOKE on every access, with no managed copy. The public
 * constructor allocates and owns the native memory, which Dispose frees once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsNEXTFOCUSREQUEST : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsNEXTFOCUSREQUEST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable for the length of
    // each native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsNEXTFOCUSREQUEST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsNEXTFOCUSREQUEST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsNEXTFOCUSREQUEST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool bComplete {
    set {
      LogicCtrlPINVOKE.tsNEXTFOCUSREQUEST_bComplete_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsNEXTFOCUSREQUEST_bComplete_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wNextPosition {
    set {
      LogicCtrlPINVOKE.tsNEXTFOCUSREQUEST_wNextPosition_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsNEXTFOCUSREQUEST_wNextPosition_get(swigCPtr);
      return ret;
    } 
  }

  public tsNEXTFOCUSREQUEST() : this(LogicCtrlPINVOKE.new_tsNEXTFOCUSREQUEST(), true) {
  }

}

}
