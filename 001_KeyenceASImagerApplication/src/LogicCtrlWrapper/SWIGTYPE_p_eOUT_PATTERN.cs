/*
 * Holds an opaque native pointer so it can be passed between LogicCtrlPINVOKE calls. It has no
 * Dispose and never frees what it points to, and getCPtr maps a null wrapper to a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class SWIGTYPE_p_eOUT_PATTERN {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_eOUT_PATTERN(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_eOUT_PATTERN() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_eOUT_PATTERN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
