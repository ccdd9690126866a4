/*
 * Wraps a native count-sensor result that holds wDetectedCount and asResults, both reached through
 * LogicCtrlPINVOKE calls on the held handle. The ownership flag decides whether Dispose, or the
 * finalizer through it, deletes the native block.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCOUNTSENSORRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCOUNTSENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCOUNTSENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~tsCOUNTSENSORRESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCOUNTSENSORRESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Typed as ushort, so the count read here ranges from 0 to 65535.
  /// </summary>
  public ushort wDetectedCount {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_wDetectedCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_wDetectedCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as a single tsSHAPESEARCHRESULTITEM; the getter returns a non-owning wrapper over the
  /// returned pointer, or null when that pointer is zero.
  /// </summary>
  public tsSHAPESEARCHRESULTITEM asResults {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_asResults_set(swigCPtr, tsSHAPESEARCHRESULTITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_asResults_get(swigCPtr);
      tsSHAPESEARCHRESULTITEM ret = (cPtr == IntPtr.Zero) ? null : new tsSHAPESEARCHRESULTITEM(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native result and owns it.
  /// </summary>
  public tsCOUNTSENSORRESULT() : this(LogicCtrlPINVOKE.new_tsCOUNTSENSORRESULT(), true) {
  }

}

}
