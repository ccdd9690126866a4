namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to native network settings. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsNET_SETTING
    {
        private HandleRef swigCPtr;

        internal tsNET_SETTING(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsNET_SETTING obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
