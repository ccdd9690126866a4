/*
 * Wraps a native struct made of a nested image-set value and a reserved byte area, accessed
 * through native get/set calls on every property use. Getters return non-owning wrappers, or null
 * for a zero pointer. Ownership comes from the constructor used, and Dispose frees native memory
 * only when this object owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGRESSION_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsREGRESSION_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGRESSION_IMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGRESSION_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, so an explicitly disposed object is never finalized later.
      GC.SuppressFinalize(this);
    }
  }

  public tuIMAGE_SET sImageSet {
    set {
      // Passes value's native pointer, or a zero handle when value is null.
      LogicCtrlPINVOKE.tsREGRESSION_IMAGE_sImageSet_set(swigCPtr, tuIMAGE_SET.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_IMAGE_sImageSet_get(swigCPtr);
		// Disposing the returned wrapper does nothing to native memory, since it is created as
		// non-owning.
		tuIMAGE_SET ret = (cPtr == IntPtr.Zero) ? null : new tuIMAGE_SET(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_IMAGE_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_IMAGE_abyNotSettingReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct owned by this object, deleted on Dispose or finalization.
  /// </summary>
  public tsREGRESSION_IMAGE() : this(LogicCtrlPINVOKE.new_tsREGRESSION_IMAGE(), true) {
  }

}

}
