namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native count-result structure. When swigCMemOwn is true, this object frees the
/// native memory on Dispose or finalization. Otherwise the memory is left alone.
/// </summary>
public class tsCOUNTSENSORRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCOUNTSENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(tsCOUNTSENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~tsCOUNTSENSORRESULT() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls do nothing: the handle is zeroed after the first call. The ownership flag is
  /// cleared before the delete, so the native object is freed at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCOUNTSENSORRESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wDetectedCount {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_wDetectedCount_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_wDetectedCount_get(swigCPtr);
      return ret;
    } 
  }

  public tsSHAPESEARCHRESULTITEM asResults {
    set {
      LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_asResults_set(swigCPtr, tsSHAPESEARCHRESULTITEM.getCPtr(value));
    } 
    get {
      // The returned wrapper does not own its memory, so disposing it never frees anything. A zero
      // pointer gives null.
      IntPtr cPtr = LogicCtrlPINVOKE.tsCOUNTSENSORRESULT_asResults_get(swigCPtr);
      tsSHAPESEARCHRESULTITEM ret = (cPtr == IntPtr.Zero) ? null : new tsSHAPESEARCHRESULTITEM(cPtr, false);
      return ret;
    } 
  }

  public tsCOUNTSENSORRESULT() : this(LogicCtrlPINVOKE.new_tsCOUNTSENSORRESULT(), true) {
  }

}

/// <summary>
/// Same ownership and disposal rules as tsCOUNTSENSORRESULT.
/// </summary>
public class tsCAMERA_SPEC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsCAMERA_SPEC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsCAMERA_SPEC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~tsCAMERA_SPEC() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsCAMERA_SPEC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsMODEL_NAME sModelName {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_sModelName_set(swigCPtr, tsMODEL_NAME.getCPtr(value));
    } 
    get {
      // Non-owning wrapper, or null for a zero pointer. It is only usable while the memory it
      // refers to exists.
      IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SPEC_sModelName_get(swigCPtr);
      tsMODEL_NAME ret = (cPtr == IntPtr.Zero) ? null : new tsMODEL_NAME(cPtr, false);
      return ret;
    } 
  }

  public tsAUTO_FOCUS sAutoFocus {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_sAutoFocus_set(swigCPtr, tsAUTO_FOCUS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsCAMERA_SPEC_sAutoFocus_get(swigCPtr);
      tsAUTO_FOCUS ret = (cPtr == IntPtr.Zero) ? null : new tsAUTO_FOCUS(cPtr, false);
      return ret;
    } 
  }

  public byte byCmosSensorKind {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byCmosSensorKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byCmosSensorKind_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFocusDistanceKind {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byFocusDistanceKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byFocusDistanceKind_get(swigCPtr);
      return ret;
    } 
  }

  public byte byAngleOfView {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byAngleOfView_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byAngleOfView_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsCAMERA_SPEC_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsCAMERA_SPEC_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  public tsCAMERA_SPEC() : this(LogicCtrlPINVOKE.new_tsCAMERA_SPEC(), true) {
  }

}

public class LoggedImageAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type. swigCPtr keeps the derived pointer
  /// that the methods here pass on.
  /// </summary>
  internal LoggedImageAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.LoggedImageAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LoggedImageAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~LoggedImageAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag. It is cleared here before base.Dispose runs, so the
        // native object is deleted through the derived pointer and the base then sees it as not
        // owned.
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
  /// Raw pointer with no wrapper, so nothing in this class frees it.
  /// </summary>
  public System.IntPtr GetAdjustImage() {
    System.IntPtr ret = LogicCtrlPINVOKE.LoggedImageAccessor_GetAdjustImage(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetAdjustImageMono() {
    IntPtr cPtr = LogicCtrlPINVOKE.LoggedImageAccessor_GetAdjustImageMono(swigCPtr);
    // Non-owning wrapper, or null when the native side returns a zero pointer.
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
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public tsRECT_AREA GetLoggedArea() {
    // Unlike the image getters, this wrapper is created as owner of the returned native object.
    // Disposing it frees that object.
    tsRECT_AREA ret = new tsRECT_AREA(LogicCtrlPINVOKE.LoggedImageAccessor_GetLoggedArea(swigCPtr), true);
    return ret;
  }

}

}
