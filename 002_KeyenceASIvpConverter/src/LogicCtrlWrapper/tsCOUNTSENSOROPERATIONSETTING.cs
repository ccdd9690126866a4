/*
 * Gives managed code read and write access to one native settings structure, with each property
 * forwarding to its own native get or set call, so values live only in native memory. Nested
 * structures come back as new non-owning wrappers, so only the outer object frees the memory, and
 * only when the public constructor made it. Setting a nested field passes the argument's handle,
 * or a zero handle for null, to the native setter.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsCOUNTSENSOROPERATIONSETTING : IDisposable
    {
        /// <summary>
        /// Holds the native address. Wrapping it in HandleRef keeps this object from being
        /// collected while a native call that uses it is running.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsCOUNTSENSOROPERATIONSETTING(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null gives a zero handle rather than throwing, which lets the setters of other wrappers
        /// pass null through.
        /// </summary>
        internal static HandleRef getCPtr(tsCOUNTSENSOROPERATIONSETTING obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsCOUNTSENSOROPERATIONSETTING()
        {
            this.Dispose();
        }

        /// <summary>
        /// Only an owning wrapper calls the native delete; a non-owning one just drops its pointer.
        /// Either way the handle ends up zero, so a second call skips the body.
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
                        IvpConverterLibPINVOKE.delete_tsCOUNTSENSOROPERATIONSETTING(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Every read builds a separate wrapper, so two reads give two objects over the same
        /// pointer. Neither one frees the pointer on Dispose, because each is built with cMemoryOwn
        /// false.
        /// </summary>
        public tsVECTORAREAITEMHEADER sSearchAreaHeader
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaHeader_get(this.swigCPtr);
                tsVECTORAREAITEMHEADER ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMHEADER(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaHeader_set(this.swigCPtr, tsVECTORAREAITEMHEADER.getCPtr(value));
            }
        }

        /// <summary>
        /// Follows the same non-owning pattern as the header, using a rectangle wrapper.
        /// </summary>
        public tsVECTORAREAITEMRECTANGLE sSearchAreaBody
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaBody_get(this.swigCPtr);
                tsVECTORAREAITEMRECTANGLE ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMRECTANGLE(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_sSearchAreaBody_set(this.swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(value));
            }
        }

        public ushort wScore
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_wScore_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_wScore_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Signed 16-bit, so negative angles fit. Nothing here enforces an order against nEndAngle.
        /// </summary>
        public short nStartAngle
        {
            get
            {
                short ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nStartAngle_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nStartAngle_set(this.swigCPtr, value);
            }
        }

        public short nEndAngle
        {
            get
            {
                short ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nEndAngle_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_nEndAngle_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Byte range is 0 to 255. Nothing here checks it against byUpperWorkCnt or
        /// byEnableUpperCntLimit.
        /// </summary>
        public byte byLowerWorkCnt
        {
            get
            {
                byte ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byLowerWorkCnt_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byLowerWorkCnt_set(this.swigCPtr, value);
            }
        }

        public byte byUpperWorkCnt
        {
            get
            {
                byte ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byUpperWorkCnt_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byUpperWorkCnt_set(this.swigCPtr, value);
            }
        }

        public byte byEnableUpperCntLimit
        {
            get
            {
                byte ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byEnableUpperCntLimit_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byEnableUpperCntLimit_set(this.swigCPtr, value);
            }
        }

        public byte byReserved
        {
            get
            {
                byte ret = IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byReserved_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsCOUNTSENSOROPERATIONSETTING_byReserved_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Allocates a new native structure and owns it, so the structure is freed only by Dispose
        /// or by the finalizer.
        /// </summary>
        public tsCOUNTSENSOROPERATIONSETTING() : this(IvpConverterLibPINVOKE.new_tsCOUNTSENSOROPERATIONSETTING(), true)
        {

        }
    }
}
