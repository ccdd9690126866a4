/*
 * Wraps a native struct whose only exposed field is a nested item header, read and written through
 * P/Invoke on the pointer in swigCPtr. Native memory is freed on Dispose only when this instance
 * owns it.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsVECTORAREAITEM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVECTORAREAITEM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVECTORAREAITEM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVECTORAREAITEM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsVECTORAREAITEM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsVECTORAREAITEMHEADER sHeader {
    set {
      IvpConverterLibPINVOKE.tsVECTORAREAITEM_sHeader_set(swigCPtr, tsVECTORAREAITEMHEADER.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsVECTORAREAITEM_sHeader_get(swigCPtr);
      // The header wrapper borrows the pointer returned by the native getter and never owns it, so
      // calling Dispose on it frees nothing, and a zero pointer gives null.
      tsVECTORAREAITEMHEADER ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEMHEADER(cPtr, false);
      return ret;
    }
  }

  public tsVECTORAREAITEM() : this(IvpConverterLibPINVOKE.new_tsVECTORAREAITEM(), true) {
  }

}

}
