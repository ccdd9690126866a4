/*
 * Wraps a native structure whose only exposed field is a byte pointer. Reading the field yields a
 * non-owning wrapper and writing it sends that wrapper's handle, so in this class the byte
 * contents never cross as managed data.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque wrapper over a reserved byte block. It follows the same ownership rules as the other
/// struct wrappers in this folder.
/// </summary>
public class tsRESERVED_SENSOR_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is true only for instances that this wrapper must delete.
  /// </summary>
  internal tsRESERVED_SENSOR_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRESERVED_SENSOR_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRESERVED_SENSOR_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRESERVED_SENSOR_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      // Passing null sends a zero handle through getCPtr.
      LogicCtrlPINVOKE.tsRESERVED_SENSOR_SETTING_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsRESERVED_SENSOR_SETTING_abyReserved_get(swigCPtr);
      // Each get returns a distinct wrapper object, so two reads are never reference-equal even
      // when native code returns the same pointer.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsRESERVED_SENSOR_SETTING() : this(LogicCtrlPINVOKE.new_tsRESERVED_SENSOR_SETTING(), true) {
  }

}

}
