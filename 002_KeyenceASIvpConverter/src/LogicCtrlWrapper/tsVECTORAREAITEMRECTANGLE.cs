namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to the native body of a rectangular vector area item. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsVECTORAREAITEMRECTANGLE
    {
        private HandleRef swigCPtr;

        internal tsVECTORAREAITEMRECTANGLE(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsVECTORAREAITEMRECTANGLE obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
