/*
 * Holds a native struct through a HandleRef and exposes its abyBuff member through
 * LogicCtrlPINVOKE getter and setter calls, with no managed copy kept. The public constructor asks
 * LogicCtrlPINVOKE for a new struct and marks it owned. Dispose, whether called directly or from
 * the finalizer, calls the matching delete function for an owned struct and then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper 
{

    public class ts4PIXELMAPTO1BITBINARYIMAGE : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal ts4PIXELMAPTO1BITBINARYIMAGE(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(ts4PIXELMAPTO1BITBINARYIMAGE obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ts4PIXELMAPTO1BITBINARYIMAGE() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Cleared before the delete call so that a repeated Dispose, or the
                        // finalizer after Dispose, cannot delete the same struct twice.
                        swigCMemOwn = false;
    
                        LogicCtrlPINVOKE.delete_ts4PIXELMAPTO1BITBINARYIMAGE(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public SWIGTYPE_p_unsigned_char abyBuff {
            set {
                LogicCtrlPINVOKE.ts4PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
            } 
            get {
                IntPtr cPtr = LogicCtrlPINVOKE.ts4PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(swigCPtr);
                // A zero pointer yields null. Any other pointer gets a new wrapper on each read,
                // created with ownership false.
                SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
                return ret;
            } 
        }

        public ts4PIXELMAPTO1BITBINARYIMAGE() : this(LogicCtrlPINVOKE.new_ts4PIXELMAPTO1BITBINARYIMAGE(), true) {
        }

    }
}
