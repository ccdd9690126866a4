namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Opaque handle to the native array of eight shape auto-tuning configurations. The converter's wrappers only pass it on; it owns no
    /// native memory.
    /// </summary>
    public class SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
