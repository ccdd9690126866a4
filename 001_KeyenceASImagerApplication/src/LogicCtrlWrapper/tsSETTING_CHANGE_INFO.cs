/*
 * Wraps one native setting change structure, holding an active bank number, an error flag,
 * reserved bytes and three change counters. Every property forwards to a LogicCtrlPINVOKE getter
 * or setter on the held pointer, so values live only in native memory and no state is cached here.
 * The public constructor allocates and owns a new native structure. The internal one wraps an
 * existing pointer with the ownership the caller gives, and Dispose frees native memory only in
 * the owned case.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSETTING_CHANGE_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSETTING_CHANGE_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSETTING_CHANGE_INFO obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // .NET exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSETTING_CHANGE_INFO() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both seeing ownership set and deleting twice.
  /// Clearing the flag before the delete and zeroing the handle afterwards makes any later call a
  /// no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSETTING_CHANGE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byActiveBankNo {
    set {
      LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_byActiveBankNo_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_byActiveBankNo_get(swigCPtr);
      return ret;
    } 
  }

  public byte byErrSettingFlg {
    set {
      LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_byErrSettingFlg_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_byErrSettingFlg_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_abyNotSettingReserved_get(swigCPtr);
      // The returned wrapper addresses bytes inside this structure and is built with false for
      // ownership, so it should not outlive this object.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public byte byProfinetSystemSettingChangeCounter {
    set {
      LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_byProfinetSystemSettingChangeCounter_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_byProfinetSystemSettingChangeCounter_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwActiveSettingChangeCounter {
    set {
      LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_dwActiveSettingChangeCounter_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_dwActiveSettingChangeCounter_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwAnySettingChangeCounter {
    set {
      LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_dwAnySettingChangeCounter_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsSETTING_CHANGE_INFO_dwAnySettingChangeCounter_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native allocation runs first and its pointer is passed on with ownership true, so
  /// disposing this instance deletes that allocation.
  /// </summary>
  public tsSETTING_CHANGE_INFO() : this(LogicCtrlPINVOKE.new_tsSETTING_CHANGE_INFO(), true) {
  }

}

}
