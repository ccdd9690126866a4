namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper over a native array of 16-bit values. When cMemoryOwn is true, Dispose or the
    /// finalizer frees the native memory; wrappers built from pointers returned by cast or
    /// frompointer never free it.
    /// </summary>
    public class WORD_Array : IDisposable {
    protected bool swigCMemOwn;
    private HandleRef swigCPtr;

    internal WORD_Array(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WORD_Array obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WORD_Array() {
      Dispose();
    }

    /// <summary>
    /// Freeing happens once: the owner flag is cleared first and the handle zeroed, so a second
    /// Dispose or the finalizer does nothing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_WORD_Array(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public WORD_Array(int nelements) : this(LogicCtrlPINVOKE.new_WORD_Array(nelements), true) {
    }

    /// <summary>
    /// No bounds check is done here; the index must lie within the count given at construction.
    /// </summary>
    public UInt16 getitem(int index) {
      UInt16 ret = LogicCtrlPINVOKE.WORD_Array_getitem(swigCPtr, index);
      return ret;
    }

    public void setitem(int index, UInt16 value) {
      LogicCtrlPINVOKE.WORD_Array_setitem(swigCPtr, index, value);
    }

    public SWIGTYPE_p_unsigned_short cast() {
      IntPtr cPtr = LogicCtrlPINVOKE.WORD_Array_cast(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    }

    public static WORD_Array frompointer(SWIGTYPE_p_unsigned_short t) {
      IntPtr cPtr = LogicCtrlPINVOKE.WORD_Array_frompointer(SWIGTYPE_p_unsigned_short.getCPtr(t));
      WORD_Array ret = (cPtr == IntPtr.Zero) ? null : new WORD_Array(cPtr, false);
      return ret;
    }

}
    /// <summary>
    /// Wrapper over a native struct; the property setters and getters read and write the native
    /// memory directly.
    /// </summary>
    public class tsTRAPEZOID_PROOF : IDisposable {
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

    /// <summary>
    /// The returned wrapper points into this struct's memory and does not own it, so it must not be
    /// used after this object is disposed.
    /// </summary>
    public SWIGTYPE_p_unsigned_char abyNotSettingReserved {
      set {
        LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_abyNotSettingReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
      } 
      get {
        IntPtr cPtr = LogicCtrlPINVOKE.tsTRAPEZOID_PROOF_abyNotSettingReserved_get(swigCPtr);
        SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
        return ret;
      } 
    }

    public tsTRAPEZOID_PROOF() : this(LogicCtrlPINVOKE.new_tsTRAPEZOID_PROOF(), true) {
    }

}
    /// <summary>
    /// Wrapper over a native struct, with the same ownership rules as the other wrappers.
    /// </summary>
    public class tsREG_STATUS : IDisposable {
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
    /// The array wrapper points into this struct and becomes invalid after this object is disposed.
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

    public tsREG_STATUS() : this(LogicCtrlPINVOKE.new_tsREG_STATUS(), true) {
    }

}
}
