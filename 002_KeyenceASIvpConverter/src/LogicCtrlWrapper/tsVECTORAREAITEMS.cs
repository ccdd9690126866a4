namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to a native list of vector area items. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsVECTORAREAITEMS
    {
        private HandleRef swigCPtr;

        internal tsVECTORAREAITEMS(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsVECTORAREAITEMS obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
