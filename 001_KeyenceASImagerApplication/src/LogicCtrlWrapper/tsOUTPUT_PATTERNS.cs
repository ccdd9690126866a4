/*
 * Wraps a native structure that exposes one field as an opaque pointer wrapper. The getter and
 * setter move only handles between managed and native code, never element values.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsOUTPUT_PATTERNS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes cPtr. The HandleRef ties the pointer to this
  /// object, which keeps the object reachable until each native call using it returns.
  /// </summary>
  internal tsOUTPUT_PATTERNS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsOUTPUT_PATTERNS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsOUTPUT_PATTERNS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsOUTPUT_PATTERNS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_eOUT_PATTERN aeFuncs {
    set {
      LogicCtrlPINVOKE.tsOUTPUT_PATTERNS_aeFuncs_set(swigCPtr, SWIGTYPE_p_eOUT_PATTERN.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUTPUT_PATTERNS_aeFuncs_get(swigCPtr);
      // A zero pointer from native code maps to null rather than to a wrapper around a zero
      // handle.
      SWIGTYPE_p_eOUT_PATTERN ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eOUT_PATTERN(cPtr, false);
      return ret;
    } 
  }

  public tsOUTPUT_PATTERNS() : this(LogicCtrlPINVOKE.new_tsOUTPUT_PATTERNS(), true) {
  }

}

}
