namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to a native point (or the first of an array of points). The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsPOINTN
    {
        private HandleRef swigCPtr;

        internal tsPOINTN(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsPOINTN obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
