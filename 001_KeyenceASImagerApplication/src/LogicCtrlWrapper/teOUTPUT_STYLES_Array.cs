/*
 * Same shape as the teIN_PATTERN array wrapper, here for teOUTPUT_STYLES: the native array holds
 * int values that getitem casts to the enum and setitem casts back.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class teOUTPUT_STYLES_Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal teOUTPUT_STYLES_Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(teOUTPUT_STYLES_Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~teOUTPUT_STYLES_Array() {
    Dispose();
  }

  /// <summary>
  /// Runs from the finalizer or explicitly; the flag reset and the zeroed handle make a second run
  /// skip the delete, and GC.SuppressFinalize stops a later finalizer call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_teOUTPUT_STYLES_Array(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public teOUTPUT_STYLES_Array(int nelements) : this(LogicCtrlPINVOKE.new_teOUTPUT_STYLES_Array(nelements), true) {
  }

  public teOUTPUT_STYLES getitem(int index) {
    // The cast is unchecked, so a stored int that is out of range shows up as an unnamed enum
    // value.
    teOUTPUT_STYLES ret = (teOUTPUT_STYLES)LogicCtrlPINVOKE.teOUTPUT_STYLES_Array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, teOUTPUT_STYLES value) {
    LogicCtrlPINVOKE.teOUTPUT_STYLES_Array_setitem(swigCPtr, index, (int)value);
  }

  /// <summary>
  /// Returns the raw element pointer wrapped with ownership false, or null for a zero pointer; this
  /// is the input that frompointer accepts.
  /// </summary>
  public SWIGTYPE_p_eOUTPUT_STYLES cast() {
    IntPtr cPtr = LogicCtrlPINVOKE.teOUTPUT_STYLES_Array_cast(swigCPtr);
    SWIGTYPE_p_eOUTPUT_STYLES ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eOUTPUT_STYLES(cPtr, false);
    return ret;
  }

  public static teOUTPUT_STYLES_Array frompointer(SWIGTYPE_p_eOUTPUT_STYLES t) {
    IntPtr cPtr = LogicCtrlPINVOKE.teOUTPUT_STYLES_Array_frompointer(SWIGTYPE_p_eOUTPUT_STYLES.getCPtr(t));
    teOUTPUT_STYLES_Array ret = (cPtr == IntPtr.Zero) ? null : new teOUTPUT_STYLES_Array(cPtr, false);
    return ret;
  }

}

}
