/*
 * Holds a native mono thumbnail buffer by pointer with no data exposed, so the wrapper is only
 * allocated, passed on through getCPtr and freed by Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native mono thumbnail image buffer; values live only in native memory.
/// </summary>
public class tuTHUMBNAIL_MONO_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tuTHUMBNAIL_MONO_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuTHUMBNAIL_MONO_IMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuTHUMBNAIL_MONO_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never set, so nothing is deleted;
      // SuppressFinalize still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuTHUMBNAIL_MONO_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tuTHUMBNAIL_MONO_IMAGE() : this(LogicCtrlPINVOKE.new_tuTHUMBNAIL_MONO_IMAGE(), true) {
  }

}

}
