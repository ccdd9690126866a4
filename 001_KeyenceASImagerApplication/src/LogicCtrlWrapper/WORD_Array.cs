/*
 * Wraps a native array of 16-bit values. The public constructor allocates nelements items and owns
 * them. getitem and setitem read and write by index through LogicCtrlPINVOKE with no bounds check
 * here, while cast and frompointer convert between the array and a plain element pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class WORD_Array : IDisposable {
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;

    internal WORD_Array(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WORD_Array obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WORD_Array() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_WORD_Array(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public WORD_Array(int nelements) : this(LogicCtrlPINVOKE.new_WORD_Array(nelements), true) {
    }

    public UInt16 getitem(int index) {
      UInt16 ret = LogicCtrlPINVOKE.WORD_Array_getitem(swigCPtr, index);
      return ret;
    }

    public void setitem(int index, UInt16 value) {
      LogicCtrlPINVOKE.WORD_Array_setitem(swigCPtr, index, value);
    }

    public SWIGTYPE_p_unsigned_short cast() {
      IntPtr cPtr = LogicCtrlPINVOKE.WORD_Array_cast(swigCPtr);
      // The pointer wrapper is created without ownership, and a zero pointer becomes null.
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    }

    public static WORD_Array frompointer(SWIGTYPE_p_unsigned_short t) {
      IntPtr cPtr = LogicCtrlPINVOKE.WORD_Array_frompointer(SWIGTYPE_p_unsigned_short.getCPtr(t));
      // Ownership is false, so for a = new WORD_Array(4), frompointer(a.cast()) gives a second
      // wrapper on a's memory whose Dispose only clears its own handle; a still deletes the array.
      WORD_Array ret = (cPtr == IntPtr.Zero) ? null : new WORD_Array(cPtr, false);
      return ret;
    }

}
}
