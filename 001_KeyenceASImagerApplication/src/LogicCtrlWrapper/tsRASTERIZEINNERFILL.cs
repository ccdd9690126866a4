/*
 * Exposes two bool flags and one pointer-typed field of a native structure. The flags are
 * marshalled as values on each access, while the pointer field is reached only through an opaque
 * non-owning wrapper.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsRASTERIZEINNERFILL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRASTERIZEINNERFILL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRASTERIZEINNERFILL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRASTERIZEINNERFILL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRASTERIZEINNERFILL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read and write is its own native call, so setting bStartValid and bEndValid together
  /// takes two calls with no lock between them.
  /// </summary>
  public bool bStartValid {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bStartValid_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bStartValid_get(swigCPtr);
      return ret;
    } 
  }

  public bool bEndValid {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bEndValid_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bEndValid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter yields null when native code returns a zero pointer. Otherwise it returns a new
  /// wrapper that does not own the memory.
  /// </summary>
  public SWIGTYPE_p_short anRangeX {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_anRangeX_set(swigCPtr, SWIGTYPE_p_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_anRangeX_get(swigCPtr);
      SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native structure and owns it until Dispose.
  /// </summary>
  public tsRASTERIZEINNERFILL() : this(LogicCtrlPINVOKE.new_tsRASTERIZEINNERFILL(), true) {
  }

}

}
