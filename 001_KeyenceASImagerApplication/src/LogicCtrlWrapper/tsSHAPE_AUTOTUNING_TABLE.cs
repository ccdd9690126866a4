/*
 * Wraps a native shape autotuning table made of four status bytes, an array of per-angle maximum
 * scores, two sensor results, and two arrays of results and configs. Byte fields are read and
 * written by value. Every structured or array field comes back as a new non-owning wrapper over
 * the address LogicCtrlPINVOKE returns, or as null for a zero address. Deleting the table is left
 * to Dispose on an owning instance.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSHAPE_AUTOTUNING_TABLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing address; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal tsSHAPE_AUTOTUNING_TABLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSHAPE_AUTOTUNING_TABLE obj) {
    // Returns this wrapper's handle, or a zero pointer for null, so the object can be passed to
    // native setters.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSHAPE_AUTOTUNING_TABLE() {
    Dispose();
  }

  public virtual void Dispose() {
    // Holding the object's own lock keeps two Dispose calls from interleaving the zero check and
    // the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before the native delete, so a repeated Dispose cannot reach the
          // delete again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSHAPE_AUTOTUNING_TABLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byAvailable {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byAvailable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byRegType {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byRegType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byRegType_get(swigCPtr);
      return ret;
    } 
  }

  public byte byValid {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byValid_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byValid_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awScoreMaxByAngle {
    set {
      // Only the address held by the value is handed over; no length travels with it.
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_awScoreMaxByAngle_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_awScoreMaxByAngle_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public tsSENSORRESULT sCandidateResult {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sCandidateResult_set(swigCPtr, tsSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sCandidateResult_get(swigCPtr);
      // Built with ownership false, so disposing the returned result does not delete any part of
      // the table.
      tsSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public tsSENSORRESULT sPositionResult {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sPositionResult_set(swigCPtr, tsSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sPositionResult_get(swigCPtr);
      tsSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_a__8___sSENSORRESULT asResult {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asResult_set(swigCPtr, SWIGTYPE_p_a__8___sSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asResult_get(swigCPtr);
      // Returned as an opaque address wrapper; this property gives no access to individual
      // elements.
      SWIGTYPE_p_a__8___sSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a__8___sSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG asConfig {
    set {
      LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asConfig_set(swigCPtr, SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asConfig_get(swigCPtr);
      // A zero address yields null, otherwise a non-owning wrapper over the config array.
      SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native table and takes ownership of it.
  /// </summary>
  public tsSHAPE_AUTOTUNING_TABLE() : this(LogicCtrlPINVOKE.new_tsSHAPE_AUTOTUNING_TABLE(), true) {
  }

}

}
