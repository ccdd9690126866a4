/*
 * Gives managed code access to a native settings-version structure with three 16-bit version
 * numbers and a reserved byte area. Every property read or write crosses into native code through
 * LogicCtrlPINVOKE; nothing is cached in managed fields. The public constructor allocates and owns
 * the structure, while the internal one wraps an existing pointer with the stated ownership.
 * Dispose frees owned memory once and then zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsSETTING_VERSION : IDisposable
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// Set false before the native delete so a repeated Dispose cannot free twice.
        /// </summary>
        protected bool swigCMemOwn;

        internal tsSETTING_VERSION(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsSETTING_VERSION obj)
        {
            // Converts a possibly null wrapper to the handle passed to native code; null becomes a
            // zero pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsSETTING_VERSION()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock makes an explicit Dispose and the finalizer take turns.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        LogicCtrlPINVOKE.delete_tsSETTING_VERSION(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each version part is an unsigned 16-bit value, 0 to 65535.
        /// </summary>
        public ushort wMajorVersion
        {
            set
            {
                LogicCtrlPINVOKE.tsSETTING_VERSION_wMajorVersion_set(this.swigCPtr, value);
            }
            get
            {
                ushort ret = LogicCtrlPINVOKE.tsSETTING_VERSION_wMajorVersion_get(this.swigCPtr);
                return ret;
            }
        }

        public ushort wMinorVersion
        {
            set
            {
                LogicCtrlPINVOKE.tsSETTING_VERSION_wMinorVersion_set(this.swigCPtr, value);
            }
            get
            {
                ushort ret = LogicCtrlPINVOKE.tsSETTING_VERSION_wMinorVersion_get(this.swigCPtr);
                return ret;
            }
        }

        public ushort wSpecialOrderVersion
        {
            set
            {
                LogicCtrlPINVOKE.tsSETTING_VERSION_wSpecialOrderVersion_set(this.swigCPtr, value);
            }
            get
            {
                ushort ret = LogicCtrlPINVOKE.tsSETTING_VERSION_wSpecialOrderVersion_get(this.swigCPtr);
                return ret;
            }
        }

        public SWIGTYPE_p_unsigned_char abyNotSettingReserved
        {
            set
            {
                LogicCtrlPINVOKE.tsSETTING_VERSION_abyNotSettingReserved_set(this.swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            }
            get
            {
                // The getter returns null when native code gives a zero pointer; otherwise it
                // returns a non-owning wrapper.
                IntPtr cPtr = LogicCtrlPINVOKE.tsSETTING_VERSION_abyNotSettingReserved_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Allocates and owns a new native structure.
        /// </summary>
        public tsSETTING_VERSION()
            : this(LogicCtrlPINVOKE.new_tsSETTING_VERSION(), true)
        {
        }
    }
}
