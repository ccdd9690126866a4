/*
 * Wraps a native header record that carries a 32-bit CRC field, a header size and a magic code. No
 * property computes or checks the CRC or the magic code; the properties only move raw values
 * between managed and native memory. The record is freed once, when owned.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVISIONSENSOR_UPDATEDATA_HEADER_TOP : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVISIONSENSOR_UPDATEDATA_HEADER_TOP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVISIONSENSOR_UPDATEDATA_HEADER_TOP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVISIONSENSOR_UPDATEDATA_HEADER_TOP() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag drops to false before deletion, so re-entry through the finalizer or
        // a second Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVISIONSENSOR_UPDATEDATA_HEADER_TOP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint dwCrc {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_dwCrc_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_dwCrc_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The size is 16-bit. An int value needs an explicit cast to be assigned, and an unchecked cast
  /// truncates it; for example, 65536 becomes 0.
  /// </summary>
  public ushort wHeaderSize {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wHeaderSize_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wHeaderSize_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wMagicCode {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wMagicCode_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_TOP_wMagicCode_get(swigCPtr);
      return ret;
    } 
  }

  public tsVISIONSENSOR_UPDATEDATA_HEADER_TOP() : this(LogicCtrlPINVOKE.new_tsVISIONSENSOR_UPDATEDATA_HEADER_TOP(), true) {
  }

}

}
