/*
 * Wraps a native header struct holding two uint fields, a string field, a type byte and a reserved
 * byte area. Each property calls native code on every access, with no caching. The public
 * constructor allocates and owns the native struct, while the internal constructor wraps a pointer
 * using the caller's ownership flag. Dispose deletes the native struct only when owned and zeroes
 * the handle on every call with a non-zero handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
	
  internal tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Routes finalization through Dispose, so an owned native struct not disposed explicitly is
  /// deleted when the object is collected.
  /// </summary>
  ~tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Skipped for non-owning wrappers, which only drop their handle.
          LogicCtrlPINVOKE.delete_tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The uint passes to native code unchanged, and this wrapper does no check against the other
  /// fields.
  /// </summary>
  public uint dwSize {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwSize_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwSize_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwAddr {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwAddr_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_dwAddr_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The string is marshaled by the interop layer on each call; this wrapper applies no length
  /// check or trimming of its own.
  /// </summary>
  public string acVer {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_acVer_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_acVer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A plain byte passed through unchanged; no set of allowed values is checked here.
  /// </summary>
  public byte byType {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_byType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_byType_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO_abyNotSettingReserved_get(swigCPtr);
      // Null for a zero pointer; otherwise a non-owning wrapper that frees nothing on Dispose.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO() : this(LogicCtrlPINVOKE.new_tsVISIONSENSOR_UPDATEDATA_HEADER_BININFO(), true) {
  }

}

}
