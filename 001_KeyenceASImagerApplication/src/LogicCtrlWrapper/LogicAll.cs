namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsSENSORRESULT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsSENSORRESULT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the duration of each native call, so the
    // finalizer cannot free the struct while a call is still using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null where the native side accepts a
  /// null struct pointer.
  /// </summary>
  internal static HandleRef getCPtr(tsSENSORRESULT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsSENSORRESULT() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose can run from both the finalizer thread and user code, so the lock makes the
    // ownership check and pointer clear a single step per instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Native memory is freed only when this wrapper allocated it. Wrappers built over pointers
        // returned by field getters pass false and must never delete memory owned by their parent
        // struct.
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means a second Dispose, or the finalizer
          // running after an explicit Dispose, cannot free the same block twice.
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsSENSORRESULT(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops. Any property access after disposal
        // then passes a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so repeated Dispose calls stay harmless
      // and the finalizer is not queued again.
      GC.SuppressFinalize(this);
    }
  }

  public byte bySensorType {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_bySensorType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSENSORRESULT_bySensorType_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyReserved1 {
    set {
      // The setter hands the native side a pointer to the source buffer. Passing null sends a zero
      // pointer.
      LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved1_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved1_get(swigCPtr);
      // The returned wrapper points into this struct's own storage and does not own it. It is only
      // valid while this tsSENSORRESULT is alive and undisposed. A zero pointer comes back as
      // null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public uint dwElapsedTime {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_dwElapsedTime_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsSENSORRESULT_dwElapsedTime_get(swigCPtr);
      return ret;
    } 
  }

  public byte byResult {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_byResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsSENSORRESULT_byResult_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyReserved2 {
    set {
      LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved2_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsSENSORRESULT_abyReserved2_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The public constructor allocates a fresh native struct and takes ownership, so this instance's
  /// Dispose or finalizer frees it.
  /// </summary>
  public tsSENSORRESULT() : this(LogicCtrlPINVOKE.new_tsSENSORRESULT(), true) {
  }

}
/// <summary>
/// Opaque wrapper over a reserved byte block. It follows the same ownership rules as the other
/// struct wrappers in this file.
/// </summary>
public class tsRESERVED_SENSOR_SETTING : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRESERVED_SENSOR_SETTING(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRESERVED_SENSOR_SETTING obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRESERVED_SENSOR_SETTING() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRESERVED_SENSOR_SETTING(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_char abyReserved {
    set {
      LogicCtrlPINVOKE.tsRESERVED_SENSOR_SETTING_abyReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsRESERVED_SENSOR_SETTING_abyReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsRESERVED_SENSOR_SETTING() : this(LogicCtrlPINVOKE.new_tsRESERVED_SENSOR_SETTING(), true) {
  }

}
/// <summary>
/// Each byte field is read from and written to the native struct on every access. Nothing is cached
/// on the managed side.
/// </summary>
public class tsREGRESSION_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsREGRESSION_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsREGRESSION_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsREGRESSION_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsREGRESSION_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byVsaNum {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaNum_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaNum_get(swigCPtr);
      return ret;
    } 
  }

  public byte byTuningState {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byTuningState_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byTuningState_get(swigCPtr);
      return ret;
    } 
  }

  public byte byUnregist {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byUnregist_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byUnregist_get(swigCPtr);
      return ret;
    } 
  }

  public byte byVsaKind {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaKind_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byVsaKind_get(swigCPtr);
      return ret;
    } 
  }

  public byte byBankNo {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO_byBankNo_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO_byBankNo_get(swigCPtr);
      return ret;
    } 
  }

  public byte _reserve_ {
    set {
      LogicCtrlPINVOKE.tsREGRESSION_INFO__reserve__set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsREGRESSION_INFO__reserve__get(swigCPtr);
      return ret;
    } 
  }

  public tsREGRESSION_INFO() : this(LogicCtrlPINVOKE.new_tsREGRESSION_INFO(), true) {
  }

}
public class tsRASTERIZEINNERFILL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsRASTERIZEINNERFILL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsRASTERIZEINNERFILL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsRASTERIZEINNERFILL() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsRASTERIZEINNERFILL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool bStartValid {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bStartValid_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bStartValid_get(swigCPtr);
      return ret;
    } 
  }

  public bool bEndValid {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bEndValid_set(swigCPtr, value);
    } 
    get {
      bool ret = LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_bEndValid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The returned short pointer aliases the array inside this struct and stays valid only while
  /// this wrapper is undisposed.
  /// </summary>
  public SWIGTYPE_p_short anRangeX {
    set {
      LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_anRangeX_set(swigCPtr, SWIGTYPE_p_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsRASTERIZEINNERFILL_anRangeX_get(swigCPtr);
      SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
      return ret;
    } 
  }

  public tsRASTERIZEINNERFILL() : this(LogicCtrlPINVOKE.new_tsRASTERIZEINNERFILL(), true) {
  }

}
/// <summary>
/// Coordinates are 32-bit signed values stored natively. Reads always fetch the current native
/// value.
/// </summary>
public class tsPOINT : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPOINT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPOINT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPOINT() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPOINT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int lX {
    set {
      LogicCtrlPINVOKE.tsPOINT_lX_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsPOINT_lX_get(swigCPtr);
      return ret;
    } 
  }

  public int lY {
    set {
      LogicCtrlPINVOKE.tsPOINT_lY_set(swigCPtr, value);
    } 
    get {
      int ret = LogicCtrlPINVOKE.tsPOINT_lY_get(swigCPtr);
      return ret;
    } 
  }

  public tsPOINT() : this(LogicCtrlPINVOKE.new_tsPOINT(), true) {
  }

}
/// <summary>
/// Two lengths are kept separately: dwCaplen holds the captured byte count and dwLen the original
/// packet length, following the pcap record header layout.
/// </summary>
public class tsPCAP_PACKET_HEADER : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsPCAP_PACKET_HEADER(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsPCAP_PACKET_HEADER obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsPCAP_PACKET_HEADER() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsPCAP_PACKET_HEADER(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint dwCaplen {
    set {
      LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwCaplen_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwCaplen_get(swigCPtr);
      return ret;
    } 
  }

  public uint dwLen {
    set {
      LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwLen_set(swigCPtr, value);
    } 
    get {
      uint ret = LogicCtrlPINVOKE.tsPCAP_PACKET_HEADER_dwLen_get(swigCPtr);
      return ret;
    } 
  }

  public tsPCAP_PACKET_HEADER() : this(LogicCtrlPINVOKE.new_tsPCAP_PACKET_HEADER(), true) {
  }

}
public class tsOUTLINE_INFO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsOUTLINE_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsOUTLINE_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsOUTLINE_INFO() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsOUTLINE_INFO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public tsROUNDEDDISPSHAPECOORDINATEPOINTS asRoundedDispShapeCoordinatePoints {
    set {
      LogicCtrlPINVOKE.tsOUTLINE_INFO_asRoundedDispShapeCoordinatePoints_set(swigCPtr, tsROUNDEDDISPSHAPECOORDINATEPOINTS.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsOUTLINE_INFO_asRoundedDispShapeCoordinatePoints_get(swigCPtr);
      // The nested points wrapper does not own its memory. Disposing it frees nothing, and using
      // it after this tsOUTLINE_INFO is disposed reads freed storage.
      tsROUNDEDDISPSHAPECOORDINATEPOINTS ret = (cPtr == IntPtr.Zero) ? null : new tsROUNDEDDISPSHAPECOORDINATEPOINTS(cPtr, false);
      return ret;
    } 
  }

  public tsOUTLINE_INFO() : this(LogicCtrlPINVOKE.new_tsOUTLINE_INFO(), true) {
  }

}
public class tsMODEL_NAME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsMODEL_NAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsMODEL_NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsMODEL_NAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsMODEL_NAME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Strings are marshalled on every get and set. Each read returns a new managed copy, so edits to
  /// the returned string do not reach the native struct.
  /// </summary>
  public string acModelName {
    set {
      LogicCtrlPINVOKE.tsMODEL_NAME_acModelName_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsMODEL_NAME_acModelName_get(swigCPtr);
      return ret;
    } 
  }

  public string acSOName {
    set {
      LogicCtrlPINVOKE.tsMODEL_NAME_acSOName_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsMODEL_NAME_acSOName_get(swigCPtr);
      return ret;
    } 
  }

  public tsMODEL_NAME() : this(LogicCtrlPINVOKE.new_tsMODEL_NAME(), true) {
  }

}
public class tsFTPConfig : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsFTPConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsFTPConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsFTPConfig() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_tsFTPConfig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte byEnable {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byEnable_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byEnable_get(swigCPtr);
      return ret;
    } 
  }

  public byte byTransferTrig {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byTransferTrig_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byTransferTrig_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFTPError {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byFTPError_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byFTPError_get(swigCPtr);
      return ret;
    } 
  }

  public byte byCreateSubDir {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byCreateSubDir_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byCreateSubDir_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is a 16-bit value, so anything assigned must fit in 0 to 65535.
  /// </summary>
  public ushort wMaxFileIndex {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_wMaxFileIndex_set(swigCPtr, value);
    } 
    get {
      ushort ret = LogicCtrlPINVOKE.tsFTPConfig_wMaxFileIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Assigning copies the managed string into the native buffer. How over-long text is handled is
  /// decided by the native setter.
  /// </summary>
  public string acDirectory {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_acDirectory_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsFTPConfig_acDirectory_get(swigCPtr);
      return ret;
    } 
  }

  public string acFilePrefix {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_acFilePrefix_set(swigCPtr, value);
    } 
    get {
      string ret = LogicCtrlPINVOKE.tsFTPConfig_acFilePrefix_get(swigCPtr);
      return ret;
    } 
  }

  public byte byFileType {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byFileType_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byFileType_get(swigCPtr);
      return ret;
    } 
  }

  public byte byAppendResult {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_byAppendResult_set(swigCPtr, value);
    } 
    get {
      byte ret = LogicCtrlPINVOKE.tsFTPConfig_byAppendResult_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning view into the embedded connection settings, so writes through
  /// it change this config directly.
  /// </summary>
  public tsFTPConnectionConfig sConnection {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_sConnection_set(swigCPtr, tsFTPConnectionConfig.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTPConfig_sConnection_get(swigCPtr);
      tsFTPConnectionConfig ret = (cPtr == IntPtr.Zero) ? null : new tsFTPConnectionConfig(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_char abyEepReserved {
    set {
      LogicCtrlPINVOKE.tsFTPConfig_abyEepReserved_set(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LogicCtrlPINVOKE.tsFTPConfig_abyEepReserved_get(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    } 
  }

  public tsFTPConfig() : this(LogicCtrlPINVOKE.new_tsFTPConfig(), true) {
  }

}
/// <summary>
/// The accessor wraps a derived native object. The base class receives the upcast pointer, while
/// this class keeps the derived pointer for its own calls.
/// </summary>
public class TestRunningInfoAccessor : AccessorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer can differ from cPtr, so the base and derived handles are tracked
  /// separately and each is used only with its own native functions.
  /// </summary>
  internal TestRunningInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.TestRunningInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestRunningInfoAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestRunningInfoAccessor() {
    Dispose();
  }

  /// <summary>
  /// The derived native object is deleted first and ownership is cleared, so base.Dispose then
  /// finds swigCMemOwn false and does not delete the same object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LogicCtrlPINVOKE.delete_TestRunningInfoAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base handle is released inside the same lock, which keeps both handles consistent if
      // another thread calls Dispose at the same moment.
      base.Dispose();
    }
  }


  /// <summary>
  /// Creates and owns a new native accessor. Every getter below calls into native code on each use,
  /// so values reflect the native state at call time.
  /// </summary>
  public TestRunningInfoAccessor() : this(LogicCtrlPINVOKE.new_TestRunningInfoAccessor(), true) {
  }

  public bool GetWaitForTriggerFlg() { return LogicCtrlPINVOKE.TestRunningInfoAccessor_GetWaitForTriggerFlg(swigCPtr); }
  public uint GetDetectTime() { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetDetectTime(swigCPtr); return ret; }
  public ushort GetDetectedCount() { ushort ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetDetectedCount(swigCPtr); return ret; }
  public bool GetScoreState() { return LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreState(swigCPtr); }
  /// <summary>
  /// The index is passed straight through to the native side. This wrapper does no range check
  /// against GetDetectedCount.
  /// </summary>
  public uint GetScore(uint index) { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScore(swigCPtr, index); return ret; }
  public uint GetScoreLowThreshold() { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreLowThreshold(swigCPtr); return ret; }
  public uint GetScoreHiThreshold() { uint ret = LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreHiThreshold(swigCPtr); return ret; }
  public bool GetScoreHiThresholdState() { return LogicCtrlPINVOKE.TestRunningInfoAccessor_GetScoreHiThresholdState(swigCPtr); }

}

}
