/*
 * Wraps a native camera network setting object so that managed code can read its default and
 * current port numbers, MAC address, enabled flag, network settings and setting version. Each
 * getter passes the held native handle to a LogicCtrlPINVOKE function. It either returns the value
 * directly or wraps a returned pointer in a struct wrapper. Dispose releases the native object at
 * most once, and only when this wrapper owns it; the finalizer also calls Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class CameraNetworkSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal CameraNetworkSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraNetworkSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraNetworkSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraNetworkSettingAccessor() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a later Dispose skips the delete and the
  /// native object cannot be freed twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        LogicCtrlPINVOKE.delete_CameraNetworkSettingAccessor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CameraNetworkSettingAccessor() : this(LogicCtrlPINVOKE.new_CameraNetworkSettingAccessor(), true) {
  }

  public ushort GetDefaultPortNo() {
    ushort ret = LogicCtrlPINVOKE.CameraNetworkSettingAccessor_GetDefaultPortNo(swigCPtr);
    return ret;
  }

  public tsMAC_ADDR GetMacAddress() {
    // The result wrapper is created with its ownership flag set to true, the same as the network
    // and setting-version results below.
    tsMAC_ADDR ret = new tsMAC_ADDR(LogicCtrlPINVOKE.CameraNetworkSettingAccessor_GetMacAddress(swigCPtr), true);
    return ret;
  }

  public bool GetEnabled() {
    bool ret = LogicCtrlPINVOKE.CameraNetworkSettingAccessor_GetEnabled(swigCPtr);
    return ret;
  }

  public tsNET_SETTING GetNetwork() {
    tsNET_SETTING ret = new tsNET_SETTING(LogicCtrlPINVOKE.CameraNetworkSettingAccessor_GetNetwork(swigCPtr), true);
    return ret;
  }

  public ushort GetPortNo() {
    ushort ret = LogicCtrlPINVOKE.CameraNetworkSettingAccessor_GetPortNo(swigCPtr);
    return ret;
  }

  public tsSETTING_VERSION GetSettingVersion() {
    tsSETTING_VERSION ret = new tsSETTING_VERSION(LogicCtrlPINVOKE.CameraNetworkSettingAccessor_GetSettingVersion(swigCPtr), true);
    return ret;
  }

}

}
