/*
 * Wraps a native record holding a nested record and a byte-pointer field, with property access
 * routed through LogicCtrlPINVOKE. Ownership decides whether Dispose deletes the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGRESSION_RESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsREGRESSION_RESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGRESSION_RESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_RESULT() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the owner check, the delete and the handle reset one step against a concurrent
  /// Dispose on the same object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGRESSION_RESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsVSA_RUNNING_INFO sAttr {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_RESULT_sAttr_set(swigCPtr, tsVSA_RUNNING_INFO.getCPtr(value));
    } 
    get {
      // A zero pointer from the native getter yields null. Anything else is wrapped without
      // ownership.
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_RESULT_sAttr_get(swigCPtr);
      tsVSA_RUNNING_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsVSA_RUNNING_INFO(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_RESULT_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_RESULT_abyNotSettingReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record belongs to this wrapper, so it is deleted when the wrapper is disposed
  /// or finalized.
  /// </summary>
  public tsREGRESSION_RESULT() : this(LogicCtrlPINVOKE.new_tsREGRESSION_RESULT(), true) {
  }

}

}
