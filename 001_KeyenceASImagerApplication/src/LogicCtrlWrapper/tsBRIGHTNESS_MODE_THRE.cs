/*
 * Wraps one native struct holding two ushort values and a reserved byte area, with every property
 * going straight to native get/set calls. The public constructor allocates and owns the native
 * struct. The internal constructor wraps a pointer with the ownership flag the caller passes.
 * Dispose deletes the native struct only when it is owned, then zeroes the handle so later calls
 * pass a null pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsBRIGHTNESS_MODE_THRE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsBRIGHTNESS_MODE_THRE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBRIGHTNESS_MODE_THRE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBRIGHTNESS_MODE_THRE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first keeps a second Dispose from deleting the same native struct
          // again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBRIGHTNESS_MODE_THRE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value goes to native code as is, with no range check here.
  /// </summary>
  public ushort wThreNormalToHigain {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_MODE_THRE_wThreNormalToHigain_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsBRIGHTNESS_MODE_THRE_wThreNormalToHigain_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wThreHigainToNormal {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_MODE_THRE_wThreHigainToNormal_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsBRIGHTNESS_MODE_THRE_wThreHigainToNormal_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_MODE_THRE_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_MODE_THRE_abyNotSettingReserved_get(swigCPtr);
      // Returns a fresh non-owning wrapper on each read, or null for a zero pointer; disposing it
      // frees nothing.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsBRIGHTNESS_MODE_THRE() : this(LogicCtrlPINVOKE.new_tsBRIGHTNESS_MODE_THRE(), true) {
  }

}

}
