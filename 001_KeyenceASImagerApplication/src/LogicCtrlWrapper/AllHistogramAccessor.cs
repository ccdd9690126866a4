/*
 * Wraps a native histogram object in a .NET class, and every method forwards the stored handle to
 * a LogicCtrlPINVOKE entry point, returning the result unchanged or cast. SetIndex passes an index
 * to the native object, and the getters read back from that same object. Dispose deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class AllHistogramAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal AllHistogramAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.AllHistogramAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AllHistogramAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AllHistogramAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_AllHistogramAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AllHistogramAccessor() : this(LogicCtrlPINVOKE.new_AllHistogramAccessor(), true) {
  }

  public void SetIndex(short nIdx) {
    LogicCtrlPINVOKE.AllHistogramAccessor_SetIndex(swigCPtr, nIdx);
  }

  /// <summary>
  /// The native int is cast to teVSA_KIND without a range check, so a number with no named member
  /// comes back unchanged.
  /// </summary>
  public teVSA_KIND GetVsaType() {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.AllHistogramAccessor_GetVsaType(swigCPtr);
    return ret;
  }

  public uint GetDivideCount() {
    uint ret = LogicCtrlPINVOKE.AllHistogramAccessor_GetDivideCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The short index goes to native code as is, and no bound from GetDivideCount is applied here.
  /// </summary>
  public uint GetHistogram(short index) {
    uint ret = LogicCtrlPINVOKE.AllHistogramAccessor_GetHistogram(swigCPtr, index);
    return ret;
  }

}

}
