namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to a native size of 16-bit width and height. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsSIZEW
    {
        private HandleRef swigCPtr;

        internal tsSIZEW(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsSIZEW obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
