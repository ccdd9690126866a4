/*
 * Holds an opaque native pointer in a HandleRef that native calls accept, giving managed code no
 * way to read or change what it points to.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_eLOGIC_ASSIGNS {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_eLOGIC_ASSIGNS(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_eLOGIC_ASSIGNS() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of raising an exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_eLOGIC_ASSIGNS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
