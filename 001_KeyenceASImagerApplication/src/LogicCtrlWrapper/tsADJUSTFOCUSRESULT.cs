/*
 * Holds only a HandleRef and an ownership flag and exposes no fields. The public constructor and
 * Dispose therefore make up the whole life cycle of the native object.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native focus adjustment result; values live only in native memory.
/// </summary>
public class tsADJUSTFOCUSRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsADJUSTFOCUSRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null object instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(tsADJUSTFOCUSRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsADJUSTFOCUSRESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsADJUSTFOCUSRESULT(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip everything except SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsADJUSTFOCUSRESULT() : this(LogicCtrlPINVOKE.new_tsADJUSTFOCUSRESULT(), true) {
  }

}

}
