/*
 * Managed wrappers over native logic-control objects and arrays, each holding a native address in
 * a HandleRef and passing it to LogicCtrlPINVOKE functions. A cMemoryOwn flag records whether the
 * wrapper created the native object; Dispose deletes it only in that case, and the finalizer calls
 * Dispose for callers that never do. Each accessor subclass keeps its own pointer and gives
 * AccessorBase the address returned by its upcast call, so Load and the subclass getters act on
 * the same native object. Getters either return primitives directly, wrap returned pointers
 * without ownership, or build struct wrappers with ownership set to true.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {
  using System;
  using System.Runtime.InteropServices;
  using System.Windows;

  /// <summary>
  /// Fixed-length native array of teOUT_PATTERN values, read and written one element at a time
  /// across the native boundary.
  /// </summary>
  public class teOUT_PATTERN_Array : IDisposable {
    /// <summary>
    /// Wrapping the pointer in a HandleRef with this as the wrapper keeps the object reachable
    /// while a native call is still using the pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper allocated the native array; frompointer passes false, so
    /// disposing such a view never deletes memory it does not own.
    /// </summary>
    protected bool swigCMemOwn;

    internal teOUT_PATTERN_Array(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(teOUT_PATTERN_Array obj) {
      // A null wrapper maps to a zero handle, so the native call receives a null pointer rather
      // than this method throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; it releases
    /// owned native memory when the object is collected.
    /// </summary>
    ~teOUT_PATTERN_Array() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock keeps two Dispose calls on different threads from both seeing a live handle and
      // deleting twice.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete call, so a repeated Dispose cannot free the
            // same memory again.
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_teOUT_PATTERN_Array(swigCPtr);
          }
          // The handle is zeroed whether or not it was owned, so any later Dispose skips the whole
          // block.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Allocates a native array of nelements entries that this wrapper owns and must dispose.
    /// </summary>
    public teOUT_PATTERN_Array(int nelements) : this(LogicCtrlPINVOKE.new_teOUT_PATTERN_Array(nelements), true) {
    }

    public teOUT_PATTERN getitem(int index) {
      // The native side returns the element as an integer, which is cast to the enum; the index
      // goes to the native call as given.
      teOUT_PATTERN ret = (teOUT_PATTERN)LogicCtrlPINVOKE.teOUT_PATTERN_Array_getitem(swigCPtr, index);
      return ret;
    }

    public void setitem(int index, teOUT_PATTERN value) {
      // The enum travels as its int value.
      LogicCtrlPINVOKE.teOUT_PATTERN_Array_setitem(swigCPtr, index, (int)value);
    }

    public SWIGTYPE_p_eOUT_PATTERN cast() {
      IntPtr cPtr = LogicCtrlPINVOKE.teOUT_PATTERN_Array_cast(swigCPtr);
      // The result is a non-owning view of the array's memory, or null when the native call gives
      // zero; it does not keep the array alive, and the memory it points at is deleted when an
      // owning array is disposed.
      SWIGTYPE_p_eOUT_PATTERN ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_eOUT_PATTERN(cPtr, false);
      return ret;
    }

    public static teOUT_PATTERN_Array frompointer(SWIGTYPE_p_eOUT_PATTERN t) {
      IntPtr cPtr = LogicCtrlPINVOKE.teOUT_PATTERN_Array_frompointer(SWIGTYPE_p_eOUT_PATTERN.getCPtr(t));
      // Wraps an existing native buffer with ownership false, so Dispose on the result only zeroes
      // its handle; a zero pointer yields null.
      teOUT_PATTERN_Array ret = (cPtr == IntPtr.Zero) ? null : new teOUT_PATTERN_Array(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Opaque holder for a native unsigned long pointer; it has no Dispose and never frees what it
  /// points to.
  /// </summary>
  public class SWIGTYPE_p_unsigned_long {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_unsigned_long(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// For subclasses that start without a native object; the handle is zero.
    /// </summary>
    protected SWIGTYPE_p_unsigned_long() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_long obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

  /// <summary>
  /// Base of all accessors, holding the native base-class pointer and the ownership flag that
  /// subclasses also read and clear in their own Dispose.
  /// </summary>
  public class AccessorBase : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal AccessorBase(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(AccessorBase obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~AccessorBase() {
      Dispose();
    }

    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // When the object was built through a subclass, that subclass's Dispose has already
          // cleared ownership, so this delete is skipped and only the handle is zeroed.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_AccessorBase(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Asks the native object to load its data, dispatched through the base-class pointer.
    /// </summary>
    public void Load() {
      LogicCtrlPINVOKE.AccessorBase_Load(swigCPtr);
    }
  }

  public class OperationInfoAccessor : AccessorBase {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the address converted by the native upcast, while this class keeps the
    /// original derived pointer for its own calls; both refer to one native object.
    /// </summary>
    internal OperationInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.OperationInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(OperationInfoAccessor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OperationInfoAccessor() {
      Dispose();
    }

    public override void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing ownership here, before base.Dispose runs, means the base sees false and
            // only zeroes its handle, so the native object is deleted once, through the derived
            // type.
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_OperationInfoAccessor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Base cleanup runs inside the same lock, after this class has zeroed its own handle.
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native accessor that this wrapper owns.
    /// </summary>
    public OperationInfoAccessor() : this(LogicCtrlPINVOKE.new_OperationInfoAccessor(), true) {
    }

    public bool GetBackupPictureLog() {
      return LogicCtrlPINVOKE.OperationInfoAccessor_GetBackupPictureLog(swigCPtr);
    }
  }

  /// <summary>
  /// Accessor for live and adjusted image buffers, their dimensions, pixel byte sizes and live
  /// area.
  /// </summary>
  public class LiveImageAccessor : AccessorBase {
    private HandleRef swigCPtr;

    internal LiveImageAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.LiveImageAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(LiveImageAccessor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~LiveImageAccessor() {
      Dispose();
    }

    public override void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_LiveImageAccessor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public LiveImageAccessor() : this(LogicCtrlPINVOKE.new_LiveImageAccessor(), true) {
    }

    public short GetImageIndex() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetImageIndex(swigCPtr);
      return ret;
    }

    public bool GetValid() {
      return LogicCtrlPINVOKE.LiveImageAccessor_GetValid(swigCPtr);
    }

    public short GetBytesOfPixel() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetBytesOfPixel(swigCPtr);
      return ret;
    }

    public short GetBytesOfPixelMono() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetBytesOfPixelMono(swigCPtr);
      return ret;
    }

    public short GetAdjustWidth() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetAdjustWidth(swigCPtr);
      return ret;
    }

    public short GetAdjustHeight() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetAdjustHeight(swigCPtr);
      return ret;
    }

    public IntPtr GetAdjustImage() {
      // The raw native address comes back unwrapped, with no ownership or lifetime tracking
      // attached.
      IntPtr ret = LogicCtrlPINVOKE.LiveImageAccessor_GetAdjustImage(swigCPtr);
      return ret;
    }

    public SWIGTYPE_p_unsigned_char GetAdjustImageMono() {
      IntPtr cPtr = LogicCtrlPINVOKE.LiveImageAccessor_GetAdjustImageMono(swigCPtr);
      // Wraps the mono image pointer without ownership; a zero pointer gives null.
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    }

    public short GetLiveWidth() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetLiveWidth(swigCPtr);
      return ret;
    }

    public short GetLiveHeight() {
      short ret = LogicCtrlPINVOKE.LiveImageAccessor_GetLiveHeight(swigCPtr);
      return ret;
    }

    public IntPtr GetLiveImage() {
      // Like GetAdjustImage, the raw address is returned as is.
      IntPtr ret = LogicCtrlPINVOKE.LiveImageAccessor_GetLiveImage(swigCPtr);
      return ret;
    }

    public SWIGTYPE_p_unsigned_char GetLiveImageMono() {
      IntPtr cPtr = LogicCtrlPINVOKE.LiveImageAccessor_GetLiveImageMono(swigCPtr);
      SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
      return ret;
    }

    public tsRECT_AREA GetLiveArea() {
      // The returned pointer becomes a tsRECT_AREA built with its ownership argument set to true.
      tsRECT_AREA ret = new tsRECT_AREA(LogicCtrlPINVOKE.LiveImageAccessor_GetLiveArea(swigCPtr), true);
      return ret;
    }
  }

  public class ImageBufferIndexAccessor : AccessorBase {
    private HandleRef swigCPtr;

    internal ImageBufferIndexAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.ImageBufferIndexAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ImageBufferIndexAccessor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ImageBufferIndexAccessor() {
      Dispose();
    }

    public override void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_ImageBufferIndexAccessor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public ImageBufferIndexAccessor() : this(LogicCtrlPINVOKE.new_ImageBufferIndexAccessor(), true) {
    }

    public short GetIndex() {
      short ret = LogicCtrlPINVOKE.ImageBufferIndexAccessor_GetIndex(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Accessor for a counting VSA setting: search area, vector geometry, angle, precision,
  /// sensitivity, score and work-count limits.
  /// </summary>
  public class CountVsaAccessor : AccessorBase {
    private HandleRef swigCPtr;

    internal CountVsaAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CountVsaAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CountVsaAccessor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CountVsaAccessor() {
      Dispose();
    }

    public override void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_CountVsaAccessor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public CountVsaAccessor() : this(LogicCtrlPINVOKE.new_CountVsaAccessor(), true) {
    }

    public void SetIndex(short nIndex) {
      LogicCtrlPINVOKE.CountVsaAccessor_SetIndex(swigCPtr, nIndex);
    }

    public bool MakeHelper(CountVsaSettingHelper pHelper) {
      // A null helper becomes a zero pointer through getCPtr; the bool result comes straight from
      // the native call.
      return LogicCtrlPINVOKE.CountVsaAccessor_MakeHelper(swigCPtr, CountVsaSettingHelper.getCPtr(pHelper));
    }

    public short GetVsaIndex() {
      short ret = LogicCtrlPINVOKE.CountVsaAccessor_GetVsaIndex(swigCPtr);
      return ret;
    }

    public bool GetValid() {
      return LogicCtrlPINVOKE.CountVsaAccessor_GetValid(swigCPtr);
    }

    public string GetName() {
      // Copies a null-terminated UTF-16 string from the native pointer into a new managed string;
      // a zero pointer gives null.
      string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.CountVsaAccessor_GetName(swigCPtr));
      return ret;
    }

    public tsVECTORAREAITEMRECTANGLE GetSearchArea() {
      // As with the other struct getters, the wrapper is constructed with its ownership argument
      // set to true.
      tsVECTORAREAITEMRECTANGLE ret = new tsVECTORAREAITEMRECTANGLE(LogicCtrlPINVOKE.CountVsaAccessor_GetSearchArea(swigCPtr), true);
      return ret;
    }

    public bool GetMaximizeSearchArea() {
      return LogicCtrlPINVOKE.CountVsaAccessor_GetMaximizeSearchArea(swigCPtr);
    }

    public teVECTORAREAITEM GetVectorType() {
      // The native int is cast to the enum unchecked, so a value outside its named members still
      // comes back as that enum type.
      teVECTORAREAITEM ret = (teVECTORAREAITEM)LogicCtrlPINVOKE.CountVsaAccessor_GetVectorType(swigCPtr);
      return ret;
    }

    public tsPOINTN GetVectorCenter() {
      tsPOINTN ret = new tsPOINTN(LogicCtrlPINVOKE.CountVsaAccessor_GetVectorCenter(swigCPtr), true);
      return ret;
    }

    public tsSIZEW GetVectorSize() {
      tsSIZEW ret = new tsSIZEW(LogicCtrlPINVOKE.CountVsaAccessor_GetVectorSize(swigCPtr), true);
      return ret;
    }

    public short GetVectorAngle() {
      short ret = LogicCtrlPINVOKE.CountVsaAccessor_GetVectorAngle(swigCPtr);
      return ret;
    }

    public short GetAngle() {
      short ret = LogicCtrlPINVOKE.CountVsaAccessor_GetAngle(swigCPtr);
      return ret;
    }

    public teSHAPESEARCHPRECISION GetSearchPrecision() {
      teSHAPESEARCHPRECISION ret = (teSHAPESEARCHPRECISION)LogicCtrlPINVOKE.CountVsaAccessor_GetSearchPrecision(swigCPtr);
      return ret;
    }

    public teSHAPEEXTRACTSENSITIVITY GetEdgeSensitivity() {
      teSHAPEEXTRACTSENSITIVITY ret = (teSHAPEEXTRACTSENSITIVITY)LogicCtrlPINVOKE.CountVsaAccessor_GetEdgeSensitivity(swigCPtr);
      return ret;
    }

    public ushort GetScore() {
      ushort ret = LogicCtrlPINVOKE.CountVsaAccessor_GetScore(swigCPtr);
      return ret;
    }

    public byte GetLowerWorkCount() {
      // Both work-count limits are bytes, so each lies in 0 to 255.
      byte ret = LogicCtrlPINVOKE.CountVsaAccessor_GetLowerWorkCount(swigCPtr);
      return ret;
    }

    public byte GetUpperWorkCount() {
      byte ret = LogicCtrlPINVOKE.CountVsaAccessor_GetUpperWorkCount(swigCPtr);
      return ret;
    }

    public bool GetEnableUpperCountLimit() {
      return LogicCtrlPINVOKE.CountVsaAccessor_GetEnableUpperCountLimit(swigCPtr);
    }

    public bool GetExistEraser() {
      return LogicCtrlPINVOKE.CountVsaAccessor_GetExistEraser(swigCPtr);
    }

    public void SetForGuiDoc(bool bGuiDoc, short nIndex) {
      LogicCtrlPINVOKE.CountVsaAccessor_SetForGuiDoc(swigCPtr, bGuiDoc, nIndex);
    }
  }

  /// <summary>
  /// Accessor for camera identity, version strings, MAC address and network settings.
  /// </summary>
  public class CameraSystemInfoAccessor : AccessorBase {
    private HandleRef swigCPtr;

    internal CameraSystemInfoAccessor(IntPtr cPtr, bool cMemoryOwn) : base(LogicCtrlPINVOKE.CameraSystemInfoAccessor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CameraSystemInfoAccessor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CameraSystemInfoAccessor() {
      Dispose();
    }

    public override void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_CameraSystemInfoAccessor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public CameraSystemInfoAccessor() : this(LogicCtrlPINVOKE.new_CameraSystemInfoAccessor(), true) {
    }

    public string GetModelName() {
      // Most strings here are converted by the P/Invoke declaration itself, while GetCameraName
      // reads a UTF-16 pointer through Marshal.PtrToStringUni.
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetModelName(swigCPtr);
      return ret;
    }

    public string GetSOName() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetSOName(swigCPtr);
      return ret;
    }

    public string GetCameraName() {
      string ret = Marshal.PtrToStringUni(LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetCameraName(swigCPtr));
      return ret;
    }

    public string GetVersion() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetVersion(swigCPtr);
      return ret;
    }

    public string GetSerialNo() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetSerialNo(swigCPtr);
      return ret;
    }

    public tsMAC_ADDR GetMacAddress() {
      // MAC and IP values come back as struct wrappers constructed with ownership set to true.
      tsMAC_ADDR ret = new tsMAC_ADDR(LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetMacAddress(swigCPtr), true);
      return ret;
    }

    public bool GetNetworkEnabled() {
      return LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetNetworkEnabled(swigCPtr);
    }

    public tsNETWORK_ADDR GetIpAddress() {
      tsNETWORK_ADDR ret = new tsNETWORK_ADDR(LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetIpAddress(swigCPtr), true);
      return ret;
    }

    public string GetBootVersion() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetBootVersion(swigCPtr);
      return ret;
    }

    public string GetFpgaVersion() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetFpgaVersion(swigCPtr);
      return ret;
    }

    public string GetUpdateVersion() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetUpdateVersion(swigCPtr);
      return ret;
    }

    public string GetJiguVersion() {
      string ret = LogicCtrlPINVOKE.CameraSystemInfoAccessor_GetJiguVersion(swigCPtr);
      return ret;
    }
  }
}
