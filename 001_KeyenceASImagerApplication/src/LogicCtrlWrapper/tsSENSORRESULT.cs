/*
 * Wraps a native structure that mixes scalar fields (one uint and two bytes) with two byte-pointer
 * fields. Scalars cross as values on every access, and pointer fields come back as new non-owning
 * wrappers. The managed side keeps only the handle and the ownership flag.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSENSORRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsSENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSENSORRESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSENSORRESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Any byte from 0 to 255 is written as given, and no managed check limits it.
  /// </summary>
  public byte bySensorType {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_bySensorType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSENSORRESULT_bySensorType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A null result means native code returned a zero pointer. Otherwise the returned wrapper never
  /// deletes the memory.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyReserved1 {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved1_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved1_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The uint range 0 to 4294967295 passes straight through. Assigning a negative int needs a cast;
  /// for example, unchecked((uint)-1) is 4294967295.
  /// </summary>
  public uint dwElapsedTime {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_dwElapsedTime_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsSENSORRESULT_dwElapsedTime_get(swigCPtr);
      return ret;
    } 
  }

  public byte byResult {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_byResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSENSORRESULT_byResult_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Works the same way as abyReserved1, through its own native accessor pair.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyReserved2 {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved2_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved2_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native structure and owns it.
  /// </summary>
  public tsSENSORRESULT() : this(LogicCtrlPINVOKE.new_tsSENSORRESULT(), true) {
  }

}

}
