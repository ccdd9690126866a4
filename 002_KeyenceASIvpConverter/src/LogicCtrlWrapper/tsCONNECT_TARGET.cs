/*
 * Wraps a native connection target that holds an address structure and a 16-bit port number, each
 * read and written through IvpConverterLibPINVOKE. The wrapper deletes the native structure only
 * when it was built by its public constructor or with cMemoryOwn true.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsCONNECT_TARGET : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCONNECT_TARGET(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCONNECT_TARGET obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsCONNECT_TARGET() {
    Dispose();
  }

  /// <summary>
  /// Owned pointers are deleted once; later calls find a zero handle and do nothing but
  /// SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsCONNECT_TARGET(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsNETWORK_ADDR sAddr {
    set {
      IvpConverterLibPINVOKE.tsCONNECT_TARGET_sAddr_set(swigCPtr, tsNETWORK_ADDR.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsCONNECT_TARGET_sAddr_get(swigCPtr);
      // Returns null for a zero pointer, and otherwise a non-owning wrapper.
      tsNETWORK_ADDR ret = (cPtr == IntPtr.Zero) ? null : new tsNETWORK_ADDR(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// ushort keeps the port within 0 to 65535, and no other check is made here.
  /// </summary>
  public ushort wPortNo {
    set {
      IvpConverterLibPINVOKE.tsCONNECT_TARGET_wPortNo_set(swigCPtr, value);
    } 
    get {
      ushort ret = IvpConverterLibPINVOKE.tsCONNECT_TARGET_wPortNo_get(swigCPtr);
      return ret;
    } 
  }

  public tsCONNECT_TARGET() : this(IvpConverterLibPINVOKE.new_tsCONNECT_TARGET(), true) {
  }

}

}
