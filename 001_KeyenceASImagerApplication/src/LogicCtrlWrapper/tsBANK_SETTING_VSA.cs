/*
 * Wraps a native bank-settings record as a disposable object whose properties forward each read
 * and write to LogicCtrlPINVOKE. Ownership follows the pattern shared by these wrappers: the
 * public constructor owns a newly created record, and Dispose or the finalizer deletes only owned
 * records before clearing the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsBANK_SETTING_VSA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsBANK_SETTING_VSA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBANK_SETTING_VSA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBANK_SETTING_VSA() {
    Dispose();
  }

  public virtual void Dispose() {
    // Ownership is cleared before the delete call, so repeated or concurrent Dispose calls delete
    // the record at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBANK_SETTING_VSA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The string crosses the boundary by value in both directions, as the PINVOKE declarations
  /// marshal it; this wrapper checks neither its length nor null.
  /// </summary>
  public string acSensorName {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_VSA_acSensorName_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsBANK_SETTING_VSA_acSensorName_get(swigCPtr);
      return ret;
    } 
  }

  public tsSENSORREGISTERSETTING sRegisterSetting {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_VSA_sRegisterSetting_set(swigCPtr, tsSENSORREGISTERSETTING.getCPtr(value));
    } 
    // Each read builds a new non-owning wrapper, so disposing it never deletes the nested record;
    // null comes back only for a zero pointer.
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_VSA_sRegisterSetting_get(swigCPtr);
      tsSENSORREGISTERSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORREGISTERSETTING(cPtr, false);
      return ret;
    } 
  }

  public tsSENSOROPERATIONSETTING sOperationSetting {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_VSA_sOperationSetting_set(swigCPtr, tsSENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_VSA_sOperationSetting_get(swigCPtr);
      tsSENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsSENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_VSA_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_VSA_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; dispose it to release that memory at a known point
  /// rather than at collection.
  /// </summary>
  public tsBANK_SETTING_VSA() : this(LogicCtrlPINVOKE.new_tsBANK_SETTING_VSA(), true) {
  }

}

}
