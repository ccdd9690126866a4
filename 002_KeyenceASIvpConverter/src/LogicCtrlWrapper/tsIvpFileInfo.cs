/*
 * Holds a native tsIvpFileInfo pointer and frees it only when this object owns it. The public
 * constructor allocates the struct natively and takes ownership. Dispose, whether called directly
 * or by the finalizer, deletes the struct once and then zeroes the handle.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native holder of one loaded .ivp picture; IvpConverterLib fills and reads it.
/// </summary>
public class tsIvpFileInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsIvpFileInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsIvpFileInfo obj) {
    // A null wrapper reaches native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsIvpFileInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the struct
          // twice.
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsIvpFileInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsIvpFileInfo() : this(IvpConverterLibPINVOKE.new_tsIvpFileInfo(), true) {
  }
}

}
