namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to the native transfer part of the FTP settings. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsFTP_SETTING_TRANSFER
    {
        private HandleRef swigCPtr;

        internal tsFTP_SETTING_TRANSFER(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsFTP_SETTING_TRANSFER obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
