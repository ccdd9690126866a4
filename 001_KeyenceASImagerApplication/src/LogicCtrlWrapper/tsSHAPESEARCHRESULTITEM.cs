/*
 * Holds a native shape search result item by pointer with no fields exposed, so managed code can
 * only create it, pass it on through getCPtr and dispose it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native shape search result item; values live only in native memory.
/// </summary>
public class tsSHAPESEARCHRESULTITEM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSHAPESEARCHRESULTITEM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSHAPESEARCHRESULTITEM obj) {
    // Null maps to a zero handle for native calls that take this record.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSHAPESEARCHRESULTITEM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper made by the public constructor, or made internally with ownership true,
        // deletes the native item.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSHAPESEARCHRESULTITEM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSHAPESEARCHRESULTITEM() : this(LogicCtrlPINVOKE.new_tsSHAPESEARCHRESULTITEM(), true) {
  }

}

}
