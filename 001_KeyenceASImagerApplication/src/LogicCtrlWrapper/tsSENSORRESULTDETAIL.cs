/*
 * Gives managed code access to a native result-detail structure whose only exposed field is a
 * reserved byte area, reached as an opaque pointer. Memory ownership depends on the constructor.
 * The public one allocates and owns the structure, while the internal one wraps an existing
 * pointer. Dispose or the finalizer deletes the native structure only when owned.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsSENSORRESULTDETAIL : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this wrapper alive during each native call that receives it.
        /// </summary>
        private HandleRef swigCPtr;

        protected bool swigCMemOwn;

        internal tsSENSORRESULTDETAIL(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsSENSORRESULTDETAIL obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsSENSORRESULTDETAIL()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock guards against Dispose running concurrently with the finalizer.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        LogicCtrlPINVOKE.delete_tsSENSORRESULTDETAIL(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public SWIGTYPE_p_unsigned_char abyReserved
        {
            set
            {
                LogicCtrlPINVOKE.tsSENSORRESULTDETAIL_abyReserved_set(this.swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            }
            get
            {
                // The getter hands back a non-owning wrapper around the native pointer, or null
                // when that pointer is zero.
                IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULTDETAIL_abyReserved_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Owns the new native structure.
        /// </summary>
        public tsSENSORRESULTDETAIL()
            : this(LogicCtrlPINVOKE.new_tsSENSORRESULTDETAIL(), true)
        {
        }
    }
}
