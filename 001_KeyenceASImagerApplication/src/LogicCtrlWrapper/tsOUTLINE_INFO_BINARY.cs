/*
 * Wraps a native outline record with one member of type ts1PIXELMAPTO1BITBINARYIMAGE, which is
 * read and written through LogicCtrlPINVOKE. An owning instance deletes the native record in
 * Dispose. A non-owning one only clears its handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsOUTLINE_INFO_BINARY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsOUTLINE_INFO_BINARY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsOUTLINE_INFO_BINARY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsOUTLINE_INFO_BINARY() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so the finalizer or a second Dispose call will
          // not delete again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsOUTLINE_INFO_BINARY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ts1PIXELMAPTO1BITBINARYIMAGE as1PixelMapTo1BitBinaryImage {
    set {
      // A null value reaches the native setter as a zero pointer.
      LogicCtrlPINVOKE.tsOUTLINE_INFO_BINARY_as1PixelMapTo1BitBinaryImage_set(swigCPtr, ts1PIXELMAPTO1BITBINARYIMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUTLINE_INFO_BINARY_as1PixelMapTo1BitBinaryImage_get(swigCPtr);
      // A zero pointer gives null. Any other pointer gets a wrapper that does not own it.
      ts1PIXELMAPTO1BITBINARYIMAGE ret = (cPtr == IntPtr.Zero) ? null : new ts1PIXELMAPTO1BITBINARYIMAGE(cPtr, false);
      return ret;
    } 
  }

  public tsOUTLINE_INFO_BINARY() : this(LogicCtrlPINVOKE.new_tsOUTLINE_INFO_BINARY(), true) {
  }

}

}
