/*
 * Reads install settings from a native object through LogicCtrlPINVOKE calls, one call per getter.
 * The public constructor creates the native object and owns it. The internal constructor wraps an
 * existing pointer and passes the result of InstallSettingAccessor_SWIGUpcast to AccessorBase,
 * while keeping the unconverted pointer for its own calls. Dispose, which the finalizer also runs,
 * deletes the native object only when this wrapper owns it, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class InstallSettingAccessor : AccessorBase {
  /// <summary>
  /// Native pointer that every getter passes on. HandleRef keeps this wrapper reachable until each
  /// P/Invoke call returns. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  internal InstallSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.InstallSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InstallSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InstallSettingAccessor() {
    Dispose();
  }

  /// <summary>
  /// The lock on this instance keeps two concurrent calls from both deleting the native object. A
  /// second call finds the handle already zero and skips deletion, but it still calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later Dispose cannot delete the same
          // object again.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_InstallSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public InstallSettingAccessor() : this(LogicCtrlPINVOKE.new_InstallSettingAccessor(), true) {
  }

  public teCMOS_TYPE GetColorType() {
    teCMOS_TYPE ret = (teCMOS_TYPE)LogicCtrlPINVOKE.InstallSettingAccessor_GetColorType(swigCPtr);
    return ret;
  }

  public bool GetValidBankExists() {
    bool ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetValidBankExists(swigCPtr);
    return ret;
  }

  public teCORRECT_SKEW_DIR GetTrapezoidDir() {
    teCORRECT_SKEW_DIR ret = (teCORRECT_SKEW_DIR)LogicCtrlPINVOKE.InstallSettingAccessor_GetTrapezoidDir(swigCPtr);
    return ret;
  }

  public short GetTrapezoidHorizontal() {
    short ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetTrapezoidHorizontal(swigCPtr);
    return ret;
  }

  public short GetTrapezoidVertical() {
    short ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetTrapezoidVertical(swigCPtr);
    return ret;
  }

  public short GetTrapezoidAngleMin() {
    short ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetTrapezoidAngleMin(swigCPtr);
    return ret;
  }

  public short GetTrapezoidAngleMax() {
    short ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetTrapezoidAngleMax(swigCPtr);
    return ret;
  }

  public bool GetWhiteBalanceState() {
    bool ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetWhiteBalanceState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index goes straight to the native call; this wrapper does no range check on it.
  /// </summary>
  public uint GetWhiteBalanceRGB(short index) {
    uint ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetWhiteBalanceRGB(swigCPtr, index);
    return ret;
  }

  public bool GetPictureReverseState() {
    bool ret = LogicCtrlPINVOKE.InstallSettingAccessor_GetPictureReverseState(swigCPtr);
    return ret;
  }

}

}
