/*
 * Exposes two unsigned 32-bit fields of a native structure through native getter and setter calls.
 * Lifetime is handled by the ownership flag, Dispose and the finalizer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsPCAP_PACKET_HEADER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPCAP_PACKET_HEADER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPCAP_PACKET_HEADER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPCAP_PACKET_HEADER() {
    Dispose();
  }

  /// <summary>
  /// The lock on this serializes concurrent Dispose calls, so the ownership check and the delete
  /// happen only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPCAP_PACKET_HEADER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The value is a uint, so the full 0 to 4294967295 range passes through unchanged. The managed
  /// side does no range check.
  /// </summary>
  public uint dwCaplen {
    set {
      LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwCaplen_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwCaplen_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwLen {
    set {
      LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwLen_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwLen_get(swigCPtr);
      return ret;
    } 
  }

  public tsPCAP_PACKET_HEADER() : this(LogicCtrlPINVOKE.new_tsPCAP_PACKET_HEADER(), true) {
  }

}

}
