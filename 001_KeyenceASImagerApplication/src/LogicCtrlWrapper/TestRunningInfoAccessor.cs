/*
 * Reads live test-run values from a native accessor: the trigger-wait flag, detection time and
 * count, score state, per-index scores, and the low and high score thresholds with the high
 * threshold's state flag. Each one-line getter forwards the stored handle through LogicCtrlPINVOKE
 * and returns the value unchanged. The public constructor creates and owns the native object, and
 * Dispose deletes it at most once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class TestRunningInfoAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal TestRunningInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.TestRunningInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestRunningInfoAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestRunningInfoAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_TestRunningInfoAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public TestRunningInfoAccessor() : this(LogicCtrlPINVOKE.new_TestRunningInfoAccessor(), true) {
  }

  public bool GetWaitForTriggerFlg() { return LogicCtrlPINVOKE.TestRunningInfoAccessor_GetWaitForTriggerFlg(swigCPtr); }
  public uint GetDetectTime() { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetDetectTime(swigCPtr); return ret; }
  public ushort GetDetectedCount() { ushort ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetDetectedCount(swigCPtr); return ret; }
  public bool GetScoreState() { return LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreState(swigCPtr); }
  /// <summary>
  /// The unsigned index cannot be negative; its upper bound is not checked here.
  /// </summary>
  public uint GetScore(uint index) { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScore(swigCPtr, index); return ret; }
  /// <summary>
  /// Thresholds come back as raw unsigned values in the same uint type as GetScore, with no scaling
  /// here.
  /// </summary>
  public uint GetScoreLowThreshold() { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreLowThreshold(swigCPtr); return ret; }
  public uint GetScoreHiThreshold() { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreHiThreshold(swigCPtr); return ret; }
  public bool GetScoreHiThresholdState() { return LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreHiThresholdState(swigCPtr); }

}

}
