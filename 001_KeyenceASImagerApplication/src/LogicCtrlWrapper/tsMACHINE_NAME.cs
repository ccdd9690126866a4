/*
 * Wraps a native machine-name record whose only field is an array of unsigned 16-bit units,
 * exposed as an opaque pointer wrapper, with disposal that deletes the record only if owned and
 * then clears the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsMACHINE_NAME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsMACHINE_NAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsMACHINE_NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMACHINE_NAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMACHINE_NAME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a non-owning pointer wrapper that carries no length and no bounds check, so
  /// the array's size has to be known from elsewhere.
  /// </summary>
  public SWIGTYPE_p_unsigned_short awcMachineName {
    set {
      LogicCtrlPINVOKE.tsMACHINE_NAME_awcMachineName_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsMACHINE_NAME_awcMachineName_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it creates; disposing it frees that memory.
  /// </summary>
  public tsMACHINE_NAME() : this(LogicCtrlPINVOKE.new_tsMACHINE_NAME(), true) {
  }

}

}
