/*
 * Holds a native rectangle area item by pointer with no fields exposed. Code creates it, passes
 * its handle to native calls through getCPtr, and disposes it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native rectangle area item; values live only in native memory.
/// </summary>
public class tsVECTORAREAITEMRECTANGLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVECTORAREAITEMRECTANGLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVECTORAREAITEMRECTANGLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which deletes the native item only if this wrapper still owns
  /// it.
  /// </summary>
  ~tsVECTORAREAITEMRECTANGLE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVECTORAREAITEMRECTANGLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates the native item and takes ownership of it.
  /// </summary>
  public tsVECTORAREAITEMRECTANGLE() : this(LogicCtrlPINVOKE.new_tsVECTORAREAITEMRECTANGLE(), true) {
  }

}

}
