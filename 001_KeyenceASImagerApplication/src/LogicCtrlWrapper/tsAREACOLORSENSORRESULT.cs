/*
 * Mirrors a native result struct whose area counts, match percentage and reserved bytes are read
 * and written through LogicCtrlPINVOKE calls on every property access. An instance made by the
 * public constructor owns its struct. One made by the internal constructor uses a pointer handed
 * to it, with the ownership the caller chooses. Only an owning instance passes its pointer to
 * delete_tsAREACOLORSENSORRESULT, once, from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper 
{

    public class tsAREACOLORSENSORRESULT : IDisposable {
        /// <summary>
        /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while
        /// a P/Invoke call using the pointer is still running.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsAREACOLORSENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsAREACOLORSENSORRESULT obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsAREACOLORSENSORRESULT() {
            Dispose();
        }

        public virtual void Dispose() {
            // Locking the instance keeps two concurrent Dispose calls from both seeing a nonzero
            // handle and deleting twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
    
                        LogicCtrlPINVOKE.delete_tsAREACOLORSENSORRESULT(swigCPtr);
                    }
                    // Zeroed even for a non-owning wrapper, so properties used after Dispose pass
                    // a zero pointer to native code.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public uint dwMasterArea {
            set {
                LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_dwMasterArea_set(swigCPtr, value);
            } 
            get {
                // No managed copy is kept, so each read goes to the native struct and picks up any
                // value changed natively since the last read.
                uint ret = LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_dwMasterArea_get(swigCPtr);
                return ret;
            } 
        }

        public ushort wMatchPercent {
            set {
                LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_wMatchPercent_set(swigCPtr, value);
            } 
            get {
                ushort ret = LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_wMatchPercent_get(swigCPtr);
                return ret;
            } 
        }

        public SWIGTYPE_p_unsigned_char abyReserved {
            set {
                LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_abyReserved_get(swigCPtr);
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            } 
        }

        public uint dwArea {
            set {
                LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_dwArea_set(swigCPtr, value);
            } 
            get {
                uint ret = LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_dwArea_get(swigCPtr);
                return ret;
            } 
        }

        public uint dwWhiteOverArea {
            set {
                LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_dwWhiteOverArea_set(swigCPtr, value);
            } 
            get {
                uint ret = LogicCtrlPINVOKE.tsAREACOLORSENSORRESULT_dwWhiteOverArea_get(swigCPtr);
                return ret;
            } 
        }

        public tsAREACOLORSENSORRESULT() : this(LogicCtrlPINVOKE.new_tsAREACOLORSENSORRESULT(), true) {
        }

    }
}
