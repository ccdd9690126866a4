/*
 * Reads the field-network protocol and the data handshake mode from a native object and returns
 * each as an enum; the class otherwise only creates and releases that object.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class FieldNetworkAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal FieldNetworkAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.FieldNetworkAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FieldNetworkAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FieldNetworkAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_FieldNetworkAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and marks it as owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public FieldNetworkAccessor() : this(LogicCtrlPINVOKE.new_FieldNetworkAccessor(), true) {
  }

  /// <summary>
  /// Both getters cast the native int straight to the enum, and C# does not check the value, so a
  /// number with no named member passes through.
  /// </summary>
  public teFIELD_NETWORK_PROTOCOL GetProtocol() {
    teFIELD_NETWORK_PROTOCOL ret = (teFIELD_NETWORK_PROTOCOL)LogicCtrlPINVOKE.FieldNetworkAccessor_GetProtocol(swigCPtr);
    return ret;
  }

  public teFIELD_NETWORK_DATA_HANDSHAKE GetHandshake() {
    teFIELD_NETWORK_DATA_HANDSHAKE ret = (teFIELD_NETWORK_DATA_HANDSHAKE)LogicCtrlPINVOKE.FieldNetworkAccessor_GetHandshake(swigCPtr);
    return ret;
  }

}

}
