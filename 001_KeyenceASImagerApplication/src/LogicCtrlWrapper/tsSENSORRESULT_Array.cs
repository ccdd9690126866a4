/*
 * Wraps a native block of tsSENSORRESULT elements, created with a given element count or wrapped
 * around an existing element pointer. Elements are read and written by index through
 * LogicCtrlPINVOKE. An array built here owns its block, while one from frompointer only borrows
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSENSORRESULT_Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSENSORRESULT_Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSENSORRESULT_Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSENSORRESULT_Array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSENSORRESULT_Array(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes nelements to native allocation and takes ownership of the result.
  /// </summary>
  public tsSENSORRESULT_Array(int nelements) : this(LogicCtrlPINVOKE.new_tsSENSORRESULT_Array(nelements), true) {
  }

  public tsSENSORRESULT getitem(int index) {
    // The element wrapper is created with ownership true, so disposing or finalizing it triggers
    // its own native delete.
    tsSENSORRESULT ret = new tsSENSORRESULT(LogicCtrlPINVOKE.tsSENSORRESULT_Array_getitem(swigCPtr, index), true);
    return ret;
  }

  public void setitem(int index, tsSENSORRESULT value) {
    LogicCtrlPINVOKE.tsSENSORRESULT_Array_setitem(swigCPtr, index, tsSENSORRESULT.getCPtr(value));
    // Errors raised while the native setter runs are held as pending and rethrown here as a
    // managed exception once the call returns.
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
  }

  public tsSENSORRESULT cast() {
    IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULT_Array_cast(swigCPtr);
    // Returns a non-owning wrapper for the pointer the native cast call gives, or null if that
    // pointer is zero.
    tsSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT(cPtr, false);
    return ret;
  }

  public static tsSENSORRESULT_Array frompointer(tsSENSORRESULT t) {
    // The resulting array does not own the pointer, so disposing it never deletes memory that
    // belongs to t's owner.
    IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULT_Array_frompointer(tsSENSORRESULT.getCPtr(t));
    tsSENSORRESULT_Array ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT_Array(cPtr, false);
    return ret;
  }

}

}
