namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to a native area registration record. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsAREAREGISTERRECORD
    {
        private HandleRef swigCPtr;

        internal tsAREAREGISTERRECORD(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsAREAREGISTERRECORD obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
