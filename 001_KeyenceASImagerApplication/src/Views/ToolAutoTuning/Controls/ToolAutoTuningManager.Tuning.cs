/*
 * Runs automatic tuning from registered files for a list of tools, one tool per pass of a state
 * machine, and reports each step's outcome through _stateResult. GetTatFileTargetToolList picks
 * the target tools and clears the tuning buffer of the others. ToolAutoFileStart checks camera
 * tuning memory on the first pass, then advances _tatFileTargetToolIndex and calls TuningFile for
 * each tool. TuningFile gathers registration warnings into _ivmWarningDic, starts tuning and asks
 * the camera to tune from file. TunineFileFinished reads the tuned tables back and sets NextTool,
 * which brings control back to ToolAutoFileStart. The cancel and failure paths close
 * _frmProgressBar and restore the backed-up tuning data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;

public partial class ToolAutoTuningManager : Views.Common.States.StateList<ToolAutoTuningManager.State>
{
    /// <summary>
    ///     Execute automatic tuning from file
    /// </summary>
    /// <param name="e">Transferred data</param>
    private void ToolAutoFileStart(EventArgs e)
    {
        // The memory check and progress setup run only while the index still holds its initial
        // value, which is the first pass of a run; the increment below moves it off that value.
        if (_tatFileTargetToolIndex == TAT_FILE_TARGET_INDEX_INIT)
        {
            // With an empty target list, the memory check and the progress reconfiguration are
            // both skipped.
            if (_tatFileTargetToolList.Count > 0)
            {
                if (_frmProgressBar != null)
                {
                    _frmProgressBar.Message = StringResources.SID_MSG_PROCESS_CHECK_TUNING_MEMORY;
                    // During the memory check the bar has a maximum of zero and cannot be
                    // cancelled; it is set up for per-tool progress only after the check returns
                    // OK.
                    _frmProgressBar.MaxValue = 0;
                    _frmProgressBar.EnableCancel = false;
                    _frmProgressBar.Refresh();
                }

                // CheckTuningMemory returns TUNING_CHECK_RESULT_MAX when the camera call fails, so
                // a failed call lands in the default branch and ends the run with Error.
                var checkTuningMemory = CheckTuningMemory(_tatFileTargetToolList);

                switch (checkTuningMemory)
                {
                    // When memory is short, the whole run is dropped: the bar closes, the user is
                    // warned, the target list is emptied and the full tuning buffer is cleared
                    // before the run ends with Cancel.
                    case teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_MEMORY_SHORT:
                    {
                        if (_frmProgressBar != null)
                        {
                            _frmProgressBar.Close();
                            _frmProgressBar = null;
                        }

                        AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_MSG_WARNING_REGIST_MEMORY_OVER_FOR_TAT,
                            StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        _tatFileTargetToolList.Clear();
                        
                        // A failure while clearing the buffer is absorbed by the error handler, so
                        // the result stays Cancel rather than Error.
                        ErrorHandler.WithErrorHandler(() => {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearTuningBuffer(true, 0));
                        });
                        
                        _stateResult = StateResult.Cancel;

                        return;
                    }
                    case teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_OK:
                        break;
                    default:
                    {
                        _stateResult = StateResult.Error;
                        return;
                    }
                }

                if (_frmProgressBar != null)
                {
                    _frmProgressBar.Message = StringResources.SID_TAT_MSG_LOADING_IVM;
                    // Each tool has a fixed share of ONE_TOOL_MAX_TAT_PROGRESS, so three target
                    // tools give a maximum of three shares.
                    _frmProgressBar.MaxValue = _tatFileTargetToolList.Count * ONE_TOOL_MAX_TAT_PROGRESS;
                    _frmProgressBar.EnableCancel = true;
                    _frmProgressBar.Refresh();
                }
            }
        }

        // The index is incremented before it is used, so each pass moves to the next tool;
        // TuningFile reads the list at this index, and the check below keeps that read within
        // range.
        _tatFileTargetToolIndex++;

        if (_frmProgressBar != null)
        {
            // Progress counts whole tools: at index 2 the bar shows two tool shares.
            _frmProgressBar.Value = _tatFileTargetToolIndex * ONE_TOOL_MAX_TAT_PROGRESS;
            _frmProgressBar.Refresh();
        }

        // NextTool brings the state machine back here after the tool finishes, so tools are tuned
        // one per pass. It is set before TuningFile, so a failure or an end of the run set there
        // stands.
        if (_tatFileTargetToolIndex < _tatFileTargetToolList.Count)
        {
            _stateResult = StateResult.NextTool;
            TuningFile();
            return;
        }

        // Reached once the index is no longer below the list count. This happens after the last
        // tool, or after TuningFile has pushed the index to the count because of a
        // position-shortage warning.
        if (_frmProgressBar != null)
        {
            _frmProgressBar.Close();
            _frmProgressBar = null;
        }

        Program.MainWindow.NewImage();
        // Cancel in the finish message ends the run as Cancel, and the camera state below is not
        // restored.
        var dialogResult = ShowAutoTuneFinishMsg(e, Views.ToolAutoTuning.States.AutoTuneMessage.MessageType.FileTune,
            OwnerForm);
        if (dialogResult == DialogResult.Cancel)
        {
            _stateResult = StateResult.Cancel;
            return;
        }

        // After a completed run, the tool info is re-read from the camera, the draw mode is reset
        // and the valid tool is reselected. Any failure in these steps ends the run with Error.
        if (!GetVsaInfoFromCamera())
        {
            _stateResult = StateResult.Error;
            return;
        }

        ErrorHandler.WithErrorHandler(
            () => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING)); });

        if (!ChangeValidVsa())
        {
            _stateResult = StateResult.Error;
            return;
        }

        // The settings are reloaded so that the active index reflects the camera after
        // ChangeValidVsa; ActiveToolData then points at that tool's entry in ToolDatas.
        _vsaSettingAc.Load();
        var activeVsaIndex = _vsaSettingAc.GetActiveVsaIndex();
        ActiveToolData = ToolDatas[activeVsaIndex];

        _stateResult = StateResult.Continue;
    }

    /// <summary>
    ///     TAT file Loading was aborted
    /// </summary>
    private void LoadIvmFileCanceled()
    {
        // Ends the run as Cancel after closing the bar, with no data recovery.
        if (_frmProgressBar != null)
        {
            _frmProgressBar.Close();
            _frmProgressBar = null;
        }

        _stateResult = StateResult.Cancel;
    }

    /// <summary>
    ///     Abort execution of automatic tuning from file
    /// </summary>
    private void ToolAutoFileCancel()
    {
        // The running bar is closed first because the field is reused below for the "canceling"
        // dialog.
        if (_frmProgressBar != null)
        {
            _frmProgressBar.Close();
            _frmProgressBar = null;
        }

        // If CancelSetting fails, the method returns without touching _stateResult, so the value
        // set earlier stands.
        if (!CancelSetting())
        {
            return;
        }

        // The canceling message is shown as a modal dialog owned by OwnerForm, and the state is
        // set to Cancel only after that dialog closes.
        using (_frmProgressBar = new FrmProgressBar())
        {
            _frmProgressBar.Message = StringResources.SID_STEP_CHANGER_CANCELING;
            AppCtrl.ShowDialog(_frmProgressBar, OwnerForm);
        }

        _stateResult = StateResult.Cancel;
    }

    /// <summary>
    ///     Memory check
    /// </summary>
    /// <param name="targetToolList">List of VSA to auto tuning</param>
    /// <returns>Execution result</returns>
    public teTUNING_CHECK_RESULTS CheckTuningMemory(IEnumerable<short> targetToolList)
    {
        // Packs the tool indices into a bit mask. For example, tools 0, 2 and 5 give binary
        // 100101, which is 37. Duplicate indices set the same bit again. Only indices 0 to 31 get
        // distinct bits, because C# takes a uint shift count modulo 32.
        var vsaFlags = 0u;
        foreach (var vsaIndex in targetToolList)
        {
            vsaFlags |= (uint) 1 << vsaIndex;
        }

        // TUNING_CHECK_RESULT_MAX serves as the "not checked" value. It is returned when the
        // camera call throws inside the handler, because succeeded then stays false.
        var results = teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_MAX;
        var succeeded = false;

        ErrorHandler.WithErrorHandler(() =>
        {
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckTuningMemory(vsaFlags, ref results));
            succeeded = true;
        });

        return succeeded ? results : teTUNING_CHECK_RESULTS.TUNING_CHECK_RESULT_MAX;
    }

    /// <summary>
    ///     VSA list to get tat file
    /// </summary>
    /// <returns>VSA list</returns>
    private List<short> GetTatFileExsitBankToolList()
    {
        // Collects shape, colour-area and monochrome-area tools whose registered image slot 0 is
        // valid. Each tool is made active on the camera before the registered-image accessor is
        // reloaded, so the check reads that tool's images. Returns null as soon as a switch fails.
        // The camera is left with the last tool it checked as the active one.
        var vsaList = new List<short>();

        _vsaSettingAc.Load();
        _registeredImageAc.Load();

        for (short vsaIndex = 0; vsaIndex < MAX_VSA_NUM; vsaIndex++)
        {
            _vsaSettingAc.Load();
            var vsaKind = _vsaSettingAc.GetType(vsaIndex);
            if (vsaKind == teVSA_KIND.VSA_KIND_SHAPE || vsaKind == teVSA_KIND.VSA_KIND_COLOR_AREA
                                                     || vsaKind == teVSA_KIND.VSA_KIND_MONOCHROME_AREA)
            {
                if (!SetActiveVsaNumber(vsaIndex))
                {
                    return null;
                }

                _registeredImageAc.Load();
                if (_registeredImageAc.IsValidIndex(0))
                {
                    vsaList.Add(vsaIndex);
                }
            }
        }

        return vsaList;
    }

    /// <summary>
    ///     Tat file list
    /// </summary>
    /// <returns>VSA list of tat file</returns>
    private List<short> GetTatFileTargetToolList()
    {
        var vsaList = new List<short>();
        // The different-size message is rebuilt from scratch on each call, so tools from an
        // earlier selection do not carry over.
        _differentSizeMsg = string.Empty;

        for (short vsaIndex = 0; vsaIndex < MAX_VSA_NUM; vsaIndex++)
        {
            _vsaSettingAc.Load();
            var valid = _vsaSettingAc.GetValid(vsaIndex);
            if (!valid)
            {
                continue;
            }

            // Every valid tool is made active here, including tools later skipped because of their
            // kind. A switch failure reports the failure and returns null.
            if (!SetActiveVsaNumber(vsaIndex))
            {
                TuningFileFailed();
                return null;
            }

            var vsaKind = _vsaSettingAc.GetType(vsaIndex);
            var vsaTat = vsaKind == teVSA_KIND.VSA_KIND_SHAPE || vsaKind == teVSA_KIND.VSA_KIND_COLOR_AREA
                                                              || vsaKind == teVSA_KIND.VSA_KIND_MONOCHROME_AREA;
            if (!vsaTat)
            {
                continue;
            }

            _registeredImageAc.Load();
            _vsaSettingAc.Load();
            // A tool is a target only if slot 0 holds a registered image, the image was taken for
            // this same tool index and tool type, and the subclass hook accepts it. Any other
            // valid shape or area tool has its own tuning buffer cleared instead.
            if (_registeredImageAc.IsValidIndex(0)
                && _vsaSettingAc.GetActiveVsaIndex() == _registeredImageAc.GetPreVsaIndex()
                && _vsaSettingAc.GetType(_vsaSettingAc.GetActiveVsaIndex()) == _registeredImageAc.GetPreVsaType()
                && IsVsaSettingTatValid(_vsaSettingAc.GetActiveVsaIndex(), _vsaSettingAc))
            {
                vsaList.Add(vsaIndex);
                // The first tool with differently sized images creates the full message with a
                // prefix; later tools only add a separator and their number. For example, tools 1
                // and 3 give the prefix with number 1, then the separator with number 3.
                if (_registeredImageAc.GetDifferentSizeExist())
                {
                    var noStr = string.Format(StringResources.SID_REGIST_WARNING_VSA_NO_FORMAT, vsaIndex);
                    if (string.IsNullOrEmpty(_differentSizeMsg))
                    {
                        _differentSizeMsg = string.Format(
                            StringResources.SID_MSG_TAT_REUSE_PREPICTURES_DIFFER_CAPTURE_SIZE,
                            StringResources.SID_REGIST_WARNING_VSA_PREFIX + noStr);
                    }
                    else
                    {
                        _differentSizeMsg
                            += StringResources.SID_REGIST_WARNING_VSA_NO_SEPARATOR + noStr;
                    }
                }
            }
            else
            {
                // Clearing a non-target tool's buffer must succeed before the loop continues. A
                // failure aborts the whole selection with the failure handling and returns null.
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearTuningBuffer(false, vsaIndex));
                    succeeded = true;
                });

                if (succeeded)
                {
                    continue;
                }

                TuningFileFailed();
                return null;
            }
        }

        return vsaList;
    }
    
    /// <summary>
    /// Extension hook for the target filter; this class accepts every tool, and subclasses can
    /// reject tools by their settings.
    /// </summary>
    protected virtual bool IsVsaSettingTatValid(byte vsaNo, VsaSettingAccessor vsaSettingAccessor)
    {
        return true;
    }

    /// <summary>
    ///     Execute TAT file
    /// </summary>
    private void TuningFile()
    {
        // ToolAutoFileStart calls this method only after checking that the index is below the list
        // count.
        var vsaIndex = _tatFileTargetToolList[_tatFileTargetToolIndex];
        if (!SetActiveVsaNumber(vsaIndex))
        {
            TuningFileFailed();
            return;
        }

        // The registration status is refreshed on the camera before the accessor loads it, so the
        // warnings below describe the current tool.
        var updateRegistStatus = VsaUtility.UpdateRegistStatus();
        if (!updateRegistStatus)
        {
            TuningFileFailed();
            return;
        }

        using (var registStatusAccessor = new RegistStatusAccessor())
        {
            registStatusAccessor.Load();

            var enableRule = true;
            var noStr = string.Format(StringResources.SID_REGIST_WARNING_VSA_NO_FORMAT, vsaIndex);
            // Each distinct warning text is stored once in _ivmWarningDic. The first tool opens a
            // block with a blank line and the prefixed tool number, and later tools append the
            // separator and their number. Example: one light-adjust warning for tools 1 and 2
            // becomes the text, two new lines, prefix plus 1, then separator plus 2.
            var warningPrefix = Environment.NewLine + Environment.NewLine
                                + StringResources.SID_REGIST_WARNING_VSA_PREFIX + noStr;
            var warningSeparator = StringResources.SID_REGIST_WARNING_VSA_NO_SEPARATOR + noStr;

            string warning;
            var masterRegistStatusLightAdjustWarning =
                VsaUtility.GetMasterRegistStatusLightAdjustWarning(registStatusAccessor);
            // The light-adjust warning is only collected; it does not stop this tool from being
            // tuned.
            if (masterRegistStatusLightAdjustWarning != string.Empty)
            {
                if (!_ivmWarningDic.ContainsKey(masterRegistStatusLightAdjustWarning))
                {
                    warning = masterRegistStatusLightAdjustWarning + warningPrefix;
                    _ivmWarningDic.Add(masterRegistStatusLightAdjustWarning, warning);
                }
                else
                {
                    _ivmWarningDic[masterRegistStatusLightAdjustWarning]
                        += warningSeparator;
                }
            }

            // A position-shortage warning is stored without tool numbers and ends the run. The
            // index is set to the list count, so the next ToolAutoFileStart pass goes straight to
            // the finish path and skips all remaining tools.
            var vsaRegistStatusShortPosWarning =
                VsaUtility.GetVsaRegistStatusShortPosWarning(registStatusAccessor, vsaIndex);
            if (vsaRegistStatusShortPosWarning != string.Empty)
            {
                if (!_ivmWarningDic.ContainsKey(vsaRegistStatusShortPosWarning))
                {
                    _ivmWarningDic.Add(vsaRegistStatusShortPosWarning, vsaRegistStatusShortPosWarning);
                }

                _tatFileTargetToolIndex = (short)_tatFileTargetToolList.Count;
                enableRule = false;
            }

            var vsaRegistStatusShortShapeWarning =
                VsaUtility.GetVsaRegistStatusShortShapeWarning(registStatusAccessor, vsaIndex);
            if (vsaRegistStatusShortShapeWarning != string.Empty)
            {
                if (!_ivmWarningDic.ContainsKey(vsaRegistStatusShortShapeWarning))
                {
                    warning = vsaRegistStatusShortShapeWarning + warningPrefix;
                    _ivmWarningDic.Add(vsaRegistStatusShortShapeWarning, warning);
                }
                else
                {
                    _ivmWarningDic[vsaRegistStatusShortShapeWarning] += warningSeparator;
                }

                // A shape shortage skips only this tool; the next pass continues with the
                // following tool.
                enableRule = false;
            }

            var vsaRegistStatusShortAreaWarning
                = VsaUtility.GetVsaRegistStatusShortAreaWarning(registStatusAccessor, vsaIndex);
            if (vsaRegistStatusShortAreaWarning != string.Empty)
            {
                if (!_ivmWarningDic.ContainsKey(vsaRegistStatusShortAreaWarning))
                {
                    warning = vsaRegistStatusShortAreaWarning + warningPrefix;
                    _ivmWarningDic.Add(vsaRegistStatusShortAreaWarning, warning);
                }
                else
                {
                    _ivmWarningDic[vsaRegistStatusShortAreaWarning] += warningSeparator;
                }

                enableRule = false;
            }

            // A skipped tool is not tuned. ToolAutoFileStart is called directly to move to the
            // next tool or to finish, and that nested call overwrites the NextTool set before this
            // method. Consecutive skipped tools nest one call deeper each.
            if (!enableRule)
            {
                ToolAutoFileStart(null);
                return;
            }
        }

        _registeredImageAc.Load();
        _vsaSettingAc.Load();

        // The different-size notice is shown once, before the first tool that is actually tuned,
        // and is then cleared so later tools do not repeat it.
        if (!string.IsNullOrEmpty(_differentSizeMsg))
        {
            AppCtrl.ShowMessageBox(OwnerForm, _differentSizeMsg, StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            _differentSizeMsg = string.Empty;
        }

        // Starts tuning without clearing the buffer and with notification enabled; this loads the
        // stored tuning tables for the tool.
        var succeeded = StartAutoTuning(vsaIndex, false, true);
        if (succeeded)
        {
            succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                Program.MainWindow.NewImage();
                // The tuning data is backed up before tuning from file, so the finish and failure
                // paths can restore it with avlcRecoverTATData.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupTATData());
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoTuningFromFile());
                // If a cancel was requested, it is sent right after the start. The cancel call has
                // its own error handler, so its failure does not clear succeeded.
                if (_isTuningFileCancled)
                {
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelAutoTuningFromFile());
                    });
                }

                succeeded = true;
            });
        }

        // A failure here replaces the NextTool result with the Cancel or Error set by
        // TuningFileFailed.
        if (!succeeded)
        {
            TuningFileFailed();
        }
    }

    /// <summary>
    ///     Complete the execution of TAT file
    /// </summary>
    /// <param name="success">Success or failure</param>
    /// <param name="details">Detailed result</param>
    private void TunineFileFinished(bool success, teTUNING_RESULT_DETAILS details)
    {
        // On an unsuccessful tuning, the backed-up data is restored before the results are saved.
        // The tables are then read back and tuning is finished with true. Only if all of that
        // succeeds does control return to ToolAutoFileStart through NextTool.
        SaveFileTuneWarning(success, details);

        var succeeded = true;
        if (!success)
        {
            succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData());
                succeeded = true;
            });
        }

        if (succeeded)
        {
            SaveFileTuneResult();

            _registeredImageAc.Load();
            succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // The tool number and kind come from the registered-image accessor, so the tables
                // are written back into the slots that StartAutoTuning filled for that tool.
                var vsaNo = _registeredImageAc.GetVsaIndex();
                switch (_registeredImageAc.GetActiveVsaType())
                {
                    case teVSA_KIND.VSA_KIND_SHAPE:
                    {
                        // Reads back the same 24 shape table entries that StartAutoTuning wrote.
                        for (short index = 0; index < 24; index++)
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetShapeTuningTable(
                                ShapeTuningTable[vsaNo, index], index));
                        }

                        break;
                    }
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetAreaTuningInfo(ArerTuningTable[vsaNo]));
                        break;
                    }
                }

                // Tuning is finished with true only after the tables have been read; a failure in
                // any step leaves succeeded false and goes to failure handling.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcFinishAutoTuning(true));

                succeeded = true;
            });
        }

        if (succeeded)
        {
            _stateResult = StateResult.NextTool;
            return;
        }

        TuningFileFailed();
    }

    /// <summary>
    ///     TAT file execution was aborted
    /// </summary>
    private void TuningFileCanceled()
    {
        // Only a cancel during execution asks the camera to finish tuning with false and reports
        // ExecCancel. In other modes the pictures are kept and _stateResult is left unchanged.
        switch (Mode)
        {
            case State.IvmAutoTuningExecuting:
            {
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcFinishAutoTuning(false));
                    succeeded = true;
                });

                if (!succeeded)
                {
                    TuningFileFailed();
                    return;
                }

                _stateResult = StateResult.ExecCancel;
                break;
            }
            default:
            {
                _isDeletePicture = false;
                break;
            }
        }
    }

    /// <summary>
    ///     TAT file execution failed
    /// </summary>
    private void TuningFileFailed()
    {
        // The failure message is always shown. In the executing and cancel modes, CancelSetting
        // does the cleanup and its result is ignored. In other modes the backed-up data is
        // restored, and Error replaces Cancel only when that restore fails.
        AppCtrl.ShowMessageBox(OwnerForm, StringResources.SID_AUTOTUNE_REGIST_MSG_FAILD,
            StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        switch (Mode)
        {
            case State.IvmAutoTuningExecuting:
            case State.IvmAutoTuningCancel:
            {
                CancelSetting();
                break;
            }
            default:
            {
                _isDeletePicture = false;
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData());
                    succeeded = true;
                });

                if (!succeeded)
                {
                    _stateResult = StateResult.Error;
                    return;
                }

                break;
            }
        }

        _stateResult = StateResult.Cancel;
    }

    /// <summary>
    ///     Change camera active VSA No.
    /// </summary>
    /// <param name="vsaNo">No.</param>
    /// <returns>No error?</returns>
    private bool SetActiveVsaNumber(short vsaNo)
    {
        // Sets the active tool for both settings and regression images. If the first call fails,
        // the second is not attempted and false is returned.
        var succeeded = false;
        ErrorHandler.WithErrorHandler(() =>
        {
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(vsaNo));
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImageActiveVsaNumber(vsaNo));

            succeeded = true;
        });

        return succeeded;
    }

    /// <summary>
    ///     Start automatic tuning
    /// </summary>
    /// <param name="vsaNo">Execution VSA No.</param>
    /// <param name="bufferClear">Clear in advance?</param>
    /// <param name="notifyChanged">Read settings in advance?</param>
    /// <returns>No error?</returns>
    private bool StartAutoTuning(short vsaNo, bool bufferClear, bool notifyChanged)
    {
        // An invalid tool is treated as kind NONE and returns false without any camera call.
        var vsaKind = teVSA_KIND.VSA_KIND_NONE;
        _vsaSettingAc.Load();
        if (_vsaSettingAc.GetValid(vsaNo))
        {
            vsaKind = _vsaSettingAc.GetType(vsaNo);
        }

        if (vsaKind == teVSA_KIND.VSA_KIND_NONE)
        {
            return false;
        }

        var succeeded = false;
        ErrorHandler.WithErrorHandler(() =>
        {
            // After tuning starts, the stored tables for the tool's kind are pushed to the camera:
            // 24 shape entries, or one area info block. Other kinds start tuning with no tables.
            ErrorHandler.VerifyAvlc(
                LogicCtrl.avlcStartAutoTuning(bufferClear, notifyChanged, GetBankSettingVsa(vsaNo)));

            switch (vsaKind)
            {
                case teVSA_KIND.VSA_KIND_SHAPE:
                {
                    for (short itemIndex = 0; itemIndex < 24; itemIndex++)
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetShapeTuningTable(
                            ShapeTuningTable[vsaNo, itemIndex], itemIndex));
                    }

                    break;
                }
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetAreaTuningInfo(ArerTuningTable[vsaNo]));
                    break;
                }
            }

            succeeded = true;
        });

        return succeeded;
    }

    /// <summary>
    ///     Automatic tuning execution
    /// </summary>
    private void ToolAutoTuningStart()
    {
        // Sets the first-boot flag before the mode change; tuning is then ended right away, which
        // stops the camera and notifies the manager.
        _firstBoot = true;
        ModeChange();
        ToolAutoTuningEnd();
    }

    /// <summary>
    ///     Whether the judgment threshold needs to be acquired
    /// </summary>
    /// <returns>No error?</returns>
    private bool NeedSetCurrentHsvThreshold()
    {
        // Returns true only for colour or monochrome area tools that have at least one non-null
        // picture. Shape tools, other kinds and empty or all-null picture lists give false.
        switch (ActiveToolData.VsaKind)
        {
            case teVSA_KIND.VSA_KIND_COLOR_AREA:
            case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
            {
                foreach (var regressionPicture in ActiveToolData.Picture)
                {
                    if (regressionPicture == null)
                    {
                        continue;
                    }

                    return true;
                }

                break;
            }
        }

        return false;
    }

    /// <summary>
    ///     End automatic tuning
    /// </summary>
    private void ToolAutoTuningEnd()
    {
        // Both camera calls share one handler, so if stopping the camera fails, free run is not
        // turned off. The finish notification and the panel flag still run either way.
        ErrorHandler.WithErrorHandler(() =>
        {
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFreeRun(false));
        });

        NotifyTatManagerFinish();
        OwnerImagePanel.ImageDrawClear = false;
    }

    /// <summary>
    ///     Change VSA tool
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event arguments</param>
    /// <returns>No error?</returns>
    public bool frmToolSelection_ActiveVsaChanged(object sender, ParamEventArgs e)
    {
        // Params[0] must hold a boxed short, or the unboxing cast throws. Returns false when the
        // tool is unchanged or either index is out of range.
        var activeNo = (short)e.Params[0];
        var activeData = ActiveToolData;
        var prevVsaNo = activeData.VsaNo;

        if (activeNo == prevVsaNo)
        {
            return false;
        }

        if (MAX_VSA_NUM <= activeNo || MAX_VSA_NUM <= prevVsaNo)
        {
            return false;
        }

        // The current data is stored back into its slot before switching. If the new slot is null,
        // ActiveToolData stays on the previous tool, yet the method still returns true.
        ToolDatas[prevVsaNo] = ActiveToolData;
        if (ToolDatas[activeNo] != null)
        {
            ActiveToolData = ToolDatas[activeNo];
        }

        return true;
    }

    /// <summary>
    ///     Add a log image for execution
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Event arguments</param>
    /// <returns>No error?</returns>
    private bool AddSelectLogImage(object sender, ParamEventArgs e)
    {
        // Both refusals return false, and e.Result tells the caller why: false while an
        // unregistered image exists, true when the image limit is reached.
        if (_pnlToolAutoTuning.IsExistUnregisteredImage)
        {
            e.Result = false;
            return false;
        }

        if (_pnlToolAutoTuning.IsMaxImage)
        {
            e.Result = true;
            return false;
        }

        var picture = new RegressionPicture
        {
            RegressionType = RegressionType.MonitorLog
        };

        // Builds a monitor-log picture from the logged image at AutoTuningLogIndex, using the
        // adjusted image, the logged image and the logged area.
        using (var loggedImageAc = new LoggedImageAccessor())
        {
            loggedImageAc.SetIndex(AutoTuningLogIndex);
            loggedImageAc.Load();

            var adjustWidth = loggedImageAc.GetAdjustWidth();
            var adjustHeight = loggedImageAc.GetAdjustHeight();
            var bytesOfPixel = loggedImageAc.GetBytesOfPixel();
            var bytesOfPixelMono = loggedImageAc.GetBytesOfPixelMono();
            var adjustImage = loggedImageAc.GetAdjustImage();
            // The mono buffers are passed as raw native pointers taken from the SWIG wrappers,
            // while the colour buffers are passed as the accessor returns them.
            var adjustImageMono = SWIGTYPE_p_unsigned_char.getCPtr(loggedImageAc.GetAdjustImageMono()).Handle;
            var loggedWidth = loggedImageAc.GetLoggedWidth();
            var loggedHeight = loggedImageAc.GetLoggedHeight();
            var loggedImage = loggedImageAc.GetLoggedImage();
            var loggedImageMono = SWIGTYPE_p_unsigned_char.getCPtr(loggedImageAc.GetLoggedImageMono()).Handle;
            var loggedArea = loggedImageAc.GetLoggedArea();

            teCMOS_TYPE cmosType;
            using (var scAc = new ShootingConditionAccessor())
            {
                scAc.Load();
                cmosType = scAc.GetColorType();
            }

            // A colour sensor gets both colour and mono data; any other sensor type gets only the
            // mono buffers.
            if (teCMOS_TYPE.CMOS_COLOR == cmosType)
            {
                picture.SetImageColor(adjustWidth, adjustHeight, bytesOfPixel, bytesOfPixelMono,
                    adjustImage, adjustImageMono, loggedWidth, loggedHeight, loggedArea,
                    loggedImage, loggedImageMono);
            }
            else
            {
                picture.SetImageMono(adjustWidth, adjustHeight, bytesOfPixelMono, adjustImageMono,
                    loggedWidth, loggedHeight, loggedArea, loggedImageMono);
            }
        }

        picture.Index = AutoTuningLogIndex;

        _addImageType = AddImageType.FromLogView;
        SelectPicture = picture;
        // The finish handler is attached before RegressionExecute starts, so the completion of the
        // run reaches RegressionFinishHandler.
        SelectPicture.RegressionFinishHandler = RegressionFinishHandler;
        SelectPicture.RegressionExecute();
        return true;
    }
}
