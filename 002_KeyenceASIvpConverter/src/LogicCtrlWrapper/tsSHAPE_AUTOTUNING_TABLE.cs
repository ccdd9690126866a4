/*
 * Wraps a native table with four byte members, an awScoreMaxByAngle pointer, two tsSENSORRESULT
 * structures and two opaque array pointers, asResult and asConfig, all reached through
 * IvpConverterLibPINVOKE. Byte members are copied by value. Every other member comes back as a
 * fresh wrapper built with cMemoryOwn false. Only the table itself, when created by the public
 * constructor, is passed to delete_tsSHAPE_AUTOTUNING_TABLE.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSHAPE_AUTOTUNING_TABLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSHAPE_AUTOTUNING_TABLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSHAPE_AUTOTUNING_TABLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSHAPE_AUTOTUNING_TABLE() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serializes an explicit call with the finalizer. The owner flag is cleared before
  /// the delete call so a second entry cannot delete again. SuppressFinalize runs even when the
  /// handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsSHAPE_AUTOTUNING_TABLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// byte members take 0 to 255, and values pass straight to the native setter with no check here.
  /// </summary>
  public byte byAvailable {
    set {
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byAvailable_set(swigCPtr, value);
    } 
    get {
      byte ret = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byRegType {
    set {
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byRegType_set(swigCPtr, value);
    } 
    get {
      byte ret = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byRegType_get(swigCPtr);
      return ret;
    } 
  }

  public byte byValid {
    set {
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byValid_set(swigCPtr, value);
    } 
    get {
      byte ret = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byValid_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the pointer is exposed, and SWIGTYPE_p_unsigned_short carries no length.
  /// </summary>
  public SWIGTYPE_p_unsigned_short awScoreMaxByAngle {
    set {
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_awScoreMaxByAngle_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_awScoreMaxByAngle_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public tsSENSORRESULT sCandidateResult {
    set {
      // sCandidateResult and sPositionResult share the tsSENSORRESULT type, and a null value is
      // sent as a zero handle.
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sCandidateResult_set(swigCPtr, tsSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sCandidateResult_get(swigCPtr);
      // Each read builds a new tsSENSORRESULT over the returned pointer with cMemoryOwn false.
      tsSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public tsSENSORRESULT sPositionResult {
    set {
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sPositionResult_set(swigCPtr, tsSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_sPositionResult_get(swigCPtr);
      tsSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_a__8___sSENSORRESULT asResult {
    set {
      // Accepts and returns the opaque SWIGTYPE_p_a__8___sSENSORRESULT holder, which carries only
      // a pointer and never frees it.
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asResult_set(swigCPtr, SWIGTYPE_p_a__8___sSENSORRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asResult_get(swigCPtr);
      SWIGTYPE_p_a__8___sSENSORRESULT ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a__8___sSENSORRESULT(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG asConfig {
    set {
      // asConfig works the same way through its own opaque holder type.
      IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asConfig_set(swigCPtr, SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsSHAPE_AUTOTUNING_TABLE_asConfig_get(swigCPtr);
      SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_a__8___sSHAPE_AUTOTUNING_CONFIG(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This owned allocation is the case in which Dispose reaches delete_tsSHAPE_AUTOTUNING_TABLE.
  /// </summary>
  public tsSHAPE_AUTOTUNING_TABLE() : this(IvpConverterLibPINVOKE.new_tsSHAPE_AUTOTUNING_TABLE(), true) {
  }

}

}
