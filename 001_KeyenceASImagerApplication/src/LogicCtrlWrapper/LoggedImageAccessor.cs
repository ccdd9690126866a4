/*
 * Reads image data from a native logging object. SetIndex passes an index to it, and the
 * parameterless getters report validity, bytes per pixel, adjusted and logged sizes, image
 * pointers and the logged area from that object's current state. Color image data comes back as a
 * bare IntPtr, while mono data is wrapped or is null.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class LoggedImageAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal LoggedImageAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.LoggedImageAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LoggedImageAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs Dispose if the object was never disposed; Dispose calls GC.SuppressFinalize, so an object
  /// disposed explicitly skips finalization.
  /// </summary>
  ~LoggedImageAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_LoggedImageAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LoggedImageAccessor() : this(LogicCtrlPINVOKE.new_LoggedImageAccessor(), true) {
  }

  /// <summary>
  /// Only forwards the index, and it is not checked in .NET.
  /// </summary>
  public void SetIndex(short nIndex) {
    LogicCtrlPINVOKE.LoggedImageAccessor_SetIndex(swigCPtr, nIndex);
  }

  public short GetImageIndex() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetImageIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    bool ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetValid(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixel() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetBytesOfPixel(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixelMono() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetBytesOfPixelMono(swigCPtr);
    return ret;
  }

  public short GetAdjustWidth() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetAdjustWidth(swigCPtr);
    return ret;
  }

  public short GetAdjustHeight() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetAdjustHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native pointer as is, without copying pixels or testing for zero, so the caller
  /// reads the buffer in place and must check for IntPtr.Zero itself.
  /// </summary>
  public System.IntPtr GetAdjustImage() {
    System.IntPtr ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetAdjustImage(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetAdjustImageMono() {
    IntPtr cPtr = LogicCtrlPINVOKE.LoggedImageAccessor_GetAdjustImageMono(swigCPtr);
    // A zero pointer becomes null instead of a wrapper; otherwise the wrapper gets ownership
    // false, unlike the area wrapper from GetLoggedArea, which gets true.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public short GetLoggedWidth() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetLoggedWidth(swigCPtr);
    return ret;
  }

  public short GetLoggedHeight() {
    short ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetLoggedHeight(swigCPtr);
    return ret;
  }

  public System.IntPtr GetLoggedImage() {
    System.IntPtr ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetLoggedImage(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetLoggedImageMono() {
    IntPtr cPtr = LogicCtrlPINVOKE.LoggedImageAccessor_GetLoggedImageMono(swigCPtr);
    // Follows the same zero-to-null rule and the same ownership false as GetAdjustImageMono.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public tsRECT_AREA GetLoggedArea() {
    // Each call returns a new rectangle wrapper with ownership set to true.
    tsRECT_AREA ret = new tsRECT_AREA(LogicCtrlPINVOKE.LoggedImageAccessor_GetLoggedArea(swigCPtr), true);
    return ret;
  }

}

}
