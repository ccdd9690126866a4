namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Opaque handle to a native byte array inside a struct. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class SWIGTYPE_p_unsigned_char
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
