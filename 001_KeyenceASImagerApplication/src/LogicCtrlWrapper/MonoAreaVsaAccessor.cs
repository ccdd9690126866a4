/*
 * Reads area-tool settings from a native object and can hand a MonoAreaVsaSettingHelper to native
 * code through MakeHelper. SetIndex and SetForGuiDoc pass selection values. The parameterless
 * getters return thresholds, detection data, vector-shape data and maximum values from the
 * object's current state, and a few getters take an extra index. Every call uses the same stored
 * handle, and Dispose frees the native object only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {
using System;
using System.Runtime.InteropServices;

public class MonoAreaVsaAccessor : AccessorBase {
  private HandleRef swigCPtr;

  internal MonoAreaVsaAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.MonoAreaVsaAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MonoAreaVsaAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MonoAreaVsaAccessor() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a repeated Dispose from the finalizer cannot
  /// delete the same native object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_MonoAreaVsaAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MonoAreaVsaAccessor() : this(LogicCtrlPINVOKE.new_MonoAreaVsaAccessor(), true) {
  }

  public void SetIndex(short nIndex) {
    // Only passes the index on; the getters take no index, so what they return depends on the
    // native object's state.
    LogicCtrlPINVOKE.MonoAreaVsaAccessor_SetIndex(swigCPtr, nIndex);
  }

  public bool MakeHelper(MonoAreaVsaSettingHelper pHelper) {
    // The helper's handle comes from its getCPtr, so a null helper reaches native code as a zero
    // pointer; the bool result is returned as is.
    bool ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_MakeHelper(swigCPtr, MonoAreaVsaSettingHelper.getCPtr(pHelper));
    return ret;
  }

  public short GetVsaIndex() {
    short ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVsaIndex(swigCPtr);
    return ret;
  }

  public bool GetValid() {
    bool ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetValid(swigCPtr);
    return ret;
  }

  public System.String GetName() {
    // The name is read from a native pointer as null-terminated UTF-16 text, and a zero pointer
    // gives null.
    System.String ret = System.Runtime.InteropServices.Marshal.PtrToStringUni(LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetName(swigCPtr));
    return ret;
  }

  public uint GetDetectArea() {
    uint ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetDetectArea(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Getters that take an index forward the short unchanged, and no bounds check against any count
  /// happens in .NET.
  /// </summary>
  public ushort GetExtractPosition(short index) {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetExtractPosition(swigCPtr, index);
    return ret;
  }

  public byte GetExtractLevel() {
    byte ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetExtractLevel(swigCPtr);
    return ret;
  }

  public byte GetAreaDetectMode() {
    byte ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetAreaDetectMode(swigCPtr);
    return ret;
  }

  public ushort GetThresholdH(short index) {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetThresholdH(swigCPtr, index);
    return ret;
  }

  public ushort GetThresholdS(short index) {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetThresholdS(swigCPtr, index);
    return ret;
  }

  public ushort GetThresholdV(short index) {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetThresholdV(swigCPtr, index);
    return ret;
  }

  public ushort GetVectorCount() {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVectorCount(swigCPtr);
    return ret;
  }

  public teVECTORAREAITEM_EX GetVectorType() {
    // Cast from the native int without validation, like the other enum getters in this class.
    teVECTORAREAITEM_EX ret = (teVECTORAREAITEM_EX)LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVectorType(swigCPtr);
    return ret;
  }

  public bool GetVectorValid() {
    bool ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVectorValid(swigCPtr);
    return ret;
  }

  public tsPOINTN GetVectorCenter() {
    // The center and the size come back as new wrappers with ownership set to true, so reading
    // them twice gives two separate objects.
    tsPOINTN ret = new tsPOINTN(LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVectorCenter(swigCPtr), true);
    return ret;
  }

  public tsSIZEW GetVectorSize() {
    tsSIZEW ret = new tsSIZEW(LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVectorSize(swigCPtr), true);
    return ret;
  }

  public short GetVectorAngle() {
    short ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetVectorAngle(swigCPtr);
    return ret;
  }

  public uint GetLowThreshold() {
    // Thresholds here are uint, the same type the helper's SetLowThreshold and SetHiThreshold
    // take, so a value read here can be passed to those setters without conversion.
    uint ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetLowThreshold(swigCPtr);
    return ret;
  }

  public uint GetHiThreshold() {
    uint ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetHiThreshold(swigCPtr);
    return ret;
  }

  public teHITHRESHOLDSETTING GetHiThresholdType() {
    // Returns the same enum type that the helper's SetHiThresholdType accepts.
    teHITHRESHOLDSETTING ret = (teHITHRESHOLDSETTING)LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetHiThresholdType(swigCPtr);
    return ret;
  }

  public ushort GetMaxThreshold() {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetMaxThreshold(swigCPtr);
    return ret;
  }

  public ushort GetMaxThresholdH() {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetMaxThresholdH(swigCPtr);
    return ret;
  }

  public ushort GetMaxThresholdS() {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetMaxThresholdS(swigCPtr);
    return ret;
  }

  public ushort GetMaxThresholdV() {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetMaxThresholdV(swigCPtr);
    return ret;
  }

  public ushort GetMaxVectorCount() {
    ushort ret = LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetMaxVectorCount(swigCPtr);
    return ret;
  }

  public teAREABASEAREAFIXMODE GetBaseAreaFixMode() {
    // Returns the same enum type that the helper's SetBaseAreaFixMode accepts.
    teAREABASEAREAFIXMODE ret = (teAREABASEAREAFIXMODE)LogicCtrlPINVOKE.MonoAreaVsaAccessor_GetBaseAreaFixMode(swigCPtr);
    return ret;
  }

  public void SetForGuiDoc(bool bGuiDoc, short nIndex) {
    // Takes the same argument types as LogicOutputAccessor.SetForGuiDoc and forwards them
    // unchecked.
    LogicCtrlPINVOKE.MonoAreaVsaAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
  }

}

}
