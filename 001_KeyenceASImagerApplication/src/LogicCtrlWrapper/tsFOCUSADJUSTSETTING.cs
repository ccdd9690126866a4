/*
 * Exposes a native focus-adjust setting structure as four ushort properties, each get or set
 * calling LogicCtrlPINVOKE with the stored handle. An object built by the public constructor owns
 * the block and deletes it on Dispose or finalization. An object built through the internal
 * constructor with false only views the block.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsFOCUSADJUSTSETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsFOCUSADJUSTSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFOCUSADJUSTSETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFOCUSADJUSTSETTING() {
    Dispose();
  }

  /// <summary>
  /// A second Dispose finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFOCUSADJUSTSETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Values run from 0 to 65535; no ordering between wStartPos and wEndPos is enforced here.
  /// </summary>
  public ushort wStartPos {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStartPos_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStartPos_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wEndPos {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wEndPos_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wEndPos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed to native code unchanged, zero included; nothing in this class checks it.
  /// </summary>
  public ushort wStep {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStep_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStep_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wIdentifyWidth {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wIdentifyWidth_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wIdentifyWidth_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native setting and takes ownership of it.
  /// </summary>
  public tsFOCUSADJUSTSETTING() : this(LogicCtrlPINVOKE.new_tsFOCUSADJUSTSETTING(), true) {
  }

}

}
