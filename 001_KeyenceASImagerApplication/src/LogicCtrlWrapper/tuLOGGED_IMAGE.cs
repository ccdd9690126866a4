/*
 * Gives managed code a handle on a native logged-image object with color and mono members, both
 * reached as nested wrappers. Reads create wrappers that do not own the memory they point to and
 * do not keep this object alive. Writes pass the given wrapper's pointer. Dispose releases the
 * native object once, when owned, and zeroes the handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tuLOGGED_IMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tuLOGGED_IMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tuLOGGED_IMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tuLOGGED_IMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes the check, the delete and the reset one step, so two threads calling Dispose
    // cannot both delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tuLOGGED_IMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsLOGGED_IMAGE_COLOR sLoggedImageColor {
    set {
      LogicCtrlPINVOKE.tuLOGGED_IMAGE_sLoggedImageColor_set(swigCPtr, tsLOGGED_IMAGE_COLOR.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuLOGGED_IMAGE_sLoggedImageColor_get(swigCPtr);
      tsLOGGED_IMAGE_COLOR ret = (cPtr == IntPtr.Zero) ? null : new tsLOGGED_IMAGE_COLOR(cPtr, false);
      return ret;
    } 
  }

  public tsLOGGED_IMAGE_MONO sLoggedImageMono {
    set {
      LogicCtrlPINVOKE.tuLOGGED_IMAGE_sLoggedImageMono_set(swigCPtr, tsLOGGED_IMAGE_MONO.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tuLOGGED_IMAGE_sLoggedImageMono_get(swigCPtr);
      // Returns null when the native getter returns a zero pointer.
      tsLOGGED_IMAGE_MONO ret = (cPtr == IntPtr.Zero) ? null : new tsLOGGED_IMAGE_MONO(cPtr, false);
      return ret;
    } 
  }

  public tuLOGGED_IMAGE() : this(LogicCtrlPINVOKE.new_tuLOGGED_IMAGE(), true) {
  }

}

}
