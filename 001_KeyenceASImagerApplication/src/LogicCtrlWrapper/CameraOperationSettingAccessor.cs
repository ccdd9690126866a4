/*
 * Holds a native settings object and reads its current version with one P/Invoke call; the rest of
 * the class manages that object's lifetime.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reads the sensor's operation settings, such as the version it runs.
/// </summary>
public class CameraOperationSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to its own native type, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal CameraOperationSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraOperationSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraOperationSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraOperationSettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CameraOperationSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CameraOperationSettingAccessor() : this(LogicCtrlPINVOKE.new_CameraOperationSettingAccessor(), true) {
  }

  /// <summary>
  /// Returns whatever string the P/Invoke declaration marshals back; no conversion happens here.
  /// </summary>
  public string GetCurrentVersion() {
    return LogicCtrlPINVOKE.CameraOperationSettingAccessor_GetCurrentVersion(swigCPtr);
  }

}

}
