namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Opaque handle to a native 32-bit array. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class SWIGTYPE_p_unsigned_long
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_unsigned_long(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_long obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
