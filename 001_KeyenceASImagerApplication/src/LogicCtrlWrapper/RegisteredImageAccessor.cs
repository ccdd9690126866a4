/*
 * Exposes registered image data held by a native object. It reports counts of registered, OK, NG
 * and unregistered entries, and the previous and active VSA selections with their thresholds. It
 * also reports per-entry tuning state, judgements and scores, and image buffers with their sizes.
 * SetTarget is the only member besides Dispose that sends state to the native object; every other
 * member only reads. Pointer results come back in two forms: raw IntPtr values, and wrappers
 * without ownership that are null for a zero pointer. Enum results are cast from native integers.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class RegisteredImageAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal RegisteredImageAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.RegisteredImageAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a HandleRef around IntPtr.Zero, so it reaches native calls as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(RegisteredImageAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose only for an object that was not disposed explicitly, because Dispose calls
  /// SuppressFinalize.
  /// </summary>
  ~RegisteredImageAccessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        LogicCtrlPINVOKE.delete_RegisteredImageAccessor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RegisteredImageAccessor() : this(LogicCtrlPINVOKE.new_RegisteredImageAccessor(), true) {
  }

  /// <summary>
  /// Asks the native side whether nIdx is valid. The indexed getters below do not call this
  /// themselves, so any check is up to the caller.
  /// </summary>
  public bool IsValidIndex(short nIdx) {
    bool ret = LogicCtrlPINVOKE.RegisteredImageAccessor_IsValidIndex(swigCPtr, nIdx);
    return ret;
  }

  /// <summary>
  /// This is the only setter in the class. The bGuiDoc flag goes straight to the native object, and
  /// nothing is stored in this wrapper.
  /// </summary>
  public void SetTarget(bool bGuiDoc) {
    LogicCtrlPINVOKE.RegisteredImageAccessor_SetTarget(swigCPtr, bGuiDoc);
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public short GetPictureIndex() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetPictureIndex(swigCPtr);
    return ret;
  }

  public short GetMaxCount() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetMaxCount(swigCPtr);
    return ret;
  }

  public short GetTotalCount() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetTotalCount(swigCPtr);
    return ret;
  }

  public short GetCountOK() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetCountOK(swigCPtr);
    return ret;
  }

  public short GetCountNG() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetCountNG(swigCPtr);
    return ret;
  }

  public short GetCountUnregistOK() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetCountUnregistOK(swigCPtr);
    return ret;
  }

  public short GetCountUnregistNG() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetCountUnregistNG(swigCPtr);
    return ret;
  }

  public short GetPreBankNo() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetPreBankNo(swigCPtr);
    return ret;
  }

  public short GetPreVsaIndex() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetPreVsaIndex(swigCPtr);
    return ret;
  }

  public teVSA_KIND GetPreVsaType() {
    // The native integer is cast to teVSA_KIND with no range check. A value with no named member
    // still comes back typed as teVSA_KIND, and the other enum getters behave the same way.
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.RegisteredImageAccessor_GetPreVsaType(swigCPtr);
    return ret;
  }

  public bool GetMasterImageExist() {
    bool ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetMasterImageExist(swigCPtr);
    return ret;
  }

  public bool GetDifferentSizeExist() {
    bool ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetDifferentSizeExist(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetMasterThumbnail() {
    IntPtr cPtr = LogicCtrlPINVOKE.RegisteredImageAccessor_GetMasterThumbnail(swigCPtr);
    // A zero pointer gives null. Otherwise the thumbnail wrapper is created without ownership.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  public teVSA_KIND GetActiveVsaType() {
    teVSA_KIND ret = (teVSA_KIND)LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaType(swigCPtr);
    return ret;
  }

  public uint GetActiveVsaUpperThreshold() {
    uint ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaUpperThreshold(swigCPtr);
    return ret;
  }

  public uint GetActiveVsaLowerThreshold() {
    uint ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaLowerThreshold(swigCPtr);
    return ret;
  }

  public uint GetActiveVsaThreshold1() {
    uint ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaThreshold1(swigCPtr);
    return ret;
  }

  public uint GetActiveVsaThreshold2() {
    uint ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaThreshold2(swigCPtr);
    return ret;
  }

  public bool GetActiveVsaThreshold2State() {
    bool ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaThreshold2State(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like every indexed getter in this class, it passes index to the native side unchanged.
  /// </summary>
  public teTUNING_STATES GetState(short index) {
    teTUNING_STATES ret = (teTUNING_STATES)LogicCtrlPINVOKE.RegisteredImageAccessor_GetState(swigCPtr, index);
    return ret;
  }

  public bool GetUnregistered(short index) {
    bool ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetUnregistered(swigCPtr, index);
    return ret;
  }

  public teSENSOR_DETECT GetTotalJudge(short index) {
    teSENSOR_DETECT ret = (teSENSOR_DETECT)LogicCtrlPINVOKE.RegisteredImageAccessor_GetTotalJudge(swigCPtr, index);
    return ret;
  }

  public teSENSORJUDGERESULT GetActiveVsaJudge(short index) {
    teSENSORJUDGERESULT ret = (teSENSORJUDGERESULT)LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaJudge(swigCPtr, index);
    return ret;
  }

  public uint GetActiveVsaScore(short index) {
    uint ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetActiveVsaScore(swigCPtr, index);
    return ret;
  }

  public short GetBytesOfPixel() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetBytesOfPixel(swigCPtr);
    return ret;
  }

  public short GetBytesOfPixelMono() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetBytesOfPixelMono(swigCPtr);
    return ret;
  }

  public short GetAdjustWidth() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetAdjustWidth(swigCPtr);
    return ret;
  }

  public short GetAdjustHeight() {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetAdjustHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike GetAdjustImageMono, this returns the raw native pointer with no null check and no
  /// wrapper, so a zero result reaches the caller as IntPtr.Zero. The pointer carries no length.
  /// GetAdjustWidth, GetAdjustHeight and the bytes-per-pixel getters are the only size values this
  /// class reports for it.
  /// </summary>
  public IntPtr GetAdjustImage(short index) {
    IntPtr ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetAdjustImage(swigCPtr, index);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetAdjustImageMono(short index) {
    IntPtr cPtr = LogicCtrlPINVOKE.RegisteredImageAccessor_GetAdjustImageMono(swigCPtr, index);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The registered width and height take an index, while GetAdjustWidth and GetAdjustHeight do
  /// not.
  /// </summary>
  public short GetRegisteredWidth(short index) {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetRegisteredWidth(swigCPtr, index);
    return ret;
  }

  public short GetRegisteredHeight(short index) {
    short ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetRegisteredHeight(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Same raw-pointer form as GetAdjustImage, with no null check.
  /// </summary>
  public IntPtr GetRegisteredImage(short index) {
    IntPtr ret = LogicCtrlPINVOKE.RegisteredImageAccessor_GetRegisteredImage(swigCPtr, index);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char GetRegisteredImageMono(short index) {
    IntPtr cPtr = LogicCtrlPINVOKE.RegisteredImageAccessor_GetRegisteredImageMono(swigCPtr, index);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The rectangle wrapper is created without ownership, unlike the owning struct results of the
  /// other accessors, and is null when the native pointer is zero.
  /// </summary>
  public tsRECT_AREA GetRegisteredArea(short index) {
    IntPtr cPtr = LogicCtrlPINVOKE.RegisteredImageAccessor_GetRegisteredArea(swigCPtr, index);
    tsRECT_AREA ret = (cPtr == IntPtr.Zero) ? null : new tsRECT_AREA(cPtr, false);
    return ret;
  }

}

}
