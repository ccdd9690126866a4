/*
 * Wraps a native structure that combines a size, an offset point and a brightness mode byte. The
 * two nested parts are read as new non-owning tsSIZEW and tsPOINTW wrappers over native pointers,
 * and written by passing the argument's handle. The mode byte goes through a plain native get or
 * set. The public constructor owns the structure, which Dispose or the finalizer frees once.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsLIGHTADJUSTPARAM : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal tsLIGHTADJUSTPARAM(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tsLIGHTADJUSTPARAM obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~tsLIGHTADJUSTPARAM()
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
                        IvpConverterLibPINVOKE.delete_tsLIGHTADJUSTPARAM(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Each read makes a new wrapper over the native pointer. That wrapper's Dispose only
        /// clears its own handle, so it never frees the size held here.
        /// </summary>
        public tsSIZEW sSize
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsLIGHTADJUSTPARAM_sSize_get(this.swigCPtr);
                tsSIZEW ret = (cPtr == IntPtr.Zero) ? null : new tsSIZEW(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsLIGHTADJUSTPARAM_sSize_set(this.swigCPtr, tsSIZEW.getCPtr(value));
            }
        }

        /// <summary>
        /// A null value is written as a zero pointer by way of tsPOINTW.getCPtr.
        /// </summary>
        public tsPOINTW sOffset
        {
            get
            {
                IntPtr cPtr = IvpConverterLibPINVOKE.tsLIGHTADJUSTPARAM_sOffset_get(this.swigCPtr);
                tsPOINTW ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTW(cPtr, false);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsLIGHTADJUSTPARAM_sOffset_set(this.swigCPtr, tsPOINTW.getCPtr(value));
            }
        }

        /// <summary>
        /// Raw byte passed through. No set of valid modes is checked here.
        /// </summary>
        public byte byBrightnessMode
        {
            get
            {
                byte ret = IvpConverterLibPINVOKE.tsLIGHTADJUSTPARAM_byBrightnessMode_get(this.swigCPtr);
                return ret;
            }
            set
            {
                IvpConverterLibPINVOKE.tsLIGHTADJUSTPARAM_byBrightnessMode_set(this.swigCPtr, value);
            }
        }

        public tsLIGHTADJUSTPARAM() : this(IvpConverterLibPINVOKE.new_tsLIGHTADJUSTPARAM(), true)
        {

        }
    }
}
