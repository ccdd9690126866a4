/*
 * Wraps a native structure holding an 8-bit byCount and two buffers, abyReserved and adwBuffer.
 * The buffers are exposed as pointer wrappers, not managed arrays. Every property access is a
 * native call through LogicCtrlPINVOKE. Only an instance made by the public constructor frees the
 * structure on Dispose.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVECTORAREAITEMS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVECTORAREAITEMS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVECTORAREAITEMS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVECTORAREAITEMS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVECTORAREAITEMS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byCount {
    set {
      // byCount is a byte, so it ranges from 0 to 255; nothing in this class ties it to the
      // contents of adwBuffer.
      LogicCtrlPINVOKE.tsVECTORAREAITEMS_byCount_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsVECTORAREAITEMS_byCount_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMS_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVECTORAREAITEMS_abyReserved_get(swigCPtr);
      // The wrapper is created with cMemoryOwn false, so disposing it leaves the buffer alone; a
      // zero pointer gives null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_long adwBuffer {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMS_adwBuffer_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVECTORAREAITEMS_adwBuffer_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEMS() : this(LogicCtrlPINVOKE.new_tsVECTORAREAITEMS(), true) {
  }

}

}
