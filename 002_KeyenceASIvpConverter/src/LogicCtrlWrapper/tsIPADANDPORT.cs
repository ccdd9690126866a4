/*
 * Wraps a native structure that pairs two unsigned 32-bit values, an address and a port, each read
 * or written by a direct native call with no managed copy. The public constructor owns a new
 * native instance, and Dispose or the finalizer frees it once.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsIPADANDPORT : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsIPADANDPORT(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(tsIPADANDPORT obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsIPADANDPORT()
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
                        IvpConverterLibPINVOKE.delete_tsIPADANDPORT(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Holds the whole address in one 32-bit value. Byte order is whatever the native side
        /// uses, since no conversion is done here.
        /// </summary>
        public uint dwIpAddress
        {
            get
            {
                uint ret = IvpConverterLibPINVOKE.tsIPADANDPORT_dwIpAddress_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsIPADANDPORT_dwIpAddress_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Stored as 32 bits, which is wider than a 16-bit port, so values above 65535 are passed
        /// through unchecked.
        /// </summary>
        public uint dwPortNo
        {
            get
            {
                uint ret = IvpConverterLibPINVOKE.tsIPADANDPORT_dwPortNo_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsIPADANDPORT_dwPortNo_set(this.swigCPtr, value);
            }
        }

        public tsIPADANDPORT() : this(IvpConverterLibPINVOKE.new_tsIPADANDPORT(), true)
        {

        }
    }
}
