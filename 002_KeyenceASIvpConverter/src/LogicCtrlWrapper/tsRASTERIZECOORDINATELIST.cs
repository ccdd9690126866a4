/*
 * Wraps a native record holding an item count and a coordinate member. The public constructor
 * allocates and owns the record, and Dispose, also run by the finalizer, frees it at most once and
 * then zeroes the handle. The two properties are read and written independently, so nothing here
 * keeps wItemCount consistent with the coordinates.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsRASTERIZECOORDINATELIST : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRASTERIZECOORDINATELIST(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRASTERIZECOORDINATELIST obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRASTERIZECOORDINATELIST() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsRASTERIZECOORDINATELIST(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wItemCount {
    set {
      IvpConverterLibPINVOKE.tsRASTERIZECOORDINATELIST_wItemCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = IvpConverterLibPINVOKE.tsRASTERIZECOORDINATELIST_wItemCount_get(swigCPtr);
      return ret;
    } 
  }

  public tsPOINTN asCoordinates {
    set {
      IvpConverterLibPINVOKE.tsRASTERIZECOORDINATELIST_asCoordinates_set(swigCPtr, tsPOINTN.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsRASTERIZECOORDINATELIST_asCoordinates_get(swigCPtr);
      // Each call builds a new non-owning wrapper, or returns null for a zero address, and
      // disposing that wrapper leaves this record's memory in place.
      tsPOINTN ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTN(cPtr, false);
      return ret;
    } 
  }

  public tsRASTERIZECOORDINATELIST() : this(IvpConverterLibPINVOKE.new_tsRASTERIZECOORDINATELIST(), true) {
  }

}

}
