/*
 * Mirrors a native sensor-state struct in managed code. The two byte properties copy their values
 * across on every get and set. The other two properties exchange native pointers, wrapped on the
 * way out and unwrapped by handle on the way in. A flag fixed at construction decides whether
 * Dispose deletes the native memory.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVISIONSENSOR_STATE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Created with false when the struct belongs to other native data, so Dispose only drops the
  /// handle and leaves that memory alone.
  /// </summary>
  internal tsVISIONSENSOR_STATE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVISIONSENSOR_STATE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVISIONSENSOR_STATE() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps concurrent Dispose calls from both seeing a non-zero handle and both deleting
    // the struct.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVISIONSENSOR_STATE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byVisionSensorState {
    set {
      // Each set is an immediate native write, and each get is a new native read, so no value is
      // cached on the managed side.
      LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_byVisionSensorState_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_byVisionSensorState_get(swigCPtr);
      return ret;
    } 
  }

  public byte byWaitForTrigger {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_byWaitForTrigger_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_byWaitForTrigger_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_abyNotSettingReserved_get(swigCPtr);
      // A zero pointer yields null, so callers must check the result before using it.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsSETTING_CHANGE_INFO sSettingChangeInfo {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_sSettingChangeInfo_set(swigCPtr, tsSETTING_CHANGE_INFO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_STATE_sSettingChangeInfo_get(swigCPtr);
      // Returns a new non-owning wrapper on each access, so two gets give different objects over
      // the same returned pointer.
      tsSETTING_CHANGE_INFO ret = (cPtr == IntPtr.Zero) ? null : new tsSETTING_CHANGE_INFO(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the struct the native constructor allocates.
  /// </summary>
  public tsVISIONSENSOR_STATE() : this(LogicCtrlPINVOKE.new_tsVISIONSENSOR_STATE(), true) {
  }

}
}
