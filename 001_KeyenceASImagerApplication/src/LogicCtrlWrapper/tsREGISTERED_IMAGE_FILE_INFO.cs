/*
 * Manages a native structure purely by handle and exposes no fields. The public constructor
 * allocates and owns the structure, and Dispose or the finalizer releases it once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native record describing a registered image file; values live only in native memory.
/// </summary>
public class tsREGISTERED_IMAGE_FILE_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Instances made here with cMemoryOwn false leave deletion to whoever owns cPtr.
  /// </summary>
  internal tsREGISTERED_IMAGE_FILE_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGISTERED_IMAGE_FILE_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases owned native memory if Dispose was never called. An explicit Dispose suppresses this
  /// call.
  /// </summary>
  ~tsREGISTERED_IMAGE_FILE_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGISTERED_IMAGE_FILE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsREGISTERED_IMAGE_FILE_INFO() : this(LogicCtrlPINVOKE.new_tsREGISTERED_IMAGE_FILE_INFO(), true) {
  }

}

}
