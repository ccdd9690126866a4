/*
 * Wraps a native output-settings record whose byte and 16-bit timing fields are read and written
 * directly through LogicCtrlPINVOKE, with no managed copy to go stale. Its byte arrays come back
 * as non-owning pointer wrappers. The public constructor creates and owns the record, and Dispose,
 * guarded by a lock, deletes it at most once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsOUT_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsOUT_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsOUT_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsOUT_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsOUT_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byOutType {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_byOutType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsOUT_SETTING_byOutType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Padding is exposed read-write like any other field, and writes reach the native record
  /// unchanged.
  /// </summary>
  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsOUT_SETTING_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A ushort field holds 0 through 65535 and nothing here checks the range further; callers
  /// converting from int must cast, and an unchecked cast wraps, so 65536 becomes 0.
  /// </summary>
  public ushort wOneShotTime {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_wOneShotTime_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsOUT_SETTING_wOneShotTime_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wDelayTime {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_wDelayTime_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsOUT_SETTING_wDelayTime_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wExtLightTime {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_wExtLightTime_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsOUT_SETTING_wExtLightTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read makes a new wrapper, so two reads give different objects even when they wrap the
  /// same pointer.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyNC {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_abyNC_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUT_SETTING_abyNC_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsOUT_SETTING_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUT_SETTING_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record, which Dispose or the finalizer frees.
  /// </summary>
  public tsOUT_SETTING() : this(LogicCtrlPINVOKE.new_tsOUT_SETTING(), true) {
  }

}

}
