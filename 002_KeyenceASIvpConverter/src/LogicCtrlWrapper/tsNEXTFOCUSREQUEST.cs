/*
 * Wraps a native structure with a completion flag and a next position, each read or written
 * through its own native call so the values stay in native memory. The public constructor owns a
 * new native instance, which Dispose or the finalizer frees once.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsNEXTFOCUSREQUEST : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsNEXTFOCUSREQUEST(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsNEXTFOCUSREQUEST obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsNEXTFOCUSREQUEST()
        {
            this.Dispose();
        }

        /// <summary>
        /// The lock serializes an explicit call with the finalizer's call.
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
                        IvpConverterLibPINVOKE.delete_tsNEXTFOCUSREQUEST(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Read fresh from native memory on each access, so a value that native code sets shows up
        /// on the next read.
        /// </summary>
        public bool bComplete
        {
            get
            {
                return IvpConverterLibPINVOKE.tsNEXTFOCUSREQUEST_bComplete_get(this.swigCPtr);
            }
            set
            {
                IvpConverterLibPINVOKE.tsNEXTFOCUSREQUEST_bComplete_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Unsigned 16-bit, the same type as the positions in tsFOCUSADJUSTSETTING. No range check
        /// is done here.
        /// </summary>
        public ushort wNextPosition
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsNEXTFOCUSREQUEST_wNextPosition_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsNEXTFOCUSREQUEST_wNextPosition_set(this.swigCPtr, value);
            }
        }

        public tsNEXTFOCUSREQUEST() : this(IvpConverterLibPINVOKE.new_tsNEXTFOCUSREQUEST(), true)
        {

        }
    }
}
