/*
 * Carries an opaque native pointer to 16-bit values, such as the text buffers of
 * tsFTP_SETTING_CONNECTION that SwigUtils.GetString reads. It owns nothing and has no Dispose.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class SWIGTYPE_p_unsigned_short
    {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_unsigned_short(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_unsigned_short()
        {
            this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_short obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
