/*
 * Wraps a native trigger settings record made of two 16-bit values, one byte and a reserved byte
 * array. The numeric fields are passed by value in both directions through LogicCtrlPINVOKE. Every
 * read asks the native record again, so it returns the current value rather than a cached copy.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsTRIGGER_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing address; a false cMemoryOwn means Dispose leaves the record alone.
  /// </summary>
  internal tsTRIGGER_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsTRIGGER_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsTRIGGER_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsTRIGGER_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wInternalCycleTime {
    // ushort limits the value to 0 to 65535 before it reaches native code. A larger int needs an
    // explicit cast and wraps in an unchecked context, so 70000 becomes 4464.
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTING_wInternalCycleTime_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsTRIGGER_SETTING_wInternalCycleTime_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wDelay {
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTING_wDelay_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsTRIGGER_SETTING_wDelay_get(swigCPtr);
      return ret;
    } 
  }

  public byte byExternalTrigger {
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTING_byExternalTrigger_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsTRIGGER_SETTING_byExternalTrigger_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTING_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      // The reserved array comes back as a non-owning address wrapper, or as null when the address
      // is zero.
      IntPtr cPtr = LogicCtrlPINVOKE.tsTRIGGER_SETTING_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public tsTRIGGER_SETTING() : this(LogicCtrlPINVOKE.new_tsTRIGGER_SETTING(), true) {
  }

}

}
