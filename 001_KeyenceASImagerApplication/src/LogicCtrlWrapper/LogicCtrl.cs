/*
 * Exposes the native logic-control library to managed code as one static class. Every method
 * converts its enum arguments to int and forwards them, with any ref variables, to the matching
 * LogicCtrlPINVOKE entry point. It casts the native integer result back to teRET_CODE, except for
 * the few helpers that return raw values. Struct arguments travel as the handles returned by each
 * wrapper's getCPtr, and every call that passes an s-prefixed struct then checks
 * LogicCtrlPINVOKE.SWIGPendingException and rethrows whatever the native side queued. Optional
 * arguments are modeled as overload families, each bound to its own numbered native entry point.
 * The class keeps no state of its own apart from readonly constants read once from native getters,
 * so any required call order or shared state lives behind LogicCtrlPINVOKE.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper {
using System;

/// <summary>
/// Static-only facade with no instance members, so creating an object of it gains nothing. Each
/// method is a thin forwarder: it neither validates ranges nor retries, and it adds no locking.
/// Whatever concurrency rules the native library has therefore apply unchanged to callers of this
/// class.
/// </summary>
public class LogicCtrl {
  /// <summary>
  /// Returns the native byte as is, with no teRET_CODE beside it, so this byte is the whole answer.
  /// avlcGetErrorLevel further down takes the same teERRI but reports a status and writes the level
  /// through a pointer wrapper instead.
  /// </summary>
  public static byte GetErrorLevel(teERRI eErr) {
    // (int)eErr passes the enum's underlying number, so an undefined teERRI value built by a cast
    // still reaches the native side unchanged rather than being rejected here.
    byte ret = LogicCtrlPINVOKE.GetErrorLevel((int)eErr);
    return ret;
  }

  /// <summary>
  /// Same shape as GetErrorLevel: teERRI goes down as its integer value and the uint result comes
  /// back untouched, so any range or meaning of the index is defined only by the native side.
  /// </summary>
  public static uint GetErrorIndex(teERRI eErr) {
    uint ret = LogicCtrlPINVOKE.GetErrorIndex((int)eErr);
    return ret;
  }

  /// <summary>
  /// Pure predicate over an error code. There is no status code, so this bool is the only output
  /// and the method cannot report a failure of its own.
  /// </summary>
  public static bool IsCameraError(teERRI eErr) {
    bool ret = LogicCtrlPINVOKE.IsCameraError((int)eErr);
    return ret;
  }

  /// <summary>
  /// Companion predicate to IsCameraError. It takes the same single teERRI argument and returns the
  /// native bool directly.
  /// </summary>
  public static bool IsDisconnectionError(teERRI eErr) {
    bool ret = LogicCtrlPINVOKE.IsDisconnectionError((int)eErr);
    return ret;
  }

  /// <summary>
  /// With bResetZoomCenter supplied the call goes to native entry __SWIG_0, while the one-argument
  /// overload below goes to __SWIG_1. Neither overload invents a value for the flag on the managed
  /// side.
  /// </summary>
  public static teRET_CODE avlcSetZoomRate(teZOOM_RATE eRate, bool bResetZoomCenter) {
    // The native int is cast straight to teRET_CODE. C# enum casts never validate, so an unknown
    // code such as 9999 arrives as (teRET_CODE)9999 and matches none of the named members a caller
    // might compare against.
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetZoomRate__SWIG_0((int)eRate, bResetZoomCenter);
    return ret;
  }

  /// <summary>
  /// Omits the reset flag entirely. How the zoom center is handled in that case is decided by the
  /// native __SWIG_1 entry, not by this class.
  /// </summary>
  public static teRET_CODE avlcSetZoomRate(teZOOM_RATE eRate) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetZoomRate__SWIG_1((int)eRate);
    return ret;
  }

  /// <summary>
  /// The index is a short, so only -32768 to 32767 can be expressed. Nothing here compares it with
  /// BANK_MAX_NUM, so an out-of-range index reaches the native side and its outcome comes back only
  /// through the returned code.
  /// </summary>
  public static teRET_CODE avlcSelectBank(short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSelectBank(nIndex);
    return ret;
  }

  /// <summary>
  /// Two results come back: ret carries the call status and peErr carries a teRECOVER_FILE_ERRORS
  /// value. Because peErr is ref rather than out, the caller must assign it before the call even
  /// though it is read back afterwards.
  /// </summary>
  public static teRET_CODE avlcGetIvaBankList(string pwcPath, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr) {
    // The model-name string and its length travel as separate arguments. nModelNameBufLen is a
    // short, so the largest length this signature can state is 32767.
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetIvaBankList(pwcPath, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// Source and destination indexes are independent shorts with no check that they differ. The
  /// path, model-name, length and error-ref arguments follow the same pattern as avlcGetIvaBankList
  /// above.
  /// </summary>
  public static teRET_CODE avlcCopyIvaBankToCommBank(string pwcPath, short nSrcIndex, short nDstIndex, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCopyIvaBankToCommBank(pwcPath, nSrcIndex, nDstIndex, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// Single short forwarded as is. Only the returned code reveals whether the native side accepted
  /// the number.
  /// </summary>
  public static teRET_CODE avlcSetTempBankActiveVsaNumber(short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetTempBankActiveVsaNumber(nVsaNum);
    return ret;
  }

  /// <summary>
  /// Both outputs are ref variables that the caller must initialize. pdwBankFlag is a uint, the
  /// same type avlcLoadMasterImage takes as dwBankFlag, so the value read here can be passed to
  /// that call unchanged.
  /// </summary>
  public static teRET_CODE avlcGetMasterCountFromFile(string pwcPath, ref short pnCount, ref uint pdwBankFlag) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetMasterCountFromFile(pwcPath, ref pnCount, ref pdwBankFlag);
    return ret;
  }

  /// <summary>
  /// Forwards the path, the start index and the uint bank flag in that order. Swapping the two
  /// numeric arguments would not compile, because their types differ (short and uint).
  /// </summary>
  public static teRET_CODE avlcLoadMasterImage(string pwcPath, short nStartIndex, uint dwBankFlag) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcLoadMasterImage(pwcPath, nStartIndex, dwBankFlag);
    return ret;
  }

  /// <summary>
  /// Starts the file load through the native side. The paired avlcCancelLoadIvmFile takes no
  /// arguments, so any link between a load and its cancel is held natively.
  /// </summary>
  public static teRET_CODE avlcLoadIvmFile(string pwcPath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcLoadIvmFile(pwcPath);
    return ret;
  }

  /// <summary>
  /// No parameters: the call cannot name which load it targets, and the returned code is its only
  /// result.
  /// </summary>
  public static teRET_CODE avlcCancelLoadIvmFile() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelLoadIvmFile();
    return ret;
  }

  /// <summary>
  /// pnOK and pnNG are both short refs written by the native side. The model-name buffer and
  /// length, and the teIV_FILE_LOAD_ERRORS ref, follow the same convention as the other
  /// file-inspection calls in this class.
  /// </summary>
  public static teRET_CODE avlcGetIvmRegisteredImageFileInfo(string pwcPath, ref short pnOK, ref short pnNG, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetIvmRegisteredImageFileInfo(pwcPath, ref pnOK, ref pnNG, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// pdwSize is a uint ref and pwcDefaultName is paired with nBufLen as a short. This gives a
  /// caller a size and a name to use before calling avlcSaveIvmRegisteredImage below.
  /// </summary>
  public static teRET_CODE avlcGetSaveIvmRegisteredImageInfo(ref uint pdwSize, string pwcDefaultName, short nBufLen) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetSaveIvmRegisteredImageInfo(ref pdwSize, pwcDefaultName, nBufLen);
    return ret;
  }

  /// <summary>
  /// Takes only a path. The size and default name reported by avlcGetSaveIvmRegisteredImageInfo are
  /// not passed back in, so this call does not depend on that one having run.
  /// </summary>
  public static teRET_CODE avlcSaveIvmRegisteredImage(string pwcPath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSaveIvmRegisteredImage(pwcPath);
    return ret;
  }

  /// <summary>
  /// Nothing but the status crosses back in this call. Any history data it produces must reach the
  /// application through some other route on the native side.
  /// </summary>
  public static teRET_CODE avlcGetHistory() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetHistory();
    return ret;
  }

  /// <summary>
  /// Parameterless start. The matching finish below takes a confirmation flag, so how the session
  /// ends is chosen only at finish time.
  /// </summary>
  public static teRET_CODE avlcStartLogSimulator() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcStartLogSimulator();
    return ret;
  }

  /// <summary>
  /// bConfirm is forwarded as a plain bool. The class holds no record of whether a simulator
  /// session was started, so calling this first is not prevented here.
  /// </summary>
  public static teRET_CODE avlcFinishLogSimulator(bool bConfirm) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcFinishLogSimulator(bConfirm);
    return ret;
  }

  /// <summary>
  /// The full overload passes a destination index, a picture source enum cast to int, and a source
  /// index to native entry __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcAddSimulatorLog(short nDstIdx, tePICTURE_TYPES eSource, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAddSimulatorLog__SWIG_0(nDstIdx, (int)eSource, nIndex);
    return ret;
  }

  /// <summary>
  /// Drops the source index and calls __SWIG_1. Which picture is used then depends on the native
  /// default, not on a value chosen here.
  /// </summary>
  public static teRET_CODE avlcAddSimulatorLog(short nDstIdx, tePICTURE_TYPES eSource) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAddSimulatorLog__SWIG_1(nDstIdx, (int)eSource);
    return ret;
  }

  /// <summary>
  /// Both the delete type and the index are forwarded. Nothing here ties nDstIdx to a particular
  /// teSIMULATOR_LOG_DELETE_TYPES value.
  /// </summary>
  public static teRET_CODE avlcDelSimulatorLog(teSIMULATOR_LOG_DELETE_TYPES eType, short nDstIdx) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcDelSimulatorLog((int)eType, nDstIdx);
    return ret;
  }

  /// <summary>
  /// pnIndex is ref: the caller's current value goes in and the native side may overwrite it, so
  /// read it only after checking ret.
  /// </summary>
  public static teRET_CODE avlcUndoSimulatorLog(ref short pnIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcUndoSimulatorLog(ref pnIndex);
    return ret;
  }

  /// <summary>
  /// Argument order is source then destination, both shorts. Passing equal values is not filtered
  /// out here.
  /// </summary>
  public static teRET_CODE avlcMoveSimulatorLog(short nSrc, short nDst) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcMoveSimulatorLog(nSrc, nDst);
    return ret;
  }

  /// <summary>
  /// Single VSA number forwarded to the simulator-log side, in parallel with the other
  /// Set...ActiveVsaNumber calls in this class.
  /// </summary>
  public static teRET_CODE avlcSetActiveSimulatorLogVsaNumber(short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetActiveSimulatorLogVsaNumber(nVsaNum);
    return ret;
  }

  /// <summary>
  /// Forwards one index. The All variant below needs no index, and its cancel partner is the only
  /// other call in that group.
  /// </summary>
  public static teRET_CODE avlcRegressionSimulatorLog(short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRegressionSimulatorLog(nIndex);
    return ret;
  }

  /// <summary>
  /// Parameterless: covers every simulator log as the native side defines it. Its counterpart
  /// avlcCancelRegressionSimulatorLogAll takes no arguments either.
  /// </summary>
  public static teRET_CODE avlcRegressionSimulatorLogAll() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRegressionSimulatorLogAll();
    return ret;
  }

  /// <summary>
  /// Cancel call with no arguments, so it cannot target one particular run. Only the returned code
  /// reports what happened.
  /// </summary>
  public static teRET_CODE avlcCancelRegressionSimulatorLogAll() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelRegressionSimulatorLogAll();
    return ret;
  }

  /// <summary>
  /// No arguments and status-only output, like the other reset and cancel calls here.
  /// </summary>
  public static teRET_CODE avlcResetSimulatorLogRegression() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcResetSimulatorLogRegression();
    return ret;
  }

  /// <summary>
  /// Parameterless backup. avlcCompareSimulatorSetting below reports differences through a uint, so
  /// calling this first gives that comparison a baseline on the native side.
  /// </summary>
  public static teRET_CODE avlcBackupSimulatorSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupSimulatorSetting();
    return ret;
  }

  /// <summary>
  /// pdwChanged is a 32-bit uint ref, so the change report it carries can hold at most 32 distinct
  /// flag bits.
  /// </summary>
  public static teRET_CODE avlcCompareSimulatorSetting(ref uint pdwChanged) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCompareSimulatorSetting(ref pdwChanged);
    return ret;
  }

  /// <summary>
  /// Sets the VSA number used for regression images. It is one of several setters in this class
  /// that take a single short with no range check.
  /// </summary>
  public static teRET_CODE avlcSetRegressionImageActiveVsaNumber(short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetRegressionImageActiveVsaNumber(nVsaNum);
    return ret;
  }

  /// <summary>
  /// Picture number as a short. The regression image data itself goes through
  /// avlcSetRegressionImage below.
  /// </summary>
  public static teRET_CODE avlcSetRegressionImagePictureNumber(short nPictureNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetRegressionImagePictureNumber(nPictureNum);
    return ret;
  }

  /// <summary>
  /// Passes only the handle from getCPtr, with no pending-exception check afterwards, unlike the
  /// calls that take s-prefixed structs.
  /// </summary>
  public static teRET_CODE avlcSetRegressionImage(tsREGRESSION_IMAGE pRegressionImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetRegressionImage(tsREGRESSION_IMAGE.getCPtr(pRegressionImage));
    return ret;
  }

  /// <summary>
  /// Same handle-only shape as avlcSetRegressionImage. The struct's contents are read by the native
  /// side through that handle.
  /// </summary>
  public static teRET_CODE avlcSetRegressionInfo(tsREGRESSION_INFO pRegressionInfo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetRegressionInfo(tsREGRESSION_INFO.getCPtr(pRegressionInfo));
    return ret;
  }

  /// <summary>
  /// The caller supplies the tsREGRESSION_RESULT object, and its handle lets the native side fill
  /// it in place. No new object is created or returned here.
  /// </summary>
  public static teRET_CODE avlcGetRegressionResult(tsREGRESSION_RESULT pRegressionResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetRegressionResult(tsREGRESSION_RESULT.getCPtr(pRegressionResult));
    return ret;
  }

  /// <summary>
  /// Handles are passed in the fixed order image, result, info. The single-purpose setters above
  /// handle each piece separately, while this call sends all three in one native call.
  /// </summary>
  public static teRET_CODE avlcSetRegressionImageAndResult(tsREGRESSION_IMAGE pRegressionImage, tsREGRESSION_RESULT pRegressionResult, tsREGRESSION_INFO pRegressionInfo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetRegressionImageAndResult(tsREGRESSION_IMAGE.getCPtr(pRegressionImage), tsREGRESSION_RESULT.getCPtr(pRegressionResult), tsREGRESSION_INFO.getCPtr(pRegressionInfo));
    return ret;
  }

  /// <summary>
  /// Active VSA number for the live setting, parallel to the temp-bank, simulator-log and
  /// regression variants elsewhere in this class.
  /// </summary>
  public static teRET_CODE avlcSetActiveVsaNumber(short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetActiveVsaNumber(nVsaNum);
    return ret;
  }

  /// <summary>
  /// Argument order is log index first, then VSA number. Both are shorts, so swapping them compiles
  /// silently.
  /// </summary>
  public static teRET_CODE avlcSetPictureLogActiveVsaNumber(short nIndex, short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureLogActiveVsaNumber(nIndex, nVsaNum);
    return ret;
  }

  /// <summary>
  /// Parameterless: the returned code is the only signal of whether the trigger was accepted.
  /// </summary>
  public static teRET_CODE avlcSendTrigger() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSendTrigger();
    return ret;
  }

  /// <summary>
  /// The state and keep-image choice are both cast to int and sent to __SWIG_0. The shorter
  /// overload below sends only the state.
  /// </summary>
  public static teRET_CODE avlcChangeState(teCAMERA_STATES eState, teCHANGE_STATE_KEEP_IMAGES eKeepImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcChangeState__SWIG_0((int)eState, (int)eKeepImage);
    return ret;
  }

  /// <summary>
  /// Omits the keep-image argument and goes to __SWIG_1, which leaves that choice to the native
  /// default.
  /// </summary>
  public static teRET_CODE avlcChangeState(teCAMERA_STATES eState) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcChangeState__SWIG_1((int)eState);
    return ret;
  }

  /// <summary>
  /// Four-output form calling __SWIG_0. All four refs must be initialized by the caller, and the
  /// native side writes them.
  /// </summary>
  public static teRET_CODE avlcGetCameraState(ref bool pbConnected, ref teCAMERA_STATES peState, ref bool pbOftenChange, ref bool pbConnectedAll) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetCameraState__SWIG_0(ref pbConnected, ref peState, ref pbOftenChange, ref pbConnectedAll);
    return ret;
  }

  /// <summary>
  /// Drops pbConnectedAll and calls __SWIG_1. The three remaining outputs keep the same order as in
  /// the four-argument form.
  /// </summary>
  public static teRET_CODE avlcGetCameraState(ref bool pbConnected, ref teCAMERA_STATES peState, ref bool pbOftenChange) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetCameraState__SWIG_1(ref pbConnected, ref peState, ref pbOftenChange);
    return ret;
  }

  /// <summary>
  /// Minimal form with only the connection flag and state, calling __SWIG_2.
  /// </summary>
  public static teRET_CODE avlcGetCameraState(ref bool pbConnected, ref teCAMERA_STATES peState) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetCameraState__SWIG_2(ref pbConnected, ref peState);
    return ret;
  }

  /// <summary>
  /// No arguments, so it aborts whatever async work the native side tracks. This class holds no
  /// handle to that work.
  /// </summary>
  public static teRET_CODE avlcAbortAsyncProcess() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAbortAsyncProcess();
    return ret;
  }

  /// <summary>
  /// Setter paired with avlcGetFreeRun below. The bool goes down unchanged.
  /// </summary>
  public static teRET_CODE avlcSetFreeRun(bool bFree) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetFreeRun(bFree);
    return ret;
  }

  /// <summary>
  /// Reads the flag back through a ref bool that the caller must assign before the call.
  /// </summary>
  public static teRET_CODE avlcGetFreeRun(ref bool pbFree) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetFreeRun(ref pbFree);
    return ret;
  }

  /// <summary>
  /// Setter paired with avlcGetImageUpdateMode, following the same set and get-by-ref pattern as
  /// free run.
  /// </summary>
  public static teRET_CODE avlcSetImageUpdateMode(bool bUpdate) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetImageUpdateMode(bUpdate);
    return ret;
  }

  /// <summary>
  /// Ref output for the update mode. Read it only after checking ret.
  /// </summary>
  public static teRET_CODE avlcGetImageUpdateMode(ref bool pbUpdate) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetImageUpdateMode(ref pbUpdate);
    return ret;
  }

  /// <summary>
  /// bStart is forwarded as is. There is no separate stop method; false is passed through this same
  /// call.
  /// </summary>
  public static teRET_CODE avlcSetAnimationState(bool bStart) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetAnimationState(bStart);
    return ret;
  }

  /// <summary>
  /// Notification with no data. The class keeps no transfer state of its own to compare against.
  /// </summary>
  public static teRET_CODE avlcNotifyVramTransferCompleted() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcNotifyVramTransferCompleted();
    return ret;
  }

  /// <summary>
  /// The trigger struct travels by handle. INTERNAL_CYCLE_TIME_MIN, TRG_DELAY_MAX and similar
  /// limits exist among the constants below, but nothing here checks the struct against them.
  /// </summary>
  public static teRET_CODE avlcSetTriggerTimerSettings(tsTRIGGER_SETTINGS sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetTriggerTimerSettings(tsTRIGGER_SETTINGS.getCPtr(sSetting));
    // If the native side queued an exception during the call, Retrieve returns it and it is thrown
    // here. ret is then discarded and the caller sees the exception rather than a status code.
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same struct and pending-exception handling as avlcSetTriggerTimerSettings, but bound to a
  /// different native entry point.
  /// </summary>
  public static teRET_CODE avlcSetTriggerSettingsSynchronized(tsTRIGGER_SETTINGS sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetTriggerSettingsSynchronized(tsTRIGGER_SETTINGS.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless and status-only, like avlcAutoFocus below.
  /// </summary>
  public static teRET_CODE avlcAutoBrightnessAdjust() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoBrightnessAdjust();
    return ret;
  }

  /// <summary>
  /// No parameters. Any focus value it produces is not returned here.
  /// </summary>
  public static teRET_CODE avlcAutoFocus() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoFocus();
    return ret;
  }

  /// <summary>
  /// dwLevel is a uint and bNotify decides a native-side behavior. A negative level cannot be
  /// expressed without an unchecked cast: (uint)(-1) becomes 4294967295.
  /// </summary>
  public static teRET_CODE avlcMoveFocus(uint dwLevel, bool bNotify) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcMoveFocus(dwLevel, bNotify);
    return ret;
  }

  /// <summary>
  /// Single uint focus value with no clamping on the managed side.
  /// </summary>
  public static teRET_CODE avlcSetFocus(uint dwFocus) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetFocus(dwFocus);
    return ret;
  }

  /// <summary>
  /// Boolean toggle, separate from avlcSetTemporaryPictureSizeMaximized below.
  /// </summary>
  public static teRET_CODE avlcSetPictureZoom(bool bZoom) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureZoom(bZoom);
    return ret;
  }

  /// <summary>
  /// No arguments. The setting it changes lives entirely on the native side.
  /// </summary>
  public static teRET_CODE avlcSetTemporaryPictureSizeMaximized() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetTemporaryPictureSizeMaximized();
    return ret;
  }

  /// <summary>
  /// Passes two flags and then the center and size handles. The SCREEN_AREA_* limits exist among
  /// the constants, but this call does not enforce them.
  /// </summary>
  public static teRET_CODE avlcSetPictureSize(bool bSpecified, bool bMaximize, tsPOINT sCenter, tsSIZE sSize) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureSize(bSpecified, bMaximize, tsPOINT.getCPtr(sCenter), tsSIZE.getCPtr(sSize));
    // Pending-exception check as in the other s-struct calls, so a native-side exception replaces
    // the return code.
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Full overload with bLinked, sent to __SWIG_0. Both struct arguments are handles, and the
  /// pending check follows as in avlcSetPictureSize.
  /// </summary>
  public static teRET_CODE avlcSetPictureSizeForce(bool bMaximize, tsPOINT sCenter, tsSIZE sSize, bool bLinked) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureSizeForce__SWIG_0(bMaximize, tsPOINT.getCPtr(sCenter), tsSIZE.getCPtr(sSize), bLinked);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits bLinked and goes to __SWIG_1. It has the same pending-exception handling as the full
  /// overload.
  /// </summary>
  public static teRET_CODE avlcSetPictureSizeForce(bool bMaximize, tsPOINT sCenter, tsSIZE sSize) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureSizeForce__SWIG_1(bMaximize, tsPOINT.getCPtr(sCenter), tsSIZE.getCPtr(sSize));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// wLevel is a ushort, 0 to 65535. An unchecked cast of 70000 would wrap to 4464 before reaching
  /// the native side.
  /// </summary>
  public static teRET_CODE avlcSetBrightLevel(ushort wLevel) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetBrightLevel(wLevel);
    return ret;
  }

  /// <summary>
  /// Level, light flag and brightness mode are combined in one call. The mode enum is sent as its
  /// integer value.
  /// </summary>
  public static teRET_CODE avlcSetShootingCondition(ushort wLevel, bool bLight, teBRIGHTNESS_MODE eBrightness) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetShootingCondition(wLevel, bLight, (int)eBrightness);
    return ret;
  }

  /// <summary>
  /// Single enum forwarded as int, with no validation against defined members.
  /// </summary>
  public static teRET_CODE avlcSetLightingMode(teLIGHTING_MODE eMode) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetLightingMode((int)eMode);
    return ret;
  }

  /// <summary>
  /// Colour-filter enum cast to int. An undefined value built by a cast passes through unchanged.
  /// </summary>
  public static teRET_CODE avlcSetColorFilter(teCOLOR_FILTER_KIND eColor) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetColorFilter((int)eColor);
    return ret;
  }

  /// <summary>
  /// pbOverMemory comes first and is a ref bool the native side can set. The source enum and index
  /// follow, and this overload calls __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcSetMaster(ref bool pbOverMemory, tePICTURE_TYPES eSource, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetMaster__SWIG_0(ref pbOverMemory, (int)eSource, nIndex);
    return ret;
  }

  /// <summary>
  /// Drops the index and calls __SWIG_1. pbOverMemory must still be initialized because it is ref.
  /// </summary>
  public static teRET_CODE avlcSetMaster(ref bool pbOverMemory, tePICTURE_TYPES eSource) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetMaster__SWIG_1(ref pbOverMemory, (int)eSource);
    return ret;
  }

  /// <summary>
  /// Parameterless: restores whatever master the native side last kept, since no argument selects
  /// one.
  /// </summary>
  public static teRET_CODE avlcRestoreMaster() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRestoreMaster();
    return ret;
  }

  /// <summary>
  /// bSpecified and bEnable precede the center and size handles, mirroring avlcSetPictureSize. The
  /// pending check follows as for the other s-struct calls.
  /// </summary>
  public static teRET_CODE avlcSetLightAdjust(bool bSpecified, bool bEnable, tsPOINT sCenter, tsSIZE sSize) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetLightAdjust(bSpecified, bEnable, tsPOINT.getCPtr(sCenter), tsSIZE.getCPtr(sSize));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies a single enable flag with no area arguments.
  /// </summary>
  public static teRET_CODE avlcSetLightAdjustLiveImageAll(bool bEnable) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetLightAdjustLiveImageAll(bEnable);
    return ret;
  }

  /// <summary>
  /// Full overload passes the info type and VSA number to __SWIG_0. Nothing comes back except the
  /// status code.
  /// </summary>
  public static teRET_CODE avlcGetOutlineInfo(teOUTLINE_INFO_TYPES eType, short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetOutlineInfo__SWIG_0((int)eType, nVsaNum);
    return ret;
  }

  /// <summary>
  /// Drops the VSA number and calls __SWIG_1, which leaves the choice of VSA to the native default.
  /// </summary>
  public static teRET_CODE avlcGetOutlineInfo(teOUTLINE_INFO_TYPES eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetOutlineInfo__SWIG_1((int)eType);
    return ret;
  }

  /// <summary>
  /// Status-only query: any registration status data must be read through other means.
  /// </summary>
  public static teRET_CODE avlcGetRegistStatus() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetRegistStatus();
    return ret;
  }

  /// <summary>
  /// The VSA kind is cast to int and the free index is written to pnVsaNo, which is ref and so must
  /// be initialized first.
  /// </summary>
  public static teRET_CODE avlcGetVsaFreeIndex(teVSA_KIND eType, ref short pnVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetVsaFreeIndex((int)eType, ref pnVsaNo);
    return ret;
  }

  /// <summary>
  /// Same signature as avlcGetVsaFreeIndex, so the two are easy to confuse at a call site. This one
  /// calls the add entry point, and the number written back is the one to use afterwards.
  /// </summary>
  public static teRET_CODE avlcAddVsaSetting(teVSA_KIND eType, ref short pnVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAddVsaSetting((int)eType, ref pnVsaNo);
    return ret;
  }

  /// <summary>
  /// Source and destination VSA numbers are both shorts, so their order matters. pbOverMemory is
  /// written back as a ref bool.
  /// </summary>
  public static teRET_CODE avlcCopyVsaSetting(short nSrcVsaNo, short nDstVsaNo, ref bool pbOverMemory) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCopyVsaSetting(nSrcVsaNo, nDstVsaNo, ref pbOverMemory);
    return ret;
  }

  /// <summary>
  /// pdwVsaNoFlag is ref, so the caller's 32-bit value goes in and may be replaced on return.
  /// bCheckOnly is forwarded beside it.
  /// </summary>
  public static teRET_CODE avlcValidateVsaSearchArea(ref uint pdwVsaNoFlag, bool bCheckOnly) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcValidateVsaSearchArea(ref pdwVsaNoFlag, bCheckOnly);
    return ret;
  }

  /// <summary>
  /// Ref bool output only. The trapezoid setting it reports is set through
  /// avlcTrapezoidModification and avlcTrapezoidAngleSetting further down.
  /// </summary>
  public static teRET_CODE avlcGetVsaPositionTrapezoidBlackArea(ref bool pbBlackArea) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetVsaPositionTrapezoidBlackArea(ref pbBlackArea);
    return ret;
  }

  /// <summary>
  /// Single VSA number, as a short, with no range check.
  /// </summary>
  public static teRET_CODE avlcResetVsaAngle(short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcResetVsaAngle(nVsaNo);
    return ret;
  }

  /// <summary>
  /// Deletes by VSA number, with no managed-side check that the number exists.
  /// </summary>
  public static teRET_CODE avlcDeleteVsaSetting(short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcDeleteVsaSetting(nVsaNo);
    return ret;
  }

  /// <summary>
  /// bConfirm decides the outcome. The OnlyFlash variant below takes no flag at all.
  /// </summary>
  public static teRET_CODE avlcConfirmBankSetting(bool bConfirm) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConfirmBankSetting(bConfirm);
    return ret;
  }

  /// <summary>
  /// Parameterless alternative to avlcConfirmBankSetting, bound to its own native entry point.
  /// </summary>
  public static teRET_CODE avlcConfirmBankSettingOnlyFlash() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConfirmBankSettingOnlyFlash();
    return ret;
  }

  /// <summary>
  /// Backup and compare form a pair: this takes no arguments, and avlcCompareBankSetting below
  /// reports through a ref bool.
  /// </summary>
  public static teRET_CODE avlcBackupBankSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupBankSetting();
    return ret;
  }

  /// <summary>
  /// pbChange is ref, so the caller must initialize it. Read it only when ret indicates success.
  /// </summary>
  public static teRET_CODE avlcCompareBankSetting(ref bool pbChange) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCompareBankSetting(ref pbChange);
    return ret;
  }

  /// <summary>
  /// Full overload sends bCommit and a VSA number to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcRecoverBankSetting(bool bCommit, short nVsaNum) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRecoverBankSetting__SWIG_0(bCommit, nVsaNum);
    return ret;
  }

  /// <summary>
  /// Drops the VSA number and calls __SWIG_1, so no VSA is named from this side.
  /// </summary>
  public static teRET_CODE avlcRecoverBankSetting(bool bCommit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRecoverBankSetting__SWIG_1(bCommit);
    return ret;
  }

  /// <summary>
  /// Status-only. Any bank setting data is not returned through this signature.
  /// </summary>
  public static teRET_CODE avlcGetBankSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetBankSetting();
    return ret;
  }

  /// <summary>
  /// VSA-level counterpart of avlcBackupBankSetting, with the same parameterless shape.
  /// </summary>
  public static teRET_CODE avlcBackupVsaSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupVsaSetting();
    return ret;
  }

  /// <summary>
  /// Ref bool output, mirroring avlcCompareBankSetting.
  /// </summary>
  public static teRET_CODE avlcCompareVsaSetting(ref bool pbChange) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCompareVsaSetting(ref pbChange);
    return ret;
  }

  /// <summary>
  /// Undo, redo and clear take no arguments, so the eraser history they act on is held on the
  /// native side.
  /// </summary>
  public static teRET_CODE avlcUndoEraser() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcUndoEraser();
    return ret;
  }

  /// <summary>
  /// Parameterless redo; the returned code is its only feedback.
  /// </summary>
  public static teRET_CODE avlcRedoEraser() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRedoEraser();
    return ret;
  }

  /// <summary>
  /// Clears without confirmation. avlcConfirmEraser below is the call that takes a decision flag.
  /// </summary>
  public static teRET_CODE avlcClearEraser() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearEraser();
    return ret;
  }

  /// <summary>
  /// bConfirm is forwarded as a plain bool.
  /// </summary>
  public static teRET_CODE avlcConfirmEraser(bool bConfirm) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConfirmEraser(bConfirm);
    return ret;
  }

  /// <summary>
  /// Eraser size enum cast to int, with no validation here.
  /// </summary>
  public static teRET_CODE avlcSetEraserSize(teERASER_SIZE eEraserSize) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetEraserSize((int)eEraserSize);
    return ret;
  }

  /// <summary>
  /// Status-only. The bank list itself is not returned by this method.
  /// </summary>
  public static teRET_CODE avlcGetBankList() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetBankList();
    return ret;
  }

  /// <summary>
  /// Single short index. The name differs from avlcSelectBank above, and both forward one short to
  /// separate native entry points.
  /// </summary>
  public static teRET_CODE avlcChangeBank(short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcChangeBank(nIndex);
    return ret;
  }

  /// <summary>
  /// Source index first, then destination. Equal values are not filtered out here.
  /// </summary>
  public static teRET_CODE avlcCopyBank(short nSrcIndex, short nDstIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCopyBank(nSrcIndex, nDstIndex);
    return ret;
  }

  /// <summary>
  /// Index and name are forwarded as is. There is no length argument, unlike the buffer-style
  /// model-name calls.
  /// </summary>
  public static teRET_CODE avlcSetBankName(short nIndex, string pwcName) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetBankName(nIndex, pwcName);
    return ret;
  }

  /// <summary>
  /// Single short index forwarded to the delete entry point.
  /// </summary>
  public static teRET_CODE avlcDeleteBank(short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcDeleteBank(nIndex);
    return ret;
  }

  /// <summary>
  /// Full overload: bClear, bChanged and the VSA struct handle go to __SWIG_0, with no
  /// pending-exception check after this call.
  /// </summary>
  public static teRET_CODE avlcStartAutoTuning(bool bClear, bool bChanged, tsBANK_SETTING_VSA pVsa) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcStartAutoTuning__SWIG_0(bClear, bChanged, tsBANK_SETTING_VSA.getCPtr(pVsa));
    return ret;
  }

  /// <summary>
  /// Drops the struct and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcStartAutoTuning(bool bClear, bool bChanged) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcStartAutoTuning__SWIG_1(bClear, bChanged);
    return ret;
  }

  /// <summary>
  /// Keeps only bClear and calls __SWIG_2.
  /// </summary>
  public static teRET_CODE avlcStartAutoTuning(bool bClear) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcStartAutoTuning__SWIG_2(bClear);
    return ret;
  }

  /// <summary>
  /// No arguments and calls __SWIG_3. All four start overloads pair with avlcFinishAutoTuning
  /// below.
  /// </summary>
  public static teRET_CODE avlcStartAutoTuning() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcStartAutoTuning__SWIG_3();
    return ret;
  }

  /// <summary>
  /// bCommit decides whether the tuning result is kept. The start overloads do not return anything
  /// to pass here.
  /// </summary>
  public static teRET_CODE avlcFinishAutoTuning(bool bCommit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcFinishAutoTuning(bCommit);
    return ret;
  }

  /// <summary>
  /// dwVsaFlags is a uint, so it can name at most 32 flag bits. The outcome comes back in peResult,
  /// which must be initialized because it is ref.
  /// </summary>
  public static teRET_CODE avlcCheckTuningMemory(uint dwVsaFlags, ref teTUNING_CHECK_RESULTS peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckTuningMemory(dwVsaFlags, ref peResult);
    return ret;
  }

  /// <summary>
  /// The caller supplies the table object and the native side fills it through the handle, at the
  /// position given by nIdx. No pending check follows.
  /// </summary>
  public static teRET_CODE avlcGetShapeTuningTable(tsSHAPE_AUTOTUNING_TABLE pTableBuffer, short nIdx) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetShapeTuningTable(tsSHAPE_AUTOTUNING_TABLE.getCPtr(pTableBuffer), nIdx);
    return ret;
  }

  /// <summary>
  /// Write direction of the same table. Because the argument is s-prefixed, a pending native
  /// exception is rethrown here.
  /// </summary>
  public static teRET_CODE avlcSetShapeTuningTable(tsSHAPE_AUTOTUNING_TABLE sTableBuffer, short nIdx) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetShapeTuningTable(tsSHAPE_AUTOTUNING_TABLE.getCPtr(sTableBuffer), nIdx);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller-owned struct is filled through its handle, with no pending check.
  /// </summary>
  public static teRET_CODE avlcGetAreaTuningInfo(tsREGRESSION_AREA_SENSOR_TAT_SET pInfo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetAreaTuningInfo(tsREGRESSION_AREA_SENSOR_TAT_SET.getCPtr(pInfo));
    return ret;
  }

  /// <summary>
  /// Setter form with the s-prefix and a pending-exception check, mirroring the shape table pair
  /// above.
  /// </summary>
  public static teRET_CODE avlcSetAreaTuningInfo(tsREGRESSION_AREA_SENSOR_TAT_SET sInfo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetAreaTuningInfo(tsREGRESSION_AREA_SENSOR_TAT_SET.getCPtr(sInfo));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When bAll is true the nVsaNo argument is still sent, so callers must pass some number even
  /// when it may not be used.
  /// </summary>
  public static teRET_CODE avlcClearTuningBuffer(bool bAll, short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearTuningBuffer(bAll, nVsaNo);
    return ret;
  }

  /// <summary>
  /// Tuning state and picture source are cast to int, with the index last.
  /// </summary>
  public static teRET_CODE avlcAutoTuning(teTUNING_STATES eState, tePICTURE_TYPES eSource, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoTuning((int)eState, (int)eSource, nIndex);
    return ret;
  }

  /// <summary>
  /// Source enum and index only. Any result data does not come back through this signature.
  /// </summary>
  public static teRET_CODE avlcGetImageProcessingResult(tePICTURE_TYPES eSource, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetImageProcessingResult((int)eSource, nIndex);
    return ret;
  }

  /// <summary>
  /// Parameterless cancel, paired with avlcAutoTuning.
  /// </summary>
  public static teRET_CODE avlcCancelAutoTuning() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelAutoTuning();
    return ret;
  }

  /// <summary>
  /// Same argument list as avlcAutoTuning but a different native entry point, so the two are easy
  /// to swap by mistake.
  /// </summary>
  public static teRET_CODE avlcAddRegisteredImage(teTUNING_STATES eState, tePICTURE_TYPES eSource, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAddRegisteredImage((int)eState, (int)eSource, nIndex);
    return ret;
  }

  /// <summary>
  /// Single index delete.
  /// </summary>
  public static teRET_CODE avlcDeleteRegisteredImage(short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcDeleteRegisteredImage(nIndex);
    return ret;
  }

  /// <summary>
  /// Passes the tuning type to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcAutoTuningFromFile(teTUNING_TYPES eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoTuningFromFile__SWIG_0((int)eType);
    return ret;
  }

  /// <summary>
  /// Omits the type and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcAutoTuningFromFile() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoTuningFromFile__SWIG_1();
    return ret;
  }

  /// <summary>
  /// Cancel for the from-file tuning. It takes no arguments.
  /// </summary>
  public static teRET_CODE avlcCancelAutoTuningFromFile() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelAutoTuningFromFile();
    return ret;
  }

  /// <summary>
  /// The source setting goes by handle and the result goes to a uint ref. There is no pending
  /// check.
  /// </summary>
  public static teRET_CODE avlcCheckShapeVsaSettingChanged(tsBANK_SETTING_VSA pSrcSetting, ref uint pdwResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckShapeVsaSettingChanged(tsBANK_SETTING_VSA.getCPtr(pSrcSetting), ref pdwResult);
    return ret;
  }

  /// <summary>
  /// Backup and recover pair with no arguments. The data lives on the native side between the two
  /// calls.
  /// </summary>
  public static teRET_CODE avlcBackupTATData() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupTATData();
    return ret;
  }

  /// <summary>
  /// Restores the data saved by avlcBackupTATData. This class does not track whether a backup was
  /// taken.
  /// </summary>
  public static teRET_CODE avlcRecoverTATData() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRecoverTATData();
    return ret;
  }

  /// <summary>
  /// Area counterpart of avlcCheckShapeVsaSettingChanged, with the same handle plus uint-ref
  /// signature.
  /// </summary>
  public static teRET_CODE avlcCheckAreaVsaSettingChanged(tsBANK_SETTING_VSA pSrcSetting, ref uint pdwResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckAreaVsaSettingChanged(tsBANK_SETTING_VSA.getCPtr(pSrcSetting), ref pdwResult);
    return ret;
  }

  /// <summary>
  /// Status-only precheck.
  /// </summary>
  public static teRET_CODE avlcPreCheckTuning() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcPreCheckTuning();
    return ret;
  }

  /// <summary>
  /// Confirm and clear registration take no arguments, so they act on whatever the native side
  /// holds.
  /// </summary>
  public static teRET_CODE avlcConfirmRegistration() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConfirmRegistration();
    return ret;
  }

  /// <summary>
  /// Parameterless clear.
  /// </summary>
  public static teRET_CODE avlcClearRegistration() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearRegistration();
    return ret;
  }

  /// <summary>
  /// pbNotZero is a ref bool that must be initialized before the call.
  /// </summary>
  public static teRET_CODE avlcCheckExtractArea(ref bool pbNotZero) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckExtractArea(ref pbNotZero);
    return ret;
  }

  /// <summary>
  /// No arguments and status-only output.
  /// </summary>
  public static teRET_CODE avlcSetTATExtractSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetTATExtractSetting();
    return ret;
  }

  /// <summary>
  /// pInfo is caller-owned and filled through its handle. There is no pending-exception check after
  /// the call.
  /// </summary>
  public static teRET_CODE avlcGetRegisteredImageFileInfo(string pwcPath, tsREGISTERED_IMAGE_FILE_INFO pInfo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetRegisteredImageFileInfo(pwcPath, tsREGISTERED_IMAGE_FILE_INFO.getCPtr(pInfo));
    return ret;
  }

  /// <summary>
  /// Path-only load, paired with the parameterless cancel below.
  /// </summary>
  public static teRET_CODE avlcLoadRegisteredImageFile(string pwcPath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcLoadRegisteredImageFile(pwcPath);
    return ret;
  }

  /// <summary>
  /// Cancel with no target argument.
  /// </summary>
  public static teRET_CODE avlcCancelLoadRegisteredImageFile() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelLoadRegisteredImageFile();
    return ret;
  }

  /// <summary>
  /// Size query before saving. pdwSize is a uint ref.
  /// </summary>
  public static teRET_CODE avlcGetSaveRegisteredImageInfo(ref uint pdwSize) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetSaveRegisteredImageInfo(ref pdwSize);
    return ret;
  }

  /// <summary>
  /// Path-only save. It does not take the size reported above.
  /// </summary>
  public static teRET_CODE avlcSaveRegisteredImage(string pwcPath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSaveRegisteredImage(pwcPath);
    return ret;
  }

  /// <summary>
  /// Output index as a short plus the on/off flag. MAX_OUT_NUM is available among the constants but
  /// is not checked here.
  /// </summary>
  public static teRET_CODE avlcSendOutputState(short nIndex, bool bOn) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSendOutputState(nIndex, bOn);
    return ret;
  }

  /// <summary>
  /// Input and output structs travel by handle, with the IO type enum as int. The pending check
  /// follows.
  /// </summary>
  public static teRET_CODE avlcSetInOutSetting(tsINPUT_SETTING sInput, tsOUTPUT_SETTING sOutput, teIO_TYPE eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetInOutSetting(tsINPUT_SETTING.getCPtr(sInput), tsOUTPUT_SETTING.getCPtr(sOutput), (int)eType);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name check result comes back in pbResult, a ref bool.
  /// </summary>
  public static teRET_CODE avlcCheckCameraNameForProfinet(string pwcName, ref bool pbResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckCameraNameForProfinet(pwcName, ref pbResult);
    return ret;
  }

  /// <summary>
  /// The name string and security struct handle are forwarded together, followed by the
  /// pending-exception check.
  /// </summary>
  public static teRET_CODE avlcSetCameraSystemSetting(string pwcName, tsSECURITY_SETTING sSecurity) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetCameraSystemSetting(pwcName, tsSECURITY_SETTING.getCPtr(sSecurity));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two independent flags forwarded in the order shown.
  /// </summary>
  public static teRET_CODE avlcSetChangeBankSetting(bool bSwitchProgram, bool bAutoFocusSameAll) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetChangeBankSetting(bSwitchProgram, bAutoFocusSameAll);
    return ret;
  }

  /// <summary>
  /// No arguments. Network parameters go through avlcSetCameraNetwork below.
  /// </summary>
  public static teRET_CODE avlcInitializeCameraNetwork() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitializeCameraNetwork();
    return ret;
  }

  /// <summary>
  /// Log condition enum as int.
  /// </summary>
  public static teRET_CODE avlcSetPictureLogCondition(teIMAGE_LOGGING_COND eCond) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureLogCondition((int)eCond);
    return ret;
  }

  /// <summary>
  /// Log state enum as int, a separate call from the condition setter above.
  /// </summary>
  public static teRET_CODE avlcSetPictureLogState(teIMAGE_LOGGING_STATE eState) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureLogState((int)eState);
    return ret;
  }

  /// <summary>
  /// Network struct by handle, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcSetCameraNetwork(tsNET_SETTING sNetSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetCameraNetwork(tsNET_SETTING.getCPtr(sNetSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IO type enum as int. avlcSetInOutSetting also takes a teIO_TYPE together with the two setting
  /// structs.
  /// </summary>
  public static teRET_CODE avlcSetCameraIOType(teIO_TYPE eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetCameraIOType((int)eType);
    return ret;
  }

  /// <summary>
  /// Full overload with bCommit, sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcSetConnectionType(teCONNECTION_TYPES eType, bool bCommit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetConnectionType__SWIG_0((int)eType, bCommit);
    return ret;
  }

  /// <summary>
  /// Omits bCommit and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcSetConnectionType(teCONNECTION_TYPES eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetConnectionType__SWIG_1((int)eType);
    return ret;
  }

  /// <summary>
  /// Two display flags plus bCommit, sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcSetDisplaySetting(bool bManualTriggerDisp, bool bRunningImageDisp, bool bCommit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDisplaySetting__SWIG_0(bManualTriggerDisp, bRunningImageDisp, bCommit);
    return ret;
  }

  /// <summary>
  /// Omits bCommit and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcSetDisplaySetting(bool bManualTriggerDisp, bool bRunningImageDisp) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDisplaySetting__SWIG_1(bManualTriggerDisp, bRunningImageDisp);
    return ret;
  }

  /// <summary>
  /// Parameterless clear.
  /// </summary>
  public static teRET_CODE avlcClearPictureLog() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearPictureLog();
    return ret;
  }

  /// <summary>
  /// Five ref outputs. pdwBankFlags, pnLogCount and pdwCounter have the same types as
  /// avlcBackupCameraMemory's dwBankFlags, nLogCount and dwCounter, so a caller can pass them on
  /// unchanged.
  /// </summary>
  public static teRET_CODE avlcGetBackupDataInfo(ref uint pdwSize1, ref uint pdwSize2, ref uint pdwBankFlags, ref short pnLogCount, ref uint pdwCounter) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetBackupDataInfo(ref pdwSize1, ref pdwSize2, ref pdwBankFlags, ref pnLogCount, ref pdwCounter);
    return ret;
  }

  /// <summary>
  /// Full overload with bWriteSaveLog, sent to __SWIG_0. The bank flags are a uint, the log count a
  /// short and the counter a uint.
  /// </summary>
  public static teRET_CODE avlcBackupCameraMemory(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter, bool bWriteSaveLog) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupCameraMemory__SWIG_0(pwcFilePath, dwBankFlags, nLogCount, dwCounter, bWriteSaveLog);
    return ret;
  }

  /// <summary>
  /// Omits bWriteSaveLog and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcBackupCameraMemory(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupCameraMemory__SWIG_1(pwcFilePath, dwBankFlags, nLogCount, dwCounter);
    return ret;
  }

  /// <summary>
  /// Path-only backup entry, separate from avlcBackupCameraMemory.
  /// </summary>
  public static teRET_CODE avlcBackupCameraMemoryForDAT2(string pwcFilePath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupCameraMemoryForDAT2(pwcFilePath);
    return ret;
  }

  /// <summary>
  /// Parameterless cancel for the backup.
  /// </summary>
  public static teRET_CODE avlcCancelBackupCameraMemory() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelBackupCameraMemory();
    return ret;
  }

  /// <summary>
  /// The longest signature here, with two string-and-length pairs, a teRECOVER_FILE_ERRORS ref and
  /// an extended-info handle sent to __SWIG_0. All ref outputs must be initialized first.
  /// </summary>
  public static teRET_CODE avlcGetRecoverDataInfo(string pwcPath, ref uint pdwBankFlags, ref short pnBankNum, string pwcName, short nNameBufLen, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr, tsRECOVER_EXTEND_INFO psExtInfo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetRecoverDataInfo__SWIG_0(pwcPath, ref pdwBankFlags, ref pnBankNum, pwcName, nNameBufLen, pwcModelName, nModelNameBufLen, ref peErr, tsRECOVER_EXTEND_INFO.getCPtr(psExtInfo));
    return ret;
  }

  /// <summary>
  /// Drops the extended-info handle and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcGetRecoverDataInfo(string pwcPath, ref uint pdwBankFlags, ref short pnBankNum, string pwcName, short nNameBufLen, string pwcModelName, short nModelNameBufLen, ref teRECOVER_FILE_ERRORS peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetRecoverDataInfo__SWIG_1(pwcPath, ref pdwBankFlags, ref pnBankNum, pwcName, nNameBufLen, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// Full overload with bSendAll, sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcRecoverCameraMemory(string pwcPath, uint dwBankFlags, bool bSendAll) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRecoverCameraMemory__SWIG_0(pwcPath, dwBankFlags, bSendAll);
    return ret;
  }

  /// <summary>
  /// Omits bSendAll and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcRecoverCameraMemory(string pwcPath, uint dwBankFlags) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRecoverCameraMemory__SWIG_1(pwcPath, dwBankFlags);
    return ret;
  }

  /// <summary>
  /// Model-name buffer and teIV_FILE_LOAD_ERRORS ref, as in the other file checks.
  /// </summary>
  public static teRET_CODE avlcCheckImageFile(string pwcPath, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckImageFile(pwcPath, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// Adds a target index to the same pattern as avlcCheckImageFile.
  /// </summary>
  public static teRET_CODE avlcLoadImageFile(string pwcPath, short nIndex, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcLoadImageFile(pwcPath, nIndex, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// Parameterless initializer. It is distinct from avlcInitializeLogicCtrl below, which has the
  /// same shape but a different native entry point.
  /// </summary>
  public static teRET_CODE avlcInitializeLogicCtrlForPCApp() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitializeLogicCtrlForPCApp();
    return ret;
  }

  /// <summary>
  /// The window handle is passed as an IntPtr with no check here. The caller owns the window and
  /// keeps it alive.
  /// </summary>
  public static teRET_CODE avlcSetMainWindowHandle(IntPtr hWnd) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetMainWindowHandle(hWnd);
    return ret;
  }

  /// <summary>
  /// Parameterless counterpart that clears the handle set above.
  /// </summary>
  public static teRET_CODE avlcClearMainWindowHandle() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearMainWindowHandle();
    return ret;
  }

  /// <summary>
  /// Revision string forwarded as is.
  /// </summary>
  public static teRET_CODE avlcSetApplicationRevision(string pwcRevision) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetApplicationRevision(pwcRevision);
    return ret;
  }

  /// <summary>
  /// Path-only connect for the simulator.
  /// </summary>
  public static teRET_CODE avlcConnectSimulator(string pwcPath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConnectSimulator(pwcPath);
    return ret;
  }

  /// <summary>
  /// Path and uint bank flags, the same shape as the two-argument avlcRecoverCameraMemory.
  /// </summary>
  public static teRET_CODE avlcRecoverSimulatorMemory(string pwcPath, uint dwBankFlags) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRecoverSimulatorMemory(pwcPath, dwBankFlags);
    return ret;
  }

  /// <summary>
  /// Same parameter list as avlcBackupCameraMemory, sent to the simulator entry __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcBackupSimulatorMemory(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter, bool bWriteSaveLog) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupSimulatorMemory__SWIG_0(pwcFilePath, dwBankFlags, nLogCount, dwCounter, bWriteSaveLog);
    return ret;
  }

  /// <summary>
  /// Omits bWriteSaveLog and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcBackupSimulatorMemory(string pwcFilePath, uint dwBankFlags, short nLogCount, uint dwCounter) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcBackupSimulatorMemory__SWIG_1(pwcFilePath, dwBankFlags, nLogCount, dwCounter);
    return ret;
  }

  /// <summary>
  /// The device context is passed as an IntPtr. It belongs to the caller and must stay valid for
  /// the duration of the call.
  /// </summary>
  public static teRET_CODE avlcOnDraw(IntPtr hDC) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnDraw(hDC);
    return ret;
  }

  /// <summary>
  /// Same handle rules as avlcOnDraw, forwarded to a different native entry point.
  /// </summary>
  public static teRET_CODE avlcOnDrawOverview(IntPtr hDC) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnDrawOverview(hDC);
    return ret;
  }

  /// <summary>
  /// Text, font name, height and weight are sent to __SWIG_0. Height and weight are 32-bit ints.
  /// </summary>
  public static teRET_CODE avlcSetDistinctionAreaText(string pwcText, string pwcFontName, int lHeight, int lWeight) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDistinctionAreaText__SWIG_0(pwcText, pwcFontName, lHeight, lWeight);
    return ret;
  }

  /// <summary>
  /// Omits the weight and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcSetDistinctionAreaText(string pwcText, string pwcFontName, int lHeight) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDistinctionAreaText__SWIG_1(pwcText, pwcFontName, lHeight);
    return ret;
  }

  /// <summary>
  /// Parameterless clear.
  /// </summary>
  public static teRET_CODE avlcClearActiveHandle() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearActiveHandle();
    return ret;
  }

  /// <summary>
  /// One of the few methods returning a raw int rather than teRET_CODE: the native result is handed
  /// back uncast. Both parameters are 32-bit ints.
  /// </summary>
  public static int avlcOnMessage(uint dwMessageID, int lLhsParam, int lRhsParam) {
    int ret = LogicCtrlPINVOKE.avlcOnMessage(dwMessageID, lLhsParam, lRhsParam);
    return ret;
  }

  /// <summary>
  /// Two ref outputs: pbCanProceed and a teERRI detail, in addition to the status in ret.
  /// </summary>
  public static teRET_CODE avlcSensorCheckUpdateStatus(ref bool pbCanProceed, ref teERRI peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSensorCheckUpdateStatus(ref pbCanProceed, ref peErr);
    return ret;
  }

  /// <summary>
  /// File path and revision strings go in, and pbCommVer and peErr come back by ref.
  /// </summary>
  public static teRET_CODE avlcSensorPrepareUpdate(string pFilePath, string pRevision, ref bool pbCommVer, ref teERRI peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSensorPrepareUpdate(pFilePath, pRevision, ref pbCommVer, ref peErr);
    return ret;
  }

  /// <summary>
  /// Parameterless step.
  /// </summary>
  public static teRET_CODE avlcSensorToUpdateMode() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSensorToUpdateMode();
    return ret;
  }

  /// <summary>
  /// Parameterless step. Its ordering relative to the other sensor-update calls is not enforced by
  /// this class.
  /// </summary>
  public static teRET_CODE avlcSensorUpdate() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSensorUpdate();
    return ret;
  }

  /// <summary>
  /// Parameterless initializer, separate from the PC-app variant above.
  /// </summary>
  public static teRET_CODE avlcInitializeLogicCtrl() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitializeLogicCtrl();
    return ret;
  }

  /// <summary>
  /// The result comes back through peResult, a ref that must be initialized, alongside the status
  /// in ret.
  /// </summary>
  public static teRET_CODE avlcStopLogicCtrl(ref teSTOP_LOGIC_CTRL_RESULTS peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcStopLogicCtrl(ref peResult);
    return ret;
  }

  /// <summary>
  /// Full overload with a buffer index, sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcCaptureExecute(bool bOutputIvp, bool bOutputBmp, string pwcFolder, string pwcName, short nBufIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCaptureExecute__SWIG_0(bOutputIvp, bOutputBmp, pwcFolder, pwcName, nBufIndex);
    return ret;
  }

  /// <summary>
  /// Omits the buffer index and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcCaptureExecute(bool bOutputIvp, bool bOutputBmp, string pwcFolder, string pwcName) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCaptureExecute__SWIG_1(bOutputIvp, bOutputBmp, pwcFolder, pwcName);
    return ret;
  }

  /// <summary>
  /// Keeps only the two output flags and the folder, and calls __SWIG_2.
  /// </summary>
  public static teRET_CODE avlcCaptureExecute(bool bOutputIvp, bool bOutputBmp, string pwcFolder) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCaptureExecute__SWIG_2(bOutputIvp, bOutputBmp, pwcFolder);
    return ret;
  }

  /// <summary>
  /// The count is a short ref, so it can report at most 32767.
  /// </summary>
  public static teRET_CODE avlcGetErrorCount(ref short pnCount) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetErrorCount(ref pnCount);
    return ret;
  }

  /// <summary>
  /// Disconnected-error counterpart with the same short-ref output.
  /// </summary>
  public static teRET_CODE avlcGetDisconnectedErrorCount(ref short pnCount) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetDisconnectedErrorCount(ref pnCount);
    return ret;
  }

  /// <summary>
  /// The error is returned through peError, while ret reports the call's own outcome, so check
  /// both.
  /// </summary>
  public static teRET_CODE avlcPopError(ref teERRI peError) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcPopError(ref peError);
    return ret;
  }

  /// <summary>
  /// Same shape as avlcPopError, bound to the disconnected-error entry point.
  /// </summary>
  public static teRET_CODE avlcPopDisconnectedError(ref teERRI peError) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcPopDisconnectedError(ref peError);
    return ret;
  }

  /// <summary>
  /// Same signature as avlcPopError but a separate native entry point. The difference between pop
  /// and peek lies in the native code.
  /// </summary>
  public static teRET_CODE avlcPeekError(ref teERRI peError) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcPeekError(ref peError);
    return ret;
  }

  /// <summary>
  /// Disconnected-error counterpart of avlcPeekError.
  /// </summary>
  public static teRET_CODE avlcPeekDisconnectedError(ref teERRI peError) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcPeekDisconnectedError(ref peError);
    return ret;
  }

  /// <summary>
  /// Clears by error code, cast to int.
  /// </summary>
  public static teRET_CODE avlcClearError(teERRI eError) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearError((int)eError);
    return ret;
  }

  /// <summary>
  /// Unlike GetErrorLevel at the top of the class, the level is written through an opaque
  /// unsigned-char pointer wrapper. This class creates no such wrapper, so the caller must supply
  /// one.
  /// </summary>
  public static teRET_CODE avlcGetErrorLevel(teERRI eError, SWIGTYPE_p_unsigned_char pbyLevel) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetErrorLevel((int)eError, SWIGTYPE_p_unsigned_char.getCPtr(pbyLevel));
    return ret;
  }

  /// <summary>
  /// Camera-specific clear, forwarded as int.
  /// </summary>
  public static teRET_CODE avlcClearCameraError(teERRI eError) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearCameraError((int)eError);
    return ret;
  }

  /// <summary>
  /// Result goes to a ref bool.
  /// </summary>
  public static teRET_CODE avlcCheckCameraError(teERRI eError, ref bool pbCheck) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckCameraError((int)eError, ref pbCheck);
    return ret;
  }

  /// <summary>
  /// Level and state enums are both cast to int, in that order.
  /// </summary>
  public static teRET_CODE avlcSetErrorLevelState(teERROR_LEVELS Level, teERROR_LEVEL_STATES State) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetErrorLevelState((int)Level, (int)State);
    return ret;
  }

  /// <summary>
  /// Picture type enum, then source and destination indexes.
  /// </summary>
  public static teRET_CODE avlcMakeThumbnail(tePICTURE_TYPES eType, short nSrcIndex, short nDstIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcMakeThumbnail((int)eType, nSrcIndex, nDstIndex);
    return ret;
  }

  /// <summary>
  /// Display pattern enum as int.
  /// </summary>
  public static teRET_CODE avlcSetDisplayPattern(teDISPLAY_PATTERNS eDisplayPattern) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDisplayPattern((int)eDisplayPattern);
    return ret;
  }

  /// <summary>
  /// The VSA kind and its display pattern are sent together, each cast to int.
  /// </summary>
  public static teRET_CODE avlcSetVsaDisplayPattern(teVSA_KIND eKind, teVSA_DISPLAY_PATTERNS eVsaDisplayPattern) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaDisplayPattern((int)eKind, (int)eVsaDisplayPattern);
    return ret;
  }

  /// <summary>
  /// Width and height are uints, so a negative size cannot be expressed without an unchecked cast.
  /// </summary>
  public static teRET_CODE avlcSetDisplayAreaSize(uint dwSizeWidth, uint dwSizeHeight) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDisplayAreaSize(dwSizeWidth, dwSizeHeight);
    return ret;
  }

  /// <summary>
  /// Position values are signed 32-bit ints, so negative offsets can be passed.
  /// </summary>
  public static teRET_CODE avlcSetDisplayPosition(int lPosX, int lPosY) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDisplayPosition(lPosX, lPosY);
    return ret;
  }

  /// <summary>
  /// Restore and save take no arguments, so any saved view lives on the native side.
  /// </summary>
  public static teRET_CODE avlcRestoreViewSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRestoreViewSetting();
    return ret;
  }

  /// <summary>
  /// Parameterless save.
  /// </summary>
  public static teRET_CODE avlcSaveViewSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSaveViewSetting();
    return ret;
  }

  /// <summary>
  /// The setting struct goes by handle, with mode and commit type as ints and pbOverMemory written
  /// back by ref. The pending check follows.
  /// </summary>
  public static teRET_CODE avlcSetVsaSetting(short nVsaNo, tsBANK_SETTING_VSA sSetting, teVSA_SETTING_MODE eMode, teVSA_COMMIT_TYPES eCommit, ref bool pbOverMemory) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaSetting(nVsaNo, tsBANK_SETTING_VSA.getCPtr(sSetting), (int)eMode, (int)eCommit, ref pbOverMemory);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single VSA number.
  /// </summary>
  public static teRET_CODE avlcNotifyVsaEditEnd(short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcNotifyVsaEditEnd(nVsaNo);
    return ret;
  }

  /// <summary>
  /// Parameterless send of all VSA settings.
  /// </summary>
  public static teRET_CODE avlcSendAllVsaSetting() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSendAllVsaSetting();
    return ret;
  }

  /// <summary>
  /// Threshold-only path using the same struct type as avlcSetVsaSetting, followed by the pending
  /// check.
  /// </summary>
  public static teRET_CODE avlcSetVsaThreshold(short nVsaNo, tsBANK_SETTING_VSA sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaThreshold(nVsaNo, tsBANK_SETTING_VSA.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sensitivity enum cast to int.
  /// </summary>
  public static teRET_CODE avlcSetEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY teEdgeSens) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetEdgeSensitivity((int)teEdgeSens);
    return ret;
  }

  /// <summary>
  /// The pattern struct is sent with two flags, then the pending check.
  /// </summary>
  public static teRET_CODE avlcSetOutputPattern(tsOUTPUT_PATTERNS sPatterns, bool bTrigErr, bool bCommit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetOutputPattern(tsOUTPUT_PATTERNS.getCPtr(sPatterns), bTrigErr, bCommit);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless clear, with avlcGetHistory near the top as its read-side counterpart.
  /// </summary>
  public static teRET_CODE avlcClearHistory() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearHistory();
    return ret;
  }

  /// <summary>
  /// The count is a ushort ref, 0 to 65535, which differs from the short counts used by the error
  /// calls.
  /// </summary>
  public static teRET_CODE avlcGetPictureLogCount(ref ushort pwCount) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetPictureLogCount(ref pwCount);
    return ret;
  }

  /// <summary>
  /// Image number and count are ushorts, bAttr a bool and the target index a short, all forwarded
  /// in that order.
  /// </summary>
  public static teRET_CODE avlcGetPictureLogImage(ushort wImageNo, ushort wCount, bool bAttr, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetPictureLogImage(wImageNo, wCount, bAttr, nIndex);
    return ret;
  }

  /// <summary>
  /// Cancel returns a ushort count by ref.
  /// </summary>
  public static teRET_CODE avlcCancelGetPictureLogImage(ref ushort pwCount) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelGetPictureLogImage(ref pwCount);
    return ret;
  }

  /// <summary>
  /// Adds the bCheckImageLog flag to the usual file-check pattern.
  /// </summary>
  public static teRET_CODE avlcCheckIvaFile(string pwcPath, bool bCheckImageLog, string pwcModelName, short nModelNameBufLen, ref teIV_FILE_LOAD_ERRORS peErr) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckIvaFile(pwcPath, bCheckImageLog, pwcModelName, nModelNameBufLen, ref peErr);
    return ret;
  }

  /// <summary>
  /// File-based counterpart of avlcGetPictureLogCount.
  /// </summary>
  public static teRET_CODE avlcGetPictureLogCountFromFile(string pwcPath, ref ushort pwCount) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetPictureLogCountFromFile(pwcPath, ref pwCount);
    return ret;
  }

  /// <summary>
  /// File-based counterpart of avlcGetPictureLogImage, without the bAttr flag.
  /// </summary>
  public static teRET_CODE avlcGetPictureLogImageFromFile(string pwcPath, ushort wImageNo, ushort wCount, short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetPictureLogImageFromFile(pwcPath, wImageNo, wCount, nIndex);
    return ret;
  }

  /// <summary>
  /// Single short index.
  /// </summary>
  public static teRET_CODE avlcSetPictureBufferIndex(short nIndex) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetPictureBufferIndex(nIndex);
    return ret;
  }

  /// <summary>
  /// Direction enum plus horizontal and vertical shorts. CORRECT_SKEW_ANGLE_MIN and MAX exist among
  /// the constants but are not applied here.
  /// </summary>
  public static teRET_CODE avlcTrapezoidModification(teCORRECT_SKEW_DIR eDir, short nHorizontal, short nVertical) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcTrapezoidModification((int)eDir, nHorizontal, nVertical);
    return ret;
  }

  /// <summary>
  /// Angle values forwarded without clamping.
  /// </summary>
  public static teRET_CODE avlcTrapezoidAngleSetting(short nHorizontal, short nVertical) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcTrapezoidAngleSetting(nHorizontal, nVertical);
    return ret;
  }

  /// <summary>
  /// Enable flag plus three uint channel values in red, green, blue order.
  /// </summary>
  public static teRET_CODE avlcSetWhiteBalance(bool bEnable, uint dwRed, uint dwGreen, uint dwBlue) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetWhiteBalance(bEnable, dwRed, dwGreen, dwBlue);
    return ret;
  }

  /// <summary>
  /// Parameterless automatic variant of the white-balance setting.
  /// </summary>
  public static teRET_CODE avlcAutoWhiteBalance() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoWhiteBalance();
    return ret;
  }

  /// <summary>
  /// Single flag.
  /// </summary>
  public static teRET_CODE avlcSetScreenReverse(bool bReverse) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetScreenReverse(bReverse);
    return ret;
  }

  /// <summary>
  /// Confirm flag forwarded.
  /// </summary>
  public static teRET_CODE avlcConfirmSystemSetting(bool bConfirm) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConfirmSystemSetting(bConfirm);
    return ret;
  }

  /// <summary>
  /// Path-only firmware update.
  /// </summary>
  public static teRET_CODE avlcCameraFirmwareUpdate(string pwcFilePath) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCameraFirmwareUpdate(pwcFilePath);
    return ret;
  }

  /// <summary>
  /// bFullInit is sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcInitializeCamera(bool bFullInit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitializeCamera__SWIG_0(bFullInit);
    return ret;
  }

  /// <summary>
  /// Omits the flag and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcInitializeCamera() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitializeCamera__SWIG_1();
    return ret;
  }

  /// <summary>
  /// The monitor setting handle is sent to __SWIG_0, with no pending check.
  /// </summary>
  public static teRET_CODE avlcInitConnectionInfo(tsNET_SETTING pMonitorSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitConnectionInfo__SWIG_0(tsNET_SETTING.getCPtr(pMonitorSetting));
    return ret;
  }

  /// <summary>
  /// Parameterless __SWIG_1 form.
  /// </summary>
  public static teRET_CODE avlcInitConnectionInfo() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcInitConnectionInfo__SWIG_1();
    return ret;
  }

  /// <summary>
  /// Connect enum, target handle and monitor handle are sent to __SWIG_0, with no pending check.
  /// </summary>
  public static teRET_CODE avlcAutoConnect(teCONNECTS eConnect, tsCONNECT_TARGET pTarget, tsNET_SETTING pMonitorSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoConnect__SWIG_0((int)eConnect, tsCONNECT_TARGET.getCPtr(pTarget), tsNET_SETTING.getCPtr(pMonitorSetting));
    return ret;
  }

  /// <summary>
  /// Drops the monitor setting and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcAutoConnect(teCONNECTS eConnect, tsCONNECT_TARGET pTarget) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoConnect__SWIG_1((int)eConnect, tsCONNECT_TARGET.getCPtr(pTarget));
    return ret;
  }

  /// <summary>
  /// Keeps only the enum and calls __SWIG_2. The parameterless __SWIG_3 overload appears further
  /// down.
  /// </summary>
  public static teRET_CODE avlcAutoConnect(teCONNECTS eConnect) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoConnect__SWIG_2((int)eConnect);
    return ret;
  }

  /// <summary>
  /// Parameterless cancel for auto-connect.
  /// </summary>
  public static teRET_CODE avlcCancelAutoConnect() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelAutoConnect();
    return ret;
  }

  /// <summary>
  /// Parameterless disconnect.
  /// </summary>
  public static teRET_CODE avlcDisconnect() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcDisconnect();
    return ret;
  }

  /// <summary>
  /// Both structs are caller-owned handles that the native side can fill in. There is no pending
  /// check.
  /// </summary>
  public static teRET_CODE avlcGetAutoAssignIP(tsNETWORK_ADDR pAddr, tsNET_SETTING pMonitorSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetAutoAssignIP(tsNETWORK_ADDR.getCPtr(pAddr), tsNET_SETTING.getCPtr(pMonitorSetting));
    return ret;
  }

  /// <summary>
  /// Type plus target handle, sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcSetConnectionInfo(teCONNECTION_TYPES eType, tsCONNECT_TARGET pTarget) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetConnectionInfo__SWIG_0((int)eType, tsCONNECT_TARGET.getCPtr(pTarget));
    return ret;
  }

  /// <summary>
  /// Omits the target and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcSetConnectionInfo(teCONNECTION_TYPES eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetConnectionInfo__SWIG_1((int)eType);
    return ret;
  }

  /// <summary>
  /// dwTimeout is a uint, and its unit is not stated here. The address struct is followed by the
  /// pending check.
  /// </summary>
  public static teRET_CODE avlcCheckTargetExist(tsNETWORK_ADDR sAddr, uint dwTimeout) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckTargetExist(tsNETWORK_ADDR.getCPtr(sAddr), dwTimeout);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four inputs plus a ref bool result, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcCompareCameraNetwork(bool bEnable, tsNET_SETTING sSetting, ushort wPortNo, ref bool pbResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCompareCameraNetwork(bEnable, tsNET_SETTING.getCPtr(sSetting), wPortNo, ref pbResult);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single ref bool output.
  /// </summary>
  public static teRET_CODE avlcCompareCameraNetworkMemory(ref bool pbSame) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCompareCameraNetworkMemory(ref pbSame);
    return ret;
  }

  /// <summary>
  /// The longest network-check form is sent to __SWIG_0. All four overloads rethrow pending native
  /// exceptions.
  /// </summary>
  public static teRET_CODE avlcCheckNetworkParameter(bool bCamera, tsNET_SETTING sSetting, ushort wPortNo, bool bConnectedTarget, tsNET_SETTING pMonitorSetting, tsSETTING_VERSION pSettingVersion) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckNetworkParameter__SWIG_0(bCamera, tsNET_SETTING.getCPtr(sSetting), wPortNo, bConnectedTarget, tsNET_SETTING.getCPtr(pMonitorSetting), tsSETTING_VERSION.getCPtr(pSettingVersion));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the setting version and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcCheckNetworkParameter(bool bCamera, tsNET_SETTING sSetting, ushort wPortNo, bool bConnectedTarget, tsNET_SETTING pMonitorSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckNetworkParameter__SWIG_1(bCamera, tsNET_SETTING.getCPtr(sSetting), wPortNo, bConnectedTarget, tsNET_SETTING.getCPtr(pMonitorSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the monitor setting and calls __SWIG_2.
  /// </summary>
  public static teRET_CODE avlcCheckNetworkParameter(bool bCamera, tsNET_SETTING sSetting, ushort wPortNo, bool bConnectedTarget) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckNetworkParameter__SWIG_2(bCamera, tsNET_SETTING.getCPtr(sSetting), wPortNo, bConnectedTarget);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps only camera flag, setting and port, and calls __SWIG_3.
  /// </summary>
  public static teRET_CODE avlcCheckNetworkParameter(bool bCamera, tsNET_SETTING sSetting, ushort wPortNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckNetworkParameter__SWIG_3(bCamera, tsNET_SETTING.getCPtr(sSetting), wPortNo);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result enum comes back by ref after the struct handle, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcCheckNetworkParameterForProfinet(tsNET_SETTING sSetting, ref tePROFINET_NETWORK_CHECK_RESULTS peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckNetworkParameterForProfinet(tsNET_SETTING.getCPtr(sSetting), ref peResult);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless search. Any results do not come back through this signature.
  /// </summary>
  public static teRET_CODE avlcSearchCamera() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSearchCamera();
    return ret;
  }

  /// <summary>
  /// MAC and network structs go by handle, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcSetUndefinedCameraNetwork(tsMAC_ADDR sMAC, tsNET_SETTING sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetUndefinedCameraNetwork(tsMAC_ADDR.getCPtr(sMAC), tsNET_SETTING.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting plus port, sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcSaveCameraNetwork(tsNET_SETTING sSetting, ushort wPortNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSaveCameraNetwork__SWIG_0(tsNET_SETTING.getCPtr(sSetting), wPortNo);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the port and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcSaveCameraNetwork(tsNET_SETTING sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSaveCameraNetwork__SWIG_1(tsNET_SETTING.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fourth auto-connect overload with no arguments, bound to __SWIG_3.
  /// </summary>
  public static teRET_CODE avlcAutoConnect() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAutoConnect__SWIG_3();
    return ret;
  }

  /// <summary>
  /// Address struct by handle, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcConnect(tsNETWORK_ADDR sIPAddress) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConnect(tsNETWORK_ADDR.getCPtr(sIPAddress));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless cancel.
  /// </summary>
  public static teRET_CODE avlcCancelConnect() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCancelConnect();
    return ret;
  }

  /// <summary>
  /// Parameterless clear.
  /// </summary>
  public static teRET_CODE avlcClearConnectionHistoryList() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearConnectionHistoryList();
    return ret;
  }

  /// <summary>
  /// Name check result comes back through a ref bool.
  /// </summary>
  public static teRET_CODE avlcCheckFileName(string pwcFileName, ref bool pbCheck) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckFileName(pwcFileName, ref pbCheck);
    return ret;
  }

  /// <summary>
  /// Draw mode enum cast to int.
  /// </summary>
  public static teRET_CODE avlcSetDrawMode(teDRAW_MODE eMode) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetDrawMode((int)eMode);
    return ret;
  }

  /// <summary>
  /// A single byte, so 0 to 255.
  /// </summary>
  public static teRET_CODE avlcSetAngleUnitMin(byte byUnitMin) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetAngleUnitMin(byUnitMin);
    return ret;
  }

  /// <summary>
  /// Tool enum cast to int.
  /// </summary>
  public static teRET_CODE avlcSetEditVsaTool(teDRAW_TOOL eTool) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetEditVsaTool((int)eTool);
    return ret;
  }

  /// <summary>
  /// Adjust type and a result ref are sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcAdjustPictureSizeArea(teAREA_ADJUST_TYPES eType, ref teAREA_ADJUST_RESULT peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAdjustPictureSizeArea__SWIG_0((int)eType, ref peResult);
    return ret;
  }

  /// <summary>
  /// Omits the result ref and calls __SWIG_1, so the caller receives no adjust result.
  /// </summary>
  public static teRET_CODE avlcAdjustPictureSizeArea(teAREA_ADJUST_TYPES eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAdjustPictureSizeArea__SWIG_1((int)eType);
    return ret;
  }

  /// <summary>
  /// Search-area counterpart sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcAdjustSearchArea(teAREA_ADJUST_TYPES eType, ref teAREA_ADJUST_RESULT peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAdjustSearchArea__SWIG_0((int)eType, ref peResult);
    return ret;
  }

  /// <summary>
  /// Omits the result ref and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcAdjustSearchArea(teAREA_ADJUST_TYPES eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAdjustSearchArea__SWIG_1((int)eType);
    return ret;
  }

  /// <summary>
  /// VSA number plus the extended area item enum.
  /// </summary>
  public static teRET_CODE avlcSetVsaAreaType(short nVsaNo, teVECTORAREAITEM_EX eTypeEx) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaAreaType(nVsaNo, (int)eTypeEx);
    return ret;
  }

  /// <summary>
  /// Uses the non-extended teVECTORAREAITEM enum, unlike avlcSetVsaAreaType above.
  /// </summary>
  public static teRET_CODE avlcSetMaskAreaType(short nVsaNo, teVECTORAREAITEM eType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetMaskAreaType(nVsaNo, (int)eType);
    return ret;
  }

  /// <summary>
  /// Point by handle, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcSetVsaDetectPoint(tsPOINT sPoint) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaDetectPoint(tsPOINT.getCPtr(sPoint));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Detect range enum cast to int.
  /// </summary>
  public static teRET_CODE avlcSetVsaDetectRange(teAREADETECTRANGE eAreaDetectRange) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaDetectRange((int)eAreaDetectRange);
    return ret;
  }

  /// <summary>
  /// byValid is a byte, and the result enum comes back by ref.
  /// </summary>
  public static teRET_CODE avlcAddVsaAreaMask(short nVsaNo, byte byValid, ref teADD_MASK_RESULT peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAddVsaAreaMask(nVsaNo, byValid, ref peResult);
    return ret;
  }

  /// <summary>
  /// Single VSA number.
  /// </summary>
  public static teRET_CODE avlcUndoVsaAreaMask(short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcUndoVsaAreaMask(nVsaNo);
    return ret;
  }

  /// <summary>
  /// Single VSA number.
  /// </summary>
  public static teRET_CODE avlcAllDeleteVsaAreaMask(short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAllDeleteVsaAreaMask(nVsaNo);
    return ret;
  }

  /// <summary>
  /// Single VSA number.
  /// </summary>
  public static teRET_CODE avlcUpdateValidRegionVsaArea(short nVsaNo) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcUpdateValidRegionVsaArea(nVsaNo);
    return ret;
  }

  /// <summary>
  /// Six ushort bounds, for hue, saturation and value start and end, plus the commit type, sent to
  /// __SWIG_0. AREA_HSV_* limits exist among the constants, but no clamping happens here.
  /// </summary>
  public static teRET_CODE avlcSetVsaHSV(short nVsaNo, ushort wHS, ushort wHE, ushort wSS, ushort wSE, ushort wVS, ushort wVE, teHSV_COMMIT_TYPES eCommitType) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaHSV__SWIG_0(nVsaNo, wHS, wHE, wSS, wSE, wVS, wVE, (int)eCommitType);
    return ret;
  }

  /// <summary>
  /// Omits the commit type and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcSetVsaHSV(short nVsaNo, ushort wHS, ushort wHE, ushort wSS, ushort wSE, ushort wVS, ushort wVE) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetVsaHSV__SWIG_1(nVsaNo, wHS, wHE, wSS, wSE, wVS, wVE);
    return ret;
  }

  /// <summary>
  /// Parameterless clear of the undo state.
  /// </summary>
  public static teRET_CODE avlcClearUndoVsaDetectRange() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearUndoVsaDetectRange();
    return ret;
  }

  /// <summary>
  /// Parameterless undo. avlcCanUndoVsaDetectRange below reports whether an undo is possible.
  /// </summary>
  public static teRET_CODE avlcUndoVsaDetectRange() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcUndoVsaDetectRange();
    return ret;
  }

  /// <summary>
  /// Ref bool output.
  /// </summary>
  public static teRET_CODE avlcCanUndoVsaDetectRange(ref bool pbUndoAble) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCanUndoVsaDetectRange(ref pbUndoAble);
    return ret;
  }

  /// <summary>
  /// Ref bool output.
  /// </summary>
  public static teRET_CODE avlcCanChangeVsaDetectRange(ref bool pbChangeAble) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCanChangeVsaDetectRange(ref pbChangeAble);
    return ret;
  }

  /// <summary>
  /// Parameterless clear.
  /// </summary>
  public static teRET_CODE avlcClearVsaExtractAll() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcClearVsaExtractAll();
    return ret;
  }

  /// <summary>
  /// Width and height are ushort refs, and the center point handle is sent to __SWIG_0.
  /// </summary>
  public static teRET_CODE avlcModifyLightAdjust(bool bEnable, ref ushort pwWidth, ref ushort pwHeight, tsPOINT psCenterPoint) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcModifyLightAdjust__SWIG_0(bEnable, ref pwWidth, ref pwHeight, tsPOINT.getCPtr(psCenterPoint));
    return ret;
  }

  /// <summary>
  /// Drops the center point and calls __SWIG_1.
  /// </summary>
  public static teRET_CODE avlcModifyLightAdjust(bool bEnable, ref ushort pwWidth, ref ushort pwHeight) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcModifyLightAdjust__SWIG_1(bEnable, ref pwWidth, ref pwHeight);
    return ret;
  }

  /// <summary>
  /// Keeps only the width ref and calls __SWIG_2.
  /// </summary>
  public static teRET_CODE avlcModifyLightAdjust(bool bEnable, ref ushort pwWidth) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcModifyLightAdjust__SWIG_2(bEnable, ref pwWidth);
    return ret;
  }

  /// <summary>
  /// Enable flag only, calling __SWIG_3.
  /// </summary>
  public static teRET_CODE avlcModifyLightAdjust(bool bEnable) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcModifyLightAdjust__SWIG_3(bEnable);
    return ret;
  }

  /// <summary>
  /// The point goes by handle and the hit result by ref bool, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcHitCheckActiveVsa(tsPOINT sPoint, ref bool pbHitResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcHitCheckActiveVsa(tsPOINT.getCPtr(sPoint), ref pbHitResult);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frame variant of the hit check, with the same signature.
  /// </summary>
  public static teRET_CODE avlcHitCheckActiveVsaFrame(tsPOINT sPoint, ref bool pbHitResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcHitCheckActiveVsaFrame(tsPOINT.getCPtr(sPoint), ref pbHitResult);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Light-adjust hit check, with the same signature.
  /// </summary>
  public static teRET_CODE avlcHitCheckLightAdjust(tsPOINT sPoint, ref bool pbHitResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcHitCheckLightAdjust(tsPOINT.getCPtr(sPoint), ref pbHitResult);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scroll events come as a Started, Move and Finished triplet. Each takes a point and writes
  /// pbInvalidateImage, which the caller must initialize because it is ref.
  /// </summary>
  public static teRET_CODE avlcOnScreenScrollStarted(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnScreenScrollStarted(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Move step of the scroll triplet.
  /// </summary>
  public static teRET_CODE avlcOnScreenScrollMove(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnScreenScrollMove(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finished step of the scroll triplet.
  /// </summary>
  public static teRET_CODE avlcOnScreenScrollFinished(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnScreenScrollFinished(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Image-size triplet, following the same pattern as scroll.
  /// </summary>
  public static teRET_CODE avlcOnChangeImageSizeStarted(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnChangeImageSizeStarted(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Move step of the image-size triplet.
  /// </summary>
  public static teRET_CODE avlcOnChangeImageSizeMove(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnChangeImageSizeMove(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finished step of the image-size triplet.
  /// </summary>
  public static teRET_CODE avlcOnChangeImageSizeFinished(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnChangeImageSizeFinished(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Light-adjust editing triplet.
  /// </summary>
  public static teRET_CODE avlcOnEditLightAdjustStarted(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnEditLightAdjustStarted(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Move step of the light-adjust triplet.
  /// </summary>
  public static teRET_CODE avlcOnEditLightAdjustMove(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnEditLightAdjustMove(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finished step of the light-adjust triplet.
  /// </summary>
  public static teRET_CODE avlcOnEditLightAdjustFinished(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnEditLightAdjustFinished(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VSA selection triplet.
  /// </summary>
  public static teRET_CODE avlcOnSelectVsaStarted(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnSelectVsaStarted(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Move step of the selection triplet.
  /// </summary>
  public static teRET_CODE avlcOnSelectVsaMove(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnSelectVsaMove(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finished step of the selection triplet.
  /// </summary>
  public static teRET_CODE avlcOnSelectVsaFinished(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnSelectVsaFinished(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VSA editing triplet.
  /// </summary>
  public static teRET_CODE avlcOnEditVsaStarted(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnEditVsaStarted(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Move step of the editing triplet.
  /// </summary>
  public static teRET_CODE avlcOnEditVsaMove(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnEditVsaMove(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finished step of the editing triplet.
  /// </summary>
  public static teRET_CODE avlcOnEditVsaFinished(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnEditVsaFinished(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VSA detection triplet.
  /// </summary>
  public static teRET_CODE avlcOnDetectVsaStarted(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnDetectVsaStarted(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Move step of the detection triplet.
  /// </summary>
  public static teRET_CODE avlcOnDetectVsaMove(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnDetectVsaMove(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finished step of the detection triplet.
  /// </summary>
  public static teRET_CODE avlcOnDetectVsaFinished(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnDetectVsaFinished(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single hover event with the same point and invalidate signature as the triplets.
  /// </summary>
  public static teRET_CODE avlcOnMouseHover(tsPOINT sPoint, ref bool pbInvalidateImage) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcOnMouseHover(tsPOINT.getCPtr(sPoint), ref pbInvalidateImage);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connect decision flag.
  /// </summary>
  public static teRET_CODE avlcConfirmAutoConnect(bool bConnect) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcConfirmAutoConnect(bConnect);
    return ret;
  }

  /// <summary>
  /// Version as a ushort ref. GUI_VERSION_100 and GUI_VERSION_200 exist among the constants for
  /// comparison.
  /// </summary>
  public static teRET_CODE avlcGetGUIVersion(ref ushort pwVersion) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcGetGUIVersion(ref pwVersion);
    return ret;
  }

  /// <summary>
  /// The total type enum comes before the pattern struct, and the pending check follows.
  /// </summary>
  public static teRET_CODE avlcSetOutputPatternWithTotal(teTOTAL_TYPE eTotalType, tsOUTPUT_PATTERNS sPatterns, bool bTrigErr, bool bCommit) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetOutputPatternWithTotal((int)eTotalType, tsOUTPUT_PATTERNS.getCPtr(sPatterns), bTrigErr, bCommit);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Logic index plus struct, followed by the pending check. LOGIC_OUTPUT_MAX is available among
  /// the constants but is not checked here.
  /// </summary>
  public static teRET_CODE avlcSetLogicOutputSetting(short nLogicIndex, tsLOGIC_OUTPUT sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetLogicOutputSetting(nLogicIndex, tsLOGIC_OUTPUT.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protocol and handshake enums, each cast to int.
  /// </summary>
  public static teRET_CODE avlcSetFieldNetwork(teFIELD_NETWORK_PROTOCOL eProtocol, teFIELD_NETWORK_DATA_HANDSHAKE eHandshake) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetFieldNetwork((int)eProtocol, (int)eHandshake);
    return ret;
  }

  /// <summary>
  /// Enable flag plus the struct, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcSetFtpSetting(bool bEnable, tsFTP_SETTING sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcSetFtpSetting(bEnable, tsFTP_SETTING.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Address and port go in, and the result enum comes back by ref, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcCheckFtpAddr(tsNETWORK_ADDR sAddr, ushort wPortNo, ref teCHECK_FTP_ADDR_RESULTS peResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckFtpAddr(tsNETWORK_ADDR.getCPtr(sAddr), wPortNo, ref peResult);
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Directory string plus a ref bool result.
  /// </summary>
  public static teRET_CODE avlcCheckFtpDirectory(string pwcDirectory, ref bool pbResult) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckFtpDirectory(pwcDirectory, ref pbResult);
    return ret;
  }

  /// <summary>
  /// Struct by handle, followed by the pending check.
  /// </summary>
  public static teRET_CODE avlcExecuteFtpTest(tsFTP_SETTING sSetting) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcExecuteFtpTest(tsFTP_SETTING.getCPtr(sSetting));
    if (LogicCtrlPINVOKE.SWIGPendingException.Pending) throw LogicCtrlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wait and abort-wait take no arguments. avlcCheckFtpTransfer reports a count.
  /// </summary>
  public static teRET_CODE avlcWaitFtpTransfer() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcWaitFtpTransfer();
    return ret;
  }

  /// <summary>
  /// Parameterless abort.
  /// </summary>
  public static teRET_CODE avlcAbortWaitFtpTransfer() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcAbortWaitFtpTransfer();
    return ret;
  }

  /// <summary>
  /// The count is a ushort ref, despite the n prefix used elsewhere for shorts.
  /// </summary>
  public static teRET_CODE avlcCheckFtpTransfer(ref ushort pnCount) {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcCheckFtpTransfer(ref pnCount);
    return ret;
  }

  /// <summary>
  /// Parameterless reboot.
  /// </summary>
  public static teRET_CODE avlcRebootSensor() {
    teRET_CODE ret = (teRET_CODE)LogicCtrlPINVOKE.avlcRebootSensor();
    return ret;
  }

  /// <summary>
  /// Constants are read once from native getters when the class's static fields initialize, so they
  /// stay fixed for the process. A failing getter surfaces as a TypeInitializationException. TRUE
  /// and FALSE are ints, not C# bools.
  /// </summary>
  public readonly static int TRUE = LogicCtrlPINVOKE.TRUE_get();
  public readonly static int FALSE = LogicCtrlPINVOKE.FALSE_get();
  /// <summary>
  /// Range limits are held as int whatever native type they describe. A WORD-sized limit therefore
  /// needs an explicit cast before it can be used as a ushort.
  /// </summary>
  public readonly static int BYTE_MIN = LogicCtrlPINVOKE.BYTE_MIN_get();
  public readonly static int BYTE_MAX = LogicCtrlPINVOKE.BYTE_MAX_get();
  public readonly static int SHORT_MAX = LogicCtrlPINVOKE.SHORT_MAX_get();
  public readonly static int SHORT_MIN = LogicCtrlPINVOKE.SHORT_MIN_get();
  public readonly static int WORD_MIN = LogicCtrlPINVOKE.WORD_MIN_get();
  public readonly static int WORD_MAX = LogicCtrlPINVOKE.WORD_MAX_get();
  /// <summary>
  /// Bit counts for the native integer sizes, as reported by the native side.
  /// </summary>
  public readonly static int BYTE_BIT = LogicCtrlPINVOKE.BYTE_BIT_get();
  public readonly static int WORD_BIT = LogicCtrlPINVOKE.WORD_BIT_get();
  public readonly static int DWORD_BIT = LogicCtrlPINVOKE.DWORD_BIT_get();
  /// <summary>
  /// Three-part version numbers for the communication, image and setting formats, each as major,
  /// minor and a third component.
  /// </summary>
  public readonly static int DEF_COMM_MAJOR_VER = LogicCtrlPINVOKE.DEF_COMM_MAJOR_VER_get();
  public readonly static int DEF_COMM_MINOR_VER = LogicCtrlPINVOKE.DEF_COMM_MINOR_VER_get();
  public readonly static int DEF_COMM_SO_VER = LogicCtrlPINVOKE.DEF_COMM_SO_VER_get();
  public readonly static int DEF_IMG_MAJOR_VER = LogicCtrlPINVOKE.DEF_IMG_MAJOR_VER_get();
  public readonly static int DEF_IMG_MINOR_VER = LogicCtrlPINVOKE.DEF_IMG_MINOR_VER_get();
  public readonly static int DEF_IMG_SO_VER = LogicCtrlPINVOKE.DEF_IMG_SO_VER_get();
  public readonly static int DEF_SETTING_MAJOR_VER = LogicCtrlPINVOKE.DEF_SETTING_MAJOR_VER_get();
  public readonly static int DEF_SETTING_MINOR_VER = LogicCtrlPINVOKE.DEF_SETTING_MINOR_VER_get();
  public readonly static int DEF_SETTING_SO_VER = LogicCtrlPINVOKE.DEF_SETTING_SO_VER_get();
  /// <summary>
  /// Capacity limits. The methods above never check indexes against these, so enforcing them is up
  /// to callers.
  /// </summary>
  public readonly static int BANK_MAX_NUM = LogicCtrlPINVOKE.BANK_MAX_NUM_get();
  public readonly static int VSA_MAX_NUM = LogicCtrlPINVOKE.VSA_MAX_NUM_get();
  public readonly static int POS_VSA_INDEX = LogicCtrlPINVOKE.POS_VSA_INDEX_get();
  public readonly static int MAX_IN_NUM = LogicCtrlPINVOKE.MAX_IN_NUM_get();
  public readonly static int MAX_OUT_NUM = LogicCtrlPINVOKE.MAX_OUT_NUM_get();
  /// <summary>
  /// Image dimensions and per-pixel sizes are each read separately. The *_LENGTH values are not
  /// recomputed from them here.
  /// </summary>
  public readonly static int IMAGE_WIDTH = LogicCtrlPINVOKE.IMAGE_WIDTH_get();
  public readonly static int IMAGE_HEIGHT = LogicCtrlPINVOKE.IMAGE_HEIGHT_get();
  public readonly static int COLOR_IMAGE_BYTES_OF_PIXEL = LogicCtrlPINVOKE.COLOR_IMAGE_BYTES_OF_PIXEL_get();
  public readonly static int MONO_IMAGE_BYTES_OF_PIXEL = LogicCtrlPINVOKE.MONO_IMAGE_BYTES_OF_PIXEL_get();
  public readonly static int BINARY_IMAGE_BITS_OF_PIXEL = LogicCtrlPINVOKE.BINARY_IMAGE_BITS_OF_PIXEL_get();
  public readonly static int COLOR_IMAGE_LENGTH = LogicCtrlPINVOKE.COLOR_IMAGE_LENGTH_get();
  public readonly static int MONO_IMAGE_LENGTH = LogicCtrlPINVOKE.MONO_IMAGE_LENGTH_get();
  public readonly static int BINARY_IMAGE_LENGTH = LogicCtrlPINVOKE.BINARY_IMAGE_LENGTH_get();
  /// <summary>
  /// Thumbnail and bank thumbnail sizes come directly from the native side.
  /// </summary>
  public readonly static int THUMBNAIL_RATIO = LogicCtrlPINVOKE.THUMBNAIL_RATIO_get();
  public readonly static int THUMBNAIL_BUFF_IMAGE_LENGTH = LogicCtrlPINVOKE.THUMBNAIL_BUFF_IMAGE_LENGTH_get();
  public readonly static int BANKTHUMBNAIL_COLOR_IMAGE_LENGTH = LogicCtrlPINVOKE.BANKTHUMBNAIL_COLOR_IMAGE_LENGTH_get();
  public readonly static int BANKTHUMBNAIL_MONO_IMAGE_LENGTH = LogicCtrlPINVOKE.BANKTHUMBNAIL_MONO_IMAGE_LENGTH_get();
  /// <summary>
  /// FTP buffer count and path limit.
  /// </summary>
  public readonly static int FTP_TRANSFER_BUF_NUM = LogicCtrlPINVOKE.FTP_TRANSFER_BUF_NUM_get();
  public readonly static int FTP_FILE_PATH_MAX_LENGTH = LogicCtrlPINVOKE.FTP_FILE_PATH_MAX_LENGTH_get();
  /// <summary>
  /// Log image limits vary by sensor colour and FTP state. Each one is a separate native value.
  /// </summary>
  public readonly static int MONO_CMOS_TYPE_LOG_IMAGE_MAX_NUM = LogicCtrlPINVOKE.MONO_CMOS_TYPE_LOG_IMAGE_MAX_NUM_get();
  public readonly static int COLOR_CMOS_TYPE_LOG_IMAGE_MAX_NUM = LogicCtrlPINVOKE.COLOR_CMOS_TYPE_LOG_IMAGE_MAX_NUM_get();
  public readonly static int MONO_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM = LogicCtrlPINVOKE.MONO_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM_get();
  public readonly static int COLOR_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM = LogicCtrlPINVOKE.COLOR_CMOS_TYPE_FTP_ENABLED_LOG_IMAGE_MAX_NUM_get();
  public readonly static int LOG_IMAGE_MAX_NUM = LogicCtrlPINVOKE.LOG_IMAGE_MAX_NUM_get();
  /// <summary>
  /// String length limits, in the units used by the native side.
  /// </summary>
  public readonly static int MAX_SN_STR_LENGTH = LogicCtrlPINVOKE.MAX_SN_STR_LENGTH_get();
  public readonly static int MAX_MODEL_STR_LENGTH = LogicCtrlPINVOKE.MAX_MODEL_STR_LENGTH_get();
  public readonly static int MAX_MN_STR_LENGTH = LogicCtrlPINVOKE.MAX_MN_STR_LENGTH_get();
  public readonly static int MAX_PN_DEVICE_NAME_LENGTH = LogicCtrlPINVOKE.MAX_PN_DEVICE_NAME_LENGTH_get();
  public readonly static int MAX_VERSION_STR_LENGTH = LogicCtrlPINVOKE.MAX_VERSION_STR_LENGTH_get();
  public readonly static int MAX_PW_STR_LENGTH = LogicCtrlPINVOKE.MAX_PW_STR_LENGTH_get();
  public readonly static int MAX_FTP_STR_LENGTH = LogicCtrlPINVOKE.MAX_FTP_STR_LENGTH_get();
  public readonly static int MAX_SENSOR_NAME_STR_LENGTH = LogicCtrlPINVOKE.MAX_SENSOR_NAME_STR_LENGTH_get();
  /// <summary>
  /// Histogram and statistics limits.
  /// </summary>
  public readonly static int HISTOGRAM_DIVIDE = LogicCtrlPINVOKE.HISTOGRAM_DIVIDE_get();
  public readonly static int HISTOGRAM_DIVIDE_MIN = LogicCtrlPINVOKE.HISTOGRAM_DIVIDE_MIN_get();
  public readonly static int HISTOGRAM_COUNT_MAX = LogicCtrlPINVOKE.HISTOGRAM_COUNT_MAX_get();
  public readonly static int STATS_COUNT_MAX = LogicCtrlPINVOKE.STATS_COUNT_MAX_get();
  public readonly static int SYSTEM_LOG_MAX_NUM = LogicCtrlPINVOKE.SYSTEM_LOG_MAX_NUM_get();
  public readonly static int MAX_VISIONSENSOR_SYSTEM_LOG_BYTENUM = LogicCtrlPINVOKE.MAX_VISIONSENSOR_SYSTEM_LOG_BYTENUM_get();
  public readonly static int BRIGHTNESS_TABLE_MAX_NUM = LogicCtrlPINVOKE.BRIGHTNESS_TABLE_MAX_NUM_get();
  public readonly static int OPTION_ELEMENT_NUM = LogicCtrlPINVOKE.OPTION_ELEMENT_NUM_get();
  public readonly static int EVENT_OPTION_ELEMENT_NUM = LogicCtrlPINVOKE.EVENT_OPTION_ELEMENT_NUM_get();
  /// <summary>
  /// Communication packet sizing.
  /// </summary>
  public readonly static int VISIONSENSOR_COMM_PACKET_DATASIZE = LogicCtrlPINVOKE.VISIONSENSOR_COMM_PACKET_DATASIZE_get();
  public readonly static int MAX_VISIONSENSOR_COMM_PACKET_LOG_NUM = LogicCtrlPINVOKE.MAX_VISIONSENSOR_COMM_PACKET_LOG_NUM_get();
  public readonly static int TAT_IMAGE_MAX = LogicCtrlPINVOKE.TAT_IMAGE_MAX_get();
  public readonly static int LOGIC_OUTPUT_MAX = LogicCtrlPINVOKE.LOGIC_OUTPUT_MAX_get();
  public readonly static int MAX_UPDATE_DATA_BUFFER_SIZE = LogicCtrlPINVOKE.MAX_UPDATE_DATA_BUFFER_SIZE_get();
  /// <summary>
  /// Timing limits. avlcSetTriggerTimerSettings does not apply them.
  /// </summary>
  public readonly static int DETECT_TIME_MAX = LogicCtrlPINVOKE.DETECT_TIME_MAX_get();
  public readonly static int TRIG_NUM_DISP_MAX = LogicCtrlPINVOKE.TRIG_NUM_DISP_MAX_get();
  public readonly static int TRIG_NUM_INNER_MAX = LogicCtrlPINVOKE.TRIG_NUM_INNER_MAX_get();
  public readonly static int INTERNAL_CYCLE_TIME_MIN = LogicCtrlPINVOKE.INTERNAL_CYCLE_TIME_MIN_get();
  public readonly static int INTERNAL_CYCLE_TIME_MAX = LogicCtrlPINVOKE.INTERNAL_CYCLE_TIME_MAX_get();
  public readonly static int TRG_DELAY_MIN = LogicCtrlPINVOKE.TRG_DELAY_MIN_get();
  public readonly static int TRG_DELAY_MAX = LogicCtrlPINVOKE.TRG_DELAY_MAX_get();
  public readonly static int OUT_ONESHOT_TIME_MIN = LogicCtrlPINVOKE.OUT_ONESHOT_TIME_MIN_get();
  public readonly static int OUT_ONESHOT_TIME_MAX = LogicCtrlPINVOKE.OUT_ONESHOT_TIME_MAX_get();
  public readonly static int OUT_DELAY_TIME_MIN = LogicCtrlPINVOKE.OUT_DELAY_TIME_MIN_get();
  public readonly static int OUT_DELAY_TIME_MAX = LogicCtrlPINVOKE.OUT_DELAY_TIME_MAX_get();
  public readonly static int EXLIGHT_TRGAHEADTIME_MIN = LogicCtrlPINVOKE.EXLIGHT_TRGAHEADTIME_MIN_get();
  public readonly static int EXLIGHT_TRGAHEADTIME_MAX = LogicCtrlPINVOKE.EXLIGHT_TRGAHEADTIME_MAX_get();
  /// <summary>
  /// Scaling factors for coordinates and angles, as reported by the native side.
  /// </summary>
  public readonly static int COORDINATESCALING = LogicCtrlPINVOKE.COORDINATESCALING_get();
  public readonly static int ANGLESCALING = LogicCtrlPINVOKE.ANGLESCALING_get();
  /// <summary>
  /// Screen area limits. avlcSetPictureSize and avlcSetDisplayPosition do not enforce them.
  /// </summary>
  public readonly static int SCREEN_AREA_CENTER_X_MIN = LogicCtrlPINVOKE.SCREEN_AREA_CENTER_X_MIN_get();
  public readonly static int SCREEN_AREA_CENTER_X_MAX = LogicCtrlPINVOKE.SCREEN_AREA_CENTER_X_MAX_get();
  public readonly static int SCREEN_AREA_CENTER_Y_MIN = LogicCtrlPINVOKE.SCREEN_AREA_CENTER_Y_MIN_get();
  public readonly static int SCREEN_AREA_CENTER_Y_MAX = LogicCtrlPINVOKE.SCREEN_AREA_CENTER_Y_MAX_get();
  public readonly static int SCREEN_AREA_WIDTH_MIN = LogicCtrlPINVOKE.SCREEN_AREA_WIDTH_MIN_get();
  public readonly static int SCREEN_AREA_WIDTH_MAX = LogicCtrlPINVOKE.SCREEN_AREA_WIDTH_MAX_get();
  public readonly static int SCREEN_AREA_HEIGHT_MIN = LogicCtrlPINVOKE.SCREEN_AREA_HEIGHT_MIN_get();
  public readonly static int SCREEN_AREA_HEIGHT_MAX = LogicCtrlPINVOKE.SCREEN_AREA_HEIGHT_MAX_get();
  public readonly static int SCREEN_AREA_WIDTH_COORDINATE_MIN = LogicCtrlPINVOKE.SCREEN_AREA_WIDTH_COORDINATE_MIN_get();
  public readonly static int SCREEN_AREA_WIDTH_COORDINATE_MAX = LogicCtrlPINVOKE.SCREEN_AREA_WIDTH_COORDINATE_MAX_get();
  public readonly static int SCREEN_AREA_HEIGHT_COORDINATE_MIN = LogicCtrlPINVOKE.SCREEN_AREA_HEIGHT_COORDINATE_MIN_get();
  public readonly static int SCREEN_AREA_HEIGHT_COORDINATE_MAX = LogicCtrlPINVOKE.SCREEN_AREA_HEIGHT_COORDINATE_MAX_get();
  /// <summary>
  /// Skew angle range. avlcTrapezoidAngleSetting does not apply it.
  /// </summary>
  public readonly static int CORRECT_SKEW_ANGLE_MIN = LogicCtrlPINVOKE.CORRECT_SKEW_ANGLE_MIN_get();
  public readonly static int CORRECT_SKEW_ANGLE_MAX = LogicCtrlPINVOKE.CORRECT_SKEW_ANGLE_MAX_get();
  public readonly static int BRIGHTNESS_MIN = LogicCtrlPINVOKE.BRIGHTNESS_MIN_get();
  public readonly static int WORKMEMORY_SIZE = LogicCtrlPINVOKE.WORKMEMORY_SIZE_get();
  public readonly static int UPDATEDATA_NUM_BINARY_MAX = LogicCtrlPINVOKE.UPDATEDATA_NUM_BINARY_MAX_get();
  /// <summary>
  /// Update data identifiers and types, kept as given and not interpreted here.
  /// </summary>
  public readonly static int VISIONSENSOR_UPDATEDATA_MAGICCODE = LogicCtrlPINVOKE.VISIONSENSOR_UPDATEDATA_MAGICCODE_get();
  public readonly static int MONITOR_UPDATEDATA_MAGICCODE = LogicCtrlPINVOKE.MONITOR_UPDATEDATA_MAGICCODE_get();
  public readonly static int VISIONSENSOR_UPDATEDATA_TYPE_NONE = LogicCtrlPINVOKE.VISIONSENSOR_UPDATEDATA_TYPE_NONE_get();
  public readonly static int VISIONSENSOR_UPDATEDATA_TYPE_APP = LogicCtrlPINVOKE.VISIONSENSOR_UPDATEDATA_TYPE_APP_get();
  public readonly static int PROOF_READ_DATA_MAX_NUM = LogicCtrlPINVOKE.PROOF_READ_DATA_MAX_NUM_get();
  /// <summary>
  /// Reserved lengths for each struct section, fixed by the native layout.
  /// </summary>
  public readonly static int OUT_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.OUT_SETTING_RESERVED_LENGTH_get();
  public readonly static int IN_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.IN_SETTING_RESERVED_LENGTH_get();
  public readonly static int SETUP_RESERVED_LENGTH = LogicCtrlPINVOKE.SETUP_RESERVED_LENGTH_get();
  public readonly static int FTP_RESERVED_LENGTH = LogicCtrlPINVOKE.FTP_RESERVED_LENGTH_get();
  public readonly static int FIELDNETWORK_RESERVED_LENGTH = LogicCtrlPINVOKE.FIELDNETWORK_RESERVED_LENGTH_get();
  public readonly static int UTILITY_RESERVED_LENGTH = LogicCtrlPINVOKE.UTILITY_RESERVED_LENGTH_get();
  public readonly static int BANK_RESERVED_LENGTH = LogicCtrlPINVOKE.BANK_RESERVED_LENGTH_get();
  public readonly static int NETWORK_RESERVED_LENGTH = LogicCtrlPINVOKE.NETWORK_RESERVED_LENGTH_get();
  public readonly static int SYSTEM_RESERVED_LENGTH = LogicCtrlPINVOKE.SYSTEM_RESERVED_LENGTH_get();
  public readonly static int PICTURE_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.PICTURE_SETTING_RESERVED_LENGTH_get();
  public readonly static int TRIGGER_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.TRIGGER_SETTING_RESERVED_LENGTH_get();
  public readonly static int LIGHT_ADJUST_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.LIGHT_ADJUST_SETTING_RESERVED_LENGTH_get();
  public readonly static int BANK_COMMON_RESERVED_LENGTH = LogicCtrlPINVOKE.BANK_COMMON_RESERVED_LENGTH_get();
  public readonly static int VSA_RESERVED_LENGTH = LogicCtrlPINVOKE.VSA_RESERVED_LENGTH_get();
  public readonly static int SETTING_VERSION_RESERVED_LENGTH = LogicCtrlPINVOKE.SETTING_VERSION_RESERVED_LENGTH_get();
  public readonly static int MONITOR_VERSION_RESERVED_LENGTH = LogicCtrlPINVOKE.MONITOR_VERSION_RESERVED_LENGTH_get();
  public readonly static int NETWORK_SETTING_BROADCAST_RESERVED_LENGTH = LogicCtrlPINVOKE.NETWORK_SETTING_BROADCAST_RESERVED_LENGTH_get();
  public readonly static int CAMERA_SEARCH_RSP_RESERVED_LENGTH = LogicCtrlPINVOKE.CAMERA_SEARCH_RSP_RESERVED_LENGTH_get();
  public readonly static int VISIONSENSOR_VERSION_RESERVED_LENGTH = LogicCtrlPINVOKE.VISIONSENSOR_VERSION_RESERVED_LENGTH_get();
  public readonly static int SETTING_CHANGE_INFO_RESERVED_LENGTH = LogicCtrlPINVOKE.SETTING_CHANGE_INFO_RESERVED_LENGTH_get();
  public readonly static int VISIONSENSOR_STATE_RESERVED_LENGTH = LogicCtrlPINVOKE.VISIONSENSOR_STATE_RESERVED_LENGTH_get();
  public readonly static int SENSOR_SETTING_RUNNING_INFO_RESERVED_LENGTH = LogicCtrlPINVOKE.SENSOR_SETTING_RUNNING_INFO_RESERVED_LENGTH_get();
  public readonly static int RUNNING_INFO_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.RUNNING_INFO_SETTING_RESERVED_LENGTH_get();
  public readonly static int RUNNING_INFO_RESERVED_LENGTH = LogicCtrlPINVOKE.RUNNING_INFO_RESERVED_LENGTH_get();
  public readonly static int VSA_SUMMARY_RESERVED_LENGTH = LogicCtrlPINVOKE.VSA_SUMMARY_RESERVED_LENGTH_get();
  public readonly static int SUMMARY_RESERVED_LENGTH = LogicCtrlPINVOKE.SUMMARY_RESERVED_LENGTH_get();
  public readonly static int HISTOGRAM_RESERVED_LENGTH = LogicCtrlPINVOKE.HISTOGRAM_RESERVED_LENGTH_get();
  public readonly static int BANK_LIST_RESERVED_LENGTH = LogicCtrlPINVOKE.BANK_LIST_RESERVED_LENGTH_get();
  public readonly static int LOGGED_IMAGE_COLOR_RESERVED_LENGTH = LogicCtrlPINVOKE.LOGGED_IMAGE_COLOR_RESERVED_LENGTH_get();
  public readonly static int LOGGED_IMAGE_MONO_RESERVED_LENGTH = LogicCtrlPINVOKE.LOGGED_IMAGE_MONO_RESERVED_LENGTH_get();
  public readonly static int REGISTERED_IMAGE_RESERVED_LENGTH = LogicCtrlPINVOKE.REGISTERED_IMAGE_RESERVED_LENGTH_get();
  public readonly static int REG_STATUS_RESERVED_LENGTH = LogicCtrlPINVOKE.REG_STATUS_RESERVED_LENGTH_get();
  public readonly static int IMAGE_PROCESSING_RESULT_RESERVED_LENGTH = LogicCtrlPINVOKE.IMAGE_PROCESSING_RESULT_RESERVED_LENGTH_get();
  public readonly static int AUTO_FOCUS_RESULT_RESERVED_LENGTH = LogicCtrlPINVOKE.AUTO_FOCUS_RESULT_RESERVED_LENGTH_get();
  public readonly static int VISION_PROOF_RESERVED_LENGTH = LogicCtrlPINVOKE.VISION_PROOF_RESERVED_LENGTH_get();
  public readonly static int AUTO_FOCUS_RESERVED_LENGTH = LogicCtrlPINVOKE.AUTO_FOCUS_RESERVED_LENGTH_get();
  public readonly static int BRIGHTNESS_MODE_THRE_RESERVED_LENGTH = LogicCtrlPINVOKE.BRIGHTNESS_MODE_THRE_RESERVED_LENGTH_get();
  public readonly static int SENSOR_SETTING_RESERVED_LENGTH = LogicCtrlPINVOKE.SENSOR_SETTING_RESERVED_LENGTH_get();
  public readonly static int VISIONSENSOR_UPDATE_HEADER_RESERVED_LENGTH = LogicCtrlPINVOKE.VISIONSENSOR_UPDATE_HEADER_RESERVED_LENGTH_get();
  public readonly static int VISIONSENSOR_UPDATE_ADDITIONAL_RESERVED_LENGTH = LogicCtrlPINVOKE.VISIONSENSOR_UPDATE_ADDITIONAL_RESERVED_LENGTH_get();
  /// <summary>
  /// Error count limits, one per error group.
  /// </summary>
  public readonly static int CAMERA_ERROR_MAX = LogicCtrlPINVOKE.CAMERA_ERROR_MAX_get();
  public readonly static int CAMERA_ERROR_4_COUNT = LogicCtrlPINVOKE.CAMERA_ERROR_4_COUNT_get();
  public readonly static int CAMERA_ERROR_5_COUNT = LogicCtrlPINVOKE.CAMERA_ERROR_5_COUNT_get();
  public readonly static int CAMERA_ERROR_6_COUNT = LogicCtrlPINVOKE.CAMERA_ERROR_6_COUNT_get();
  public readonly static int MONITOR_ERROR_1_COUNT = LogicCtrlPINVOKE.MONITOR_ERROR_1_COUNT_get();
  public readonly static int MONITOR_ERROR_2_COUNT = LogicCtrlPINVOKE.MONITOR_ERROR_2_COUNT_get();
  public readonly static int MONITOR_ERROR_3_COUNT = LogicCtrlPINVOKE.MONITOR_ERROR_3_COUNT_get();
  public readonly static int MONITOR_ERROR_6_COUNT = LogicCtrlPINVOKE.MONITOR_ERROR_6_COUNT_get();
  public readonly static int MONITOR_ERROR_7_COUNT = LogicCtrlPINVOKE.MONITOR_ERROR_7_COUNT_get();
  /// <summary>
  /// Shape, rasterize and compressed-image buffer limits.
  /// </summary>
  public readonly static int MAX_SHAPE_DISPMODEL_COUNT = LogicCtrlPINVOKE.MAX_SHAPE_DISPMODEL_COUNT_get();
  public readonly static int MAX_SHAPE_DETECT_COUNT = LogicCtrlPINVOKE.MAX_SHAPE_DETECT_COUNT_get();
  public readonly static int MAX_RASTERIZE_COORDINATELIST_COUNT = LogicCtrlPINVOKE.MAX_RASTERIZE_COORDINATELIST_COUNT_get();
  public readonly static int COMPRESSIMAGE_1PIXEL1BIT_SIZE = LogicCtrlPINVOKE.COMPRESSIMAGE_1PIXEL1BIT_SIZE_get();
  public readonly static int COMPRESSIMAGE_1PIXEL2BIT_SIZE = LogicCtrlPINVOKE.COMPRESSIMAGE_1PIXEL2BIT_SIZE_get();
  public readonly static int COMPRESSIMAGE_SHAPEERASER_SIZE = LogicCtrlPINVOKE.COMPRESSIMAGE_SHAPEERASER_SIZE_get();
  public readonly static int COMPRESSIMAGE_SHAPEINVALIDATER_SIZE = LogicCtrlPINVOKE.COMPRESSIMAGE_SHAPEINVALIDATER_SIZE_get();
  public readonly static int MULTIPLEVECTORITEMS_BUFFER_SIZE = LogicCtrlPINVOKE.MULTIPLEVECTORITEMS_BUFFER_SIZE_get();
  /// <summary>
  /// Default drawing values, as reported by the native side.
  /// </summary>
  public readonly static int OUTER_BACKGROUND_DEFAULTVALUE = LogicCtrlPINVOKE.OUTER_BACKGROUND_DEFAULTVALUE_get();
  public readonly static int OUTER_FRAME_DEFAULTVALUE = LogicCtrlPINVOKE.OUTER_FRAME_DEFAULTVALUE_get();
  public readonly static int OUTER_FRAME_DEFAULTVALUE_OK = LogicCtrlPINVOKE.OUTER_FRAME_DEFAULTVALUE_OK_get();
  public readonly static int OUTER_FRAME_DEFAULTVALUE_NG = LogicCtrlPINVOKE.OUTER_FRAME_DEFAULTVALUE_NG_get();
  public readonly static int INNER_FRAME_DEFAULTVALUE = LogicCtrlPINVOKE.INNER_FRAME_DEFAULTVALUE_get();
  public readonly static int INNER_FILL_DEFAULTVALUE = LogicCtrlPINVOKE.INNER_FILL_DEFAULTVALUE_get();
  public readonly static int MASKFRAME_DEFAULTVALUE = LogicCtrlPINVOKE.MASKFRAME_DEFAULTVALUE_get();
  public readonly static int MASK_DEFAULTVALUE = LogicCtrlPINVOKE.MASK_DEFAULTVALUE_get();
  /// <summary>
  /// Memory sizes for the stored settings.
  /// </summary>
  public readonly static int REGISTERSETTING_EEPROMMEMORYSIZE = LogicCtrlPINVOKE.REGISTERSETTING_EEPROMMEMORYSIZE_get();
  public readonly static int REGISTERSETTING_FLASHMEMORYSIZE = LogicCtrlPINVOKE.REGISTERSETTING_FLASHMEMORYSIZE_get();
  public readonly static int OPERATIONSETTING_EEPROMMEMORYSIZE = LogicCtrlPINVOKE.OPERATIONSETTING_EEPROMMEMORYSIZE_get();
  public readonly static int SENSORRESULTDETAIL_SIZE = LogicCtrlPINVOKE.SENSORRESULTDETAIL_SIZE_get();
  public readonly static int MAX_ADJUSTFOCUS_RESULTCOUNT = LogicCtrlPINVOKE.MAX_ADJUSTFOCUS_RESULTCOUNT_get();
  public readonly static int TRAPEZOID_PROOF_RESERVED_LENGTH = LogicCtrlPINVOKE.TRAPEZOID_PROOF_RESERVED_LENGTH_get();
  /// <summary>
  /// Score and angle ranges for each sensor type.
  /// </summary>
  public readonly static int MAX_SHAPESENSOR_SCORE = LogicCtrlPINVOKE.MAX_SHAPESENSOR_SCORE_get();
  public readonly static int MIN_SHAPESENSOR_SCORE = LogicCtrlPINVOKE.MIN_SHAPESENSOR_SCORE_get();
  public readonly static int MAX_COUNTSENSOR_SCORE = LogicCtrlPINVOKE.MAX_COUNTSENSOR_SCORE_get();
  public readonly static int MIN_COUNTSENSOR_SCORE = LogicCtrlPINVOKE.MIN_COUNTSENSOR_SCORE_get();
  public readonly static int MAX_POSITIONADJUSTSENSOR_SCORE = LogicCtrlPINVOKE.MAX_POSITIONADJUSTSENSOR_SCORE_get();
  public readonly static int MIN_POSITIONADJUSTSENSOR_SCORE = LogicCtrlPINVOKE.MIN_POSITIONADJUSTSENSOR_SCORE_get();
  public readonly static int MAX_ROTATION_ANGLE = LogicCtrlPINVOKE.MAX_ROTATION_ANGLE_get();
  public readonly static int MIN_ROTATION_ANGLE = LogicCtrlPINVOKE.MIN_ROTATION_ANGLE_get();
  /// <summary>
  /// Vector item count bounds.
  /// </summary>
  public readonly static int DEFAULT_VECTORITEM_COUNT = LogicCtrlPINVOKE.DEFAULT_VECTORITEM_COUNT_get();
  public readonly static int MAX_VECTORITEM_COUNT = LogicCtrlPINVOKE.MAX_VECTORITEM_COUNT_get();
  public readonly static int MIN_VECTORITEM_COUNT = LogicCtrlPINVOKE.MIN_VECTORITEM_COUNT_get();
  /// <summary>
  /// Focus evaluation and autotuning limits.
  /// </summary>
  public readonly static int FOCUS_EVALUATION_VALUE_MAX = LogicCtrlPINVOKE.FOCUS_EVALUATION_VALUE_MAX_get();
  public readonly static int FOCUS_EVALUATION_VALUE_MIN = LogicCtrlPINVOKE.FOCUS_EVALUATION_VALUE_MIN_get();
  public readonly static int SHAPE_AUTOTUNING_PRECISION_MAX = LogicCtrlPINVOKE.SHAPE_AUTOTUNING_PRECISION_MAX_get();
  public readonly static int SHAPE_AUTOTUNING_ANGLE_MAX = LogicCtrlPINVOKE.SHAPE_AUTOTUNING_ANGLE_MAX_get();
  /// <summary>
  /// Area detection and HSV limits. avlcSetVsaHSV does not clamp to the AREA_HSV_* values.
  /// </summary>
  public readonly static int AREA_DTETECT_AREA_100_LIMIT = LogicCtrlPINVOKE.AREA_DTETECT_AREA_100_LIMIT_get();
  public readonly static int AREA_DTETECT_AREA_200_LIMIT = LogicCtrlPINVOKE.AREA_DTETECT_AREA_200_LIMIT_get();
  public readonly static int AREA_DTETECT_AREA_999_LIMIT = LogicCtrlPINVOKE.AREA_DTETECT_AREA_999_LIMIT_get();
  public readonly static int AREA_EXTRACT_HSV_POINT_MAX = LogicCtrlPINVOKE.AREA_EXTRACT_HSV_POINT_MAX_get();
  public readonly static int AREA_BASE_AREA_FIX_MODE_SMALL = LogicCtrlPINVOKE.AREA_BASE_AREA_FIX_MODE_SMALL_get();
  public readonly static int AREA_BASE_AREA_FIX_MODE_LARGE = LogicCtrlPINVOKE.AREA_BASE_AREA_FIX_MODE_LARGE_get();
  public readonly static int AREA_HSV_H_MAX = LogicCtrlPINVOKE.AREA_HSV_H_MAX_get();
  public readonly static int AREA_HSV_H_MIN = LogicCtrlPINVOKE.AREA_HSV_H_MIN_get();
  public readonly static int AREA_HSV_S_MAX = LogicCtrlPINVOKE.AREA_HSV_S_MAX_get();
  public readonly static int AREA_HSV_S_MIN = LogicCtrlPINVOKE.AREA_HSV_S_MIN_get();
  public readonly static int AREA_HSV_V_MAX = LogicCtrlPINVOKE.AREA_HSV_V_MAX_get();
  public readonly static int AREA_HSV_V_MIN = LogicCtrlPINVOKE.AREA_HSV_V_MIN_get();
  /// <summary>
  /// Message identifier base and GUI version markers. The version markers can be compared with the
  /// value from avlcGetGUIVersion.
  /// </summary>
  public readonly static int USER_MESSAGE_ID_FIRST = LogicCtrlPINVOKE.USER_MESSAGE_ID_FIRST_get();
  public readonly static int GUI_VERSION_100 = LogicCtrlPINVOKE.GUI_VERSION_100_get();
  public readonly static int GUI_VERSION_200 = LogicCtrlPINVOKE.GUI_VERSION_200_get();
  /// <summary>
  /// The tool index that stands for "no active tool" (the 255 that VsaSettingView also tests).
  /// </summary>
  public readonly static int NO_VSA = LogicCtrlPINVOKE.NO_VSA_get();
}

}
