/*
 * Managed wrappers that each hold a pointer to a native structure and read or write its fields
 * through LogicCtrlPINVOKE calls, so no field value is kept on the managed side. Each class pairs
 * that pointer with a flag saying whether the wrapper owns the native memory. The public
 * constructor allocates a new native struct and owns it. The internal constructor wraps an
 * existing pointer, and the pointer-typed getters use it without ownership. Dispose, called
 * directly or from the finalizer, frees the struct only when it is owned and then zeroes the
 * pointer, so any later field access passes a zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
/// <summary>
/// Follows the shared ownership and disposal rules; every field is reached through a native getter
/// and setter pair on swigCPtr.
/// </summary>
public class tuOPTION : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer cannot
  /// delete the struct while a call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this instance must delete the native struct. It is cleared before the delete,
  /// so a repeated Dispose cannot free the struct twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal tuOPTION(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that native setters expect. A null wrapper becomes a zero
  /// pointer, so assigning null to a pointer-typed property passes zero to native code.
  /// </summary>
  internal static HandleRef getCPtr(tuOPTION obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuOPTION() {
    Dispose();
  }

  /// <summary>
  /// Can be called repeatedly. The first call deletes an owned struct and zeroes the handle. A
  /// non-owning wrapper only has its handle zeroed. Later calls find a zero handle and do nothing
  /// else.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuOPTION(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, so a wrapper that has been disposed is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Pointer-typed field. The getter wraps the pointer returned by native code without ownership,
  /// or returns null when that pointer is zero. The setter passes the given wrapper's pointer.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyCode {
    set {
      LogicCtrlPINVOKE.tuOPTION_abyCode_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuOPTION_abyCode_get(swigCPtr);
      // The false ownership flag means disposing the returned wrapper never frees native memory.
      // It also means the returned wrapper can only be used while the owner of the memory is
      // alive.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    }
  }

  public SWIGTYPE_p_unsigned_short awCode {
    set {
      LogicCtrlPINVOKE.tuOPTION_awCode_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuOPTION_awCode_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    }
  }

  public SWIGTYPE_p_short anCode {
    set {
      LogicCtrlPINVOKE.tuOPTION_anCode_set(swigCPtr, SWIGTYPE_p_short.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuOPTION_anCode_get(swigCPtr);
      SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Scalar field. The uint is passed by value across the native boundary on every get and set.
  /// </summary>
  public uint dwCode {
    set {
      LogicCtrlPINVOKE.tuOPTION_dwCode_set(swigCPtr, value);
    }
    get {
      uint ret = LogicCtrlPINVOKE.tuOPTION_dwCode_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_void pvCode {
    set {
      LogicCtrlPINVOKE.tuOPTION_pvCode_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuOPTION_pvCode_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    }
  }

  public SWIGTYPE_p_f_int__void pfvArgBool {
    set {
      LogicCtrlPINVOKE.tuOPTION_pfvArgBool_set(swigCPtr, SWIGTYPE_p_f_int__void.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuOPTION_pfvArgBool_get(swigCPtr);
      SWIGTYPE_p_f_int__void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_int__void(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership, so Dispose or the finalizer later deletes
  /// it.
  /// </summary>
  public tuOPTION() : this(LogicCtrlPINVOKE.new_tuOPTION(), true) {
  }
}

/// <summary>
/// Same ownership and disposal rules as tuOPTION, around a native struct exposed with one
/// pointer-typed field.
/// </summary>
public class tsVISIONSENSOR_UPDATE_DATA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVISIONSENSOR_UPDATE_DATA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVISIONSENSOR_UPDATE_DATA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVISIONSENSOR_UPDATE_DATA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVISIONSENSOR_UPDATE_DATA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_long adwVisionsensorUpdateData {
    set {
      LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATE_DATA_adwVisionsensorUpdateData_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVISIONSENSOR_UPDATE_DATA_adwVisionsensorUpdateData_get(swigCPtr);
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    }
  }

  public tsVISIONSENSOR_UPDATE_DATA() : this(LogicCtrlPINVOKE.new_tsVISIONSENSOR_UPDATE_DATA(), true) {
  }
}

/// <summary>
/// Same ownership and disposal rules, exposing a nested point, two ushort lengths, a short angle
/// and a pointer-typed field.
/// </summary>
public class tsVECTORAREAITEMELLIPSE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsVECTORAREAITEMELLIPSE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsVECTORAREAITEMELLIPSE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsVECTORAREAITEMELLIPSE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsVECTORAREAITEMELLIPSE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a tsPOINTN that does not own its memory. Disposing that point frees
  /// nothing, and the point depends on this ellipse staying alive.
  /// </summary>
  public tsPOINTN sCenterPosition {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_sCenterPosition_set(swigCPtr, tsPOINTN.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_sCenterPosition_get(swigCPtr);
      tsPOINTN ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTN(cPtr, false);
      return ret;
    }
  }

  public ushort wMajorLength {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_wMajorLength_set(swigCPtr, value);
    }
    get {
      ushort ret = LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_wMajorLength_get(swigCPtr);
      return ret;
    }
  }

  public ushort wMinorLength {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_wMinorLength_set(swigCPtr, value);
    }
    get {
      ushort ret = LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_wMinorLength_get(swigCPtr);
      return ret;
    }
  }

  public short nRotationAngle {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_nRotationAngle_set(swigCPtr, value);
    }
    get {
      short ret = LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_nRotationAngle_get(swigCPtr);
      return ret;
    }
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    }
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsVECTORAREAITEMELLIPSE_abyReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    }
  }

  public tsVECTORAREAITEMELLIPSE() : this(LogicCtrlPINVOKE.new_tsVECTORAREAITEMELLIPSE(), true) {
  }
}

/// <summary>
/// Same ownership and disposal rules, exposing an enum field and two ushort fields.
/// </summary>
public class tsTRIGGER_SETTINGS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsTRIGGER_SETTINGS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsTRIGGER_SETTINGS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsTRIGGER_SETTINGS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsTRIGGER_SETTINGS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum is passed to native code as an int. The getter casts the int back without a range
  /// check, so an unknown native value comes back as an unnamed teTRIGGER_TYPES value.
  /// </summary>
  public teTRIGGER_TYPES eTypes {
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTINGS_eTypes_set(swigCPtr, (int)value);
    }
    get {
      teTRIGGER_TYPES ret = (teTRIGGER_TYPES)LogicCtrlPINVOKE.tsTRIGGER_SETTINGS_eTypes_get(swigCPtr);
      return ret;
    }
  }

  public ushort wDelay {
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTINGS_wDelay_set(swigCPtr, value);
    }
    get {
      ushort ret = LogicCtrlPINVOKE.tsTRIGGER_SETTINGS_wDelay_get(swigCPtr);
      return ret;
    }
  }

  public ushort wInterval {
    set {
      LogicCtrlPINVOKE.tsTRIGGER_SETTINGS_wInterval_set(swigCPtr, value);
    }
    get {
      ushort ret = LogicCtrlPINVOKE.tsTRIGGER_SETTINGS_wInterval_get(swigCPtr);
      return ret;
    }
  }

  public tsTRIGGER_SETTINGS() : this(LogicCtrlPINVOKE.new_tsTRIGGER_SETTINGS(), true) {
  }
}
}
