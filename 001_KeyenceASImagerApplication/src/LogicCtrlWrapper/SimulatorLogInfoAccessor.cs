/*
 * Reads simulator log counters and indexes from a native object through LogicCtrlPINVOKE. Each
 * getter is one native call with no caching, so two calls can return different values if the
 * native state changes between them. The public constructor creates and owns the native object.
 * Dispose, also reached from the finalizer, deletes that object only when owned and then calls
 * AccessorBase.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class SimulatorLogInfoAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// AccessorBase gets the pointer returned by SimulatorLogInfoAccessor_SWIGUpcast, and this class
  /// keeps the original pointer for its own calls.
  /// </summary>
  internal SimulatorLogInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.SimulatorLogInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulatorLogInfoAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimulatorLogInfoAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_SimulatorLogInfoAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SimulatorLogInfoAccessor() : this(LogicCtrlPINVOKE.new_SimulatorLogInfoAccessor(), true) {
  }

  public short GetLogCount() {
    short ret = LogicCtrlPINVOKE.SimulatorLogInfoAccessor_GetLogCount(swigCPtr);
    return ret;
  }

  public short GetProcessedLogCount() {
    short ret = LogicCtrlPINVOKE.SimulatorLogInfoAccessor_GetProcessedLogCount(swigCPtr);
    return ret;
  }

  public short GetActiveIndex() {
    short ret = LogicCtrlPINVOKE.SimulatorLogInfoAccessor_GetActiveIndex(swigCPtr);
    return ret;
  }

  public short GetTrashCount() {
    short ret = LogicCtrlPINVOKE.SimulatorLogInfoAccessor_GetTrashCount(swigCPtr);
    return ret;
  }

  public short GetMaxLogCount() {
    short ret = LogicCtrlPINVOKE.SimulatorLogInfoAccessor_GetMaxLogCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a byte, unlike the short counters above it.
  /// </summary>
  public byte GetActiveVsaIndex() {
    byte ret = LogicCtrlPINVOKE.SimulatorLogInfoAccessor_GetActiveVsaIndex(swigCPtr);
    return ret;
  }

}

}
