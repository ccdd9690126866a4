/*
 * Wraps a native buffer of ushort elements behind a handle that either owns the memory, when made
 * by the public constructor, or only views it, as with frompointer. Dispose, also reached from the
 * finalizer, frees the memory only while it owns it and then zeroes the handle, so later calls
 * free nothing. getitem and setitem pass the index unchanged to native code, and this class keeps
 * no element count.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// wraps: WORD
/// </summary>
public class WORD_Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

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
          // Cleared before the native delete so that a second Dispose cannot free the same memory
          // again.
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_WORD_Array(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public WORD_Array(int nelements) : this(IvpConverterLibPINVOKE.new_WORD_Array(nelements), true) {
  }

  public ushort getitem(int index) {
    ushort ret = IvpConverterLibPINVOKE.WORD_Array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, ushort value) {
    IvpConverterLibPINVOKE.WORD_Array_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_short cast() {
    IntPtr cPtr = IvpConverterLibPINVOKE.WORD_Array_cast(swigCPtr);
    SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
    return ret;
  }

  public static WORD_Array frompointer(SWIGTYPE_p_unsigned_short t) {
    IntPtr cPtr = IvpConverterLibPINVOKE.WORD_Array_frompointer(SWIGTYPE_p_unsigned_short.getCPtr(t));
    WORD_Array ret = (cPtr == IntPtr.Zero) ? null : new WORD_Array(cPtr, false);
    return ret;
  }

}

}
