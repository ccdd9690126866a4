/*
 * Holds a raw native pointer, such as the one tsSHAPE_AUTOTUNING_TABLE.asResult returns, so it can
 * be passed back to native calls. It owns nothing and never frees it.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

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
