/*
 * Wraps a native structure behind a handle, so managed code can create it, read and write its
 * buffer pointer, and free it. The public constructor allocates native memory that this wrapper
 * owns, and Dispose or the finalizer frees that memory once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class ts1PIXELMAPTO2BITBINARYIMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ts1PIXELMAPTO2BITBINARYIMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ts1PIXELMAPTO2BITBINARYIMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ts1PIXELMAPTO2BITBINARYIMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, or the finalizer
          // after an explicit Dispose, never frees the same memory twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ts1PIXELMAPTO2BITBINARYIMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyBuff {
    set {
      LogicCtrlPINVOKE.ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.ts1PIXELMAPTO2BITBINARYIMAGE_abyBuff_get(swigCPtr);
      // A zero pointer becomes null; any other pointer gets a wrapper built with ownership false,
      // so disposing that wrapper frees nothing.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public ts1PIXELMAPTO2BITBINARYIMAGE() : this(LogicCtrlPINVOKE.new_ts1PIXELMAPTO2BITBINARYIMAGE(), true) {
  }

}

}
