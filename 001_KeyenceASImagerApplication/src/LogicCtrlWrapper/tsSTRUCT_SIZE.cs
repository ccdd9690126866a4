/*
 * Wraps a native record of a ushort kind, a ushort element count and an int length. Each get and
 * set forwards to LogicCtrlPINVOKE with the stored pointer, and no field is cached or checked
 * here.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSTRUCT_SIZE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The internal constructor adopts an existing pointer. cMemoryOwn decides whether Dispose will
  /// delete it.
  /// </summary>
  internal tsSTRUCT_SIZE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSTRUCT_SIZE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSTRUCT_SIZE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned record is deleted, and clearing the flag first stops a second delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSTRUCT_SIZE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wKind {
    set {
      LogicCtrlPINVOKE.tsSTRUCT_SIZE_wKind_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsSTRUCT_SIZE_wKind_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wElementNum {
    set {
      // The element count is a ushort, from 0 to 65535, and it is passed through without checks.
      LogicCtrlPINVOKE.tsSTRUCT_SIZE_wElementNum_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsSTRUCT_SIZE_wElementNum_get(swigCPtr);
      return ret;
    } 
  }

  public int lLength {
    set {
      // The length is a signed int, so negative values are accepted by this setter and passed on
      // as they are.
      LogicCtrlPINVOKE.tsSTRUCT_SIZE_lLength_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsSTRUCT_SIZE_lLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record owned by this wrapper.
  /// </summary>
  public tsSTRUCT_SIZE() : this(LogicCtrlPINVOKE.new_tsSTRUCT_SIZE(), true) {
  }

}

}
