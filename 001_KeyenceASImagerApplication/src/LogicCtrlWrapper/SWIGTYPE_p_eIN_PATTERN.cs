/*
 * Holds an opaque native pointer in a HandleRef so it can be passed back to native calls without
 * exposing any of its contents.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_eIN_PATTERN {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_eIN_PATTERN(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_eIN_PATTERN() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so null can be passed wherever a
  /// pointer is expected.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_eIN_PATTERN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
