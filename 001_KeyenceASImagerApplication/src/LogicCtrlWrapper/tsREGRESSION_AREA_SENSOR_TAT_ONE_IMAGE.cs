/*
 * Wraps a native struct that pairs a pointer to unsigned chars with a nested sensor-info struct,
 * reading and writing both through native calls on every access. Results of the getters are
 * non-owning wrappers, or null when the native side returns a zero pointer. The public constructor
 * allocates and owns the native struct, the internal one wraps a pointer with the caller's flag,
 * and Dispose deletes the struct only when owned.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only when this object owns the memory; a non-owning wrapper just drops its
          // handle.
          LogicCtrlPINVOKE.delete_tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char pbyRegressionImageStructTopAddress {
    set {
      // Hands native code the pointer held by value; null sends a zero pointer.
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_pbyRegressionImageStructTopAddress_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_pbyRegressionImageStructTopAddress_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsREGRESSION_AREA_SENSOR_INFO sRegAreaSensorInfo {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_sRegAreaSensorInfo_set(swigCPtr, tsREGRESSION_AREA_SENSOR_INFO.getCPtr(value));
    } 
    get {
	    IntPtr cPtr = LogicCtrlPINVOKE.tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE_sRegAreaSensorInfo_get(swigCPtr);
		// Non-owning wrapper around the returned pointer; disposing it does not free the nested
		// struct.
		tsREGRESSION_AREA_SENSOR_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsREGRESSION_AREA_SENSOR_INFO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and takes ownership of it.
  /// </summary>
  public tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE() : this(LogicCtrlPINVOKE.new_tsREGRESSION_AREA_SENSOR_TAT_ONE_IMAGE(), true) {
  }

}

}
