/*
 * Holds a handle to one native structure and exposes no managed fields. The public constructor
 * allocates the structure natively and owns it. Dispose, called directly or from the finalizer,
 * frees it at most once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native MAC address; values live only in native memory.
/// </summary>
public class tsMAC_ADDRESS : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native memory. The flag is cleared before the delete, so a
  /// later Dispose call cannot free the memory twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal tsMAC_ADDRESS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsMAC_ADDRESS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMAC_ADDRESS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMAC_ADDRESS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsMAC_ADDRESS() : this(LogicCtrlPINVOKE.new_tsMAC_ADDRESS(), true) {
  }

}

}
