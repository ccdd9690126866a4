using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

/// <summary>
/// Wraps a native rectangle struct; each property reads or writes native memory through the handle,
/// so no value is cached on the managed side.
/// </summary>
public class tsRECT_AREA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native struct; pass false when the pointer
  /// belongs to another native object.
  /// </summary>
  internal tsRECT_AREA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(tsRECT_AREA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose so an undisposed owning wrapper still frees its native
  /// memory.
  /// </summary>
  ~tsRECT_AREA() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, which makes repeated Dispose calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call so that a second path into Dispose cannot
          // free the same memory twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRECT_AREA(swigCPtr);
        }
        // The handle is zeroed even when the memory is not owned, so later property access sends a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wCx {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wCx_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wCx_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wCy {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wCy_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wCy_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wWidth {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wWidth_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wWidth_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wHeight {
    set {
      LogicCtrlPINVOKE.tsRECT_AREA_wHeight_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsRECT_AREA_wHeight_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The public constructor allocates a new native struct and takes ownership of it.
  /// </summary>
  public tsRECT_AREA() : this(LogicCtrlPINVOKE.new_tsRECT_AREA(), true) {
  }

}
public class tsPOSITIONADJUSTPARAM : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOSITIONADJUSTPARAM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOSITIONADJUSTPARAM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOSITIONADJUSTPARAM() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPOSITIONADJUSTPARAM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsPOSITIONCONTROL sOriginalSensorPosition {
    set {
      LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sOriginalSensorPosition_set(swigCPtr, tsPOSITIONCONTROL.getCPtr(value));
    } 
    get {
      // The getter returns a non-owning view into this struct's embedded member, so it must not
      // outlive this wrapper.
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sOriginalSensorPosition_get(swigCPtr);
      tsPOSITIONCONTROL ret = (cPtr == IntPtr.Zero) ? null : new tsPOSITIONCONTROL(cPtr, false);
      return ret;
    } 
  }

  public tsPOSITIONCONTROL sAdjustedSensorPosition {
    set {
      LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sAdjustedSensorPosition_set(swigCPtr, tsPOSITIONCONTROL.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsPOSITIONADJUSTPARAM_sAdjustedSensorPosition_get(swigCPtr);
      tsPOSITIONCONTROL ret = (cPtr == IntPtr.Zero) ? null : new tsPOSITIONCONTROL(cPtr, false);
      return ret;
    } 
  }

  public tsPOSITIONADJUSTPARAM() : this(LogicCtrlPINVOKE.new_tsPOSITIONADJUSTPARAM(), true) {
  }

}
public class tsAREASENSOR_TUNING_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAREASENSOR_TUNING_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREASENSOR_TUNING_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREASENSOR_TUNING_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREASENSOR_TUNING_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byTATResult {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATResult_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char byTATNGReason {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATNGReason_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      // The pointer refers to a native byte buffer inside this struct; writes through it change
      // this struct directly.
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_byTATNGReason_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsAREAHSVTHRESHOLD sAreaHsvThreshold {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaHsvThreshold_set(swigCPtr, tsAREAHSVTHRESHOLD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaHsvThreshold_get(swigCPtr);
      tsAREAHSVTHRESHOLD ret = (cPtr == IntPtr.Zero) ? null : new tsAREAHSVTHRESHOLD(cPtr, false);
      return ret;
    } 
  }

