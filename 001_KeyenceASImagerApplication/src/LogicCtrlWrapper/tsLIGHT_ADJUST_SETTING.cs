/*
 * Gives managed access to a native light-adjust record with two byte fields, a nested rectangle
 * area and a reserved byte buffer. Scalar properties copy values across on each access. The nested
 * area and the buffer come back as non-owning wrappers around native pointers. The public
 * constructor allocates the record, and this object owns it until Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsLIGHT_ADJUST_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsLIGHT_ADJUST_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsLIGHT_ADJUST_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsLIGHT_ADJUST_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the zero-handle
    // check and both deleting.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsLIGHT_ADJUST_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  public tsRECT_AREA sArea {
    set {
      // Only the area's handle crosses to the native setter; a null value sends a zero handle.
      LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_sArea_set(swigCPtr, tsRECT_AREA.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_sArea_get(swigCPtr);
      // The returned area is non-owning, so disposing it leaves this record's memory intact.
      tsRECT_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsRECT_AREA(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLIGHT_ADJUST_SETTING_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsLIGHT_ADJUST_SETTING() : this(LogicCtrlPINVOKE.new_tsLIGHT_ADJUST_SETTING(), true) {
  }

}

}
