/*
 * Wraps a native camera network setting struct. Its enable flag, port number and nested network
 * setting are read and written in native memory through P/Invoke calls. An instance made by the
 * public constructor owns its struct and deletes it on Dispose or finalization. An instance that
 * wraps an existing pointer frees it only if it was created as an owner.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCAMERA_NETWORK_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCAMERA_NETWORK_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCAMERA_NETWORK_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCAMERA_NETWORK_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only drops its handle here, and the struct it points to stays
        // allocated.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsCAMERA_NETWORK_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool bEnable {
    set {
      IvpConverterLibPINVOKE.tsCAMERA_NETWORK_SETTING_bEnable_set(swigCPtr, value);
    } 
    get {
      bool ret = IvpConverterLibPINVOKE.tsCAMERA_NETWORK_SETTING_bEnable_get(swigCPtr);
      return ret;
    }
  }

  public tsNET_SETTING sSetting {
    set {
      IvpConverterLibPINVOKE.tsCAMERA_NETWORK_SETTING_sSetting_set(swigCPtr, tsNET_SETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsCAMERA_NETWORK_SETTING_sSetting_get(swigCPtr);
      // The nested setting comes back as a non-owning wrapper, or null for a zero pointer, so
      // disposing it leaves this struct intact.
      tsNET_SETTING ret = (cPtr == IntPtr.Zero) ? null : new tsNET_SETTING(cPtr, false);
      return ret;
    }
  }

  public ushort wPortNo {
    set {
      IvpConverterLibPINVOKE.tsCAMERA_NETWORK_SETTING_wPortNo_set(swigCPtr, value);
    } 
    get {
      ushort ret = IvpConverterLibPINVOKE.tsCAMERA_NETWORK_SETTING_wPortNo_get(swigCPtr);
      return ret;
    }
  }

  public tsCAMERA_NETWORK_SETTING() : this(IvpConverterLibPINVOKE.new_tsCAMERA_NETWORK_SETTING(), true) {
  }

}

}
