/*
 * Holds a handle to a native camera-spec structure and forwards each property get or set to a
 * matching LogicCtrlPINVOKE call. Nested fields are returned as new wrappers that do not own
 * memory, and byte fields are passed by value. Dispose frees the structure only when this object
 * owns it, then zeroes the handle so later calls do nothing.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCAMERA_SPEC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCAMERA_SPEC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this spec is handed to a native call; null maps to a zero handle rather than
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(tsCAMERA_SPEC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~tsCAMERA_SPEC() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCAMERA_SPEC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsMODEL_NAME sModelName {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_sModelName_set(swigCPtr, tsMODEL_NAME.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SPEC_sModelName_get(swigCPtr);
      // Each read makes a new wrapper, so two reads give two distinct objects over the returned
      // pointers.
      tsMODEL_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsMODEL_NAME(cPtr, false);
      return ret;
    } 
  }

  public tsAUTO_FOCUS sAutoFocus {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_sAutoFocus_set(swigCPtr, tsAUTO_FOCUS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SPEC_sAutoFocus_get(swigCPtr);
      tsAUTO_FOCUS ret = (cPtr == IntPtr.Zero) ? null : new tsAUTO_FOCUS(cPtr, false);
      return ret;
    } 
  }

  public byte byCmosSensorKind {
    set {
      // The byte is stored unchanged, with no range check on the managed side.
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byCmosSensorKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byCmosSensorKind_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFocusDistanceKind {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byFocusDistanceKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byFocusDistanceKind_get(swigCPtr);
      return ret;
    } 
  }

  public byte byAngleOfView {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byAngleOfView_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byAngleOfView_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of a freshly allocated native structure.
  /// </summary>
  public tsCAMERA_SPEC() : this(LogicCtrlPINVOKE.new_tsCAMERA_SPEC(), true) {
  }

}

}
