/*
 * Wraps a native screen-area structure through P/Invoke, exposing two byte fields and a nested
 * rectangle. The public constructor allocates an owned native instance, and Dispose frees it once
 * when owned. The nested rectangle is read as a non-owning wrapper and written by passing that
 * wrapper's pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSCREEN_AREA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSCREEN_AREA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSCREEN_AREA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSCREEN_AREA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSCREEN_AREA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byMaximizeArea {
    set {
      LogicCtrlPINVOKE.tsSCREEN_AREA_byMaximizeArea_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSCREEN_AREA_byMaximizeArea_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsSCREEN_AREA_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSCREEN_AREA_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native pointer with ownership false, so disposing the returned
  /// tsRECT_AREA never frees memory; setting null passes a zero handle.
  /// </summary>
  public tsRECT_AREA sArea {
    set {
      LogicCtrlPINVOKE.tsSCREEN_AREA_sArea_set(swigCPtr, tsRECT_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSCREEN_AREA_sArea_get(swigCPtr);
      tsRECT_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsRECT_AREA(cPtr, false);
      return ret;
    } 
  }

  public tsSCREEN_AREA() : this(LogicCtrlPINVOKE.new_tsSCREEN_AREA(), true) {
  }

}

}
