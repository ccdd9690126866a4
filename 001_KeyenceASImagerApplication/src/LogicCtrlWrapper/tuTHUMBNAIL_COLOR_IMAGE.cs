/*
 * Wraps a native thumbnail image object with three buffer members, of unsigned char, unsigned
 * short and unsigned long element types. Each is exposed as a pointer wrapper that does not own
 * its memory and is fetched through LogicCtrlPINVOKE on every get. The public constructor
 * allocates and owns the native object. Dispose frees it once and then zeroes the handle, so
 * repeated calls do nothing more.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tuTHUMBNAIL_COLOR_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tuTHUMBNAIL_COLOR_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuTHUMBNAIL_COLOR_IMAGE obj) {
    // Lets LogicCtrlPINVOKE calls accept a null wrapper, which becomes a zero pointer with no
    // managed owner.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuTHUMBNAIL_COLOR_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only the owner deletes. A wrapper made from an existing pointer with cMemoryOwn false
          // just drops its handle.
          LogicCtrlPINVOKE.delete_tuTHUMBNAIL_COLOR_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyThumbnailImageBuffer {
    set {
      // Hands the native setter the pointer held by value, or zero when value is null.
      LogicCtrlPINVOKE.tuTHUMBNAIL_COLOR_IMAGE_abyThumbnailImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuTHUMBNAIL_COLOR_IMAGE_abyThumbnailImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awThumbnailImageBuffer {
    set {
      LogicCtrlPINVOKE.tuTHUMBNAIL_COLOR_IMAGE_awThumbnailImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuTHUMBNAIL_COLOR_IMAGE_awThumbnailImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_long adwThumbnailImageBuffer {
    set {
      LogicCtrlPINVOKE.tuTHUMBNAIL_COLOR_IMAGE_adwThumbnailImageBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuTHUMBNAIL_COLOR_IMAGE_adwThumbnailImageBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  public tuTHUMBNAIL_COLOR_IMAGE() : this(LogicCtrlPINVOKE.new_tuTHUMBNAIL_COLOR_IMAGE(), true) {
  }

}

}
