/*
 * Represents a native camera search response, exposing its names, serial number, MAC address,
 * network settings, protocol and FTP bytes and reserved bytes as properties backed by
 * LogicCtrlPINVOKE calls. Nested struct members come back as new wrapper objects built from the
 * pointer the native getter returns. Setters pass the argument's HandleRef back in. The public
 * constructor creates and owns a native struct, and Dispose or the finalizer releases it through
 * delete_tsCAMERA_SEARCH_RSP and leaves the handle zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper 
{

    public class tsCAMERA_SEARCH_RSP : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Used for pointers handed over by marshalling code. cMemoryOwn decides whether Dispose
        /// later passes cPtr to the delete function.
        /// </summary>
        internal tsCAMERA_SEARCH_RSP(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero pointer, so native functions taking this type can receive
        /// a null argument.
        /// </summary>
        internal static HandleRef getCPtr(tsCAMERA_SEARCH_RSP obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsCAMERA_SEARCH_RSP() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
    
                        LogicCtrlPINVOKE.delete_tsCAMERA_SEARCH_RSP(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public tsMACHINE_NAME sMachineName {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sMachineName_set(swigCPtr, tsMACHINE_NAME.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sMachineName_get(swigCPtr);
                // A zero pointer yields null. Otherwise each read builds a fresh wrapper with
                // ownership false, so two reads give distinct objects, and callers should compare
                // contents rather than references.
                tsMACHINE_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsMACHINE_NAME(cPtr, false);
                return ret;
            } 
        }

        public tsMODEL_NAME sModelName {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sModelName_set(swigCPtr, tsMODEL_NAME.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sModelName_get(swigCPtr);
                tsMODEL_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsMODEL_NAME(cPtr, false);
                return ret;
            } 
        }

        public string acSerialNo {
            set {
                // The string is marshalled by the P/Invoke declaration, and this setter adds no
                // length or null check of its own.
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_acSerialNo_set(swigCPtr, value);
            } 
            get {
                string ret = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_acSerialNo_get(swigCPtr);
                return ret;
            } 
        }

        public tsMAC_ADDRESS sMacAddress {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sMacAddress_set(swigCPtr, tsMAC_ADDRESS.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sMacAddress_get(swigCPtr);
                tsMAC_ADDRESS ret = (cPtr == IntPtr.Zero) ? null : new tsMAC_ADDRESS(cPtr, false);
                return ret;
            } 
        }

        public tsNETWORK_SETTING sNetwork {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sNetwork_set(swigCPtr, tsNETWORK_SETTING.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_sNetwork_get(swigCPtr);
                tsNETWORK_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsNETWORK_SETTING(cPtr, false);
                return ret;
            } 
        }

        public byte byFieldNetworkProtocol {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_byFieldNetworkProtocol_set(swigCPtr, value);
            } 
            get {
                // Returned as a raw byte, with no mapping to named protocols done here.
                byte ret = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_byFieldNetworkProtocol_get(swigCPtr);
                return ret;
            } 
        }

        public byte byFtpEnable {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_byFtpEnable_set(swigCPtr, value);
            } 
            get {
                byte ret = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_byFtpEnable_get(swigCPtr);
                return ret;
            } 
        }

        public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
            set {
                LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SEARCH_RSP_abyNotSettingReserved_get(swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            } 
        }

        /// <summary>
        /// Chains to the internal constructor with ownership true, so this instance is responsible
        /// for the struct that new_tsCAMERA_SEARCH_RSP returns.
        /// </summary>
        public tsCAMERA_SEARCH_RSP() : this(LogicCtrlPINVOKE.new_tsCAMERA_SEARCH_RSP(), true) {
        }

    }
}
