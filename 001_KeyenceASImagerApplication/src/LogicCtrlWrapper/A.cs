using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

/// <summary>
/// Wraps a native output-pattern structure. The wrapper either owns the native memory (created
/// here) or only views memory that belongs to another object.
/// </summary>
public class tsOUTPUT_PATTERNS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native memory. Pass false for pointers into
  /// memory that another object owns, or it will be freed twice.
  /// </summary>
  internal tsOUTPUT_PATTERNS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while the pointer is in a native call, so the
    // finalizer cannot free the memory mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(tsOUTPUT_PATTERNS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a wrapper that is never disposed still frees the native
  /// memory it owns.
  /// </summary>
  ~tsOUTPUT_PATTERNS() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer thread, so the delete below
    // runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete. A repeated Dispose, or a derived Dispose calling
          // down, then skips the delete even if the handle were still set.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsOUTPUT_PATTERNS(swigCPtr);
        }
        // After this the handle is zero, so any later Dispose is a no-op. Property access after
        // Dispose passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path, including when nothing was owned, so a disposed object is never
      // finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_eOUT_PATTERN aeFuncs {
    set {
      // A null value passes a zero pointer through getCPtr. The native setter decides what that
      // means.
      LogicCtrlPINVOKE.tsOUTPUT_PATTERNS_aeFuncs_set(swigCPtr, SWIGTYPE_p_eOUT_PATTERN.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUTPUT_PATTERNS_aeFuncs_get(swigCPtr);
      // The result is built with ownership false, so it views memory inside this structure. It
      // must not be used after this object is disposed, and disposing it frees nothing.
      SWIGTYPE_p_eOUT_PATTERN ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eOUT_PATTERN(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The public constructor allocates a fresh native structure and owns it, so the caller is
  /// responsible for Dispose.
  /// </summary>
  public tsOUTPUT_PATTERNS() : this(LogicCtrlPINVOKE.new_tsOUTPUT_PATTERNS(), true) {
  }

}

/// <summary>
/// Wraps a native lighting-adjust structure. Ownership follows the same rules as tsOUTPUT_PATTERNS.
/// </summary>
public class tsLIGHTADJUSTPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsLIGHTADJUSTPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsLIGHTADJUSTPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsLIGHTADJUSTPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsLIGHTADJUSTPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsSIZEW sSize {
    set {
      LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sSize_set(swigCPtr, tsSIZEW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sSize_get(swigCPtr);
      // This returns a view into this structure's sSize member, not a copy. Changing it changes
      // this structure, and it becomes invalid once this object is disposed.
      tsSIZEW ret = (cPtr == IntPtr.Zero) ? null : new tsSIZEW(cPtr, false);
      return ret;
    } 
  }

  public tsPOINTW sOffset {
    set {
      LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sOffset_set(swigCPtr, tsPOINTW.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_sOffset_get(swigCPtr);
      // This is also a non-owning view, with the same lifetime tie to this object as sSize.
      tsPOINTW ret = (cPtr == IntPtr.Zero) ? null : new tsPOINTW(cPtr, false);
      return ret;
    } 
  }

  public byte byBrightnessMode {
    set {
      LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_byBrightnessMode_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsLIGHTADJUSTPARAM_byBrightnessMode_get(swigCPtr);
      return ret;
    } 
  }

  public tsLIGHTADJUSTPARAM() : this(LogicCtrlPINVOKE.new_tsLIGHTADJUSTPARAM(), true) {
  }

}

/// <summary>
/// Wraps a native structure holding the common bank setting plus the per-VSA bank settings.
/// </summary>
public class tsBANK_SETTING_ALL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsBANK_SETTING_ALL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBANK_SETTING_ALL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBANK_SETTING_ALL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBANK_SETTING_ALL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsBANK_SETTING_COMMON sBankSettingCommon {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_ALL_sBankSettingCommon_set(swigCPtr, tsBANK_SETTING_COMMON.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_ALL_sBankSettingCommon_get(swigCPtr);
      tsBANK_SETTING_COMMON ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_SETTING_COMMON(cPtr, false);
      return ret;
    } 
  }

  public tsBANK_SETTING_VSA asBankSettingVsa {
    set {
      LogicCtrlPINVOKE.tsBANK_SETTING_ALL_asBankSettingVsa_set(swigCPtr, tsBANK_SETTING_VSA.getCPtr(value));
    } 
    get {
      // The getter wraps the member's address without ownership. For an array member this is its
      // first element.
      IntPtr cPtr = LogicCtrlPINVOKE.tsBANK_SETTING_ALL_asBankSettingVsa_get(swigCPtr);
      tsBANK_SETTING_VSA ret = (cPtr == IntPtr.Zero) ? null : new tsBANK_SETTING_VSA(cPtr, false);
      return ret;
    } 
  }

  public tsBANK_SETTING_ALL() : this(LogicCtrlPINVOKE.new_tsBANK_SETTING_ALL(), true) {
  }

}

/// <summary>
/// Wraps a native autofocus result. Nested members are exposed as non-owning views.
/// </summary>
public class tsAUTO_FOCUS_RESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAUTO_FOCUS_RESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAUTO_FOCUS_RESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAUTO_FOCUS_RESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAUTO_FOCUS_RESULT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsADJUSTFOCUSRESULT sAdjustFocusResult {
    set {
      LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_sAdjustFocusResult_set(swigCPtr, tsADJUSTFOCUSRESULT.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_sAdjustFocusResult_get(swigCPtr);
      tsADJUSTFOCUSRESULT ret = (cPtr == IntPtr.Zero) ? null : new tsADJUSTFOCUSRESULT(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
    set {
      LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAUTO_FOCUS_RESULT_abyNotSettingReserved_get(swigCPtr);
      // This is a raw byte pointer into this structure. The wrapper carries no length, so bounds
      // are up to the caller.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAUTO_FOCUS_RESULT() : this(LogicCtrlPINVOKE.new_tsAUTO_FOCUS_RESULT(), true) {
  }

}

/// <summary>
/// Wraps a native area mono sensor setting. Padding members are exposed like the others, so a full
/// copy through the setters keeps every byte of the layout.
/// </summary>
public class tsAREA_MONO_SENSOR_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAREA_MONO_SENSOR_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREA_MONO_SENSOR_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREA_MONO_SENSOR_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREA_MONO_SENSOR_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsAREAHSVTHRESHOLD sAreaHsvThreshold {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sAreaHsvThreshold_set(swigCPtr, tsAREAHSVTHRESHOLD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sAreaHsvThreshold_get(swigCPtr);
      tsAREAHSVTHRESHOLD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAHSVTHRESHOLD(cPtr, false);
      return ret;
    } 
  }

  public tsVECTORAREAITEM sTemplateVector {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sTemplateVector_set(swigCPtr, tsVECTORAREAITEM.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sTemplateVector_get(swigCPtr);
      tsVECTORAREAITEM ret = (cPtr == IntPtr.Zero) ? null : new tsVECTORAREAITEM(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding00 {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding00_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding00_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAREACOLORSENSOROPERATIONSETTING sOperationSetting {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sOperationSetting_set(swigCPtr, tsAREACOLORSENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sOperationSetting_get(swigCPtr);
      tsAREACOLORSENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsAREACOLORSENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The value is passed through unchecked as a raw byte.
  /// </summary>
  public byte byFirstPointValid {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byFirstPointValid_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byFirstPointValid_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  public tsHSV sHSVFirstPoint {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sHSVFirstPoint_set(swigCPtr, tsHSV.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_sHSVFirstPoint_get(swigCPtr);
      tsHSV ret = (cPtr == IntPtr.Zero) ? null : new tsHSV(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyPadding01 {
    set {
      LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding01_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREA_MONO_SENSOR_SETTING_abyPadding01_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAREA_MONO_SENSOR_SETTING() : this(LogicCtrlPINVOKE.new_tsAREA_MONO_SENSOR_SETTING(), true) {
  }

}

/// <summary>
/// An accessor over a native object that also exists as an AccessorBase. The base receives the
/// upcast pointer, which may differ from cPtr, and this class keeps its own.
/// </summary>
public class RegressionResultAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is needed because the base class works on the base-typed native pointer. Passing
  /// cPtr unchanged could point at the wrong part of the native object.
  /// </summary>
  internal RegressionResultAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.RegressionResultAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RegressionResultAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RegressionResultAccessor() {
    Dispose();
  }

  /// <summary>
  /// The derived object is deleted first, then base.Dispose runs. swigCMemOwn is already false by
  /// then, so the base only clears its handle and does not delete the object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_RegressionResultAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This is called inside the same lock, so both handles are cleared together.
      base.Dispose();
    }
  }

  public RegressionResultAccessor() : this(LogicCtrlPINVOKE.new_RegressionResultAccessor(), true) {
  }

  /// <summary>
  /// This sets which item the following Get calls read from the native accessor.
  /// </summary>
  public void SetIndex(short nIndex) {
    LogicCtrlPINVOKE.RegressionResultAccessor_SetIndex(swigCPtr, nIndex);
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    return LogicCtrlPINVOKE.RegressionResultAccessor_GetValid(swigCPtr);
  }

  public uint GetDetectTime() {
    uint ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetDetectTime(swigCPtr);
    return ret;
  }

  public ushort GetDetectedCount() {
    ushort ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetDetectedCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index is not range-checked here. Use values below GetDetectedCount.
  /// </summary>
  public uint GetScore(uint index) {
    uint ret = LogicCtrlPINVOKE.RegressionResultAccessor_GetScore(swigCPtr, index);
    return ret;
  }

}

/// <summary>
/// An accessor that reads position search settings. Disposal follows RegressionResultAccessor:
/// derived delete first, then base cleanup.
/// </summary>
public class PositionVsaAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal PositionVsaAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.PositionVsaAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionVsaAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionVsaAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_PositionVsaAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PositionVsaAccessor() : this(LogicCtrlPINVOKE.new_PositionVsaAccessor(), true) {
  }

  /// <summary>
  /// The helper is passed by pointer, and a null helper becomes a zero pointer.
  /// </summary>
  public bool MakeHelper(PositionVsaSettingHelper pHelper) {
    return LogicCtrlPINVOKE.PositionVsaAccessor_MakeHelper(swigCPtr, PositionVsaSettingHelper.getCPtr(pHelper));
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    return LogicCtrlPINVOKE.PositionVsaAccessor_GetValid(swigCPtr);
  }

  public tsVECTORAREAITEMRECTANGLE GetSearchArea() {
    // The native call returns a new object, so the result is built with ownership true. The caller
    // should dispose it, because it is independent of this accessor.
    tsVECTORAREAITEMRECTANGLE ret = new tsVECTORAREAITEMRECTANGLE(LogicCtrlPINVOKE.PositionVsaAccessor_GetSearchArea(swigCPtr), true);
    return ret;
  }

  public bool GetMaximizeSearchArea() {
    return LogicCtrlPINVOKE.PositionVsaAccessor_GetMaximizeSearchArea(swigCPtr);
  }

  public teVECTORAREAITEM GetVectorType() {
    // This is a plain cast of the native integer with no range check, so values outside the enum
    // still come through.
    teVECTORAREAITEM ret = (teVECTORAREAITEM)LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorType(swigCPtr);
    return ret;
  }

  public tsPOINTN GetVectorCenter() {
    // The returned point is owned by the caller, the same as GetSearchArea.
    tsPOINTN ret = new tsPOINTN(LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorCenter(swigCPtr), true);
    return ret;
  }

  public tsSIZEW GetVectorSize() {
    tsSIZEW ret = new tsSIZEW(LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorSize(swigCPtr), true);
    return ret;
  }

  public short GetVectorAngle() {
    short ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetVectorAngle(swigCPtr);
    return ret;
  }

  public short GetAngle() {
    short ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetAngle(swigCPtr);
    return ret;
  }

  public teSHAPESEARCHANGLEMARGIN GetAngleMargin() {
    teSHAPESEARCHANGLEMARGIN ret = (teSHAPESEARCHANGLEMARGIN)LogicCtrlPINVOKE.PositionVsaAccessor_GetAngleMargin(swigCPtr);
    return ret;
  }

  public teSHAPESEARCHPRECISION GetSearchPrecision() {
    teSHAPESEARCHPRECISION ret = (teSHAPESEARCHPRECISION)LogicCtrlPINVOKE.PositionVsaAccessor_GetSearchPrecision(swigCPtr);
    return ret;
  }

  public teSHAPEEXTRACTSENSITIVITY GetEdgeSensitivity() {
    teSHAPEEXTRACTSENSITIVITY ret = (teSHAPEEXTRACTSENSITIVITY)LogicCtrlPINVOKE.PositionVsaAccessor_GetEdgeSensitivity(swigCPtr);
    return ret;
  }

  public ushort GetScore() {
    ushort ret = LogicCtrlPINVOKE.PositionVsaAccessor_GetScore(swigCPtr);
    return ret;
  }

  public bool GetExistEraser() {
    return LogicCtrlPINVOKE.PositionVsaAccessor_GetExistEraser(swigCPtr);
  }

  /// <summary>
  /// This changes what the accessor reads, so call it before the Get methods it should affect.
  /// </summary>
  public void SetForGuiDoc(bool bGuiDoc, short nIndex) {
    LogicCtrlPINVOKE.PositionVsaAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
  }

}

/// <summary>
/// An accessor over input and output settings and state.
/// </summary>
public class InOutSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal InOutSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.InOutSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InOutSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InOutSettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_InOutSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public InOutSettingAccessor() : this(LogicCtrlPINVOKE.new_InOutSettingAccessor(), true) {
  }

  public tsINPUT_SETTING GetInputSetting() {
    // The returned setting is a caller-owned object rather than a live view, so later changes on
    // the device are not reflected in it.
    tsINPUT_SETTING ret = new tsINPUT_SETTING(LogicCtrlPINVOKE.InOutSettingAccessor_GetInputSetting(swigCPtr), true);
    return ret;
  }

  public tsOUTPUT_SETTING GetOutputSetting() {
    tsOUTPUT_SETTING ret = new tsOUTPUT_SETTING(LogicCtrlPINVOKE.InOutSettingAccessor_GetOutputSetting(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The index is passed unchecked to native code.
  /// </summary>
  public bool GetInputState(short index) {
    return LogicCtrlPINVOKE.InOutSettingAccessor_GetInputState(swigCPtr, index);
  }

  public bool GetOutputState(short index) {
    return LogicCtrlPINVOKE.InOutSettingAccessor_GetOutputState(swigCPtr, index);
  }

  public teIO_TYPE GetIOType() {
    teIO_TYPE ret = (teIO_TYPE)LogicCtrlPINVOKE.InOutSettingAccessor_GetIOType(swigCPtr);
    return ret;
  }

  public bool GetOuterProgramSwitch() {
    return LogicCtrlPINVOKE.InOutSettingAccessor_GetOuterProgramSwitch(swigCPtr);
  }

}

/// <summary>
/// An accessor over field network settings. The enum results are unchecked casts, as in
/// PositionVsaAccessor.
/// </summary>
public class FieldNetworkAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal FieldNetworkAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.FieldNetworkAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FieldNetworkAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FieldNetworkAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_FieldNetworkAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FieldNetworkAccessor() : this(LogicCtrlPINVOKE.new_FieldNetworkAccessor(), true) {
  }

  public teFIELD_NETWORK_PROTOCOL GetProtocol() {
    teFIELD_NETWORK_PROTOCOL ret = (teFIELD_NETWORK_PROTOCOL)LogicCtrlPINVOKE.FieldNetworkAccessor_GetProtocol(swigCPtr);
    return ret;
  }

  public teFIELD_NETWORK_DATA_HANDSHAKE GetHandshake() {
    teFIELD_NETWORK_DATA_HANDSHAKE ret = (teFIELD_NETWORK_DATA_HANDSHAKE)LogicCtrlPINVOKE.FieldNetworkAccessor_GetHandshake(swigCPtr);
    return ret;
  }

}

/// <summary>
/// An accessor over display options. Its disposal order is the same as the other accessors.
/// </summary>
public class DisplaySettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal DisplaySettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.DisplaySettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DisplaySettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisplaySettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_DisplaySettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DisplaySettingAccessor() : this(LogicCtrlPINVOKE.new_DisplaySettingAccessor(), true) {
  }

  public bool GetManualTriggerDisp() {
    return LogicCtrlPINVOKE.DisplaySettingAccessor_GetManualTriggerDisp(swigCPtr);
  }

  public bool GetRunningImageDisp() {
    return LogicCtrlPINVOKE.DisplaySettingAccessor_GetRunningImageDisp(swigCPtr);
  }

}

}
