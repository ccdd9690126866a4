/*
 * Reads per-tool (VSA) settings from the shared `_vsaSettingAc` accessor and uses them to fill two
 * tables: `_baseHelperTable` with setting helpers and `ToolDatas` with tuning data. It also picks
 * the tool to tune, collects file-tuning result texts into two dictionaries and shows them, and
 * keeps window size, state and location in a static dictionary keyed by form name. Each settings
 * reader calls `Load` on `_vsaSettingAc` before querying it, so it sees the current tool state.
 * `GetBankSettingVsa` reads the helpers that `GetSettingAccessorTable` stored.
 * `InitActiveToolData` matches the `_firstValidVsaNo` chosen by `SetActiveVsaForTat` against the
 * `VsaNo` values written by `GetVsaInfoFromCamera`. `SaveFileTuneWarning` accumulates texts that
 * `ShowAutoTuneFinishMsg` displays and clears when called with the FileTune message type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    public partial class ToolAutoTuningManager : StateList<ToolAutoTuningManager.State>
    {
        /// <summary>
        /// 各VSAの設定管理(+保存用)
        /// </summary>
        public bool GetSettingAccessorTable()
        {
            // Reloads the shared accessor so the valid flags and kinds read in the loop below
            // reflect the current tool setup rather than a previous load.
            _vsaSettingAc.Load();

            //検出ツールのSettingAccessorを用意する.
            Int16 maxVsaIndex = _vsaSettingAc.GetMaxVsaCount();
            // Every slot from 0 to the maximum count minus one is visited. Invalid slots are
            // skipped and keep whatever entry `_baseHelperTable` already held from an earlier
            // call.
            for (Int16 index = 0; index < maxVsaIndex; index++)
            {
                if (_vsaSettingAc.GetValid(index))
                {
                    switch (_vsaSettingAc.GetType(index))
                    {
                        // Position tools leave their `_baseHelperTable` slot untouched.
                        // `GetBankSettingVsa` also returns null for this kind, so no helper is
                        // needed for it.
                        case teVSA_KIND.VSA_KIND_POS:
                            //位置決めツールは、設定を持たないのでAccessorは作らない.
                            break;

                        case teVSA_KIND.VSA_KIND_SHAPE:
                            // `SetIndex` must come before `Load` so the accessor reads this slot's
                            // settings. `MakeHelper` then fills the new helper, which is stored at
                            // the same index `GetBankSettingVsa` later uses.
                            var shapeVsaAcc = new ShapeVsaAccessor();                                          
                            shapeVsaAcc.SetIndex(index);
                            shapeVsaAcc.Load();
                            {
                                var shapeVsaSettingHelper = new ShapeVsaSettingHelper();
                                shapeVsaAcc.MakeHelper(shapeVsaSettingHelper);
                                _baseHelperTable[index] = shapeVsaSettingHelper;
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_COUNT:
                            // Same bind, load and fill sequence as the shape case, producing a
                            // count helper for this slot.
                            var countVsaAcc = new CountVsaAccessor();
                            countVsaAcc.SetIndex(index);
                            countVsaAcc.Load();
                            {
                                var countVsaSettingHelper = new CountVsaSettingHelper();
                                countVsaAcc.MakeHelper(countVsaSettingHelper);
                                _baseHelperTable[index] = countVsaSettingHelper;
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            // Same sequence for a colour area tool; the stored helper type
                            // differs, but all are read back through `GetData`.
                            var colorAreaVsaAcc = new ColorAreaVsaAccessor();                                                 
                            colorAreaVsaAcc.SetIndex(index);
                            colorAreaVsaAcc.Load();
                            {
                                var colorAreaVsaSettingHelper = new ColorAreaVsaSettingHelper();
                                colorAreaVsaAcc.MakeHelper(colorAreaVsaSettingHelper);
                                _baseHelperTable[index] = colorAreaVsaSettingHelper;
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            // Same sequence for a monochrome area tool.
                            var monoAreaVsaAcc = new MonoAreaVsaAccessor();                                              
                            monoAreaVsaAcc.SetIndex(index);
                            monoAreaVsaAcc.Load();
                            {
                                var monoAreaVsaSettingHelper = new MonoAreaVsaSettingHelper();
                                monoAreaVsaAcc.MakeHelper(monoAreaVsaSettingHelper);
                                _baseHelperTable[index] = monoAreaVsaSettingHelper;
                            }
                            break;

                        // Any other kind stops the scan at once and returns false. Slots before it
                        // have already been filled, and later slots are not processed.
                        default:
                            return false;
                    }
                }
            }
            // True means every valid slot had one of the five kinds handled above.
            return true;
        }

        /// <summary>
        /// vsaNoバンクのBankSettingVsaを返す
        /// </summary>
        public tsBANK_SETTING_VSA GetBankSettingVsa(short vsaNo)
        {
            // Reloads the accessor so the kind read below is current. The helper lookup itself
            // relies on the table built by `GetSettingAccessorTable`.
            _vsaSettingAc.Load();
            _vsaSettingAc.GetValid(vsaNo);

            // The four setting-carrying kinds return the data of the helper stored at `vsaNo`.
            // Position tools fall through to `default` and, like any other kind, return null.
            switch (_vsaSettingAc.GetType(vsaNo))
            {
                case teVSA_KIND.VSA_KIND_SHAPE:
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                case teVSA_KIND.VSA_KIND_COUNT:
                    return _baseHelperTable[vsaNo].GetData();
                // 理論上、下2つのタイプは到達できないはず.
                case teVSA_KIND.RESERVED_0:
                case teVSA_KIND.RESERVED_2:
                default:
                    return null;
            }
        }

        /// <summary>
        /// カメラ内に存在するVSAの情報をToolDatasを用いて取得する.
        /// また、アクティブツールに関する情報を取得する
        /// </summary>
        /// <returns>解析に失敗した場合false</returns>
        public bool GetVsaInfoFromCamera()
        {
            // The loop below rebuilds the per-slot tuning data from the freshly loaded camera
            // settings.
            _vsaSettingAc.Load();
            Int16 maxVsaIndex = _vsaSettingAc.GetMaxVsaCount();

            //カメラのツール情報を保持する
            for (Int16 index = 0; index < maxVsaIndex; index++)
            {
                if (_vsaSettingAc.GetValid(index))
                {
                    // Entries are created only when missing and are otherwise reused. Any field
                    // not assigned below, such as `IsSettingChanged` or `Picture`, keeps its value
                    // from earlier runs.
                    if (ToolDatas[index] == null)
                    {
                        ToolDatas[index] = new ToolAutoTuningData();
                    }

                    ToolDatas[index].VsaNo = index;
                    ToolDatas[index].ToolName = _vsaSettingAc.GetName(index);
                    ToolDatas[index].CameraVer = CameraVersion;
                    switch (_vsaSettingAc.GetType(index))
                    {
                        case teVSA_KIND.VSA_KIND_POS:
                            ToolDatas[index].VsaKind = teVSA_KIND.VSA_KIND_POS;
                            // Position and shape tools use the range 0 to
                            // `ONE_TOOL_MAX_TAT_PROGRESS` for their tuning progress.
                            ToolDatas[index].MinValue = 0;
                            ToolDatas[index].MaxValue = ONE_TOOL_MAX_TAT_PROGRESS;
                            //位置決め設定定義ブロック
                            using (var positionVsa = new PositionVsaAccessor())
                            {
                                positionVsa.Load();
                                ToolDatas[index].Score = positionVsa.GetScore();
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_SHAPE:
                            ToolDatas[index].VsaKind = teVSA_KIND.VSA_KIND_SHAPE;
                            ToolDatas[index].MinValue = 0;
                            ToolDatas[index].MaxValue = ONE_TOOL_MAX_TAT_PROGRESS;
                            //形状サーチ設定定義ブロック
                            using (var shapeVsaAcc = new ShapeVsaAccessor())
                            {
                                // Bound to this slot before loading so the score copied belongs to
                                // this shape tool.
                                shapeVsaAcc.SetIndex(index);
                                shapeVsaAcc.Load();
                                ToolDatas[index].Score = shapeVsaAcc.GetScore();
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_COUNT:
                            ToolDatas[index].VsaKind = teVSA_KIND.VSA_KIND_COUNT;
                            ToolDatas[index].MinValue = 0;
                            // チューニングの必要がないため、0終了以外であればよいため、約20まで検索するように下限探索
                            ToolDatas[index].MaxValue = 20;
                            //カウント設定定義ブロック
                            using (var countVsaAcc = new CountVsaAccessor())
                            {
                                countVsaAcc.SetIndex(index);
                                countVsaAcc.Load();
                                // This first value is always replaced in the branch below. With
                                // the upper count limit enabled it becomes the upper work count;
                                // otherwise it becomes 21, one above the `MaxValue` of 20 set
                                // above.
                                ToolDatas[index].LowerWorkCount = countVsaAcc.GetLowerWorkCount();
                                //カウント数による制御が有効である場合は、上限カウント数で初期設定する
                                ToolDatas[index].EnableUpperCountLimit = countVsaAcc.GetEnableUpperCountLimit();
                                if (countVsaAcc.GetEnableUpperCountLimit())
                                {
                                    ToolDatas[index].LowerWorkCount = countVsaAcc.GetUpperWorkCount();
                                }
                                else
                                {
                                    // チューニングの必要がないため、0終了以外であればよいため、約20まで検索する条件を設定
                                    ToolDatas[index].LowerWorkCount = 21;
                                }
                            }
                            break;

                        // Area tools set no `MinValue` or `MaxValue` here, so a reused entry keeps
                        // its earlier range and a new one keeps its defaults. The low threshold,
                        // high threshold and high-threshold type are copied from the tool.
                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            ToolDatas[index].VsaKind = teVSA_KIND.VSA_KIND_COLOR_AREA;
                            //面積測定ツール設定定義ブロック
                            using (var colorAreaVsaAcc = new ColorAreaVsaAccessor())
                            {
                                colorAreaVsaAcc.SetIndex(index);
                                colorAreaVsaAcc.Load();
                                ToolDatas[index].LowThreshold = colorAreaVsaAcc.GetLowThreshold();
                                ToolDatas[index].HiThreshold = colorAreaVsaAcc.GetHiThreshold();
                                ToolDatas[index].HiThresholdType = colorAreaVsaAcc.GetHiThresholdType();
                            }
                            break;

                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            // The monochrome case mirrors the colour area case, using a
                            // `MonoAreaVsaAccessor` bound to this slot.
                            ToolDatas[index].VsaKind = teVSA_KIND.VSA_KIND_MONOCHROME_AREA;
                            //面積測定ツール設定定義ブロック
                            using (MonoAreaVsaAccessor monoAreaVsaAcc = new MonoAreaVsaAccessor())
                            {
                                monoAreaVsaAcc.SetIndex(index);
                                monoAreaVsaAcc.Load();
                                ToolDatas[index].LowThreshold = monoAreaVsaAcc.GetLowThreshold();
                                ToolDatas[index].HiThreshold = monoAreaVsaAcc.GetHiThreshold();
                                ToolDatas[index].HiThresholdType = monoAreaVsaAcc.GetHiThresholdType();
                            }
                            break;

                        // An unknown kind returns false right away. Entries for earlier slots have
                        // already been updated, and later slots are left as they were.
                        default:
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Asks the logic controller to back up the bank settings. `VerifyAvlc` checks the returned
        /// code, all inside `ErrorHandler.WithErrorHandler`, which handles any error raised by that
        /// check.
        /// </summary>
        private void BackupBankSetting()
        {
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() => {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupBankSetting());
                    succeeded = true;
                });
        }

        /// <summary>
        /// Closes and drops the progress form first, so a later call finds it null and skips
        /// closing. Then, unless `_stateResult` is End, tells the auto-tuning form that tuning
        /// finished, passing an empty `ParamEventArgs`.
        /// </summary>
        private void RecoverSettingFinish()
        {
            if (_frmProgressBar != null)
            {
                _frmProgressBar.Close();
                _frmProgressBar = null;
            }

            if (StateResult.End != _stateResult)
            {
                if (_frmToolAutoTuning != null)
                {
                    _frmToolAutoTuning.AutoTuneFinishedHandler(null, new ParamEventArgs());
                }
            }
        }

        /// <summary>
        /// カメラ内のアクティブツールがチューニング対象となるように設定する.
        /// ただし、カメラ内のアクティブツールがチューニング対象外のときは、
        /// 形状、面積ツールのうち、有効な最初のツールをチューニング対象とする.
        /// </summary>
        /// <returns>
        /// 初期化に成功した場合　true
        /// 　　失敗した場合　false
        /// </returns>
        private bool SetActiveVsaForTat()
        {
            // Stays false only when the camera's active tool is invalid and no valid shape or area
            // tool is found by the scan below.
            bool result = false;
            _vsaSettingAc.Load();

            Int16 maxVsaIndex = _vsaSettingAc.GetMaxVsaCount();
            // Starts from the camera's active tool index.
            _firstValidVsaNo = _vsaSettingAc.GetActiveVsaIndex();

            // A valid active tool is kept whatever its kind; the kind is checked only in the
            // fallback scan.
            if (_vsaSettingAc.GetValid(_firstValidVsaNo))
            {
                result = true;
            }
            else
            {
                // Takes the lowest valid shape, colour area or monochrome area slot; count and
                // position tools are skipped. Example: slot 0 position, slot 1 count, slot 2 shape
                // gives 2. If nothing matches, `_firstValidVsaNo` keeps the invalid active index
                // and false is returned.
                for (Int16 index = 0; index < maxVsaIndex; index++)
                {
                    if (_vsaSettingAc.GetValid(index))
                    {
                        teVSA_KIND vsaKind = _vsaSettingAc.GetType(index);
                        if (teVSA_KIND.VSA_KIND_SHAPE == vsaKind ||
                            teVSA_KIND.VSA_KIND_COLOR_AREA == vsaKind ||
                            teVSA_KIND.VSA_KIND_MONOCHROME_AREA == vsaKind)
                        {
                            _firstValidVsaNo = index;
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the first non-null `ToolDatas` entry whose `VsaNo` equals `_firstValidVsaNo`. If no
        /// entry matches, `ActiveToolData` is left as it was.
        /// </summary>
        private void InitActiveToolData()
        {
            foreach (var toolData in ToolDatas)
            {
                if (toolData != null && _firstValidVsaNo == toolData.VsaNo)
                {
                    ActiveToolData = toolData;
                    break;
                }
            }
        }

        /// <summary>
        /// Counts valid slots of every kind by reloading the accessor and checking each index up to
        /// the maximum count.
        /// </summary>
        private int GetdVsaCount()//validなツール数.
        {
            int validVsaCount = 0; //pos,shap,area,count,cannyの全てが対象.
            _vsaSettingAc.Load();

            var maxVsaCount = _vsaSettingAc.GetMaxVsaCount();
            for (short vsaNo = 0; vsaNo < maxVsaCount; vsaNo++)
            {
                if (_vsaSettingAc.GetValid(vsaNo))
                {
                    validVsaCount++;
                }
            }
            return validVsaCount;
        }

        /// <summary>
        /// When `_firstValidVsaNo` equals 255, returns false without calling `SetActiveVsaNumber`;
        /// otherwise returns that call's result for the chosen tool.
        /// </summary>
        private bool ChangeValidVsa()
        {
            if (_firstValidVsaNo == 255)
            {
                return false;
            }
            return SetActiveVsaNumber(_firstValidVsaNo);
        }

        /// <summary>
        /// Turns one file-tuning result for the tool the registered-image accessor points at into a
        /// display text. Texts are grouped by message, so tools with the same outcome share one
        /// entry listing all their numbers.
        /// </summary>
        private void SaveFileTuneWarning(bool success, teTUNING_RESULT_DETAILS details)
        {
            // Reloads the registered-image accessor so the VSA index used for the number label and
            // the `ToolDatas` lookup is current.
            _registeredImageAc.Load();

            var tatMessage = AutoTuneMessage.MakeResultString(
                success, details, AutoTuneMessage.MessageType.FileTune);
            // The detail text followed by the simple text is the key for changed results, so
            // different changes for different tools stay apart.
            var detail = tatMessage.DetailMessage + tatMessage.SimpleMessage;
            var simple = tatMessage.SimpleMessage;
            // The tool's number label, built from a format resource and the VSA index of the
            // registered images.
            var vsaNo = string.Format(
                StringResources.SID_REGIST_WARNING_VSA_NO_FORMAT, _registeredImageAc.GetVsaIndex());
            switch (tatMessage.ResultType)
            {
                case AutoTuneMessage.TatResultType.Fail:
                    // Failures are keyed by the simple text only. The first tool creates the
                    // formatted entry with the prefix and its label; each later tool with the same
                    // text appends the separator and its own label. Example: tools 1 and 3 failing
                    // alike give one entry ending in label 1, the separator, then label 3.
                    if (!_ivmWarningDic.ContainsKey(simple))
                    {
                        var val = string.Format(StringResources.SID_MSG_TAT_RETUNE_FAILED,
                            StringResources.SID_REGIST_WARNING_VSA_PREFIX + vsaNo);
                        _ivmWarningDic.Add(simple, val);
                    }
                    else
                    {
                        _ivmWarningDic[simple] = _ivmWarningDic[simple]
                            + StringResources.SID_REGIST_WARNING_VSA_NO_SEPARATOR + vsaNo;
                    }
                    break;

                case AutoTuneMessage.TatResultType.Sucsess:
                case AutoTuneMessage.TatResultType.Warning:
                    // A changed setting is also recorded on the tool's data by setting
                    // `IsSettingChanged`, which later loads of `ToolDatas` preserve because
                    // entries are reused.
                    if (tatMessage.IsChanged)
                    {
                        if (!_ivmMessageDic.ContainsKey(detail))
                        {
                            // The shown text is the simple message, plus a new line and the detail
                            // when the detail is not empty, inserted into the changed-success
                            // format with the tool's label.
                            var val = string.Format(StringResources.SID_MSG_TAT_RETUNE_SUCCEEDED_CHANGE,
                                tatMessage.SimpleMessage + (tatMessage.DetailMessage.Length == 0 ?
                                    string.Empty : Environment.NewLine + tatMessage.DetailMessage),
                                StringResources.SID_REGIST_WARNING_VSA_PREFIX + vsaNo);
                            _ivmMessageDic.Add(detail, val);
                        }
                        else
                        {
                            _ivmMessageDic[detail] = _ivmMessageDic[detail]
                                + StringResources.SID_REGIST_WARNING_VSA_NO_SEPARATOR + vsaNo;
                        }
                        ToolAutoTuningData data = ToolDatas[_registeredImageAc.GetVsaIndex()];
                        bool beforeChanged = data.IsSettingChanged;
                        data.IsSettingChanged = true;
                    }
                    else
                    {
                        // Unchanged successes and warnings all share one key, the succeeded
                        // resource text itself. They collapse into a single entry whose wording
                        // comes from the first such tool, followed by every tool's label.
                        detail = StringResources.SID_MSG_TAT_RETUNE_SUCCEEDED;
                        if (!_ivmMessageDic.ContainsKey(detail))
                        {
                            var val = string.Format(StringResources.SID_MSG_TAT_RETUNE_SUCCEEDED,
                                tatMessage.SimpleMessage+ (tatMessage.DetailMessage.Length == 0 ? 
                                    string.Empty : Environment.NewLine + tatMessage.DetailMessage),
                                StringResources.SID_REGIST_WARNING_VSA_PREFIX + vsaNo);
                            _ivmMessageDic.Add(detail, val);
                        }
                        else
                        {
                            _ivmMessageDic[detail] = _ivmMessageDic[detail]
                                + StringResources.SID_REGIST_WARNING_VSA_NO_SEPARATOR + vsaNo;
                        }
                    }
                break;
            }
        }

        /// <summary>
        /// Copies every valid registered image of the current file-tuning target into the picture
        /// list of that target's `ToolDatas` entry. The row comes from `_tatFileTargetToolList` at
        /// `_tatFileTargetToolIndex`.
        /// </summary>
        private void SaveFileTuneResult()
        {
            var row = _tatFileTargetToolList[_tatFileTargetToolIndex];

            _registeredImageAc.Load();

            // Walks image slots from the highest index down to 0 and skips the invalid ones. A
            // negative maximum count minus one makes the loop run zero times.
            for (short i = (short)(_registeredImageAc.GetMaxCount() - 1); 0 <= i; i--)
            {
                if (_registeredImageAc.IsValidIndex(i))
                {
                    // Type, VSA index and thresholds are read once per tool and repeated in every
                    // picture. State, score and the unregistered flag come from slot `i`, whose
                    // index also becomes the picture's `Id`.
                    var picture = new RegressionPicture
                    {
                        VsaType = _registeredImageAc.GetActiveVsaType(),
                        VsaNum = _registeredImageAc.GetVsaIndex(),
                        TuningState = _registeredImageAc.GetState(i),
                        TuningIndex = i,
                        Id = i.ToString(),
                        TabStop = false,
                        Tolerance = _registeredImageAc.GetActiveVsaScore(i),
                        UnRegistered = _registeredImageAc.GetUnregistered(i),
                        EnableUpperThresholdLimit = _registeredImageAc.GetActiveVsaThreshold2State(),
                        LowThreshold = _registeredImageAc.GetActiveVsaThreshold1(),
                        HiThreshold = _registeredImageAc.GetActiveVsaThreshold2()
                    };

                    // Unregistered images carry a tolerance of 0 instead of their score.
                    if (picture.UnRegistered)
                    {
                        picture.Tolerance = 0;
                    }

                    // The sensor type decides the image layout. A colour sensor passes both colour
                    // and mono buffers; otherwise only mono buffers are passed. Mono buffers are
                    // handed over as raw native pointers from `getCPtr`.
                    teCMOS_TYPE cmosType;
                    using (var shootCondition = new ShootingConditionAccessor())
                    {
                        shootCondition.Load();
                        cmosType = shootCondition.GetColorType();
                    }
                    if(teCMOS_TYPE.CMOS_COLOR == cmosType)
                    {
                        picture.SetImageColor(
                            _registeredImageAc.GetAdjustWidth(),
                            _registeredImageAc.GetAdjustHeight(),
                            _registeredImageAc.GetBytesOfPixel(),
                            _registeredImageAc.GetBytesOfPixelMono(),
                            _registeredImageAc.GetAdjustImage(i),
                            SWIGTYPE_p_unsigned_char.getCPtr(_registeredImageAc.GetAdjustImageMono(i)).Handle,
                            _registeredImageAc.GetRegisteredWidth(i),
                            _registeredImageAc.GetRegisteredHeight(i),
                            _registeredImageAc.GetRegisteredArea(i),
                            _registeredImageAc.GetRegisteredImage(i),
                            SWIGTYPE_p_unsigned_char.getCPtr(_registeredImageAc.GetRegisteredImageMono(i)).Handle);
                    }
                    else
                    {
                        picture.SetImageMono(
                            _registeredImageAc.GetAdjustWidth(),
                            _registeredImageAc.GetAdjustHeight(),
                            _registeredImageAc.GetBytesOfPixel(),
                            SWIGTYPE_p_unsigned_char.getCPtr(_registeredImageAc.GetAdjustImageMono(i)).Handle,
                            _registeredImageAc.GetRegisteredWidth(i),
                            _registeredImageAc.GetRegisteredHeight(i),
                            _registeredImageAc.GetRegisteredArea(i),
                            SWIGTYPE_p_unsigned_char.getCPtr(_registeredImageAc.GetRegisteredImageMono(i)).Handle);                    }
#pragma warning disable S3010
                    // Stored at the same index as the registered slot, so picture `i` always
                    // matches image slot `i`.
                    ToolDatas[row].Picture[i] = picture;
#pragma warning restore S3010
                }
            }
        }

        /// <summary>
        /// Builds and shows the result box after a tune, image registration, image deletion or file
        /// load, and returns the user's choice from the final box.
        /// </summary>
        public DialogResult ShowAutoTuneFinishMsg
            (System.EventArgs e, AutoTuneMessage.MessageType msgType, Form form)
        {
            MessageBoxIcon icon = MessageBoxIcon.Asterisk;
            string message = string.Empty;
            AutoTuneMessage.TatMessage tatMessage = new AutoTuneMessage.TatMessage();

            // Only `MessageEventArgs` carry a result: a non-zero `LhsParam` means success and
            // `RhsParam` is the detail code. For any other args the message stays empty and the
            // icon stays Asterisk.
            if (e is MessageEventArgs)
            {
                bool success = (int)((MessageEventArgs)e).LhsParam != 0;
                var details = (teTUNING_RESULT_DETAILS)(int)((MessageEventArgs)e).RhsParam;
                tatMessage = AutoTuneMessage.MakeResultString(success, details, msgType);
                // A result that changed the tool's setting marks the active tool's data as
                // changed.
                if (tatMessage.IsChanged) {
                    ToolAutoTuningData data = ActiveToolData;
                    bool beforeChanged = data.IsSettingChanged;
                    data.IsSettingChanged = true;
                }
            }

            // File tuning keeps the Asterisk icon for its final box because its per-tool texts are
            // shown below with their own icons.
            if (e is MessageEventArgs && msgType != AutoTuneMessage.MessageType.FileTune)
            {
                switch (tatMessage.ResultType)
                {
                    case AutoTuneMessage.TatResultType.Sucsess:
                        icon = MessageBoxIcon.Asterisk;
                        break;
                    case AutoTuneMessage.TatResultType.Warning:
                    case AutoTuneMessage.TatResultType.Fail:
                        icon = MessageBoxIcon.Exclamation;
                        break;
                    default:
                        break;
                }
            }

            var button = MessageBoxButtons.OK;
            switch (msgType)
            {
                // Shows the simple text, plus the detail on a new line when present. A successful
                // registration offers OK and Cancel so the user can decline.
                case AutoTuneMessage.MessageType.ImageRegit:
                    if (!string.IsNullOrEmpty(tatMessage.DetailMessage + tatMessage.SimpleMessage))
                    {
                        message = tatMessage.SimpleMessage +
                                  (tatMessage.DetailMessage.Length == 0
                                      ? string.Empty
                                      : Environment.NewLine + tatMessage.DetailMessage);
                    }
                    if ((int)((MessageEventArgs)e).LhsParam != 0)
                    {
                        button = MessageBoxButtons.OKCancel;
                    }
                    break;
                // A non-failing deletion prefixes a retune confirmation to the result text. A
                // failing one shows the failed format with an empty tool label.
                case AutoTuneMessage.MessageType.ImageDelete:
                    if (!string.IsNullOrEmpty(tatMessage.DetailMessage + tatMessage.SimpleMessage))
                    {
                        if (tatMessage.ResultType != AutoTuneMessage.TatResultType.Fail)
                        {
                            message = StringResources.SID_TAT_MSG_CONFIRM_RETUNING
                                      + Environment.NewLine + tatMessage.SimpleMessage +
                                      (tatMessage.DetailMessage.Length == 0
                                           ? string.Empty
                                           : Environment.NewLine + tatMessage.DetailMessage);
                        }
                        else
                        {
                            message = string.Format(StringResources.SID_MSG_TAT_RETUNE_FAILED, string.Empty);
                        }
                    }
                    break;
                case AutoTuneMessage.MessageType.FileTune:

                    //タイプ違いでなければ読み込みエラー.
                    if (_tatFileTargetToolList.Count == 0)
                    {
                        IsTatFileTargetExsit = false;
                        AppCtrl.ShowMessageBox(
                            form,
                            StringResources.SID_ERROR_MSG_TAT_FILE_OPEN_ERROR_DIFFER_TOOL,
                            StringResources.SID_APPLICATION_NAME,
                              MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation
                        );

                        return DialogResult.Cancel;
                    }

                    IsTatFileTargetExsit = true;

                    //タイプ違いなら下記のメッセージを表示
                    bool existErrorTool = false;
                    // If any tool present in the bank is missing from the target list, the file
                    // had tools of a different type, and a warning replaces the completion
                    // confirmation.
                    foreach (short toolNo in _tatFileExsitBankToolList)
                    {
                        if (!_tatFileTargetToolList.Contains(toolNo))
                        {
                            existErrorTool = true;
                            break;
                        }
                    }
                    if (existErrorTool)
                    {
                        message = StringResources.SID_MSG_TAT_FILE_WARNING_OPEN_DIFFER_TOOL;
                        button = MessageBoxButtons.OK;
                    }
                    else
                    {
                        message = StringResources.SID_TAT_MSG_CONFIRM_FINISH_FILE_LOAD;
                    }
                    // Every collected failure is shown with an Exclamation icon, then the
                    // dictionary is cleared so the next file load starts empty.
                    if (_ivmWarningDic.Count > 0)
                    {
                        foreach (var val in _ivmWarningDic)
                        {
                            // An owner form closed while earlier boxes were open is replaced by
                            // null, so no box is given a disposed owner.
                            if (form != null && form.IsDisposed)
                            {
                                form = null;
                            }
                            AppCtrl.ShowMessageBox(
                                form,
                                val.Value,
                                StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation
                                );
                        }
                        _ivmWarningDic.Clear();
                    }
                    // Every collected success or change text is shown with an Asterisk icon, then
                    // that dictionary is cleared as well.
                    if (_ivmMessageDic.Count > 0)
                    {
                        foreach (var val in _ivmMessageDic)
                        {
                            if (form != null && form.IsDisposed)
                            {
                                form = null;
                            }
                            AppCtrl.ShowMessageBox(
                                form,
                                val.Value,
                                StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                                );
                        }
                        _ivmMessageDic.Clear();
                    }
                    break;
                case AutoTuneMessage.MessageType.None:
                    break;
                default:
                    break;
            }
            // Same disposed-owner check before the final box. For file tuning this final box
            // appears only after all per-tool boxes have been shown.
            if (form != null && form.IsDisposed)
            {
                form = null;
            }
            return AppCtrl.ShowMessageBox(
                form,
                message,
                StringResources.SID_APPLICATION_NAME,
                button,
                icon);
        }

        /// <summary>
        /// Shows the file-load failure box owned by `OwnerForm`; the user's answer is not used.
        /// </summary>
        private void FileLoadError()
        {
            AppCtrl.ShowMessageBox(
                OwnerForm,
                StringResources.SID_TAT_MSG_CONFIRM_FAILD_FILE_LOAD,
                StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation
            );
            return;
        }

        /// <summary>
        /// The key is the form name followed by all extra keys joined with nothing between them;
        /// for example, name `Frm` with keys "1" and "x" gives `Frm1x`. An existing entry is
        /// updated in place.
        /// </summary>
        public static void SaveFormInfo(Form form, params string[] extKeys)
        {
            string key = form.Name;
            foreach (string str in extKeys)
            {
                key += str;
            }

            FormInfo info = _formInfoDic.ContainsKey(key) ?
                _formInfoDic[key] : new FormInfo();

            // The location is saved for every window state.
            info.Location = form.Location;

            switch (form.WindowState)
            {
                case FormWindowState.Normal:
                    info.Size = form.Size;
                    info.WindowState = FormWindowState.Normal;
                    break;
                // Minimized and maximized forms save their restore-bounds size, so the normal size
                // is remembered rather than the minimized or maximized one.
                case FormWindowState.Minimized:
                    info.Size = new Size(
                        form.RestoreBounds.Width,
                        form.RestoreBounds.Height);
                    //最小化で閉じた時は、Normalで起動する
                    info.WindowState = FormWindowState.Normal;
                    break;
                case FormWindowState.Maximized:
                    info.Size = new Size(
                        form.RestoreBounds.Width,
                        form.RestoreBounds.Height);
                    info.WindowState = FormWindowState.Maximized;
                    break;
                default:
                    break;
            }
            
            // 一度使ったwindowsはWindowStateが消されるので、再格納する.
            if (!_formInfoDic.ContainsKey(key))
            {
                _formInfoDic.Add(key, info);
            }
        }

        /// <summary>
        /// Rebuilds the same key as `SaveFormInfo` and applies the saved size and state. If no
        /// entry exists, the form is left unchanged.
        /// </summary>
        public static void LoadFormInfo(Form form, params string[] extKeys)
        {
            string key = form.Name;
            foreach (string str in extKeys)
            {
                key += str;
            }
            if (_formInfoDic.ContainsKey(key))
            {
                var info = _formInfoDic[key];
                form.Size = info.Size;
                form.WindowState = info.WindowState;
                // An empty location is treated as none saved. Otherwise the location is applied
                // and `StartPosition` is set to Manual so the form opens at that location.
                if (info.Location != Point.Empty)
                {
                    form.Location = info.Location;
                    form.StartPosition = FormStartPosition.Manual;
                }
            }
        }

        /// <summary>
        /// Resets only the saved locations to `Point.Empty` and keeps the entries. The next
        /// `LoadFormInfo` then restores size and state but leaves the start position to the form.
        /// </summary>
        public static void ClearFormInfo()
        {
            foreach (var item in _formInfoDic)
            {
                item.Value.Location = Point.Empty;
            }
        }

    }
}
