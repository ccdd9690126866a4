namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to the native header of a vector area item. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsVECTORAREAITEMHEADER
    {
        private HandleRef swigCPtr;

        internal tsVECTORAREAITEMHEADER(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsVECTORAREAITEMHEADER obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
