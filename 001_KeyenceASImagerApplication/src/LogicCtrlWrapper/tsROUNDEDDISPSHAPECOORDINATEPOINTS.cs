/*
 * Holds a handle to a native structure and exposes no fields. tsOUTLINE_INFO returns this type as
 * a non-owning wrapper, while the public constructor creates an owning one.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of rounded display shape points; values live only in native memory.
/// </summary>
public class tsROUNDEDDISPSHAPECOORDINATEPOINTS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsROUNDEDDISPSHAPECOORDINATEPOINTS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// tsOUTLINE_INFO calls this when its setter passes a wrapper to native code. A null argument
  /// becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(tsROUNDEDDISPSHAPECOORDINATEPOINTS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsROUNDEDDISPSHAPECOORDINATEPOINTS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers returned by tsOUTLINE_INFO skip this delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsROUNDEDDISPSHAPECOORDINATEPOINTS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsROUNDEDDISPSHAPECOORDINATEPOINTS() : this(LogicCtrlPINVOKE.new_tsROUNDEDDISPSHAPECOORDINATEPOINTS(), true) {
  }

}

}
