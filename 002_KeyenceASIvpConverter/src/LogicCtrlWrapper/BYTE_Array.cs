/*
 * Wraps a native byte array in a managed object that holds only a handle and an ownership flag.
 * The public constructor asks the native library for a new array of nelements elements and owns
 * it. frompointer wraps an existing pointer without owning it. Element reads and writes, and cast,
 * pass the handle straight to IvpConverterLibPINVOKE. Dispose, or the finalizer, calls the native
 * delete only for an owning instance.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class BYTE_Array : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set only when this wrapper created the native array. It is cleared before the delete and
        /// the handle is zeroed afterwards, so later Dispose calls skip the delete.
        /// </summary>
        protected bool swigCMemOwn;

        internal BYTE_Array(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
        /// a managed exception.
        /// </summary>
        internal static HandleRef getCPtr(BYTE_Array obj)
        {
            return ((obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
        }

        ~BYTE_Array()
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
                        IvpConverterLibPINVOKE.delete_BYTE_Array(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public BYTE_Array(int nelements) : this(IvpConverterLibPINVOKE.new_BYTE_Array(nelements), true)
        {

        }

        public byte getitem(int index)
        {
            byte ret = IvpConverterLibPINVOKE.BYTE_Array_getitem(this.swigCPtr, index);
            return ret;
        }

        public void setitem(int index, byte value)
        {
            IvpConverterLibPINVOKE.BYTE_Array_setitem(this.swigCPtr, index, value);
        }

        public SWIGTYPE_p_unsigned_char cast()
        {
            IntPtr cPtr = IvpConverterLibPINVOKE.BYTE_Array_cast(this.swigCPtr);
            SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
            return ret;
        }

        /// <summary>
        /// The result never owns the memory, so disposing it leaves the array alive. A zero pointer
        /// gives null.
        /// </summary>
        public static BYTE_Array frompointer(SWIGTYPE_p_unsigned_char t)
        {
            IntPtr cPtr = IvpConverterLibPINVOKE.BYTE_Array_frompointer(SWIGTYPE_p_unsigned_char.getCPtr(t));
            BYTE_Array ret = (cPtr == IntPtr.Zero) ? null : new BYTE_Array(cPtr, false);
            return ret;
        }
    }
}
