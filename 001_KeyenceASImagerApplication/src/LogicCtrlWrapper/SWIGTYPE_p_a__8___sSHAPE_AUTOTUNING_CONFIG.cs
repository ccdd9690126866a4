/*
 * Wraps an opaque native pointer in a HandleRef so other wrapper calls can hand it back to native
 * code. The class has no Dispose and no finalizer, so it never frees what it points to.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored, and the pointer is stored exactly as given.
  /// </summary>
  internal SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
