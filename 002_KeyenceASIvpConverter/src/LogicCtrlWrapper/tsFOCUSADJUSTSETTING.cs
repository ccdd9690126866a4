/*
 * Wraps a native structure of four unsigned 16-bit focus values, each property a direct native get
 * or set with no caching. The public constructor owns a new native instance, and Dispose or the
 * finalizer frees it once. getCPtr lets other wrappers pass it to native calls, or a zero handle
 * for null.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsFOCUSADJUSTSETTING : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsFOCUSADJUSTSETTING(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsFOCUSADJUSTSETTING obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        /// <summary>
        /// Backstop for instances that were never disposed; it takes the same Dispose path.
        /// </summary>
        ~tsFOCUSADJUSTSETTING()
        {
            this.Dispose();
        }

        /// <summary>
        /// Zeroes the handle whether or not it owned the memory, then stops the finalizer from
        /// running again.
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
                        IvpConverterLibPINVOKE.delete_tsFOCUSADJUSTSETTING(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Range is 0 to 65535. Nothing here checks it against wEndPos, so any order reaches native
        /// code.
        /// </summary>
        public ushort wStartPos
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wStartPos_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wStartPos_set(this.swigCPtr, value);
            }
        }

        public ushort wEndPos
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wEndPos_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wEndPos_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Zero is passed through as is. No range or zero check happens on this side.
        /// </summary>
        public ushort wStep
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wStep_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wStep_set(this.swigCPtr, value);
            }
        }

        public ushort wIdentifyWidth
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wIdentifyWidth_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFOCUSADJUSTSETTING_wIdentifyWidth_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Owns the new native structure returned by the native constructor call.
        /// </summary>
        public tsFOCUSADJUSTSETTING() : this(IvpConverterLibPINVOKE.new_tsFOCUSADJUSTSETTING(), true)
        {

        }
    }
}
