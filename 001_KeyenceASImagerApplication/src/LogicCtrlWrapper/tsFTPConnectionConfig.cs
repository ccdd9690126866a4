/*
 * Holds a pointer to a native FTP connection configuration and frees it on Dispose or finalization
 * only when this wrapper owns it. The class itself exposes no fields.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native FTP connection configuration; values live only in native memory.
/// </summary>
public class tsFTPConnectionConfig : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsFTPConnectionConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The tsFTPConfig.sConnection setter relies on this to pass a null connection as a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(tsFTPConnectionConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFTPConnectionConfig() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFTPConnectionConfig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Owning constructor; an object built this way deletes its block.
  /// </summary>
  public tsFTPConnectionConfig() : this(LogicCtrlPINVOKE.new_tsFTPConnectionConfig(), true) {
  }

}

}
