/*
 * Opaque handle to a native unsigned char pointer. It only carries the address for passing to
 * other calls, never owns or frees it, has no Dispose, and ignores futureUse.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class SWIGTYPE_p_unsigned_char
  {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse)
    {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_unsigned_char()
    {
      this.swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}
