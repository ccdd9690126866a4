/*
 * Gives access to one native connection settings structure through properties that each forward to
 * a native get or set call. Nested parts come back as new non-owning wrappers: the address as
 * tsNETWORK_ADDR and the two text fields as raw 16-bit pointers. SwigUtils.GetString turns those
 * pointers into strings by reading up to a given buffer size. Only an instance made by the public
 * constructor frees the structure, once, through Dispose or the finalizer.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsFTP_SETTING_CONNECTION : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsFTP_SETTING_CONNECTION(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsFTP_SETTING_CONNECTION obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsFTP_SETTING_CONNECTION()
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
                        IvpConverterLibPINVOKE.delete_tsFTP_SETTING_CONNECTION(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Writing passes the handle of the given tsNETWORK_ADDR, or zero for null. The wrapper
        /// returned by a read never frees the memory it points to.
        /// </summary>
        public tsNETWORK_ADDR sAddr
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_sAddr_get(this.swigCPtr);
                tsNETWORK_ADDR ret = (cPtr == IntPtr.Zero) ? null : new tsNETWORK_ADDR(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_sAddr_set(this.swigCPtr, tsNETWORK_ADDR.getCPtr(value));
            }
        }

        /// <summary>
        /// 16-bit, so ports 0 to 65535 fit. No range check is done here.
        /// </summary>
        public ushort wPortNo
        {
            get
            {
                ushort ret = IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_wPortNo_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_wPortNo_set(this.swigCPtr, value);
            }
        }

        public bool bPassive
        {
            get
            {
                return IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_bPassive_get(this.swigCPtr);
            }
            set
            {
                IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_bPassive_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Returns a pointer, not a string. Pass it with a buffer size to SwigUtils.GetString,
        /// which stops at the first zero unit. A null setter argument becomes a zero pointer.
        /// </summary>
        public SWIGTYPE_p_unsigned_short awcUserName
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_awcUserName_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_awcUserName_set(this.swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
            }
        }

        /// <summary>
        /// Handled like awcUserName. The getter gives no length, so callers must supply one.
        /// </summary>
        public SWIGTYPE_p_unsigned_short awcPassword
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_awcPassword_get(this.swigCPtr);
                SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsFTP_SETTING_CONNECTION_awcPassword_set(this.swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
            }
        }

        public tsFTP_SETTING_CONNECTION() : this(IvpConverterLibPINVOKE.new_tsFTP_SETTING_CONNECTION(), true)
        {

        }
    }
}
