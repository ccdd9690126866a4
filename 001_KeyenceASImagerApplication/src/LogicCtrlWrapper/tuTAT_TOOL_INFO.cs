/*
 * Holds a handle to a native tuTAT_TOOL_INFO plus a flag saying whether this wrapper owns it. The
 * sArea property reads and writes the sArea member of that native object through LogicCtrlPINVOKE.
 * Dispose deletes the native object only when it is owned, and then zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tuTAT_TOOL_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

          internal tuTAT_TOOL_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuTAT_TOOL_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuTAT_TOOL_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuTAT_TOOL_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsTAT_TOOL_INFO_AREA sArea {
    set {
      // getCPtr turns a null value into a zero pointer before the native setter receives it.
      LogicCtrlPINVOKE.tuTAT_TOOL_INFO_sArea_set(swigCPtr, tsTAT_TOOL_INFO_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuTAT_TOOL_INFO_sArea_get(swigCPtr);
      // The returned wrapper is created as non-owning, so disposing it never deletes native
      // memory.
      tsTAT_TOOL_INFO_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsTAT_TOOL_INFO_AREA(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public tuTAT_TOOL_INFO() : this(LogicCtrlPINVOKE.new_tuTAT_TOOL_INFO(), true) {
  }
}
}
