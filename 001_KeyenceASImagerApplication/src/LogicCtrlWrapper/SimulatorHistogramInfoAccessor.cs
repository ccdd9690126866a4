/*
 * Reads summary statistics (result counts, timing figures, trigger counters and bank identity)
 * from a native simulator histogram object through the stored handle. Each value is returned as
 * the native call gives it, with nothing cached or computed on the managed side. The public
 * constructor allocates and owns a new native object, while the internal constructor adopts an
 * existing pointer and owns it only when told to.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class SimulatorHistogramInfoAccessor : AccessorBase
  {
    /// <summary>
    /// Reset to a zero handle by Dispose, so getters called afterwards pass that zero handle to
    /// native code.
    /// </summary>
    private HandleRef swigCPtr;

    internal SimulatorHistogramInfoAccessor(IntPtr cPtr, bool cMemoryOwn)
      : base(LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SimulatorHistogramInfoAccessor obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~SimulatorHistogramInfoAccessor()
    {
      this.Dispose();
    }

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_SimulatorHistogramInfoAccessor(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public SimulatorHistogramInfoAccessor()
      : this(LogicCtrlPINVOKE.new_SimulatorHistogramInfoAccessor(), true)
    {
    }

    public bool GetValid()
    {
      return LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetValid(this.swigCPtr);
    }

    /// <summary>
    /// GetBankNo is returned regardless of this flag, and nothing in this class combines the two.
    /// </summary>
    public bool GetBankNoEnabled()
    {
      return LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetBankNoEnabled(this.swigCPtr);
    }

    public short GetBankNo()
    {
      short num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetBankNo(this.swigCPtr);
      return num;
    }

    public string GetBankName()
    {
      // Copied from a native UTF-16 string, or null when the returned pointer is zero.
      string stringUni = Marshal.PtrToStringUni(LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetBankName(this.swigCPtr));
      return stringUni;
    }

    public uint GetOKCount()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetOKCount(this.swigCPtr);
      return num;
    }

    public uint GetNGCount()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetNGCount(this.swigCPtr);
      return num;
    }

    public uint GetMaxTime()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetMaxTime(this.swigCPtr);
      return num;
    }

    public uint GetMinTime()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetMinTime(this.swigCPtr);
      return num;
    }

    /// <summary>
    /// The average comes from the native side; this wrapper does not derive it from the counts or
    /// from the min and max times.
    /// </summary>
    public uint GetAverageTime()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetAverageTime(this.swigCPtr);
      return num;
    }

    public uint GetTriggerCount()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetTriggerCount(this.swigCPtr);
      return num;
    }

    public uint GetTriggerError()
    {
      uint num = LogicCtrlPINVOKE.SimulatorHistogramInfoAccessor_GetTriggerError(this.swigCPtr);
      return num;
    }
  }
}