  public tsAREACOLORSENSOROPERATIONSETTING sAreaSensorOpretionSetting {
    set {
      LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaSensorOpretionSetting_set(swigCPtr, tsAREACOLORSENSOROPERATIONSETTING.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREASENSOR_TUNING_SETTING_sAreaSensorOpretionSetting_get(swigCPtr);
      tsAREACOLORSENSOROPERATIONSETTING ret = (cPtr == IntPtr.Zero) ? null : new tsAREACOLORSENSOROPERATIONSETTING(cPtr, false);
      return ret;
    } 
  }

  public tsAREASENSOR_TUNING_SETTING() : this(LogicCtrlPINVOKE.new_tsAREASENSOR_TUNING_SETTING(), true) {
  }

}
public class ThresholdAdjustmentAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the derived pointer, because
  /// the two addresses can differ.
  /// </summary>
  internal ThresholdAdjustmentAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ThresholdAdjustmentAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ThresholdAdjustmentAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn comes from the base class and is cleared here first, so the base Dispose
        // does not delete the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ThresholdAdjustmentAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Dispose runs after this class has released its handle, and it sees a cleared
      // ownership flag.
      base.Dispose();
    }
  }

  public ThresholdAdjustmentAccessor() : this(LogicCtrlPINVOKE.new_ThresholdAdjustmentAccessor(), true) {
  }

  /// <summary>
  /// index picks which threshold entry the native side reads; the valid range is set by the native
  /// library.
  /// </summary>
  public bool GetLowerThresholdState(short index) {
    bool ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetLowerThresholdState(swigCPtr, index);
    return ret;
  }

  public uint GetLowerThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetLowerThreshold(swigCPtr, index);
    return ret;
  }

  public bool GetUpperThresholdState(short index) {
    bool ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetUpperThresholdState(swigCPtr, index);
    return ret;
  }

  public uint GetUpperThreshold(short index) {
    uint ret = LogicCtrlPINVOKE.ThresholdAdjustmentAccessor_GetUpperThreshold(swigCPtr, index);
    return ret;
  }

}
/// <summary>
/// Opaque pointer type with no ownership and no Dispose; it is only passed back to native calls.
/// </summary>
public class SWIGTYPE_p_void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_eOUTPUT_STYLES {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_eOUTPUT_STYLES(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_eOUTPUT_STYLES() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_eOUTPUT_STYLES obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class CountVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  internal CountVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CountVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CountVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CountVsaSettingHelper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CountVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CountVsaSettingHelper() : this(LogicCtrlPINVOKE.new_CountVsaSettingHelper(), true) {
  }

  public void SetSearchArea(tsVECTORAREAITEMRECTANGLE sArea) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetSearchArea(swigCPtr, tsVECTORAREAITEMRECTANGLE.getCPtr(sArea));
    // Only this setter checks for a pending native exception, so errors raised by SetSearchArea
    // surface here as managed exceptions.
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaximizeSearchArea(bool bMaximize) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetMaximizeSearchArea(swigCPtr, bMaximize);
  }

  public void SetAngle(short nAngle) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetAngle(swigCPtr, nAngle);
  }

  public void SetSearchPrecision(teSHAPESEARCHPRECISION ePrecision) {
    // Enum values are passed as int, so their numeric values must match the native enum.
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetSearchPrecision(swigCPtr, (int)ePrecision);
  }

  public void SetEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY eSensitivity) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetEdgeSensitivity(swigCPtr, (int)eSensitivity);
  }

  public void SetScore(ushort wScore) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetScore(swigCPtr, wScore);
  }

  public void SetLowerWorkCount(byte byCount) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetLowerWorkCount(swigCPtr, byCount);
  }

  public void SetUpperWorkCount(byte byCount) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetUpperWorkCount(swigCPtr, byCount);
  }

  public void SetEnableUpperCountLimit(bool bEnable) {
    LogicCtrlPINVOKE.CountVsaSettingHelper_SetEnableUpperCountLimit(swigCPtr, bEnable);
  }

}
public class ColorAreaVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  internal ColorAreaVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorAreaVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorAreaVsaSettingHelper() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ColorAreaVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ColorAreaVsaSettingHelper() : this(LogicCtrlPINVOKE.new_ColorAreaVsaSettingHelper(), true) {
  }

  public void SetLowThreshold(uint wVal) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetLowThreshold(swigCPtr, wVal);
  }

  public void SetHiThreshold(uint wVal) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetHiThreshold(swigCPtr, wVal);
  }

  public void SetHiThresholdType(teHITHRESHOLDSETTING eType) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetHiThresholdType(swigCPtr, (int)eType);
  }

  public void SetBaseAreaFixMode(teAREABASEAREAFIXMODE eMode) {
    LogicCtrlPINVOKE.ColorAreaVsaSettingHelper_SetBaseAreaFixMode(swigCPtr, (int)eMode);
  }

}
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

  /// <summary>
  /// Set the index before calling the other getters, because they read the entry this index
  /// selects.
  /// </summary>
  public void SetIndex(short nIdx) {
    LogicCtrlPINVOKE.AllHistogramAccessor_SetIndex(swigCPtr, nIdx);
  }

  public teVSA_KIND GetVsaType() {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.AllHistogramAccessor_GetVsaType(swigCPtr);
    return ret;
  }

  public uint GetDivideCount() {
    uint ret = LogicCtrlPINVOKE.AllHistogramAccessor_GetDivideCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index should stay below GetDivideCount(); this wrapper does not check the range.
  /// </summary>
  public uint GetHistogram(short index) {
    uint ret = LogicCtrlPINVOKE.AllHistogramAccessor_GetHistogram(swigCPtr, index);
    return ret;
  }

}

}
