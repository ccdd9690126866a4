/*
 * Wraps a native auto-focus settings struct and exposes its flag bytes, range words, step width
 * and reserved bytes as properties. Every get and set is forwarded to a LogicCtrlPINVOKE accessor
 * function. The wrapper holds only a HandleRef and an ownership flag. The public constructor
 * allocates through new_tsAUTO_FOCUS and owns the result, while the internal constructor adopts a
 * given pointer with the ownership the caller chooses. Dispose releases an owned struct once, and
 * the finalizer runs the same path if Dispose was not called.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper 
{

    public class tsAUTO_FOCUS : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// True only for a struct this wrapper must delete. Being protected, it is visible to
        /// subclasses.
        /// </summary>
        protected bool swigCMemOwn;

        internal tsAUTO_FOCUS(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsAUTO_FOCUS obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tsAUTO_FOCUS() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // A zero handle means the wrapper was already disposed or never attached, so the
                // body is skipped and a second Dispose only suppresses finalization.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
    
                        LogicCtrlPINVOKE.delete_tsAUTO_FOCUS(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Reached on every path, including a borrowed or already cleared pointer, so the
                // finalizer is not queued again for this object.
                GC.SuppressFinalize(this);
            }
        }

        public byte byAutoFocus {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_byAutoFocus_set(swigCPtr, value);
            } 
            get {
                byte ret = LogicCtrlPINVOKE.tsAUTO_FOCUS_byAutoFocus_get(swigCPtr);
                return ret;
            } 
        }

        public byte byProofValueDisableFlg {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_byProofValueDisableFlg_set(swigCPtr, value);
            } 
            get {
                byte ret = LogicCtrlPINVOKE.tsAUTO_FOCUS_byProofValueDisableFlg_get(swigCPtr);
                return ret;
            } 
        }

        public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.tsAUTO_FOCUS_abyNotSettingReserved_get(swigCPtr);
                // A zero pointer yields null. Any other pointer gets a new wrapper on each call,
                // created with ownership false.
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            } 
        }

        public ushort wNearRange {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_wNearRange_set(swigCPtr, value);
            } 
            get {
                // Values cross as unsigned 16-bit numbers, so the range is 0 to 65535, with no
                // check on the managed side.
                ushort ret = LogicCtrlPINVOKE.tsAUTO_FOCUS_wNearRange_get(swigCPtr);
                return ret;
            } 
        }

        public ushort wFarRange {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_wFarRange_set(swigCPtr, value);
            } 
            get {
                ushort ret = LogicCtrlPINVOKE.tsAUTO_FOCUS_wFarRange_get(swigCPtr);
                return ret;
            } 
        }

        public ushort wOneStepWidth {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_wOneStepWidth_set(swigCPtr, value);
            } 
            get {
                ushort ret = LogicCtrlPINVOKE.tsAUTO_FOCUS_wOneStepWidth_get(swigCPtr);
                return ret;
            } 
        }

        public ushort wNeighborhoodRejectWidth {
            set {
                LogicCtrlPINVOKE.tsAUTO_FOCUS_wNeighborhoodRejectWidth_set(swigCPtr, value);
            } 
            get {
                ushort ret = LogicCtrlPINVOKE.tsAUTO_FOCUS_wNeighborhoodRejectWidth_get(swigCPtr);
                return ret;
            } 
        }

        public tsAUTO_FOCUS() : this(LogicCtrlPINVOKE.new_tsAUTO_FOCUS(), true) {
        }

    }
}
