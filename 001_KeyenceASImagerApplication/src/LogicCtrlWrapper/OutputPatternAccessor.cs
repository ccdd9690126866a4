/*
 * Forwards each getter to a native accessor object through LogicCtrlPINVOKE with the stored
 * handle, casting native integers to the wrapper enums. The base class receives the upcast pointer
 * while this class keeps the original one. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reads the output pattern of the active program: each output's pattern, the trigger error output and the total type.
/// </summary>
public class OutputPatternAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal OutputPatternAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.OutputPatternAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OutputPatternAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OutputPatternAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_OutputPatternAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OutputPatternAccessor() : this(LogicCtrlPINVOKE.new_OutputPatternAccessor(), true) {
  }

  /// <summary>
  /// The enum cast does not check the value, so a native number with no matching teOUT_PATTERN
  /// member comes back as that raw number; index is passed on with no range check here.
  /// </summary>
  public teOUT_PATTERN GetPattern(short index) {
    return (teOUT_PATTERN)LogicCtrlPINVOKE.OutputPatternAccessor_GetPattern(swigCPtr, index);
  }

  public bool GetTriggerError() {
    return LogicCtrlPINVOKE.OutputPatternAccessor_GetTriggerError(swigCPtr);
  }

  public teTOTAL_TYPE GetTotalType() {
    return (teTOTAL_TYPE)LogicCtrlPINVOKE.OutputPatternAccessor_GetTotalType(swigCPtr);
  }

}

}
