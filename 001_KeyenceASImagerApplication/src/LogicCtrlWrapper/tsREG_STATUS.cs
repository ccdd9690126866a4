/*
 * Wraps a native structure with one unsigned 32-bit field and two pointer-typed fields. The scalar
 * is copied on each access. Each pointer field is read as a new non-owning wrapper and written by
 * handle.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsREG_STATUS : IDisposable {
    /// <summary>
    /// Declared before swigCPtr here, which does not change behaviour. Dispose checks this flag
    /// only while the handle is non-zero.
    /// </summary>
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;

    internal tsREG_STATUS(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(tsREG_STATUS obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~tsREG_STATUS() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_tsREG_STATUS(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public uint dwRegStatusMasterImg {
      set {
        LogicCtrlPINVOKE.tsREG_STATUS_dwRegStatusMasterImg_set(swigCPtr, value);
      } 
      get {
        uint ret = LogicCtrlPINVOKE.tsREG_STATUS_dwRegStatusMasterImg_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Returns null for a zero native pointer. Otherwise the wrapper does not own the memory, and
    /// its Dispose frees nothing.
    /// </summary>
    public SWIGTYPE_p_unsigned_short awRegStatusSensor {
      set {
        LogicCtrlPINVOKE.tsREG_STATUS_awRegStatusSensor_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
      } 
      get {
        IntPtr cPtr = LogicCtrlPINVOKE.tsREG_STATUS_awRegStatusSensor_get(swigCPtr);
        SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Works like awRegStatusSensor but with an unsigned char pointer wrapper. A null value is sent
    /// as a zero handle.
    /// </summary>
    public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
      set {
        LogicCtrlPINVOKE.tsREG_STATUS_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
      } 
      get {
        IntPtr cPtr = LogicCtrlPINVOKE.tsREG_STATUS_abyNotSettingReserved_get(swigCPtr);
        SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native structure owned by this wrapper.
    /// </summary>
    public tsREG_STATUS() : this(LogicCtrlPINVOKE.new_tsREG_STATUS(), true) {
    }

}
}
