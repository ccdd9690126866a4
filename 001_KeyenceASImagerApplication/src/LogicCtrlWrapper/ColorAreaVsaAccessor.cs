/*
 * Gives managed code read access to a native color-area VSA object, plus a few setters, by
 * forwarding each call through LogicCtrlPINVOKE with the stored handle. The public constructor
 * allocates and owns a new native object, while the internal one adopts an existing pointer and
 * owns it only when told to. Getters return raw numbers, enums cast from native integers, copied
 * UTF-16 strings, or point and size wrappers around native results. Nothing is cached on the
 * managed side, so each getter reflects the native state at the time of the call, including after
 * SetIndex, SetForGuiDoc or MakeHelper.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class ColorAreaVsaAccessor : AccessorBase
  {
    /// <summary>
    /// Handle to this derived native object, kept alongside the base class's upcast handle and
    /// reset to zero by Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer converted to the base type, while this class keeps the original.
    /// When cMemoryOwn is true, this wrapper deletes the object on Dispose.
    /// </summary>
    internal ColorAreaVsaAccessor(IntPtr cPtr, bool cMemoryOwn)
      : base(LogicCtrlPINVOKE.ColorAreaVsaAccessor_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(ColorAreaVsaAccessor obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~ColorAreaVsaAccessor()
    {
      this.Dispose();
    }

    public override void Dispose()
    {
      // The lock keeps Dispose and the finalizer from both reaching the delete call.
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            // Ownership is cleared before deleting and the handle is zeroed after, so a repeated
            // Dispose skips the delete.
            this.swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_ColorAreaVsaAccessor(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ColorAreaVsaAccessor()
      : this(LogicCtrlPINVOKE.new_ColorAreaVsaAccessor(), true)
    {
    }

    /// <summary>
    /// The index goes straight to the native object and nothing is cached here, so GetVsaIndex
    /// reads the native value.
    /// </summary>
    public void SetIndex(short nIndex)
    {
      LogicCtrlPINVOKE.ColorAreaVsaAccessor_SetIndex(this.swigCPtr, nIndex);
    }

    /// <summary>
    /// A null helper is sent as a zero handle through getCPtr, and the native bool result is
    /// returned unchecked.
    /// </summary>
    public bool MakeHelper(ColorAreaVsaSettingHelper pHelper)
    {
      return LogicCtrlPINVOKE.ColorAreaVsaAccessor_MakeHelper(this.swigCPtr, ColorAreaVsaSettingHelper.getCPtr(pHelper));
    }

    public short GetVsaIndex()
    {
      short num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVsaIndex(this.swigCPtr);
      return num;
    }

    public bool GetValid()
    {
      return LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetValid(this.swigCPtr);
    }

    /// <summary>
    /// PtrToStringUni copies a null-terminated UTF-16 string and returns null when the pointer is
    /// zero.
    /// </summary>
    public string GetName()
    {
      string stringUni = Marshal.PtrToStringUni(LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetName(this.swigCPtr));
      return stringUni;
    }

    public uint GetDetectArea()
    {
      uint num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetDetectArea(this.swigCPtr);
      return num;
    }

    /// <summary>
    /// index is forwarded unchecked, as it is in the H, S and V threshold getters.
    /// </summary>
    public ushort GetExtractPosition(short index)
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetExtractPosition(this.swigCPtr, index);
      return num;
    }

    public byte GetExtractLevel()
    {
      byte num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetExtractLevel(this.swigCPtr);
      return num;
    }

    public byte GetAreaDetectMode()
    {
      byte num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetAreaDetectMode(this.swigCPtr);
      return num;
    }

    public ushort GetThresholdH(short index)
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetThresholdH(this.swigCPtr, index);
      return num;
    }

    public ushort GetThresholdS(short index)
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetThresholdS(this.swigCPtr, index);
      return num;
    }

    public ushort GetThresholdV(short index)
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetThresholdV(this.swigCPtr, index);
      return num;
    }

    public ushort GetVectorCount()
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVectorCount(this.swigCPtr);
      return num;
    }

    public teVECTORAREAITEM_EX GetVectorType()
    {
      // The cast does not validate the native integer, so a value with no named member comes back
      // as that bare number; the other enum getters behave the same way.
      teVECTORAREAITEM_EX teVectorareaitemEx = (teVECTORAREAITEM_EX) LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVectorType(this.swigCPtr);
      return teVectorareaitemEx;
    }

    public bool GetVectorValid()
    {
      return LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVectorValid(this.swigCPtr);
    }

    public tsPOINTN GetVectorCenter()
    {
      // The point wrapper is marked as owning the native result, and GetVectorSize wraps its size
      // the same way.
      tsPOINTN tsPointn = new tsPOINTN(LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVectorCenter(this.swigCPtr), true);
      return tsPointn;
    }

    public tsSIZEW GetVectorSize()
    {
      tsSIZEW tsSizew = new tsSIZEW(LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVectorSize(this.swigCPtr), true);
      return tsSizew;
    }

    public short GetVectorAngle()
    {
      short num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetVectorAngle(this.swigCPtr);
      return num;
    }

    public uint GetLowThreshold()
    {
      uint num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetLowThreshold(this.swigCPtr);
      return num;
    }

    public uint GetHiThreshold()
    {
      uint num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetHiThreshold(this.swigCPtr);
      return num;
    }

    public teHITHRESHOLDSETTING GetHiThresholdType()
    {
      teHITHRESHOLDSETTING hithresholdsetting = (teHITHRESHOLDSETTING) LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetHiThresholdType(this.swigCPtr);
      return hithresholdsetting;
    }

    public ushort GetMaxThreshold()
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetMaxThreshold(this.swigCPtr);
      return num;
    }

    public ushort GetMaxThresholdH()
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetMaxThresholdH(this.swigCPtr);
      return num;
    }

    public ushort GetMaxThresholdS()
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetMaxThresholdS(this.swigCPtr);
      return num;
    }

    public ushort GetMaxThresholdV()
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetMaxThresholdV(this.swigCPtr);
      return num;
    }

    public ushort GetMaxVectorCount()
    {
      ushort num = LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetMaxVectorCount(this.swigCPtr);
      return num;
    }

    public teAREABASEAREAFIXMODE GetBaseAreaFixMode()
    {
      teAREABASEAREAFIXMODE teAreabaseareafixmode = (teAREABASEAREAFIXMODE) LogicCtrlPINVOKE.ColorAreaVsaAccessor_GetBaseAreaFixMode(this.swigCPtr);
      return teAreabaseareafixmode;
    }

    public void SetForGuiDoc(bool bGuiDoc, short nIndex)
    {
      LogicCtrlPINVOKE.ColorAreaVsaAccessor_SetForGuiDoc(this.swigCPtr, bGuiDoc, nIndex);
    }
  }
}
