/*
 * Wraps a native region record holding a size and an offset. The public constructor allocates and
 * owns the record, and Dispose, also called from the finalizer, frees it at most once before
 * zeroing the handle. Getters wrap whatever address the native getter returns in a new non-owning
 * object, or return null for a zero address. Setters pass the argument's handle, and a null
 * argument goes across as a zero handle.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCMOSCAPTUREREGION : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCMOSCAPTUREREGION(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCMOSCAPTUREREGION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCMOSCAPTUREREGION() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsCMOSCAPTUREREGION(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSIZEW sSize {
    set {
      IvpConverterLibPINVOKE.tsCMOSCAPTUREREGION_sSize_set(swigCPtr, tsSIZEW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsCMOSCAPTUREREGION_sSize_get(swigCPtr);
      // Disposing this returned wrapper never frees the region's memory.
      tsSIZEW ret = (cPtr == IntPtr.Zero) ? null : new tsSIZEW(cPtr, false);
      return ret;
    } 
  }

  public tsPOINTW sOffset {
    set {
      IvpConverterLibPINVOKE.tsCMOSCAPTUREREGION_sOffset_set(swigCPtr, tsPOINTW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsCMOSCAPTUREREGION_sOffset_get(swigCPtr);
      tsPOINTW ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTW(cPtr, false);
      return ret;
    } 
  }

  public tsCMOSCAPTUREREGION() : this(IvpConverterLibPINVOKE.new_tsCMOSCAPTUREREGION(), true) {
  }

}

}
