/*
 * Exposes a native thumbnail buffer to managed code. Every method forwards straight to a native
 * call through the stored handle. Sizes and image pointers come back unchanged. Freeing the native
 * object is tied to Dispose or the finalizer and runs only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class ThumbnailBufferAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal ThumbnailBufferAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ThumbnailBufferAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ThumbnailBufferAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ThumbnailBufferAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The owning flag is cleared before the delete, and the handle is zeroed afterwards, so a
        // second Dispose, such as from the finalizer, frees nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ThumbnailBufferAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class releases its own state inside the same lock, after this class has dropped
      // its pointer.
      base.Dispose();
    }
  }

  public ThumbnailBufferAccessor() : this(LogicCtrlPINVOKE.new_ThumbnailBufferAccessor(), true) {
  }

  public short GetBytesOfPixel() {
    short ret = LogicCtrlPINVOKE.ThumbnailBufferAccessor_GetBytesOfPixel(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixelMono() {
    short ret = LogicCtrlPINVOKE.ThumbnailBufferAccessor_GetBytesOfPixelMono(swigCPtr);
    return ret;
  }

  public short GetThumbnailWidth() {
    short ret = LogicCtrlPINVOKE.ThumbnailBufferAccessor_GetThumbnailWidth(swigCPtr);
    return ret;
  }

  public short GetThumbnailHeight() {
    short ret = LogicCtrlPINVOKE.ThumbnailBufferAccessor_GetThumbnailHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The raw pointer is returned as is, with no check for zero and no wrapper, so the caller must
  /// not use it once the accessor is disposed.
  /// </summary>
  public IntPtr GetThumbnailImage(short index) {
    IntPtr ret = LogicCtrlPINVOKE.ThumbnailBufferAccessor_GetThumbnailImage(swigCPtr, index);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetThumbnailImageMono(short index) {
    IntPtr cPtr = LogicCtrlPINVOKE.ThumbnailBufferAccessor_GetThumbnailImageMono(swigCPtr, index);
    // The wrapper is created with ownership false, so disposing it never frees the buffer. A zero
    // pointer yields null rather than an empty wrapper.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

}

}
