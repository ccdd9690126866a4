/*
 * Wraps one native structure whose only field shown is a byte buffer. The public constructor
 * allocates a new native instance and owns it. Dispose, called directly or by the finalizer, runs
 * the native delete once and then zeroes the handle.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class ts1PIXELMAPTO2BITBINARYIMAGE : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ts1PIXELMAPTO2BITBINARYIMAGE(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ts1PIXELMAPTO2BITBINARYIMAGE obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        /// <summary>
        /// Runs Dispose on the finalizer thread for wrappers that were never disposed. An explicit
        /// Dispose suppresses this run.
        /// </summary>
        ~ts1PIXELMAPTO2BITBINARYIMAGE()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        IvpConverterLibPINVOKE.delete_ts1PIXELMAPTO2BITBINARYIMAGE(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each read makes a new non-owning wrapper around the pointer the native getter returns,
        /// or returns null for zero. Setting null passes a zero pointer to the native setter.
        /// </summary>
        public SWIGTYPE_p_unsigned_char abyBuff
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_set(this.swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            }
        }

        public ts1PIXELMAPTO2BITBINARYIMAGE() : this(IvpConverterLibPINVOKE.new_ts1PIXELMAPTO2BITBINARYIMAGE(), true)
        {

        }
    }
}
