/*
 * Manages a native array of teIN_PATTERN values, with the enum values crossing as int in both
 * directions. An instance owns its array when it is made with an element count, and only views an
 * existing array when it is made by frompointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class teIN_PATTERN_Array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal teIN_PATTERN_Array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(teIN_PATTERN_Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~teIN_PATTERN_Array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_teIN_PATTERN_Array(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owning wrapper, so Dispose deletes the array of nelements entries.
  /// </summary>
  public teIN_PATTERN_Array(int nelements) : this(LogicCtrlPINVOKE.new_teIN_PATTERN_Array(nelements), true) {
  }

  /// <summary>
  /// The wrapper does no range check of its own; the index is passed straight to the native call.
  /// </summary>
  public teIN_PATTERN getitem(int index) {
    teIN_PATTERN ret = (teIN_PATTERN)LogicCtrlPINVOKE.teIN_PATTERN_Array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, teIN_PATTERN value) {
    LogicCtrlPINVOKE.teIN_PATTERN_Array_setitem(swigCPtr, index, (int)value);
  }

  public SWIGTYPE_p_eIN_PATTERN cast() {
    IntPtr cPtr = LogicCtrlPINVOKE.teIN_PATTERN_Array_cast(swigCPtr);
    SWIGTYPE_p_eIN_PATTERN ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eIN_PATTERN(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The result is built with ownership false, so its Dispose only clears the handle and never
  /// deletes the memory t points to; a zero pointer gives null.
  /// </summary>
  public static teIN_PATTERN_Array frompointer(SWIGTYPE_p_eIN_PATTERN t) {
    IntPtr cPtr = LogicCtrlPINVOKE.teIN_PATTERN_Array_frompointer(SWIGTYPE_p_eIN_PATTERN.getCPtr(t));
    teIN_PATTERN_Array ret = (cPtr == IntPtr.Zero) ? null : new teIN_PATTERN_Array(cPtr, false);
    return ret;
  }

}

}
