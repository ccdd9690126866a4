/*
 * Gives managed code access to a native structure that groups a tsCAMERA_NETWORK_SETTING, an I/O
 * type, a field network protocol and several boolean flags. Each property forwards to a
 * LogicCtrlPINVOKE getter or setter on the native memory, so a value set here is visible to any
 * other wrapper around the same pointer. Ownership follows the constructor used. The public
 * constructor allocates and owns the structure, while the internal one wraps an existing pointer
 * with caller-chosen ownership. Dispose frees native memory only when owned.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsRECOVER_EXTEND_INFO : IDisposable
    {
        /// <summary>
        /// Zero after disposal. Property calls made then pass a zero handle to native code.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Cleared by Dispose before the native delete so the structure is freed at most once.
        /// </summary>
        protected bool swigCMemOwn;

        internal tsRECOVER_EXTEND_INFO(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsRECOVER_EXTEND_INFO obj)
        {
            // Lets a null wrapper be passed to native code as a zero pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsRECOVER_EXTEND_INFO()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock serializes an explicit Dispose with the finalizer. GC.SuppressFinalize runs
            // even when the handle was already zero.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        LogicCtrlPINVOKE.delete_tsRECOVER_EXTEND_INFO(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public tsCAMERA_NETWORK_SETTING sCameraNetwork
        {
            set
            {
                // The nested setting is handed over as a pointer taken from the argument wrapper;
                // a null argument becomes a zero pointer.
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_sCameraNetwork_set(this.swigCPtr, tsCAMERA_NETWORK_SETTING.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_sCameraNetwork_get(this.swigCPtr);
                // The nested wrapper is created without ownership, so disposing it never frees
                // memory belonging to this structure.
                tsCAMERA_NETWORK_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsCAMERA_NETWORK_SETTING(cPtr, false);
                return ret;
            }
        }

        public teIO_TYPE eIoType
        {
            set
            {
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_eIoType_set(this.swigCPtr, (int)value);
            }
            get
            {
                // Cast without a range check, so an unknown native value yields an unnamed
                // teIO_TYPE value.
                teIO_TYPE ret = (teIO_TYPE)LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_eIoType_get(this.swigCPtr);
                return ret;
            }
        }

        public bool bError_Change_FieldNW_FTP
        {
            set
            {
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bError_Change_FieldNW_FTP_set(this.swigCPtr, value);
            }
            get
            {
                bool ret = LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bError_Change_FieldNW_FTP_get(this.swigCPtr);
                return ret;
            }
        }

        public bool bReboot_Change_FieldNW
        {
            set
            {
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bReboot_Change_FieldNW_set(this.swigCPtr, value);
            }
            get
            {
                bool ret = LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bReboot_Change_FieldNW_get(this.swigCPtr);
                return ret;
            }
        }

        public bool bChange_FtpEnabled
        {
            set
            {
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bChange_FtpEnabled_set(this.swigCPtr, value);
            }
            get
            {
                bool ret = LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bChange_FtpEnabled_get(this.swigCPtr);
                return ret;
            }
        }

        public bool bFtpEnabled
        {
            set
            {
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bFtpEnabled_set(this.swigCPtr, value);
            }
            get
            {
                bool ret = LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_bFtpEnabled_get(this.swigCPtr);
                return ret;
            }
        }

        public teFIELD_NETWORK_PROTOCOL eFieldNwProtocol
        {
            set
            {
                LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_eFieldNwProtocol_set(this.swigCPtr, (int)value);
            }
            get
            {
                // Likewise cast unchecked from the native int.
                teFIELD_NETWORK_PROTOCOL ret = (teFIELD_NETWORK_PROTOCOL)LogicCtrlPINVOKE.tsRECOVER_EXTEND_INFO_eFieldNwProtocol_get(this.swigCPtr);
                return ret;
            }
        }

        /// <summary>
        /// Allocates a fresh native structure that this wrapper owns and must free through Dispose
        /// or finalization.
        /// </summary>
        public tsRECOVER_EXTEND_INFO()
            : this(LogicCtrlPINVOKE.new_tsRECOVER_EXTEND_INFO(), true)
        {
        }
    }
}
