/*
 * Wraps a native struct that holds one byte-buffer pointer, reached only through LogicCtrlPINVOKE
 * calls on a HandleRef. The ownership flag set at construction decides whether Dispose, or the
 * finalizer that calls it, runs the native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class ts9PIXELMAPTO1BITBINARYIMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ts9PIXELMAPTO1BITBINARYIMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ts9PIXELMAPTO1BITBINARYIMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ts9PIXELMAPTO1BITBINARYIMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose, including one from the
          // finalizer, never reaches the delete again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ts9PIXELMAPTO1BITBINARYIMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyBuff {
    set {
      LogicCtrlPINVOKE.ts9PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.ts9PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes the buffer.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public ts9PIXELMAPTO1BITBINARYIMAGE() : this(LogicCtrlPINVOKE.new_ts9PIXELMAPTO1BITBINARYIMAGE(), true) {
  }

}

}
