namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handle to a native sensor result held inside another struct. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class tsSENSORRESULT
    {
        private HandleRef swigCPtr;

        internal tsSENSORRESULT(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsSENSORRESULT obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
