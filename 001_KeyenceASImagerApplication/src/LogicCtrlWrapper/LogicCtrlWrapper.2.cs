using System;
using System.Runtime.InteropServices;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct. The wrapper holds only a pointer, so each property get and set goes
/// straight to native memory and nothing is cached on the managed side.
/// </summary>
public class tsFOCUSADJUSTSETTING : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only when this wrapper allocated the native object. Only the owner frees it in
  /// Dispose, so borrowed pointers are never deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees cPtr. Pass false for pointers whose lifetime belongs
  /// to another native object.
  /// </summary>
  internal tsFOCUSADJUSTSETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFOCUSADJUSTSETTING obj) {
    // A null wrapper is sent to native code as a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers that were never disposed. Dispose suppresses finalization, so
  /// the native delete runs at most once.
  /// </summary>
  ~tsFOCUSADJUSTSETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle marks the wrapper as already disposed, which makes repeated Dispose calls
      // a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose on this object
          // cannot free the same pointer twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFOCUSADJUSTSETTING(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned it. After Dispose, accessors pass
        // a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort wStartPos {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStartPos_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStartPos_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wEndPos {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wEndPos_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wEndPos_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wStep {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStep_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wStep_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wIdentifyWidth {
    set {
      LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wIdentifyWidth_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFOCUSADJUSTSETTING_wIdentifyWidth_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native struct is allocated here, so this wrapper owns it and frees it on Dispose.
  /// </summary>
  public tsFOCUSADJUSTSETTING() : this(LogicCtrlPINVOKE.new_tsFOCUSADJUSTSETTING(), true) {
  }

}

/// <summary>
/// Wraps a native brightness table struct. The array fields are exposed only as opaque pointer
/// types, with no managed length.
/// </summary>
public class tsBRIGHTNESS_TABLE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsBRIGHTNESS_TABLE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsBRIGHTNESS_TABLE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsBRIGHTNESS_TABLE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsBRIGHTNESS_TABLE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter returns a non-owning view into this struct's own storage. That view becomes invalid
  /// once this table is disposed, and disposing the view frees nothing.
  /// </summary>
  public SWIGTYPE_p_unsigned_long adwExposureTime {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_adwExposureTime_set(swigCPtr, SWIGTYPE_p_unsigned_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_adwExposureTime_get(swigCPtr);
      // A zero native pointer gives null, not an empty wrapper.
      SWIGTYPE_p_unsigned_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short awInLightVoltageRatio {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_awInLightVoltageRatio_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_awInLightVoltageRatio_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyAnalogGainNumber {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyAnalogGainNumber_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyAnalogGainNumber_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyDigitalGain {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyDigitalGain_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyDigitalGain_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyFpgaGain {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyFpgaGain_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_abyFpgaGain_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public byte byBrightnessTableActiveSize {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableActiveSize_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableActiveSize_get(swigCPtr);
      return ret;
    } 
  }

  public byte byBrightnessTableOffset {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableOffset_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byBrightnessTableOffset_get(swigCPtr);
      return ret;
    } 
  }

  public byte byPadding {
    set {
      LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byPadding_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsBRIGHTNESS_TABLE_byPadding_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This instance owns the native table it allocates.
  /// </summary>
  public tsBRIGHTNESS_TABLE() : this(LogicCtrlPINVOKE.new_tsBRIGHTNESS_TABLE(), true) {
  }

}

/// <summary>
/// Wraps a native struct holding area extraction settings with an embedded HSV struct.
/// </summary>
public class tsAREAEXTARCTHSVSETTINGS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsAREAEXTARCTHSVSETTINGS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsAREAEXTARCTHSVSETTINGS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsAREAEXTARCTHSVSETTINGS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsAREAEXTARCTHSVSETTINGS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byExtractTotalNum {
    set {
      LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byExtractTotalNum_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byExtractTotalNum_get(swigCPtr);
      return ret;
    } 
  }

  public byte byReserved {
    set {
      LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byReserved_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_byReserved_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps memory inside this struct without owning it. The tsHSV result must not
  /// outlive this settings object.
  /// </summary>
  public tsHSV sAreaHsv {
    set {
      LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_sAreaHsv_set(swigCPtr, tsHSV.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsAREAEXTARCTHSVSETTINGS_sAreaHsv_get(swigCPtr);
      tsHSV ret = (cPtr == IntPtr.Zero) ? null : new tsHSV(cPtr, false);
      return ret;
    } 
  }

  public tsAREAEXTARCTHSVSETTINGS() : this(LogicCtrlPINVOKE.new_tsAREAEXTARCTHSVSETTINGS(), true) {
  }

}

/// <summary>
/// Wraps a native struct whose only field is a byte buffer exposed as an opaque pointer.
/// </summary>
public class ts9PIXELMAPTO1BITBINARYIMAGE : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ts9PIXELMAPTO1BITBINARYIMAGE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ts9PIXELMAPTO1BITBINARYIMAGE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ts9PIXELMAPTO1BITBINARYIMAGE() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_ts9PIXELMAPTO1BITBINARYIMAGE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned buffer view is borrowed from this struct and is released along with it, not on
  /// its own.
  /// </summary>
  public SWIGTYPE_p_unsigned_char abyBuff {
    set {
      LogicCtrlPINVOKE.ts9PIXELMAPTO1BITBINARYIMAGE_abyBuff_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.ts9PIXELMAPTO1BITBINARYIMAGE_abyBuff_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public ts9PIXELMAPTO1BITBINARYIMAGE() : this(LogicCtrlPINVOKE.new_ts9PIXELMAPTO1BITBINARYIMAGE(), true) {
  }

}

/// <summary>
/// This subclass keeps its own pointer to the derived native type. The base class receives the
/// upcast pointer for the AccessorBase part.
/// </summary>
public class RegistStatusAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is applied before the base constructor runs because the base expects a pointer to
  /// its own native type. That pointer can differ from cPtr.
  /// </summary>
  internal RegistStatusAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.RegistStatusAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RegistStatusAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RegistStatusAccessor() {
    Dispose();
  }

  /// <summary>
  /// The derived native object is deleted first. base.Dispose then runs with the flag already
  /// cleared, so the shared object is not deleted a second time through the base pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_RegistStatusAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This runs after this class clears swigCMemOwn, so the base sees ownership as already
      // released.
      base.Dispose();
    }
  }

  public RegistStatusAccessor() : this(LogicCtrlPINVOKE.new_RegistStatusAccessor(), true) {
  }

  public bool GetExistWarning() {
    bool ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetExistWarning(swigCPtr);
    return ret;
  }

  public bool GetExistError() {
    bool ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetExistError(swigCPtr);
    return ret;
  }

  public uint GetMasterStatus() {
    uint ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetMasterStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index is passed through to native code unchecked.
  /// </summary>
  public ushort GetVsaStatus(short index) {
    ushort ret = LogicCtrlPINVOKE.RegistStatusAccessor_GetVsaStatus(swigCPtr, index);
    return ret;
  }

}

/// <summary>
/// Base wrapper for native VSA setting helpers. Derived classes pass an upcast pointer to it.
/// </summary>
public class VsaSettingHelperBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VsaSettingHelperBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VsaSettingHelperBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VsaSettingHelperBase() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_VsaSettingHelperBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool SetData(tsBANK_SETTING_VSA sVsa) {
    bool ret = LogicCtrlPINVOKE.VsaSettingHelperBase_SetData(swigCPtr, tsBANK_SETTING_VSA.getCPtr(sVsa));
    return ret;
  }

  /// <summary>
  /// The returned settings object is non-owning and refers to data held by this helper. It must not
  /// outlive the helper.
  /// </summary>
  public tsBANK_SETTING_VSA GetData() {
    tsBANK_SETTING_VSA ret = new tsBANK_SETTING_VSA(LogicCtrlPINVOKE.VsaSettingHelperBase_GetData(swigCPtr), false);
    return ret;
  }

  public bool IsValid() {
    bool ret = LogicCtrlPINVOKE.VsaSettingHelperBase_IsValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The name is marshalled by the interop declaration. This method is virtual so derived helpers
  /// can override it.
  /// </summary>
  public virtual void SetName(string pwcName) {
    LogicCtrlPINVOKE.VsaSettingHelperBase_SetName(swigCPtr, pwcName);
  }

}

/// <summary>
/// A helper for area settings that adds threshold and base area mode setters to the base helper.
/// </summary>
public class MonoAreaVsaSettingHelper : VsaSettingHelperBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the derived pointer is kept here. Each one is used for
  /// calls at its own level.
  /// </summary>
  internal MonoAreaVsaSettingHelper(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MonoAreaVsaSettingHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MonoAreaVsaSettingHelper() {
    Dispose();
  }

  /// <summary>
  /// This follows the same order as the other derived wrappers: delete at the derived level, then
  /// base.Dispose with ownership already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_MonoAreaVsaSettingHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MonoAreaVsaSettingHelper() : this(LogicCtrlPINVOKE.new_MonoAreaVsaSettingHelper(), true) {
  }

  public void SetLowThreshold(uint wVal) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetLowThreshold(swigCPtr, wVal);
  }

  public void SetHiThreshold(uint wVal) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetHiThreshold(swigCPtr, wVal);
  }

  /// <summary>
  /// Enums cross the boundary as int, so their values must match the native enum.
  /// </summary>
  public void SetHiThresholdType(teHITHRESHOLDSETTING eType) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetHiThresholdType(swigCPtr, (int)eType);
  }

  public void SetBaseAreaFixMode(teAREABASEAREAFIXMODE eMode) {
    LogicCtrlPINVOKE.MonoAreaVsaSettingHelper_SetBaseAreaFixMode(swigCPtr, (int)eMode);
  }

}

/// <summary>
/// Exposes the camera name and password settings from the native library.
/// </summary>
public class CameraSystemSettingAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal CameraSystemSettingAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraSystemSettingAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraSystemSettingAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraSystemSettingAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CameraSystemSettingAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CameraSystemSettingAccessor() : this(LogicCtrlPINVOKE.new_CameraSystemSettingAccessor(), true) {
  }

  public string GetCameraName() {
    // The native side returns a raw UTF-16 pointer. The string is copied into managed memory right
    // away, and a zero pointer gives null.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetCameraName(swigCPtr));
    return ret;
  }

  public bool GetPasswordState() {
    bool ret = LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetPasswordState(swigCPtr);
    return ret;
  }

  public string GetPassword() {
    string ret = LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetPassword(swigCPtr);
    return ret;
  }

  public string GetMasterPassword() {
    string ret = LogicCtrlPINVOKE.CameraSystemSettingAccessor_GetMasterPassword(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Holds the cameras found by a network search. Every per-camera getter takes an index that is not
/// checked on the managed side.
/// </summary>
public class CameraSearchResultAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal CameraSearchResultAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraSearchResultAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CameraSearchResultAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CameraSearchResultAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_CameraSearchResultAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CameraSearchResultAccessor() : this(LogicCtrlPINVOKE.new_CameraSearchResultAccessor(), true) {
  }

  /// <summary>
  /// This count is the upper bound for the index arguments below.
  /// </summary>
  public short GetResultCount() {
    short ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetResultCount(swigCPtr);
    return ret;
  }

  public ushort GetDefaultPortNo() {
    ushort ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetDefaultPortNo(swigCPtr);
    return ret;
  }

  public bool GetDefined(short index) {
    bool ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetDefined(swigCPtr, index);
    return ret;
  }

  public string GetModelName(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetModelName(swigCPtr, index);
    return ret;
  }

  public string GetSOName(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetSOName(swigCPtr, index);
    return ret;
  }

  public string GetCameraName(short index) {
    // The name comes back as a raw UTF-16 pointer and is copied into a managed string. A zero
    // pointer gives null.
    string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.CameraSearchResultAccessor_GetCameraName(swigCPtr, index));
    return ret;
  }

  public string GetVersion(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetVersion(swigCPtr, index);
    return ret;
  }

  public string GetSerialNo(short index) {
    string ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetSerialNo(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Unlike the borrowed struct getters, this returns an owning wrapper. The caller should dispose
  /// it to free the native copy.
  /// </summary>
  public tsNET_SETTING GetNetwork(short index) {
    tsNET_SETTING ret = new tsNET_SETTING(LogicCtrlPINVOKE.CameraSearchResultAccessor_GetNetwork(swigCPtr, index), true);
    return ret;
  }

  public ushort GetPortNo(short index) {
    ushort ret = LogicCtrlPINVOKE.CameraSearchResultAccessor_GetPortNo(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns its native memory and frees it on Dispose, just as GetNetwork's
  /// does.
  /// </summary>
  public tsMAC_ADDR GetMacAddress(short index) {
    tsMAC_ADDR ret = new tsMAC_ADDR(LogicCtrlPINVOKE.CameraSearchResultAccessor_GetMacAddress(swigCPtr, index), true);
    return ret;
  }

}

}
