/*
 * Wraps a native accessor object and forwards each query about VSA indexes, the active index and
 * the VSA type to LogicCtrlPINVOKE, returning the native result as is, except that the type result
 * is cast to teVSA_KIND. The public constructor creates and owns a new native object. The internal
 * constructor adopts an existing pointer.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class ActiveVsaIndexAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// AccessorBase receives the upcast form of the pointer, while this class keeps the original
  /// pointer in swigCPtr for its own calls.
  /// </summary>
  internal ActiveVsaIndexAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ActiveVsaIndexAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ActiveVsaIndexAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ActiveVsaIndexAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is declared in AccessorBase. It is cleared here before the delete and before
        // base.Dispose runs, so the same object is not deleted twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ActiveVsaIndexAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ActiveVsaIndexAccessor() : this(LogicCtrlPINVOKE.new_ActiveVsaIndexAccessor(), true) {
  }

  public bool IsValidVsaIndex(short nVsaIndex) {
    bool ret = LogicCtrlPINVOKE.ActiveVsaIndexAccessor_IsValidVsaIndex(swigCPtr, nVsaIndex);
    return ret;
  }

  public byte GetActiveVsaIndex() {
    byte ret = LogicCtrlPINVOKE.ActiveVsaIndexAccessor_GetActiveVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetPosVsaState() {
    bool ret = LogicCtrlPINVOKE.ActiveVsaIndexAccessor_GetPosVsaState(swigCPtr);
    return ret;
  }

  public teVSA_KIND GetVsaType(short index) {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.ActiveVsaIndexAccessor_GetVsaType(swigCPtr, index);
    return ret;
  }

}

}
