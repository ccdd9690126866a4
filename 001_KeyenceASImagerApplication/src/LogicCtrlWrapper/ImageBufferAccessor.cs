/*
 * Reads per-image inspection data from a native image-buffer object. There are two parts:
 * image-level values such as validity, image number, trigger and timing counters, program, bank
 * name and total result, and per-VSA values selected by an index argument. SetIndex hands an index
 * to the native object and GetIndex reads it back; nothing is stored on the managed side. The
 * wrapper owns the native object when it is built by the public constructor, or by the internal
 * one with cMemoryOwn true, and Dispose releases it once.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class ImageBufferAccessor : AccessorBase
  {
    /// <summary>
    /// Handle kept in addition to the base class's upcast handle. It is zeroed on Dispose, so later
    /// native calls receive a zero handle.
    /// </summary>
    private HandleRef swigCPtr;

    internal ImageBufferAccessor(IntPtr cPtr, bool cMemoryOwn)
      : base(LogicCtrlPINVOKE.ImageBufferAccessor_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ImageBufferAccessor obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~ImageBufferAccessor()
    {
      this.Dispose();
    }

    public override void Dispose()
    {
      lock (this)
      {
        // A zero handle means the wrapper is already disposed, so only the base Dispose runs.
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_ImageBufferAccessor(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ImageBufferAccessor()
      : this(LogicCtrlPINVOKE.new_ImageBufferAccessor(), true)
    {
    }

    /// <summary>
    /// nIndex is passed straight through with no managed copy, so GetIndex always asks the native
    /// object.
    /// </summary>
    public void SetIndex(short nIndex)
    {
      LogicCtrlPINVOKE.ImageBufferAccessor_SetIndex(this.swigCPtr, nIndex);
    }

    public bool GetValid()
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetValid(this.swigCPtr);
    }

    public short GetIndex()
    {
      short num = LogicCtrlPINVOKE.ImageBufferAccessor_GetIndex(this.swigCPtr);
      return num;
    }

    public ushort GetImageNo()
    {
      ushort num = LogicCtrlPINVOKE.ImageBufferAccessor_GetImageNo(this.swigCPtr);
      return num;
    }

    public bool GetLackOfPicSizeFlg()
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetLackOfPicSizeFlg(this.swigCPtr);
    }

    public bool GetAttrState()
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetAttrState(this.swigCPtr);
    }

    public bool GetWithoutAttr()
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetWithoutAttr(this.swigCPtr);
    }

    /// <summary>
    /// Returned as a byte, while the per-VSA getters below take a short index, so convert when
    /// passing one into the other.
    /// </summary>
    public byte GetActiveVsaIndex()
    {
      byte num = LogicCtrlPINVOKE.ImageBufferAccessor_GetActiveVsaIndex(this.swigCPtr);
      return num;
    }

    public bool GetVsaSettingNumMatched()
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetVsaSettingNumMatched(this.swigCPtr);
    }

    public uint GetRunningTime()
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetRunningTime(this.swigCPtr);
      return num;
    }

    public uint GetTriggerNumber()
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetTriggerNumber(this.swigCPtr);
      return num;
    }

    public uint GetDetectTime()
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetDetectTime(this.swigCPtr);
      return num;
    }

    public short GetProgramNumber()
    {
      short num = LogicCtrlPINVOKE.ImageBufferAccessor_GetProgramNumber(this.swigCPtr);
      return num;
    }

    /// <summary>
    /// Null when the native call returns a zero pointer, otherwise a copied UTF-16 string;
    /// GetVsaName behaves the same way.
    /// </summary>
    public string GetBankName()
    {
      string stringUni = Marshal.PtrToStringUni(LogicCtrlPINVOKE.ImageBufferAccessor_GetBankName(this.swigCPtr));
      return stringUni;
    }

    /// <summary>
    /// The native integer is cast to the enum without validation, and GetVsaType and GetEachResult
    /// do the same.
    /// </summary>
    public teSENSOR_DETECT GetTotalResult()
    {
      teSENSOR_DETECT teSensorDetect = (teSENSOR_DETECT) LogicCtrlPINVOKE.ImageBufferAccessor_GetTotalResult(this.swigCPtr);
      return teSensorDetect;
    }

    public bool GetEnableLightAdjust()
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetEnableLightAdjust(this.swigCPtr);
    }

    /// <summary>
    /// The methods from here down forward index unchecked, so any range checking is left to the
    /// native object.
    /// </summary>
    public bool GetValidVsa(short index)
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetValidVsa(this.swigCPtr, index);
    }

    public string GetVsaName(short index)
    {
      string stringUni = Marshal.PtrToStringUni(LogicCtrlPINVOKE.ImageBufferAccessor_GetVsaName(this.swigCPtr, index));
      return stringUni;
    }

    public teVSA_KIND GetVsaType(short index)
    {
      teVSA_KIND teVsaKind = (teVSA_KIND) LogicCtrlPINVOKE.ImageBufferAccessor_GetVsaType(this.swigCPtr, index);
      return teVsaKind;
    }

    public bool GetUpperThresholdState(short index)
    {
      return LogicCtrlPINVOKE.ImageBufferAccessor_GetUpperThresholdState(this.swigCPtr, index);
    }

    /// <summary>
    /// Returned as uint, like the values from GetMaxUpperThreshold and GetMinLowerThreshold,
    /// whereas GetMatchingRate returns ushort.
    /// </summary>
    public uint GetUpperThreshold(short index)
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetUpperThreshold(this.swigCPtr, index);
      return num;
    }

    public uint GetLowerThreshold(short index)
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetLowerThreshold(this.swigCPtr, index);
      return num;
    }

    public teSENSORJUDGERESULT GetEachResult(short index)
    {
      teSENSORJUDGERESULT teSensorjudgeresult = (teSENSORJUDGERESULT) LogicCtrlPINVOKE.ImageBufferAccessor_GetEachResult(this.swigCPtr, index);
      return teSensorjudgeresult;
    }

    public ushort GetMatchingRate(short index)
    {
      ushort num = LogicCtrlPINVOKE.ImageBufferAccessor_GetMatchingRate(this.swigCPtr, index);
      return num;
    }

    public uint GetMaxUpperThreshold(short index)
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetMaxUpperThreshold(this.swigCPtr, index);
      return num;
    }

    public uint GetMinLowerThreshold(short index)
    {
      uint num = LogicCtrlPINVOKE.ImageBufferAccessor_GetMinLowerThreshold(this.swigCPtr, index);
      return num;
    }
  }
}
