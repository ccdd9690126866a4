/*
 * Gives managed access to a native record with two 16-bit values and a byte pointer field, each
 * read and written through LogicCtrlPINVOKE on every access. The record is deleted by Dispose only
 * when it was created here or handed over with ownership.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tsTRAPEZOID_PROOF : IDisposable {
    /// <summary>
    /// True only for a record this wrapper must delete. Dispose clears it first so the delete
    /// cannot repeat.
    /// </summary>
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;

    internal tsTRAPEZOID_PROOF(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(tsTRAPEZOID_PROOF obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~tsTRAPEZOID_PROOF() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_tsTRAPEZOID_PROOF(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The range is 0 to 65535, and the value is stored in native memory, not on this object.
    /// </summary>
    public ushort wFocusDistance {
      set {
        LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_wFocusDistance_set(swigCPtr, value);
      } 
      get {
        ushort ret = LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_wFocusDistance_get(swigCPtr);
        return ret;
      } 
    }

    public ushort wCmosShortSideLength {
      set {
        LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_wCmosShortSideLength_set(swigCPtr, value);
      } 
      get {
        ushort ret = LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_wCmosShortSideLength_get(swigCPtr);
        return ret;
      } 
    }

    public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
      set {
        LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
      } 
      get {
        IntPtr cPtr = LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_abyNotSettingReserved_get(swigCPtr);
        // Wraps the native pointer without taking ownership; a zero pointer gives null.
        SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
        return ret;
      } 
    }

    public tsTRAPEZOID_PROOF() : this(LogicCtrlPINVOKE.new_tsTRAPEZOID_PROOF(), true) {
    }

}
}
