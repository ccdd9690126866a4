/*
 * Wraps one native struct through a HandleRef and exposes its buffer field through native get/set
 * calls. The public constructor allocates a new native struct and takes ownership of it. The
 * internal constructor wraps an existing pointer with whatever ownership flag the caller passes.
 * Dispose, called directly or from the finalizer, frees the native struct only when this object
 * owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class ts1PIXELMAPTO1BITBINARYIMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal ts1PIXELMAPTO1BITBINARYIMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ts1PIXELMAPTO1BITBINARYIMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ts1PIXELMAPTO1BITBINARYIMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means only one Dispose can ever free this
          // native struct.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ts1PIXELMAPTO1BITBINARYIMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyBuff {
    set {
      LogicCtrlPINVOKE.ts1PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.ts1PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(swigCPtr);
      // The returned wrapper is created as non-owning, so disposing it never frees anything; a
      // zero pointer comes back as null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public ts1PIXELMAPTO1BITBINARYIMAGE() : this(LogicCtrlPINVOKE.new_ts1PIXELMAPTO1BITBINARYIMAGE(), true) {
  }

}

}
