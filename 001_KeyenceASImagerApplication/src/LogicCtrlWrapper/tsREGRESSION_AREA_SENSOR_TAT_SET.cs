/*
 * Wraps a native struct through LogicCtrlPINVOKE calls. The struct nests a second wrapped struct
 * in sAreaSensorTAT, and that getter returns a new non-owning wrapper over whatever pointer the
 * native getter gives back. Dispose deletes the native struct only if this object was marked as
 * its owner when it was constructed.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGRESSION_AREA_SENSOR_TAT_SET : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsREGRESSION_AREA_SENSOR_TAT_SET(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native function receives a zero pointer instead
  /// of the managed call failing on null.
  /// </summary>
  internal static HandleRef getCPtr(tsREGRESSION_AREA_SENSOR_TAT_SET obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_AREA_SENSOR_TAT_SET() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGRESSION_AREA_SENSOR_TAT_SET(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char byTunigValid {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_SET_byTunigValid_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_SET_byTunigValid_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE sAreaSensorTAT {
    set {
      // The value is passed by its handle, so a null value passes a zero pointer to the native
      // setter.
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_SET_sAreaSensorTAT_set(swigCPtr, tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_SET_sAreaSensorTAT_get(swigCPtr);
      // Each get creates a new wrapper object passed false for ownership, so disposing it is not
      // meant to free the struct nested inside this one.
      tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and passes true, making this wrapper responsible for deleting it
  /// in Dispose.
  /// </summary>
  public tsREGRESSION_AREA_SENSOR_TAT_SET() : this(LogicCtrlPINVOKE.new_tsREGRESSION_AREA_SENSOR_TAT_SET(), true) {
  }

}
}
