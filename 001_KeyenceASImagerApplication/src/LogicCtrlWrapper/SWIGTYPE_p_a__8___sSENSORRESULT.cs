/*
 * Holds a native pointer as a HandleRef with no operations of its own; other wrapper code gets it
 * back through getCPtr, and nothing here ever releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class SWIGTYPE_p_a__8___sSENSORRESULT {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_a__8___sSENSORRESULT(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a__8___sSENSORRESULT() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_a__8___sSENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
