/*
 * Exposes a native auto-focus result structure whose two fields are reached only through
 * LogicCtrlPINVOKE getters and setters on the held handle. A read returns null when native code
 * reports a zero pointer, and otherwise a wrapper that does not own the memory. Only an object
 * built by the public constructor deletes its block on disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class tsAUTO_FOCUS_RESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAUTO_FOCUS_RESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the zero handle for null, so the setters in this document can forward a missing
  /// structure.
  /// </summary>
  internal static HandleRef getCPtr(tsAUTO_FOCUS_RESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAUTO_FOCUS_RESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAUTO_FOCUS_RESULT(swigCPtr);
        }
        // Zeroing the handle turns a second Dispose, including the one from the finalizer, into a
        // no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsADJUSTFOCUSRESULT sAdjustFocusResult {
    set {
      LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_sAdjustFocusResult_set(swigCPtr, tsADJUSTFOCUSRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_sAdjustFocusResult_get(swigCPtr);
      tsADJUSTFOCUSRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsADJUSTFOCUSRESULT(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_abyNotSettingReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAUTO_FOCUS_RESULT() : this(LogicCtrlPINVOKE.new_tsAUTO_FOCUS_RESULT(), true) {
  }

}

}
