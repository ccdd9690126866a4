/*
 * Wraps a native array of unsigned 32-bit values held behind swigCPtr, and reads and writes its
 * elements through IvpConverterLibPINVOKE calls. An instance built with the public constructor
 * owns its array and passes it to delete_DWORD_Array on Dispose or finalization. Instances from
 * frompointer never do.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class DWORD_Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose passes the pointer to delete_DWORD_Array. HandleRef ties
  /// this wrapper to the pointer so the wrapper stays reachable during each native call.
  /// </summary>
  internal DWORD_Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DWORD_Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DWORD_Array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_DWORD_Array(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DWORD_Array(int nelements) : this(IvpConverterLibPINVOKE.new_DWORD_Array(nelements), true) {
  }

  /// <summary>
  /// The index goes to native code with no range check on this side.
  /// </summary>
  public uint getitem(int index) {
    uint ret = IvpConverterLibPINVOKE.DWORD_Array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, uint value) {
    IvpConverterLibPINVOKE.DWORD_Array_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_unsigned_long cast() {
    IntPtr cPtr = IvpConverterLibPINVOKE.DWORD_Array_cast(swigCPtr);
    SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
    return ret;
  }

  public static DWORD_Array frompointer(SWIGTYPE_p_unsigned_long t) {
    IntPtr cPtr = IvpConverterLibPINVOKE.DWORD_Array_frompointer(SWIGTYPE_p_unsigned_long.getCPtr(t));
    DWORD_Array ret = (cPtr == IntPtr.Zero) ? null : new DWORD_Array(cPtr, false);
    return ret;
  }

}

}
