/*
 * Wraps a native address structure whose only field shown is a raw byte buffer, reached through a
 * pointer wrapper. The public constructor owns a new native instance, which Dispose or the
 * finalizer frees once. tsFTP_SETTING_CONNECTION hands out non-owning instances of it from its
 * sAddr property.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsNETWORK_ADDR : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsNETWORK_ADDR(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsNETWORK_ADDR obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsNETWORK_ADDR()
        {
            this.Dispose();
        }

        /// <summary>
        /// A non-owning instance, such as one from sAddr, only zeroes its handle here.
        /// </summary>
        public virtual void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        IvpConverterLibPINVOKE.delete_tsNETWORK_ADDR(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Gives a new non-owning pointer wrapper, or null for a zero pointer. To read the bytes,
        /// BYTE_Array.frompointer can wrap it, with the length supplied by the caller.
        /// </summary>
        public SWIGTYPE_p_unsigned_char abyAddr
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsNETWORK_ADDR_abyAddr_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsNETWORK_ADDR_abyAddr_set(this.swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            }
        }

        public tsNETWORK_ADDR() : this(IvpConverterLibPINVOKE.new_tsNETWORK_ADDR(), true)
        {

        }
    }
}
