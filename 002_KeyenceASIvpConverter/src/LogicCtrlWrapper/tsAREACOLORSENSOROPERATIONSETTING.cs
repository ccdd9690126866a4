/*
 * Exposes a native settings structure as properties, each backed by one native get or set call, so
 * every read goes back to native memory and nothing is cached on the managed side. The public
 * constructor allocates and owns the structure. A wrapper built through the internal constructor
 * with cMemoryOwn false only views its memory. Dispose frees an owned structure once, zeroes the
 * handle and suppresses the finalizer.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsAREACOLORSENSOROPERATIONSETTING : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose calls the native delete. The public constructor sets it to true.
        /// </summary>
        protected bool swigCMemOwn;

        internal tsAREACOLORSENSOROPERATIONSETTING(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsAREACOLORSENSOROPERATIONSETTING obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsAREACOLORSENSOROPERATIONSETTING()
        {
            this.Dispose();
        }

        /// <summary>
        /// The lock serializes an explicit call with the finalizer's call. Because the handle is
        /// zeroed on the first call, a second call only suppresses finalization.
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
                        IvpConverterLibPINVOKE.delete_tsAREACOLORSENSOROPERATIONSETTING(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public byte byHiThresholdSettingType
        {
            get
            {
                byte ret = IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_byHiThresholdSettingType_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_byHiThresholdSettingType_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Each read returns a fresh non-owning wrapper, or null when the native getter gives zero.
        /// A null written here reaches the native setter as a zero pointer.
        /// </summary>
        public SWIGTYPE_p_unsigned_char abyReserved
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_abyReserved_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_abyReserved_set(this.swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            }
        }

        /// <summary>
        /// Passed through unchanged as an unsigned 32-bit value. Nothing here checks it against
        /// dwLowThreshold.
        /// </summary>
        public uint dwHiThreshold
        {
            get
            {
                uint ret = IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwHiThreshold_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwHiThreshold_set(this.swigCPtr, value);
            }
        }

        public uint dwLowThreshold
        {
            get
            {
                uint ret = IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwLowThreshold_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsAREACOLORSENSOROPERATIONSETTING_dwLowThreshold_set(this.swigCPtr, value);
            }
        }

        public tsAREACOLORSENSOROPERATIONSETTING() : this(IvpConverterLibPINVOKE.new_tsAREACOLORSENSOROPERATIONSETTING(), true)
        {

        }
    }
}
