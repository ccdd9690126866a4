/*
 * Gives managed code access to a native output-setting structure. Its fields are read and written
 * through LogicCtrlPINVOKE calls and are not held in managed memory. The public constructor
 * allocates the native structure and owns it, while the internal constructor wraps an existing
 * pointer with whatever ownership the caller states. Dispose, or the finalizer, frees the native
 * memory only when it is owned, then clears the handle so later calls do nothing.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsOUTPUT_SETTING : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the duration of each native call that
        /// receives it.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// True only while this wrapper is responsible for deleting the native structure.
        /// </summary>
        protected bool swigCMemOwn;

        internal tsOUTPUT_SETTING(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsOUTPUT_SETTING obj)
        {
            // A null wrapper reaches native code as a zero pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsOUTPUT_SETTING()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock serializes an explicit Dispose with the finalizer. Clearing the ownership
            // flag before the delete prevents a second delete.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        LogicCtrlPINVOKE.delete_tsOUTPUT_SETTING(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public SWIGTYPE_p_eOUTPUT_STYLES eStyle
        {
            set
            {
                LogicCtrlPINVOKE.tsOUTPUT_SETTING_eStyle_set(this.swigCPtr, SWIGTYPE_p_eOUTPUT_STYLES.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = LogicCtrlPINVOKE.tsOUTPUT_SETTING_eStyle_get(this.swigCPtr);
                // The returned wrapper does not own the pointer, so disposing it never frees
                // native memory.
                SWIGTYPE_p_eOUTPUT_STYLES ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eOUTPUT_STYLES(cPtr, false);
                return ret;
            }
        }

        public teOUT_TIMER_FUNC eMode
        {
            set
            {
                LogicCtrlPINVOKE.tsOUTPUT_SETTING_eMode_set(this.swigCPtr, (int)value);
            }
            get
            {
                // The native int is cast without a range check, so a value with no
                // teOUT_TIMER_FUNC member comes back as an unnamed enum value.
                teOUT_TIMER_FUNC ret = (teOUT_TIMER_FUNC)LogicCtrlPINVOKE.tsOUTPUT_SETTING_eMode_get(this.swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Unsigned 16-bit, so it holds 0 to 65535; larger numbers must be narrowed by the caller
        /// before assignment.
        /// </summary>
        public ushort wDelay
        {
            set
            {
                LogicCtrlPINVOKE.tsOUTPUT_SETTING_wDelay_set(this.swigCPtr, value);
            }
            get
            {
                ushort ret = LogicCtrlPINVOKE.tsOUTPUT_SETTING_wDelay_get(this.swigCPtr);
                return ret;
            }
        }

        public ushort wPulse
        {
            set
            {
                LogicCtrlPINVOKE.tsOUTPUT_SETTING_wPulse_set(this.swigCPtr, value);
            }
            get
            {
                ushort ret = LogicCtrlPINVOKE.tsOUTPUT_SETTING_wPulse_get(this.swigCPtr);
                return ret;
            }
        }

        public ushort wExtLight
        {
            set
            {
                LogicCtrlPINVOKE.tsOUTPUT_SETTING_wExtLight_set(this.swigCPtr, value);
            }
            get
            {
                ushort ret = LogicCtrlPINVOKE.tsOUTPUT_SETTING_wExtLight_get(this.swigCPtr);
                return ret;
            }
        }

        public tsOUTPUT_SETTING()
            : this(LogicCtrlPINVOKE.new_tsOUTPUT_SETTING(), true)
        {
        }
    }
}
