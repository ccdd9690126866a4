/*
 * Wraps a native field-network configuration struct whose protocol byte, handshake byte and
 * reserved bytes are accessed only through LogicCtrlPINVOKE getter and setter calls. Ownership
 * follows the constructor used. Dispose, from code or from the finalizer, deletes an owned struct
 * once under a lock and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper 
{

    public class tsFieldNetworkConfig : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsFieldNetworkConfig(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsFieldNetworkConfig obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsFieldNetworkConfig() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Resetting ownership before the delete call means a repeated Dispose
                        // finds nothing left to delete.
                        swigCMemOwn = false;
    
                        LogicCtrlPINVOKE.delete_tsFieldNetworkConfig(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public byte byProtocol {
            set {
                LogicCtrlPINVOKE.tsFieldNetworkConfig_byProtocol_set(swigCPtr, value);
            } 
            get {
                byte ret = LogicCtrlPINVOKE.tsFieldNetworkConfig_byProtocol_get(swigCPtr);
                return ret;
            } 
        }

        public byte byDataHandshake {
            set {
                // Any byte from 0 to 255 is forwarded as is, with no range check made here.
                LogicCtrlPINVOKE.tsFieldNetworkConfig_byDataHandshake_set(swigCPtr, value);
            } 
            get {
                byte ret = LogicCtrlPINVOKE.tsFieldNetworkConfig_byDataHandshake_get(swigCPtr);
                return ret;
            } 
        }

        public SWIGTYPE_p_unsigned_char abyEepReserved {
            set {
                LogicCtrlPINVOKE.tsFieldNetworkConfig_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsFieldNetworkConfig_abyEepReserved_get(swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            } 
        }

        /// <summary>
        /// Owns the struct from new_tsFieldNetworkConfig, so dropping this object without calling
        /// Dispose leaves the deletion to the finalizer.
        /// </summary>
        public tsFieldNetworkConfig() : this(LogicCtrlPINVOKE.new_tsFieldNetworkConfig(), true) {
        }

    }
}
