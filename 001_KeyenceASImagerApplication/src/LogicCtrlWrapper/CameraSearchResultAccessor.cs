/*
 * Exposes the results of a camera search held in a native object. GetResultCount reports how many
 * entries exist, and each per-entry getter forwards its index unchanged to native code, so any
 * range check happens there. Strings, network settings and MAC addresses become .NET strings or
 * new wrapper objects on every call.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class CameraSearchResultAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal CameraSearchResultAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraSearchResultAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing in .NET.
  /// </summary>
  internal static HandleRef getCPtr(CameraSearchResultAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraSearchResultAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CameraSearchResultAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CameraSearchResultAccessor() : this(LogicCtrlPINVOKE.new_CameraSearchResultAccessor(), true) {
  }

  public short GetResultCount() {
    short ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetResultCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes no index, unlike GetPortNo, so it returns one value for the whole result set.
  /// </summary>
  public ushort GetDefaultPortNo() {
    ushort ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetDefaultPortNo(swigCPtr);
    return ret;
  }

  public bool GetDefined(short index) {
    bool ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetDefined(swigCPtr, index);
    return ret;
  }

  public string GetModelName(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetModelName(swigCPtr, index);
    return ret;
  }

  public string GetSOName(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetSOName(swigCPtr, index);
    return ret;
  }

  public string GetCameraName(short index) {
    // Unlike the other string getters, the camera name arrives as a raw pointer and is read as
    // null-terminated UTF-16 text; a zero pointer yields null.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.CameraSearchResultAccessor_GetCameraName(swigCPtr, index));
    return ret;
  }

  public string GetVersion(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetVersion(swigCPtr, index);
    return ret;
  }

  public string GetSerialNo(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetSerialNo(swigCPtr, index);
    return ret;
  }

  public tsNET_SETTING GetNetwork(short index) {
    // The returned pointer is wrapped with the ownership flag set to true, and each call creates a
    // separate wrapper object.
    tsNET_SETTING ret = new tsNET_SETTING(LogicCtrlPINVOKE.CameraSearchResultAccessor_GetNetwork(swigCPtr, index), true);
    return ret;
  }

  public ushort GetPortNo(short index) {
    ushort ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetPortNo(swigCPtr, index);
    return ret;
  }

  public tsMAC_ADDR GetMacAddress(short index) {
    tsMAC_ADDR ret = new tsMAC_ADDR(LogicCtrlPINVOKE.CameraSearchResultAccessor_GetMacAddress(swigCPtr, index), true);
    return ret;
  }

}

}
