/*
 * Exposes a native log-image object to managed code: each getter forwards the stored handle to a
 * LogicCtrlPINVOKE call and returns its result. Two image sets are read, adjusted and logged, each
 * with a width, a height, a raw IntPtr image and a typed mono image pointer, plus the logged area.
 * The public constructor creates and owns the native object, and Dispose gives it back once before
 * handing disposal on to AccessorBase.
 */
using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

public class SimulatorLogImageAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// unconverted one for its own calls, so both layers hold a handle to the same object.
  /// </summary>
  internal SimulatorLogImageAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.SimulatorLogImageAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulatorLogImageAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimulatorLogImageAccessor() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call, so a second Dispose, whether explicit or
  /// from the finalizer, skips the delete; the handle is then zeroed, so later getters pass a zero
  /// pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_SimulatorLogImageAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SimulatorLogImageAccessor() : this(LogicCtrlPINVOKE.new_SimulatorLogImageAccessor(), true) {
  }

  public void SetIndex(short nIndex) {
    LogicCtrlPINVOKE.SimulatorLogImageAccessor_SetIndex(swigCPtr, nIndex);
  }

  public short GetImageIndex() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetImageIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    bool ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetValid(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixel() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetBytesOfPixel(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixelMono() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetBytesOfPixelMono(swigCPtr);
    return ret;
  }

  public short GetAdjustWidth() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetAdjustWidth(swigCPtr);
    return ret;
  }

  public short GetAdjustHeight() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetAdjustHeight(swigCPtr);
    return ret;
  }

  public IntPtr GetAdjustImage() {
    IntPtr ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetAdjustImage(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetAdjustImageMono() {
    IntPtr cPtr = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetAdjustImageMono(swigCPtr);
    // A zero pointer comes back as null instead of a wrapper, and any wrapper made here is passed
    // false for ownership.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public short GetLoggedWidth() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetLoggedWidth(swigCPtr);
    return ret;
  }

  public short GetLoggedHeight() {
    short ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetLoggedHeight(swigCPtr);
    return ret;
  }

  public IntPtr GetLoggedImage() {
    IntPtr ret = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetLoggedImage(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetLoggedImageMono() {
    IntPtr cPtr = LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetLoggedImageMono(swigCPtr);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public tsRECT_AREA GetLoggedArea() {
    tsRECT_AREA ret = new tsRECT_AREA(LogicCtrlPINVOKE.SimulatorLogImageAccessor_GetLoggedArea(swigCPtr), true);
    return ret;
  }

}

}
