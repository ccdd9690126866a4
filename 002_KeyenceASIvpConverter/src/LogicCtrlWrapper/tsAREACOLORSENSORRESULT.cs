/*
 * Holds one native area color sensor result and exposes its fields as properties. Every get or set
 * is a P/Invoke call on the native struct behind swigCPtr, so no managed copy of the values
 * exists. The public constructor allocates the struct natively and owns it, while the internal
 * constructor wraps an existing pointer with whatever ownership the caller passes. Dispose, which
 * the finalizer also runs, frees the native memory only for an owning instance.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsAREACOLORSENSORRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAREACOLORSENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without dereferencing it.
  /// </summary>
  internal static HandleRef getCPtr(tsAREACOLORSENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREACOLORSENSORRESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle afterwards turns any later Dispose, such as the finalizer's, into a
      // no-op, so an owned struct is deleted at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsAREACOLORSENSORRESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint dwMasterArea {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_dwMasterArea_set(swigCPtr, value);
    } 
    get {
      uint ret = IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_dwMasterArea_get(swigCPtr);
      return ret;
    }
  }

  public ushort wMatchPercent {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_wMatchPercent_set(swigCPtr, value);
    } 
    get {
      ushort ret = IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_wMatchPercent_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_abyReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    }
  }

  public uint dwArea {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_dwArea_set(swigCPtr, value);
    } 
    get {
      uint ret = IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_dwArea_get(swigCPtr);
      return ret;
    }
  }

  public uint dwWhiteOverArea {
    set {
      IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_dwWhiteOverArea_set(swigCPtr, value);
    } 
    get {
      uint ret = IvpConverterLibPINVOKE.tsAREACOLORSENSORRESULT_dwWhiteOverArea_get(swigCPtr);
      return ret;
    }
  }

  public tsAREACOLORSENSORRESULT() : this(IvpConverterLibPINVOKE.new_tsAREACOLORSENSORRESULT(), true) {
  }

}

}
