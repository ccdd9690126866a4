/*
 * Wraps a native master-image record that has an enable byte, a padding byte array and a nested
 * tsMASTER_IMAGE_SET. Each is read or written through a LogicCtrlPINVOKE call on the stored
 * HandleRef. The getters for the array and the nested set return wrappers that do not own their
 * pointers. The record itself is freed in Dispose only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsMASTER_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsMASTER_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the duration of each native call made with
    // swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsMASTER_IMAGE obj) {
    // A null wrapper maps to a zero pointer, so null can be passed through to the native setters.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMASTER_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMASTER_IMAGE(swigCPtr);
        }
        // The handle is cleared even when the pointer was not owned, which marks this wrapper as
        // disposed without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsMASTER_IMAGE_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsMASTER_IMAGE_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding {
    set {
      LogicCtrlPINVOKE.tsMASTER_IMAGE_abyPadding_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsMASTER_IMAGE_abyPadding_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsMASTER_IMAGE_SET sMasterImageSet {
    set {
      LogicCtrlPINVOKE.tsMASTER_IMAGE_sMasterImageSet_set(swigCPtr, tsMASTER_IMAGE_SET.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsMASTER_IMAGE_sMasterImageSet_get(swigCPtr);
      // A zero pointer gives null. Otherwise the new wrapper is non-owning, so disposing it never
      // deletes the nested set.
      tsMASTER_IMAGE_SET ret = (cPtr == IntPtr.Zero) ? null : new tsMASTER_IMAGE_SET(cPtr, false);
      return ret;
    } 
  }

  public tsMASTER_IMAGE() : this(LogicCtrlPINVOKE.new_tsMASTER_IMAGE(), true) {
  }

}

}
