/*
 * Wraps a native tool info record holding an NG image status byte and an area tuning config. The
 * parameterless constructor allocates and owns the record, while the internal one wraps an
 * existing address with the ownership the caller chooses.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsTAT_TOOL_INFO_AREA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsTAT_TOOL_INFO_AREA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null argument reach native setters as a zero pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(tsTAT_TOOL_INFO_AREA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsTAT_TOOL_INFO_AREA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so that no later Dispose repeats it.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsTAT_TOOL_INFO_AREA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byNgImageStatus {
    set {
      LogicCtrlPINVOKE.tsTAT_TOOL_INFO_AREA_byNgImageStatus_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsTAT_TOOL_INFO_AREA_byNgImageStatus_get(swigCPtr);
      return ret;
    } 
  }

  public tsAREAREGISTERRECORD sAreaTuningConfig {
    set {
      LogicCtrlPINVOKE.tsTAT_TOOL_INFO_AREA_sAreaTuningConfig_set(swigCPtr, tsAREAREGISTERRECORD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsTAT_TOOL_INFO_AREA_sAreaTuningConfig_get(swigCPtr);
      // The config is wrapped without ownership; a zero address gives null.
      tsAREAREGISTERRECORD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAREGISTERRECORD(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the new record, so it is deleted on Dispose or finalization.
  /// </summary>
  public tsTAT_TOOL_INFO_AREA() : this(LogicCtrlPINVOKE.new_tsTAT_TOOL_INFO_AREA(), true) {
  }

}

}
