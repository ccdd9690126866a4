/*
 * Exposes a native connection-info object to managed code: each getter forwards to
 * LogicCtrlPINVOKE through the stored handle and returns the native value, either unchanged or
 * wrapped. Disposal follows the same owned-or-adopted handle scheme, deleting the native object
 * only when this wrapper owns it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class ConnectionInfoAccessor : AccessorBase
  {
    private HandleRef swigCPtr;

    internal ConnectionInfoAccessor(IntPtr cPtr, bool cMemoryOwn)
      : base(LogicCtrlPINVOKE.ConnectionInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ConnectionInfoAccessor obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~ConnectionInfoAccessor()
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
            LogicCtrlPINVOKE.delete_ConnectionInfoAccessor(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ConnectionInfoAccessor()
      : this(LogicCtrlPINVOKE.new_ConnectionInfoAccessor(), true)
    {
    }

    /// <summary>
    /// This method has the same signature as object.GetType, so it hides it. Callers holding the
    /// instance as object or as a base type get the CLR runtime type instead of the connection
    /// type.
    /// </summary>
    public teCONNECTION_TYPES GetType()
    {
      teCONNECTION_TYPES teConnectionTypes = (teCONNECTION_TYPES) LogicCtrlPINVOKE.ConnectionInfoAccessor_GetType(this.swigCPtr);
      return teConnectionTypes;
    }

    public bool GetEnableNetwork()
    {
      return LogicCtrlPINVOKE.ConnectionInfoAccessor_GetEnableNetwork(this.swigCPtr);
    }

    public tsNETWORK_ADDR GetIPAddr()
    {
      // The address wrapper is marked as owning the native result returned by the call.
      tsNETWORK_ADDR tsNetworkAddr = new tsNETWORK_ADDR(LogicCtrlPINVOKE.ConnectionInfoAccessor_GetIPAddr(this.swigCPtr), true);
      return tsNetworkAddr;
    }

    /// <summary>
    /// Both port numbers come straight from the native object, and the wrapper does not fall back
    /// from one to the other.
    /// </summary>
    public ushort GetPortNo()
    {
      ushort num = LogicCtrlPINVOKE.ConnectionInfoAccessor_GetPortNo(this.swigCPtr);
      return num;
    }

    public ushort GetDefaultPortNo()
    {
      ushort num = LogicCtrlPINVOKE.ConnectionInfoAccessor_GetDefaultPortNo(this.swigCPtr);
      return num;
    }
  }
}
