/*
 * Wraps a native trigger settings structure with an enum type and two 16-bit values, wDelay and
 * wInterval. Every access to a property makes a separate native call, and nothing is cached on the
 * managed side.
 */
namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {

using System;
using System.Runtime.InteropServices;

public class tsTRIGGER_SETTINGS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal tsTRIGGER_SETTINGS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(tsTRIGGER_SETTINGS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~tsTRIGGER_SETTINGS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          IvpConverterLibPINVOKE.delete_tsTRIGGER_SETTINGS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public teTRIGGER_TYPES eTypes {
    set {
      // The value is sent as an int. Reading casts the int back to teTRIGGER_TYPES without
      // validation, so an undefined number survives as is.
      IvpConverterLibPINVOKE.tsTRIGGER_SETTINGS_eTypes_set(swigCPtr, (int)value);
    } 
    get {
      teTRIGGER_TYPES ret = (teTRIGGER_TYPES)IvpConverterLibPINVOKE.tsTRIGGER_SETTINGS_eTypes_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ushort keeps wDelay and wInterval within 0 to 65535 before they reach native code.
  /// </summary>
  public ushort wDelay {
    set {
      IvpConverterLibPINVOKE.tsTRIGGER_SETTINGS_wDelay_set(swigCPtr, value);
    } 
    get {
      ushort ret = IvpConverterLibPINVOKE.tsTRIGGER_SETTINGS_wDelay_get(swigCPtr);
      return ret;
    } 
  }

  public ushort wInterval {
    set {
      IvpConverterLibPINVOKE.tsTRIGGER_SETTINGS_wInterval_set(swigCPtr, value);
    } 
    get {
      ushort ret = IvpConverterLibPINVOKE.tsTRIGGER_SETTINGS_wInterval_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the structure from new_tsTRIGGER_SETTINGS until Dispose or finalization.
  /// </summary>
  public tsTRIGGER_SETTINGS() : this(IvpConverterLibPINVOKE.new_tsTRIGGER_SETTINGS(), true) {
  }

}

}
