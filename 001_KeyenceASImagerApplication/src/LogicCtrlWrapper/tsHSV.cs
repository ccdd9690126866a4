/*
 * Exposes a native hue, saturation and value triple as three properties that forward straight to
 * native getters and setters. Owned native memory is released once, either by Dispose or by the
 * finalizer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsHSV : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The cMemoryOwn flag decides whether Dispose deletes the pointer; internal callers that wrap
  /// memory owned elsewhere pass false.
  /// </summary>
  internal tsHSV(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsHSV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsHSV() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsHSV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Hue is a 16-bit field and can carry values up to 65535, while saturation and value are bytes
  /// limited to 255.
  /// </summary>
  public ushort wHue {
    set {
      LogicCtrlPINVOKE.tsHSV_wHue_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsHSV_wHue_get(swigCPtr);
      return ret;
    } 
  }

  public byte bySat {
    set {
      LogicCtrlPINVOKE.tsHSV_bySat_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsHSV_bySat_get(swigCPtr);
      return ret;
    } 
  }

  public byte byVal {
    set {
      LogicCtrlPINVOKE.tsHSV_byVal_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsHSV_byVal_get(swigCPtr);
      return ret;
    } 
  }

  public tsHSV() : this(LogicCtrlPINVOKE.new_tsHSV(), true) {
  }

}

}
