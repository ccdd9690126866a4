/*
 * Carries an opaque native pointer from one native call to another and has no Dispose, so it never
 * frees anything. getCPtr turns null into a zero handle, as the protected constructor does.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class SWIGTYPE_p_eOUTPUT_STYLES
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// futureUse is ignored.
        /// </summary>
        internal SWIGTYPE_p_eOUTPUT_STYLES(IntPtr cPtr, bool futureUse)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_eOUTPUT_STYLES()
        {
            this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_eOUTPUT_STYLES obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }
    }
}
