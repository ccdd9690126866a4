/*
 * Reads the settings of one bank held by a native object, through LogicCtrlPINVOKE calls that each
 * take the stored handle. SetIndex sends an index to that object, and of the getters only
 * GetOutPattern takes an index. Scalar values come back directly, native enum values are cast to
 * managed enums, the bank name is marshalled from a UTF-16 pointer, and point, size and trigger
 * structures come back as new wrappers built with true for ownership. Construction and disposal
 * follow the same owned-handle pattern as SimulatorLogImageAccessor.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class TemporaryBankAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles to one object: the upcast pointer goes to AccessorBase, and the original stays
  /// here for the bank calls.
  /// </summary>
  internal TemporaryBankAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.TemporaryBankAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TemporaryBankAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TemporaryBankAccessor() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only while this instance owns it, then zeroes the handle; because
  /// the flag is reset, a repeated call does nothing beyond the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_TemporaryBankAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TemporaryBankAccessor() : this(LogicCtrlPINVOKE.new_TemporaryBankAccessor(), true) {
  }

  /// <summary>
  /// Only forwards the index; this wrapper keeps no copy, so GetIndex reads it back from the native
  /// side.
  /// </summary>
  public void SetIndex(short nIndex) {
    LogicCtrlPINVOKE.TemporaryBankAccessor_SetIndex(swigCPtr, nIndex);
  }

  public short GetIndex() {
    short ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetValid(swigCPtr);
    return ret;
  }

  public bool GetConfigured() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetConfigured(swigCPtr);
    return ret;
  }

  public string GetBankName() {
    // PtrToStringUni reads UTF-16 characters up to the first null character; a zero pointer from
    // the native call yields null rather than an empty string.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.TemporaryBankAccessor_GetBankName(swigCPtr));
    return ret;
  }

  public teOUT_PATTERN GetOutPattern(short index) {
    // The int result is cast without a check, so a value outside teOUT_PATTERN comes back as an
    // unnamed enum value instead of throwing.
    teOUT_PATTERN ret = (teOUT_PATTERN)LogicCtrlPINVOKE.TemporaryBankAccessor_GetOutPattern(swigCPtr, index);
    return ret;
  }

  public bool GetMasterImageExist() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetMasterImageExist(swigCPtr);
    return ret;
  }

  public tsTRIGGER_SETTINGS GetTriggerSetting() {
    // Each call builds a new wrapper and passes true as its ownership argument, so repeated calls
    // give separate objects.
    tsTRIGGER_SETTINGS ret = new tsTRIGGER_SETTINGS(LogicCtrlPINVOKE.TemporaryBankAccessor_GetTriggerSetting(swigCPtr), true);
    return ret;
  }

  public ushort GetBrightLevel() {
    ushort ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetBrightLevel(swigCPtr);
    return ret;
  }

  public uint GetExposureTime() {
    uint ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetExposureTime(swigCPtr);
    return ret;
  }

  public uint GetExposureTimeDC() {
    uint ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetExposureTimeDC(swigCPtr);
    return ret;
  }

  public bool GetLightState() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetLightState(swigCPtr);
    return ret;
  }

  public teBRIGHTNESS_MODE GetBrightnessMode() {
    teBRIGHTNESS_MODE ret = (teBRIGHTNESS_MODE)LogicCtrlPINVOKE.TemporaryBankAccessor_GetBrightnessMode(swigCPtr);
    return ret;
  }

  public teLIGHTING_MODE GetLightingMode() {
    teLIGHTING_MODE ret = (teLIGHTING_MODE)LogicCtrlPINVOKE.TemporaryBankAccessor_GetLightingMode(swigCPtr);
    return ret;
  }

  public teCOLOR_FILTER_KIND GetColorFilter() {
    teCOLOR_FILTER_KIND ret = (teCOLOR_FILTER_KIND)LogicCtrlPINVOKE.TemporaryBankAccessor_GetColorFilter(swigCPtr);
    return ret;
  }

  public ushort GetFocusPosition() {
    ushort ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetFocusPosition(swigCPtr);
    return ret;
  }

  public bool GetZoomState() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetZoomState(swigCPtr);
    return ret;
  }

  public bool GetEnableLightAdjust() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetEnableLightAdjust(swigCPtr);
    return ret;
  }

  public tsPOINT GetLightAdjustCenter() {
    tsPOINT ret = new tsPOINT(LogicCtrlPINVOKE.TemporaryBankAccessor_GetLightAdjustCenter(swigCPtr), true);
    return ret;
  }

  public tsSIZE GetLightAdjustSize() {
    tsSIZE ret = new tsSIZE(LogicCtrlPINVOKE.TemporaryBankAccessor_GetLightAdjustSize(swigCPtr), true);
    return ret;
  }

  public tsPOINT GetCaptureCenter() {
    tsPOINT ret = new tsPOINT(LogicCtrlPINVOKE.TemporaryBankAccessor_GetCaptureCenter(swigCPtr), true);
    return ret;
  }

  public tsSIZE GetCaptureSize() {
    tsSIZE ret = new tsSIZE(LogicCtrlPINVOKE.TemporaryBankAccessor_GetCaptureSize(swigCPtr), true);
    return ret;
  }

  public bool GetMaximizeCaptureSize() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetMaximizeCaptureSize(swigCPtr);
    return ret;
  }

  public bool GetTriggerError() {
    bool ret = LogicCtrlPINVOKE.TemporaryBankAccessor_GetTriggerError(swigCPtr);
    return ret;
  }

  public teTOTAL_TYPE GetTotalType() {
    teTOTAL_TYPE ret = (teTOTAL_TYPE)LogicCtrlPINVOKE.TemporaryBankAccessor_GetTotalType(swigCPtr);
    return ret;
  }

}

}
