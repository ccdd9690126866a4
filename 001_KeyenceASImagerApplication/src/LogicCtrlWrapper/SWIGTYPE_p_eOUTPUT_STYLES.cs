/*
 * Carries an opaque native pointer between LogicCtrlPINVOKE calls. It has no Dispose or finalizer,
 * so it never frees what it points to, and futureUse is ignored.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class SWIGTYPE_p_eOUTPUT_STYLES {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_eOUTPUT_STYLES(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_eOUTPUT_STYLES() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_eOUTPUT_STYLES obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
