namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to a native point of 16-bit coordinates. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsPOINTW
    {
        private HandleRef swigCPtr;

        internal tsPOINTW(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsPOINTW obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
