/*
 * Hosts a camera image view together with a toolbar for zoom, display pattern, trigger, free run
 * and saving, plus an info strip showing the image kind, the judgment icon, trigger text,
 * processing time and an auto-tuning button. Assigning DisplayMode is the central step: it reloads
 * the accessors, picks the image kind and visible panels, and rebuilds the pattern combo and the
 * trigger buttons; other setters reassign the same mode just to force this full refresh. NewImage
 * runs on new-image and active-VSA messages, after size changes and when an error notification
 * clears; it reads the loaded accessors, updates messages, icon and labels, repaints, and then
 * reports the VRAM transfer as completed. The pattern chosen for each display mode and VSA kind is
 * kept in _displayPatternMemo, seeded from _dispsPatternInit by enum position, and applied by
 * requesting _setVsaDispPatternCommand. Most readers call LoadAccessors first, and the panel
 * detaches from MainWindow's ErriError event only in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Commands;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Running.States;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    #region カメラ画像表示パネルクラス

    /// <summary>
    /// カメラ画像表示パネルクラス
    /// </summary>
    [Description("カメラ画像表示パネルクラス")]
    [Designer("System.Windows.Forms.Design.ControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    public class ImageDisplayPanel : ImageDisplayPanelBase
    {
        /// <summary>
        /// バンクインデックス無効値
        /// </summary>
        public const short BANK_INVALID_INDEX = 255;

        #region プロパティ

        /// <summary>
        /// カメラ画像表示パネル描画モードの取得・設定
        /// </summary>
        [Browsable(true)]
        [Description("カメラ画像表示パネル描画モードの取得・設定")]
        [Category("表示")]
        public ImageDisplayMode DisplayMode
        {
            get
            {
                return _dispMode;
            }
            set
            {
                // The cursor is reset only when the mode really changes. ActiveTempBankIndex,
                // ImageDrawClear and ImageDrawStop reassign the current mode just to rerun this
                // setter, and in that case the cursor chosen by the image view stays as it is.
                if (value != _dispMode)
                {
                    SetCursor(null);
                }

                // The mode is stored before the IsDisposed and accessor checks. A disposed panel,
                // or one whose accessors are not yet valid, therefore still reports the mode last
                // requested, but none of its controls are updated.
                _dispMode = value;

                if (IsDisposed)
                {
                    return;
                }

                // LoadAccessors returns false only when Program.IsValidAccessor is false. In that
                // case the setter stops after storing the mode, and a later reassignment of
                // DisplayMode is needed to bring the toolbar and panels in line with it.
                if (!LoadAccessors())
                {
                    return;
                }

                // 運転画面の場合のみ表示パターンの初期化を行う
                InitRunningDisplayPattern();

                // The info strip and the zoom controls are made visible for every mode. Only the
                // pattern combo, the trigger buttons, the save buttons and the inner info panels
                // vary with the mode, through the update calls that follow.
                pnlInfo.Visible = true;
                // 微調整ツールバーのボタン状態を更新
                toolBtnSmall.Visible = toolBtnLarge.Visible = toolBtnFit.Visible = toolLblZoomRate.Visible = true;

                // The order of these calls matters. UpdateDisplayKindPanel sets _dispKind, which
                // LoadAccessors (called inside UpdateDisplayPattern) reads to decide whether the
                // registered-image accessors are loaded. UpdateDisplayPattern rebuilds
                // _patternParam, which SetVsaDisplayPatternAll then walks. The trigger-button
                // update also has to come before UpdateSeparatorVisible, which reads the
                // visibility it sets.
                UpdateMessageSimulating(_dispMode);
                UpdateDisplayKindPanel(_dispMode);
                UpdateDisplayPattern(_dispMode);
                UpdateManualTriggerFreeRun(_dispMode);
                UpdateTriggerErrorDisplay(_dispMode);
                // The picture type comes from the view-info accessor that LoadAccessors has just
                // reloaded. UpdateToolBar only changes scroll bars and toolbar visibility when the
                // type differs from _lastPictureTypes.
                UpdateToolBar(_viewInfoAccessor.GetPictureType());
                UpdateZoomStates();

                // This only acts in SettingMenu mode. There it pushes the remembered pattern of
                // every VSA kind whose pattern appears in the freshly built _patternParam list.
                SetVsaDisplayPatternAll(_dispMode);

                // This runs last because it copies the visibility that the calls above gave the
                // pattern combo, the trigger buttons and the save buttons onto their separators.
                UpdateSeparatorVisible();

                // The trapezoid correction line is drawn only in TrapezoidModify.
                // TrapezoidModifySim and TrapezoidModifyAdjust leave it off.
                ctlImageDisplay.ShowTrapezoidModifyLine = ImageDisplayMode.TrapezoidModify == _dispMode;

                // This runs after every visibility change above, so the image view recomputes its
                // window against the final layout of the toolbar and the info strip.
                ctlImageDisplay.RecalcWindow(); // こっそり更新（画像のみ）
            }
        }

        /// <summary>
        /// アクティブ一時バンクインデックス
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public short ActiveTempBankIndex
        {
            get { return _activeTempBankIndex; }
            set
            {
                // Assigning the same index does nothing. A new index reruns the DisplayMode setter
                // so that LoadAccessors can load _temporaryBankAccessor for it (this happens only
                // in Program mode), and then NewImage redraws with the new bank's data.
                if (value != _activeTempBankIndex)
                {
                    _activeTempBankIndex = value;
                    DisplayMode = _dispMode;
                    NewImage();
                }
            }
        }

        /// <summary>
        /// 画像描画クラスのインスタンス
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ImageDisplay ImageDisplay { get { return ctlImageDisplay; } }

        /// <summary>
        /// 描画するかの設定取得
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public bool ImageDrawClear
        {
            get { return ctlImageDisplay.DrawClear; }
            set
            {
                // XOR of two bools is true only when they differ, so the body runs only when the
                // flag actually flips. Assigning the current value leaves the image view
                // untouched.
                if (value ^ ctlImageDisplay.DrawClear)
                {
                    ctlImageDisplay.DrawClear = value;
                    if (IsDisposed)
                    {
                        return;
                    }

                    // Only switching clearing off triggers the full DisplayMode refresh. While
                    // clearing is on, message handlers such as the active-VSA ones skip their
                    // redraw, so the refresh rebuilds anything they missed.
                    if (!ctlImageDisplay.DrawClear)
                    {
                        DisplayMode = _dispMode;
                    }
                }
            }
        }

        /// <summary>
        /// 描画を一時停止するかの設定取得
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public bool ImageDrawStop
        {
            get { return ctlImageDisplay.DrawStop; }
            set
            {
                // Same flip-only rule as ImageDrawClear. Resuming drawing reruns the DisplayMode
                // setter, while pausing only sets the image view flag.
                if (value ^ ctlImageDisplay.DrawStop)
                {
                    ctlImageDisplay.DrawStop = value;
                    if (IsDisposed)
                    {
                        return;
                    }

                    // Reassigning DisplayMode here rebuilds the panels, the pattern combo and the
                    // toolbar from current accessor data after the pause.
                    if (!ctlImageDisplay.DrawStop)
                    {
                        DisplayMode = _dispMode;
                    }
                }
            }
        }

        /// <summary>
        /// トリガエラーメッセージ表示フラグの取得・設定
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [ReadOnly(true)]
        public bool ShowMessageTriggerError
        {
            get { return ctlImageDisplay.ShowMessageTriggerError; }
            set { ctlImageDisplay.ShowMessageTriggerError = value; }
        }

        /// <summary>
        /// 自動調整ボタンの派有効無効状態プロパティ
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        [ReadOnly(true)]
        public bool AutoTunningButtonEnabled
        {
            get { return btnToAutoTunning.Enabled; }
            set { btnToAutoTunning.Enabled = value; }
        }

        /// <summary>
        /// 拡大表示ツールボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripButton ToolBtnLarge { get { return toolBtnLarge; } }

        /// <summary>
        /// 縮小表示ボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripButton ToolBtnSmall { get { return toolBtnSmall; } }

        /// <summary>
        /// 全体表示ボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripButton ToolBtnFit { get { return toolBtnFit; } }

        /// <summary>
        /// 表示パターン選択コンボボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripComboBox ToolCmbDisplayPattern { get { return toolCmbDisplayPattern; } }

        /// <summary>
        /// トリガ出力ボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripButton ToolBtnManualTrigger { get { return toolBtnManualTrigger; } }

        /// <summary>
        /// 保存ボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripButton ToolBtnSaveImage { get { return toolBtnSaveImage; } }

        /// <summary>
        /// 保存先フォルダボタン取得プロパティ
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public ToolStripSplitButton ToolBtnSaveFolder { get { return toolBtnSaveFolder; } }

        /// <summary>
        /// 表示パターンコンボボックスのパラメータプロパティ取得
        /// </summary>
        public DisplayPatternParam[] PatternParam
        {
            get { return _patternParam; }
        }

        /// <summary>
        /// 現在の表示パターン取得
        /// </summary>
        public teVSA_DISPLAY_PATTERNS DisplayPattern
        {
            get
            {
                // The sentinel VSA_DISP_PATTERN_INVALID_LAST is returned when no list is built,
                // nothing is selected, or the combo index lies beyond _patternParam.
                // UpdateDisplayPattern compares against this sentinel to decide when to fall back
                // to the remembered pattern.
                if (_patternParam == null || toolCmbDisplayPattern.SelectedIndex < 0 ||
                    _patternParam.Length <= toolCmbDisplayPattern.SelectedIndex)
                {
                    return teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST;
                }

                // The pattern is looked up by the combo's position in _patternParam. The combo
                // items and the array must therefore stay in the same order, which
                // UpdateDisplayPattern and RenewDisplayPattern ensure by filling the items from
                // the array.
                return _patternParam[toolCmbDisplayPattern.SelectedIndex].VsaDisplayPattern;
            }
        }

        /// <summary>
        /// トリガ待ちメッセージ表示フラグの取得・設定
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [ReadOnly(true)]
        private bool ShowMessageWaitForTrigger
        {
            get { return ctlImageDisplay.ShowMessageWaitForTrigger; }
            set
            {
                // Only the image view flag is updated. NewImage sets this flag on each new image
                // when the picture type is live and the master-image accessor reports that it is
                // waiting for a trigger.
                if (value ^ ctlImageDisplay.ShowMessageWaitForTrigger)
                {
                    ctlImageDisplay.ShowMessageWaitForTrigger = value;
                }
            }
        }

        /// <summary>
        /// 画像更新OFFメッセージ表示フラグの取得・設定
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [ReadOnly(true)]
        private bool ShowMessageImageRenewOff
        {
            get { return ctlImageDisplay.ShowMessageImageRenewOff; }
            set
            {
                // A change of this flag can change save-button visibility, because UpdateSaveImage
                // hides the save buttons in Running mode while the renew-off message is shown. The
                // toolbar is therefore refreshed right away, but only while drawing is neither
                // cleared nor stopped.
                if (value ^ ctlImageDisplay.ShowMessageImageRenewOff)
                {
                    ctlImageDisplay.ShowMessageImageRenewOff = value;
                    if (!ImageDrawClear && !ImageDrawStop)
                    {
                        _viewInfoAccessor.Load();
                        UpdateToolBar(_viewInfoAccessor.GetPictureType());
                    }
                }
            }
        }

        /// <summary>
        /// マスター未登録メッセージ表示フラグの取得・設定
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [ReadOnly(true)]
        private bool ShowMessageMasterUnregistration
        {
            get { return ctlImageDisplay.ShowMessageMasterUnregistration; }
            set
            {
                if (value ^ ctlImageDisplay.ShowMessageMasterUnregistration)
                {
                    // On a change, view info is reloaded and the toolbar is hidden both for
                    // picture type NONE and while the master-unregistered message is shown.
                    // UpdateToolBar applies the same rule when the picture type changes.
                    ctlImageDisplay.ShowMessageMasterUnregistration = value;
                    _viewInfoAccessor.Load();
                    toolstripImagingTool.Visible = (tePICTURE_TYPES.PICTURE_TYPE_NONE != _viewInfoAccessor.GetPictureType()) &&
                                                   !ctlImageDisplay.ShowMessageMasterUnregistration;
                    // The pattern list is rebuilt because in SettingMenu mode UpdateDisplayPattern
                    // hides the combo whenever this message is shown.
                    if (!ImageDrawClear && !ImageDrawStop)
                    {
                        UpdateDisplayPattern(_dispMode);
                    }
                }
            }
        }

        /// <summary>
        /// 確認用基準未登録メッセージ表示フラグの取得・設定
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ShowMessageRegressionUnregistration
        {
            get { return ctlImageDisplay.ShowMessageRegressionUnregistration; }
            set
            {
                // When the flag flips during active drawing, the pattern list is rebuilt. In
                // JudgmentAdjustRegression and AutotuningRegistered the combo is hidden while this
                // message is shown, and NewImage then shows the invalid judgment icon.
                if (value ^ ctlImageDisplay.ShowMessageRegressionUnregistration)
                {
                    ctlImageDisplay.ShowMessageRegressionUnregistration = value;
                    if (!ImageDrawClear && !ImageDrawStop)
                    {
                        UpdateDisplayPattern(_dispMode);
                    }
                }
            }
        }

        #endregion プロパティ

        #region 定数

        /// <summary>
        /// デフォルト表示パターンコンボボックスパラメータ(ALL PASS)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_VSA_NONE = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH, StringResources.SID_BASE_VIEW_CMB_THROUGH),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME, StringResources.SID_BASE_VIEW_CMB_SIMPLE),
        };

        /// <summary>
        /// 全表示パターンコンボボックスパラメータ(ゾーン画面なし)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_ZONE1_ONLY_FULLPARAM = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH, StringResources.SID_BASE_VIEW_CMB_THROUGH),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME, StringResources.SID_BASE_VIEW_CMB_SIMPLE),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1, StringResources.SID_BASE_VIEW_CMB_ZONE),
        };

        /// <summary>
        /// 全表示パターンコンボボックスパラメータ(ゾーン画面あり)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_ZONE2_FULLPARAM = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH, StringResources.SID_BASE_VIEW_CMB_THROUGH),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME, StringResources.SID_BASE_VIEW_CMB_SIMPLE),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1, StringResources.SID_BASE_VIEW_CMB_ZONE1),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2, StringResources.SID_BASE_VIEW_CMB_ZONE2),
        };

        /// <summary>
        /// 設定用表示パターンコンボボックスパラメータ(ゾーン画面なし)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_ZONE1_ONLY_SETTINGPARAM = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME, StringResources.SID_BASE_VIEW_CMB_SIMPLE),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1, StringResources.SID_BASE_VIEW_CMB_ZONE),
        };

        /// <summary>
        /// 設定用表示パターンコンボボックスパラメータ(ゾーン画面あり)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_ZONE2_SETTINGPARAM = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME, StringResources.SID_BASE_VIEW_CMB_SIMPLE),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1, StringResources.SID_BASE_VIEW_CMB_ZONE1),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2, StringResources.SID_BASE_VIEW_CMB_ZONE2),
        };

        /// <summary>
        /// 表示パターンコンボボックスパラメータ(ゾーン画面なし)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_ZONE1_ONLY_NOWINDOWPARAM = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1, StringResources.SID_BASE_VIEW_CMB_ZONE),
        };

        /// <summary>
        /// 表示パターンコンボボックスパラメータ(ゾーン画面あり)
        /// </summary>
        public static readonly DisplayPatternParam[] PATTERN_ZONE2_NOWINDOWPARAM = new DisplayPatternParam[]
        {
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1, StringResources.SID_BASE_VIEW_CMB_ZONE1),
            new DisplayPatternParam(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2, StringResources.SID_BASE_VIEW_CMB_ZONE2),
        };

        /// <summary>
        /// チェック表示ボタンの背景色
        /// </summary>
        protected static readonly Color BUTTON_CHECKED_BACKGRAND_COLOR = Color.FromArgb(196, 225, 255);       // 画面色:水色

        /// <summary>
        /// Passed to Process.Start together with the quoted save folder when the folder button is
        /// clicked.
        /// </summary>
        private const string EXPLORER_EXE_NAME = "explorer.exe";
        /// <summary>
        /// Used both as the balloon tooltip's display time and as tmToolTip's interval. Each is
        /// 2000 ms, after which the timer re-enables the item tooltips of the tool strip.
        /// </summary>
        private const int TOOLTIP_SHOWTIME = 2000;
        private const int INVALID_INDEX = -1;

        /// <summary>
        /// Compared with the length of the folder read from the registry before anything is
        /// created. For example, a 235-character folder is rejected with the save-failed tooltip,
        /// while a 234-character one is accepted.
        /// </summary>
        private const int FOLDER_NAME_MAX_LENGTH = 234; // BACKUPやPROGRAMを含めておおよそフォルダパスが全体で259文字以下になるように制限
        /// <summary>
        /// GetScreenCaptureFullFileName tries the plain name, then suffixes -01 through -10. When
        /// the counter reaches 11 it returns an empty string, and the save is then reported as
        /// failed.
        /// </summary>
        private const int CAPTURE_SAME_NAME_RETRY_COUNT = 10;

        /// <summary>
        /// The capture name is built without an extension. These three suffixes are the ones
        /// checked for an existing file, and a match on any of them forces the next numbered name.
        /// </summary>
        private const string FILE_EXT_IVP = ".ivp";
        private const string FILE_EXT_BMP = ".bmp";
        /// <summary>
        /// The screenshot of the whole form is saved under the capture name plus this suffix, after
        /// the capture command has succeeded.
        /// </summary>
        private const string FILE_EXT_SCREEN_BMP = "_screen.bmp";

        #endregion 定数

        #region 列挙型

        /// <summary>
        /// カメラ画像表示パネルの表示モード
        /// </summary>
        public enum ImageDisplayMode
        {
            /// <summary>
            /// The order of these members matters: _dispsPatternInit is indexed by (int)mode, so it
            /// holds one default per member before Num, 46 entries. Inserting or moving a member
            /// without changing that array in the same way shifts every default pattern, and
            /// InitDisplayPatternMemo would seed the wrong ones.
            /// </summary>
            Invalid,
            Running,
            JudgmentAdjustRunning,
            JudgmentAdjustRegression,
            /// <summary>
            /// In this mode GetVsaIndex reads the simulator log, LoadAccessors loads the active
            /// simulator log entry, and the pattern combo is refreshed in place by
            /// RenewDisplayPattern.
            /// </summary>
            RunningSimulation,
            /// <summary>
            /// When a simulation is running, this mode shows the select-simulation-image message.
            /// Its default pattern is the INVALID_LAST sentinel, and its info panels are all
            /// hidden.
            /// </summary>
            RunningSimulationInvalid,
            NaviStep1TriggerExternalSetting,
            NaviStep1TriggerInternalSetting,
            NaviStep1BrightAdjust,
            NaviStep1FocusAdjust,
            NaviStep1ImageSize,
            NaviStep1ColorFilter,
            NaviStep1InternalLight,
            NaviStep1Sim,
            NaviStep2RegistBefore,
            NaviStep2RegistAfter,
            NaviStep2BrightAdjust,
            NaviStep2BrightAdjustEditing,
            NaviStep2BrightAdjustTest,
            NaviStep3ToolSetting,
            NaviStep3SearchArea,
            NaviStep3MaskSetting,
            NaviStep3TestAdjust,
            NaviStep3AreaLive,
            NaviStep4ToolSettingTop,
            NaviStep4ToolSetting,
            NaviStep4SearchArea,
            NaviStep4MaskSetting,
            NaviStep4TestAdjust,
            NaviStep5OutputSetting,
            SettingMenu,
            /// <summary>
            /// For this mode and AutotuningImageLog, the VSA index and kind come from the image
            /// buffer instead of the active VSA settings. This mode also shows the auto-tuning
            /// panel when no simulation is running.
            /// </summary>
            ImageLogs,
            /// <summary>
            /// In this mode the temporary bank selected through ActiveTempBankIndex supplies the
            /// trigger text, the valid VSA count and the master-image check.
            /// </summary>
            Program,
            TrapezoidModify,
            TrapezoidModifySim,
            TrapezoidModifyAdjust,
            WhiteBalance,
            AutotuningToolSelecting,
            AutotuningExecuting,
            AutotuningRegistLive,
            AutotuningRegistIvp,
            AutotuningImageLog,
            AutotuningImageLogIvp,
            AutotuningRegistering,
            AutotuningRegistered,
            /// <summary>
            /// Treated like Running for the info strip (result kind with the trigger and process
            /// panels). Its pattern combo, however, is refreshed through RenewDisplayPattern like
            /// the simulation modes.
            /// </summary>
            Simulator,

            /// <summary>
            /// 要素数
            /// </summary>
            Num,
        }

        /// <summary>
        /// 表示するパネルの種類(インスペクター用。SmartタブはResultsゾーン用)
        /// </summary>
        private enum ImageDisplayKind
        {
            /// <summary>
            /// 無効
            /// </summary>
            Invalid,

            /// <summary>
            /// ライブ
            /// </summary>
            Live,

            /// <summary>
            /// マスター
            /// </summary>
            Master,

            /// <summary>
            /// テスト
            /// </summary>
            Test,

            /// <summary>
            /// 結果
            /// </summary>
            Result,

            /// <summary>
            /// 履歴
            /// </summary>
            Logs,

            /// <summary>
            /// 確認用基準
            /// </summary>
            Regression,

            /// <summary>
            /// 登録中
            /// </summary>
            Registering,

            /// <summary>
            /// 基準登録後
            /// </summary>
            Registered,

            /// <summary>
            /// シミュレーション中
            /// </summary>
            Simulation,
        }

        /// <summary>
        /// 表示パターンコンボボックスパラメータ用列挙
        /// </summary>
        private enum DisplayPatternParamKind
        {
            /// <summary>
            /// 全参照時の表示パターンコンボボックスパラメータ
            /// </summary>
            Full,

            /// <summary>
            /// 測定設定用の表示パターンコンボボックスパラメータ
            /// </summary>
            Setting,

            /// <summary>
            /// ゾーン画面ありの場合の表示パターンコンボボックスパラメータ
            /// </summary>
            NoWindow,
        }

        /// <summary>
        /// 表示パターンコンボボックスパラメータ用列挙
        /// </summary>
        private enum DisplayPatternParamZoneKind
        {
            /// <summary>
            /// ゾーン画面なし
            /// </summary>
            Zone1Only,

            /// <summary>
            /// ゾーン画面あり
            /// </summary>
            Zone2,
        }

        #endregion 列挙型

        #region メンバ変数

        /// <summary>
        /// 表示モード
        /// </summary>
        private ImageDisplayMode _dispMode;
        
        /// <summary>
        /// 上段の表示種類
        /// </summary>
        private ImageDisplayKind _dispKind = ImageDisplayKind.Invalid;

        /// <summary>
        /// アクティブ一時バンク
        /// </summary>
        private short _activeTempBankIndex = BANK_INVALID_INDEX;


        /// <summary>表示パターン設定用のコンボボックスパラメーター</summary>
        private DisplayPatternParam[] _patternParam;

        /// <summary>ツールチップ表示中</summary>
        private bool _toopTipShowedFlag;

        /// <summary>コンボボックスに表示している画像バッファの画像の種類</summary>
        private teVSA_KIND _lastVsaKind;

        /// <summary>
        /// 前回のピクチャータイプ
        /// </summary>
        private tePICTURE_TYPES _lastPictureTypes = tePICTURE_TYPES.PICTURE_TYPE_INVALID_LAST;


        /// <summary>
        /// トリガ回数記憶用の変数
        /// </summary>
        private uint _lastTriggerCount = 0;
		
        /// <summary>
        /// トリガインジケーター表示状態記憶用の変数
        /// </summary>
        private bool _lastTriggerIndicator = false;
		
        /// <summary>前回描画ステート</summary>
        private teSENSOR_DETECT _lastSensorDetect = teSENSOR_DETECT.SENSOR_DETECT_MAX;
		
        /// <summary>フリーランボタン表示状態記憶用の変数</summary>
        private bool _freeRunOnVisibleFlag;
				
        /// <summary>トリガボタン表示状態記憶用の変数</summary>
        private bool _manualTriggerVisibleFlag;

        /// <summary>画像バッファが有効な状態か判断するフラグ</summary>
        private bool _validImageBufferAc;


        /// <summary>運転有効か判断するフラグ</summary>
        private bool _validRunningAc;

        /// <summary>表示パターンのメモ</summary>
        private readonly Dictionary<ImageDisplayMode, Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS>> _displayPatternMemo = new Dictionary<ImageDisplayMode, Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS>>();

        /// <summary>ツールチップ</summary>
        private readonly ToolTip _toolTip = new ToolTip();

        #endregion メンバ変数

        #region イベント定義

        #region 表示パターンが変更されたとき起こるイベント

        /// <summary>
        /// 表示パターンが変更されたとき起こるイベントのデリゲート
        /// </summary>
        private DisplayPatternEventHandler _DisplayPatternChanged;

        /// <summary>
        /// 表示パターンが変更されたとき起こるイベント
        /// </summary>
        public event DisplayPatternEventHandler DisplayPatternChanged
        {
            add
            {
                // The public event is backed by a private delegate field, which
                // DisplayPattern_Changed checks for null before invoking.
                _DisplayPatternChanged += value;
            }

            remove
            {
                _DisplayPatternChanged -= value;
            }
        }

        #endregion 表示パターンが変更されたとき起こるイベント

        #region パネル メニューの状態が変更されたとき起こるイベント

        /// <summary>
        /// パネル メニューの状態が変更されたとき起こるイベントのデリゲート
        /// </summary>
        private EventHandler _MenuStateChanged;

        /// <summary>
        /// パネル メニューの状態が変更されたとき起こるイベント
        /// </summary>
        public event EventHandler MenuStateChanged
        {
            add
            {
                _MenuStateChanged += value;
            }

            remove
            {
                _MenuStateChanged -= value;
            }
        }

        #endregion パネル メニューの状態が変更されたとき起こるイベント

        #region パネル メニューの画像保存状態が変更されたとき起こるイベント

        /// <summary>
        /// パネル メニューの画像保存状態が変更されたとき起こるイベントのデリゲート
        /// </summary>
        private EventHandler _MenuStateSaveImageChanged;

        /// <summary>
        /// パネル メニューの画像保存状態が変更されたとき起こるイベント
        /// </summary>
        public event EventHandler MenuStateSaveImageChanged
        {
            add
            {
                _MenuStateSaveImageChanged += value;
            }

            remove
            {
                _MenuStateSaveImageChanged -= value;
            }
        }

        #endregion パネル メニューの画像保存状態が変更されたとき起こるイベント

        #region 自動調整ボタンがクリックされたとき起こるイベント

        /// <summary>
        /// 自動調整ボタンがクリックされたとき起こるイベントのデリゲート
        /// </summary>
        private EventHandler _AutoTunningClick;

        /// <summary>
        /// 自動調整ボタンがクリックされたとき起こるイベント
        /// </summary>
        public event EventHandler AutoTunningClick
        {
            add
            {
                _AutoTunningClick += value;
            }

            remove
            {
                _AutoTunningClick -= value;
            }
        }

        #endregion 自動調整ボタンがクリックされたとき起こるイベント

        #region イベント発行メソッド

        /// <summary>
        /// 表示パターンが変更されたとき、DisplayPatternChangedイベントを発行する
        /// </summary>
        private void DisplayPattern_Changed(teVSA_DISPLAY_PATTERNS dispPattern)
        {
            // 表示パターンが変更されたとき起こるイベントを通知
            if (_DisplayPatternChanged != null)
            {
                // Subscribers run synchronously with the pattern just selected in the combo, after
                // the memo has been updated and the image invalidated.
                _DisplayPatternChanged(dispPattern);
            }
        }

        /// <summary>
        /// パネルのメニューの状態が変更されたとき、MenuStateChangedイベントを発行する
        /// </summary>
        private void MenuState_Change()
        {
            // パネルのメニューの状態が変更されたとき起こるイベントを通知
            if (_MenuStateChanged != null)
            {
                // Raised with a null sender. Zoom, pattern and trigger-button updates all raise
                // it, so subscribers re-read the toolbar state rather than rely on the arguments.
                _MenuStateChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// パネルのメニューの画像保存状態が変更されたとき、MenuStateSaveImageChangedイベントを発行する
        /// </summary>
        private void MenuStateSaveImage_Change()
        {
            // パネルのメニューの状態が変更されたとき起こるイベントを通知
            if (_MenuStateSaveImageChanged != null)
            {
                // Raised every time UpdateSaveImage runs, whether or not the save buttons actually
                // changed visibility.
                _MenuStateSaveImageChanged(null, EventArgs.Empty);
            }
        }

        #endregion イベント発行メソッド

        #region UIのイベントハンドラ

        /// <summary>
        /// 自動調整ボタン押下イベントハンドラ
        /// </summary>
        private void btnToAutoTunning_Click(Object sender, EventArgs e)
        {
            if (_AutoTunningClick != null)
            {
                // The original button and its event arguments are forwarded unchanged to
                // subscribers.
                _AutoTunningClick(sender, e);
            }
        }

        /// <summary>
        /// メニューの Visible 変更イベントハンドラ
        /// </summary>
        private void toolMenuItem_VisibleChanged(Object sender, EventArgs e)
        {
            // Every item visibility change re-derives the three separators, so a separator is
            // never left standing next to a hidden group.
            UpdateSeparatorVisible();
        }

        /// <summary>
        /// ツールバー描画イベントハンドラ（チェック中ボタンの背景を塗る）
        /// </summary>
        private void toolstripImagingTool_Paint(object sender, PaintEventArgs e)
        {
            // A checked Fit or free-run button gets a light-blue rectangle over its bounds, but
            // only while it is visible. Each brush is created per paint and disposed right away.
            if (toolBtnFit.Checked && toolBtnFit.Visible)
            {
                using (SolidBrush fitBrush = new SolidBrush(BUTTON_CHECKED_BACKGRAND_COLOR))
                {
                    e.Graphics.FillRectangle(fitBrush, toolBtnFit.Bounds);
                }
            }

            if (toolBtnFreeRunOn.Checked && toolBtnFreeRunOn.Visible)
            {
                using (SolidBrush freeRunBrush = new SolidBrush(BUTTON_CHECKED_BACKGRAND_COLOR))
                {
                    e.Graphics.FillRectangle(freeRunBrush, toolBtnFreeRunOn.Bounds);
                }
            }
        }

        #endregion UIのイベントハンドラ

        #endregion イベント定義

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ（private）
        /// </summary>
        private ImageDisplayPanel()
            : this(CameraVersion.CameraVersion1)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        public ImageDisplayPanel(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            int dm = _dispsPatternInit.Length;

            // デザイン作成機能によるコンポーネント初期化
            this.InitializeComponent();
            // The fonts can be set only after InitializeComponent has created the controls. The
            // tool strip and the combo box are passed separately from the panel itself.
            FontManager.SetCultureFont(this);
            FontManager.SetCultureFont(toolstripImagingTool);
            FontManager.SetCultureFont(toolCmbDisplayPattern);

            // 表示パターンディクショナリ初期化
            InitDisplayPatternMemo();

            // 撮影ボタンのツールチップ
            _toolTip.IsBalloon = true;
            // The balloon tooltip shows with no delay and no fading. It is used only by
            // ShowToopTip to report save and folder results over the panel.
            _toolTip.ShowAlways = true;
            _toolTip.InitialDelay = 0;
            // The Popup handler cancels any later popup of this tooltip while _toopTipShowedFlag
            // is set. ShowToopTip raises that flag right after showing its message, and
            // HideToopTip clears it.
            _toolTip.Popup += _toolTip_Popup;
            tmToolTip.Interval = TOOLTIP_SHOWTIME;
            _toolTip.UseFading = false;

            // Command availability is tied to the buttons: manual trigger and capture may run only
            // while their buttons are Available, and the pattern command may always run.
            _setVsaDispPatternCommand.SetCanExecuteHandler(SetVsaDisplayPatternCommandCanExecute);
            _sendTriggerCommand.SetCanExecuteHandler(SendTriggerCommandCanExecute);
            _captureExecuteCommand.SetCanExecuteHandler(CaptureExecuteCommandCanExecute);

            // ImagingTool renderer
            toolstripImagingTool.Renderer = new ToolStripProfessionalRenderer(new ImagingToolProfessionalRenderer()) { RoundedEdges = false };

            //アンカーを使用して子コントロールを移動する
            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) |
                                    AnchorStyles.Right;

            // ErriObserverの設定
            Program.MainWindow.ErriError += MainWindow_ErriError;
        }

        #endregion コンストラクタ

        #region イベントハンドラ

        /// <summary>
        /// エラー通知発生時の処理
        /// </summary>
        private void MainWindow_ErriError(object sender, MessageErriEventArgs e)
        {
            // Trigger errors are handled on their own and always marked done. A new error is shown
            // only in modes listed by IsShowTriggerErrorDispMode, while a cleared error is removed
            // in every mode.
            if (teERRI.ERRI_TRIG == e.Message)
            {
                if (e.Happend)
                {
                    if (IsShowTriggerErrorDispMode(_dispMode))
                    {
                        // 表示右上にメッセージを展開
                        ctlImageDisplay.ShowMessageTriggerError = e.Happend;
                        ctlImageDisplay.Invalidate();
                    }
                }
                else
                {
                    // エラー存在しなければ保存中エラー表示を初期化しておく
                    if (ctlImageDisplay != null)
                    {
                        // 表示右上のメッセージを削除
                        ctlImageDisplay.ShowMessageTriggerError = e.Happend;
                        ctlImageDisplay.Invalidate();
                    }
                }
                e.Done = true;
                return;
            }

            // For any other error code, only a clear notification is handled: the image is redrawn
            // if the image view still exists, and the message is marked done. New non-trigger
            // errors are left for other observers.
            if (!e.Happend)
            {
                if (ctlImageDisplay != null && !ctlImageDisplay.IsDisposed)
                {
                    NewImage();
                }
                e.Done = true;
            }
        }

        #endregion イベントハンドラ

        #region メソッド

        #region 微調整ボタンの表示

        /// <summary>
        /// 微調整ボタン(縮小)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void toolBtnSmall_Click(object sender, EventArgs e)
        {
            // Both zoom buttons let the image view change its scale first. UpdateZoomStates then
            // rewrites the zoom-rate label, enables or disables the zoom buttons at the scale
            // limits, and raises MenuStateChanged only when something changed.
            ctlImageDisplay.ZoomOut();
            UpdateZoomStates();
        }

        /// <summary>
        /// 微調整ボタン(拡大)
        /// </summary>
        public void toolBtnLarge_Click(object sender, EventArgs e)
        {
            ctlImageDisplay.ZoomIn();
            UpdateZoomStates();
        }

        /// <summary>
        /// 微調整ボタン(全体表示)
        /// </summary>
        public void toolBtnFit_Click(object sender, EventArgs e)
        {
            // The sender may be the toolbar button or a menu item bound to this handler. For the
            // button, CheckOnClick has already toggled Checked, so its value is the requested fit
            // state. Any other sender is ignored.
            var stItem = sender as ToolStripButton;
            bool isFit;
            if (stItem != null)
            {
                isFit = stItem.Checked;
            }
            else
            {
                var stmFit = sender as ToolStripMenuItem;
                if (stmFit != null)
                {
                    isFit = stmFit.Checked;
                }
                else
                {
                    return;
                }
            }

            ExecWindowFit(isFit);
        }

        #endregion 微調整ボタンの表示

        #region 表示パターン操作

        /// <summary>
        /// 表示パターンコンボボックス値変更
        /// </summary>
        public void toolCmbDisplayPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            ErrorHandler.Action method = null;
            // A selection of -1 occurs while the item list is cleared and rebuilt, and then
            // nothing is sent or remembered.
            if (-1 == toolCmbDisplayPattern.SelectedIndex)
            {
                return;
            }

            // This guards against a combo index that is past the end of _patternParam, for example
            // while the items still hold an older list.
            if (_patternParam == null ||
                _patternParam.Length <= toolCmbDisplayPattern.SelectedIndex)
            {
                return;
            }

            // The command is given the kind of the VSA currently shown and the newly selected
            // pattern. It is then queued through AsCommandExecutor inside the error handler.
            _setVsaDispPatternCommand.SetParameter(GetVsaType(GetVsaIndex()), _patternParam[toolCmbDisplayPattern.SelectedIndex].VsaDisplayPattern);
            if (method == null)
            {
                method = delegate()
                {
                    AsCommandExecutor.RequestExecution(_setVsaDispPatternCommand, _patternParam[toolCmbDisplayPattern.SelectedIndex].VsaDisplayPattern, _patternParam[toolCmbDisplayPattern.SelectedIndex].VsaDisplayPattern);
                };
            }

            ErrorHandler.WithErrorHandler(method);
            // The selection is remembered for the current mode and VSA kind. UpdateDisplayPattern
            // later restores it from this memo. The fallback paths there write back the memo read
            // before selecting, so a forced fallback is not remembered.
            SetDisplayPatternMemo(_dispMode, GetVsaType(GetVsaIndex()), _patternParam[toolCmbDisplayPattern.SelectedIndex].VsaDisplayPattern);

            // 画像再描画
            ctlImageDisplay.Invalidate();
            MenuState_Change();
            // Listeners hear about the change only after the pattern command has been requested
            // and the memo updated.
            DisplayPattern_Changed(_patternParam[toolCmbDisplayPattern.SelectedIndex].VsaDisplayPattern);
        }

        #endregion 表示パターン操作

        #region トリガ操作

        /// <summary>
        /// トリガボタン
        /// </summary>
        public void toolBtnManualTrigger_Click(object sender, EventArgs e)
        {
            // 管理者パスワード確認
            if (!Program.PasswordManager.CheckUnlockPassword())
            {
                // When the password check fails, no trigger command is requested.
                return;
            }

            ErrorHandler.WithErrorHandler(delegate()
            {
                AsCommandExecutor.RequestExecution(_sendTriggerCommand, null, null);
            });
        }

        /// <summary>
        /// フリーランボタンClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolBtnFreeRunOn_Click(object sender, EventArgs e)
        {
            // As with the fit button, the sender's Checked state (already toggled by CheckOnClick
            // on the toolbar button) is the requested free-run state. Senders of any other type
            // are ignored.
            bool executeOnFlag;
            var stItem = sender as ToolStripButton;
            if (stItem != null)
            {
                executeOnFlag = stItem.Checked;
            }
            else
            {
                var stmFreeRunOn = sender as ToolStripMenuItem; 
                if (stmFreeRunOn != null)
                {
                    executeOnFlag = stmFreeRunOn.Checked;
                }
                else
                {
                    return;
                }
            }

            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate()
            {
                if (AsCommandExecutor.RequestExecution(_setFreeRunCommand, executeOnFlag, executeOnFlag))
                {
                    succeeded = true;
                }
            });
            // When the request fails, the button goes back to the opposite of the requested state.
            // For example, a click that checks the button but fails leaves it unchecked. If a menu
            // item was clicked, the toolbar button still ends up matching the outcome.
            toolBtnFreeRunOn.Checked = (succeeded ? executeOnFlag : !executeOnFlag);

            MenuState_Change();
        }

        #endregion トリガ操作

        #region 保存操作

        /// <summary>
        /// ライブ画像保存
        /// </summary>
        public void toolBtnSaveImage_Click(object sender, EventArgs e)
        {
            // The save folder comes from the registry value that the folder-change dialog writes.
            string fileFolder = RegistryOperation.FolderDlgDir_Ivp.StringValue;
            if (FOLDER_NAME_MAX_LENGTH < fileFolder.Length)
            {
                ShowToopTip(toolBtnSaveImage, StringResources.SID_BACKUP_SAVE_FAILD);
                return;
            }

            // 保存先フォルダがなかったら作る
            try
            {
                // CreateDirectory also succeeds when the folder already exists. Any exception it
                // throws is reported with the failure tooltip, and no capture is attempted.
                Directory.CreateDirectory(fileFolder);
            }
            catch (Exception)
            {
                ShowToopTip(toolBtnSaveImage, StringResources.SID_BACKUP_SAVE_FAILD);
                return;
            }

            bool succeeded = false;

            // The base name is the folder plus the current time as yyyyMMdd_HHmmss, with no
            // extension. It is empty when every numbered variant is already taken.
            string fileName = GetScreenCaptureFullFileName(fileFolder, DateTime.Now);
            ErrorHandler.WithErrorHandler(delegate()
            {
                // An empty name skips the capture command, so succeeded stays false and the
                // failure tooltip is shown.
                if (!string.IsNullOrEmpty(fileName) && AsCommandExecutor.RequestExecution(_captureExecuteCommand, fileName, fileName))
                {
                    succeeded = true;
                }
            });

            if (succeeded)
            {
                toolBtnSaveImage.Available = false;
                toolBtnSaveImage.Available = true;

                // The owning form is repainted synchronously, so the pixels copied next reflect
                // its current state.
                Form frm = this.FindForm();
                if (frm != null && !frm.Disposing && !frm.IsDisposed)
                {
                    frm.Refresh();
                }
                // The overall result becomes the screenshot's result: the success tooltip appears
                // only when both the capture command and the form screenshot succeed.
                succeeded = ScreenCapture(fileName + FILE_EXT_SCREEN_BMP);
            }

            string toolTipStr = succeeded ? StringResources.SID_IMG_DISP_PNL_DESC_SAVE_IMAGE : StringResources.SID_BACKUP_SAVE_FAILD;
            ShowToopTip(toolBtnSaveImage, toolTipStr);
        }

        /// <summary>
        /// 画面キャプチャ
        /// </summary>
        private bool ScreenCapture(string fileName)
        {
            // Without a parent form nothing is written, and the method returns true.
            Form parentForm = this.FindForm();
            if (parentForm != null)
            {
                // Item tooltips and the panel's balloon are hidden before the screen is copied.
                toolstripImagingTool.ShowItemToolTips = false;
                HideToopTip();

                // フォームの領域
                Rectangle screenArea = parentForm.Bounds;

                // マルチモニタ兼下限制限
                Rectangle virtualScreen = SystemInformation.VirtualScreen;

                // The form's bounds are clipped to the virtual screen that spans all monitors. For
                // example, a form at (-8,-8) sized 1936×1056 on a 1920×1080 virtual screen at the
                // origin gives left 0, top 0, right 1920 and bottom 1048, so a 1920×1048 area is
                // captured.
                int captureLeft = (screenArea.Left < virtualScreen.Left) ? virtualScreen.Left : screenArea.Left;      // 左辺
                int captureTop = (screenArea.Top < virtualScreen.Top) ? virtualScreen.Top : screenArea.Top;           // 上辺
                int captureRight = (screenArea.Right > virtualScreen.Right) ? virtualScreen.Right : screenArea.Right; // 右辺
                int captureBottom = (screenArea.Bottom > virtualScreen.Bottom) ? virtualScreen.Bottom : screenArea.Bottom; // 底辺

                int captureWidth = captureRight - captureLeft;                                                       // 変換幅
                int captureHeight = captureBottom - captureTop;                                                      // 変換高さ

                Rectangle captureRectangle = new Rectangle(captureLeft, captureTop, captureWidth, captureHeight); //キャプチャする領域を矩形で指定

                // A 24-bit RGB bitmap of exactly the clipped size receives the copy. Both it and
                // its Graphics are disposed when the block ends.
                using (Image captureBitmap = new Bitmap(captureRectangle.Width, captureRectangle.Height, PixelFormat.Format24bppRgb))
                using (Graphics captureGraphics = Graphics.FromImage(captureBitmap))
                {
                    // 画面をキャプチャする
                    try
                    {
                        // Copying or saving failures are reported with the failure tooltip and
                        // make the method return false.
                        captureGraphics.CopyFromScreen(captureRectangle.Location, new Point(0, 0), captureBitmap.Size, CopyPixelOperation.SourceCopy);
                        captureBitmap.Save(fileName, ImageFormat.Bmp);
                    }
                    catch (Exception)
                    {
                        ShowToopTip(toolBtnSaveImage, StringResources.SID_BACKUP_SAVE_FAILD);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 保存ボタンのツールチップ表示ハンドラ（保存ボタン上でのマウスの動きを監視し、ボタン外であればツールチップを表示可能にする。）
        /// </summary>
        private void toolstripImagingTool_MouseMove(object sender, MouseEventArgs e)
        {
            // Hovering the save button turns off the item tooltips of the whole strip, and any
            // other item turns them back on. The button is recognised by its Text rather than by
            // reference.
            var stItem = sender as ToolStripItem;
            if (stItem != null && toolBtnSaveImage.Text == stItem.Text)
            {
                toolstripImagingTool.ShowItemToolTips = false;
            }
            else
            {
                toolstripImagingTool.ShowItemToolTips = true;
            }
        }

        /// <summary>
        /// 画面キャプチャのファイル名作成
        /// </summary>
        private string GetScreenCaptureFullFileName(string folderPath, DateTime currentTime)
        {
            // A {0} placeholder is left at the end of the time-based name so that the retry suffix
            // can be inserted with string.Format.
            string fileName = Path.Combine(folderPath, currentTime.ToString("yyyyMMdd_HHmmss") + "{0}");
            string retryCountStr = string.Empty;
            int retryCount = 0;
            string fullFileName = string.Format(fileName, retryCountStr);

            // The loop continues while any of the .ivp, .bmp or _screen.bmp files already exists
            // for the candidate name.
            while (
                File.Exists(fullFileName + FILE_EXT_IVP) ||
                File.Exists(fullFileName + FILE_EXT_BMP) ||
                File.Exists(fullFileName + FILE_EXT_SCREEN_BMP))
            {
                // Suffixes are zero-padded to two digits: the first retry produces "-01" and the
                // tenth "-10".
                retryCountStr = string.Format("-{0:D2}", ++retryCount);

                fullFileName = string.Format(fileName, retryCountStr);

                // The check comes after the new name is formed, so -11 is built but never tested,
                // and an empty string is returned instead.
                if (CAPTURE_SAME_NAME_RETRY_COUNT < retryCount)
                {
                    return string.Empty;
                }
            }

            return fullFileName;
        }

        /// <summary>
        /// 保存フォルダを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void toolBtnSaveFolder_Click(object sender, EventArgs e)
        {
            // 保存先フォルダがなかったら作る
            try
            {
                // The folder is created on demand before Explorer is launched, and a failure is
                // shown as the folder-open error tooltip.
                Directory.CreateDirectory(RegistryOperation.FolderDlgDir_Ivp.StringValue);
            }
            catch (Exception)
            {
                ShowToopTip(toolBtnSaveImage, StringResources.SID_IMG_DISP_PNL_DIR_OPEN_FAILED);
                return;
            }

            try
            {
                // Double quotes are removed from the stored path and the path is then wrapped in
                // quotes, so paths with spaces reach Explorer as a single argument.
                Process.Start(EXPLORER_EXE_NAME, "\"" + RegistryOperation.FolderDlgDir_Ivp.StringValue.Replace("\"", string.Empty) + "\"");
            }
            catch (Exception)
            {
                ShowToopTip(toolBtnSaveImage, StringResources.SID_IMG_DISP_PNL_EXP_OPEN_FAILED);
            }
        }

        /// <summary>
        /// 保存フォルダを変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void toolBtnSaveFolderChange_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = StringResources.SID_IMG_DISP_PNL_SELECT_DIR;
            folderDialog.SelectedPath = RegistryOperation.FolderDlgDir_Ivp.StringValue;
            // The registry value changes only when the dialog returns OK, and a cancelled dialog
            // leaves the save folder as it was.
            if (DialogResult.OK == AppCtrl.ShowDialog(folderDialog))
            {
                RegistryOperation.FolderDlgDir_Ivp.StringValue = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// メッセージ表示を実施しているときはフォルダアイコンの文字表示を非表示にする
        /// </summary>
        private void _toolTip_Popup(object sender, PopupEventArgs e)
        {
            // Cancelling here stops the tooltip registered by SetToolTip from popping up again
            // while the result message is still showing.
            if (_toopTipShowedFlag)
            {
                e.Cancel = true;
            }
        }

        #endregion 保存操作

        #region 画像更新

        /// <summary>
        /// ライブ画像更新
        /// </summary>
        protected void NewImage()
        {
            // NewImage reloads all accessors on every call. If they are not valid, nothing is
            // updated, including the VRAM transfer notification at the end.
            if (!LoadAccessors())
            {
                return;
            }

            tePICTURE_TYPES tePictureTypes = _viewInfoAccessor.GetPictureType();

            // 保存ボタン
            UpdateToolBar(tePictureTypes);

            // メッセージ表示フラグ更新
            ShowMessageWaitForTrigger = (_shootingMasterImageAccessor.GetWaitForTriggerFlg() && (tePICTURE_TYPES.PICTURE_TYPE_LIVE == tePictureTypes));
            // The renew-off message appears only in Running mode when the display setting turns
            // the running image display off. Through its setter, it can also hide the save
            // buttons.
            ShowMessageImageRenewOff = (ImageDisplayMode.Running == _dispMode && (!_displaySettingAccessor.GetRunningImageDisp()));
            // The master-unregistered message depends on the picture type. For the normal master
            // it appears when no master image exists. For the temporary bank master it also
            // appears when no temporary bank is active (index 255). For every other type it is
            // hidden.
            switch (tePictureTypes)
            {
                case tePICTURE_TYPES.PICTURE_TYPE_MASTER:
                    ShowMessageMasterUnregistration = (!_shootingMasterImageAccessor.GetMasterImageExist());
                    break;
                case tePICTURE_TYPES.PICTURE_TYPE_TEMPBANK_MASTER:
                    ShowMessageMasterUnregistration = (BANK_INVALID_INDEX == _activeTempBankIndex || !_temporaryBankAccessor.GetMasterImageExist());
                    break;
                default:
                    ShowMessageMasterUnregistration = false;
                    break;
            }

            // 判定表示更新
            if (picboxImageDispKind.Visible)
            {
                // The judgment starts as SENSOR_DETECT_MAX, and that value has no icon. For Live,
                // Master, Test and Invalid kinds it stays MAX, so the icon set by
                // UpdateDisplayKindPanel is kept.
                teSENSOR_DETECT sendDetect = teSENSOR_DETECT.SENSOR_DETECT_MAX;
                switch (_dispKind)
                {
                    case ImageDisplayKind.Result:
                        // The running total judgment is used only while the running accessor is
                        // valid and an image is present; otherwise the invalid icon is shown.
                        if (_validRunningAc && (tePICTURE_TYPES.PICTURE_TYPE_NONE != tePictureTypes))
                        {
                            sendDetect = _runningInfoAccessor.GetTotalJudge();
                        }
                        else
                        {
                            sendDetect = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                        }
                        break;
                    case ImageDisplayKind.Regression:
                    case ImageDisplayKind.Registered:
                        if (tePICTURE_TYPES.PICTURE_TYPE_NONE != tePictureTypes)
                        { // 無し(存在しない)
                            // The regression kind reads the GUI-doc registered image at index 0,
                            // and the registered kind reads the other accessor at its own picture
                            // index. LoadAccessors loads both only for these kinds and only when a
                            // bank is active.
                            teTUNING_STATES eState = (ImageDisplayKind.Regression == _dispKind) ? _registeredImageAccessorForGuiDoc.GetState(0) : _registeredImageAccessor.GetState(_registeredImageAccessor.GetPictureIndex());

                            // Only TUNING_STATE_OK maps to the OK icon, and every other tuning
                            // state shows NG. A shown regression-unregistered message overrides
                            // both with the invalid icon.
                            sendDetect = (teTUNING_STATES.TUNING_STATE_OK == eState) ? teSENSOR_DETECT.SENSOR_DETECT_OK : teSENSOR_DETECT.SENSOR_DETECT_NG;
                            if (ShowMessageRegressionUnregistration)
                            {
                                sendDetect = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                            }
                        }
                        else
                        {
                            sendDetect = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                        }
                        break;
                    case ImageDisplayKind.Simulation:
                        // The simulator log result is shown only when the log has attributes.
                        sendDetect = (_simulatorLogAccessor.GetAttrState() ?
                                _simulatorLogAccessor.GetTotalResult() : teSENSOR_DETECT.SENSOR_DETECT_INVALID);
                        break;
                    case ImageDisplayKind.Registering:
                        sendDetect = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                        break;
                    case ImageDisplayKind.Logs:
                        // A log judgment is shown only when the image buffer is valid, an image is
                        // present, and the buffer entry has attributes and is not marked as
                        // without attributes.
                        if (_validImageBufferAc && (tePICTURE_TYPES.PICTURE_TYPE_NONE != tePictureTypes) &&
                            _imageBufferAccessor.GetAttrState() && !_imageBufferAccessor.GetWithoutAttr())
                        {
                            sendDetect = _imageBufferAccessor.GetTotalResult();
                        }
                        else
                        {
                            sendDetect = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
                        }
                        break;
                }
                // The image is replaced and repainted only when the judgment differs from the last
                // one drawn. UpdateDisplayKindPanel resets _lastSensorDetect to MAX, so the first
                // judgment after a mode change is always drawn.
                if (_lastSensorDetect != sendDetect)
                {
                    switch (sendDetect)
                    {
                        case teSENSOR_DETECT.SENSOR_DETECT_OK:
                            picboxImageDispKind.Image = Resources.OK;
                            break;
                        case teSENSOR_DETECT.SENSOR_DETECT_NG:
                            picboxImageDispKind.Image = Resources.NG;
                            break;
                        case teSENSOR_DETECT.SENSOR_DETECT_INVALID:
                            // The invalid judgment uses the resource named "__", the same image
                            // the designer assigns initially.
                            picboxImageDispKind.Image = Resources.__;
                            break;
                    }

                    _lastSensorDetect = sendDetect;
                    picboxImageDispKind.Refresh();
                }
            }

            // The label updates depend on the mode: invalid modes blank the trigger label, log
            // modes show data from the image buffer, Program shows the temporary bank's trigger
            // setting, and every other mode shows the live shooting condition.
            switch (_dispMode)
            {
                case ImageDisplayMode.Invalid:
                case ImageDisplayMode.RunningSimulationInvalid:
                    if (lblTrigger.Visible)
                    {
                        lblTrigger.Text = "";
                    }
                    break;

                // In log modes the trigger label shows the buffer's trigger number. It is white
                // when the buffer's VSA settings match and uses a different text in dark gray when
                // they do not. It is blank when no bank is active.
                case ImageDisplayMode.AutotuningImageLog:
                case ImageDisplayMode.ImageLogs:
                case ImageDisplayMode.AutotuningImageLogIvp:
                    if (lblTrigger.Visible)
                    {
                        string sendTextTri;
                        if (_validImageBufferAc)
                        {
                            if (_imageBufferAccessor.GetVsaSettingNumMatched())
                            {
                                sendTextTri = string.Format(StringResources.SID_IMG_DISP_PNL_TRIGGER_NO, CameraUtility.GetTriggerNumber(_imageBufferAccessor.GetTriggerNumber()));
                                lblTrigger.ForeColor = Color.White;
                            }
                            else
                            {
                                sendTextTri = string.Format(StringResources.SID_IMG_DISP_PNL_TRIGGER_NOT_ZONE, CameraUtility.GetTriggerNumber(_imageBufferAccessor.GetTriggerNumber()));
                                lblTrigger.ForeColor = Color.DarkGray;
                            }
                        }
                        else
                        {
                            sendTextTri = "";
                        }
                        // Text is assigned only when it differs, so an unchanged label is not set
                        // again on each new image.
                        if (0 != string.Compare(sendTextTri, lblTrigger.Text))
                        {
                            lblTrigger.Text = sendTextTri;
                        }
                    }

                    if (lblProcessTime.Visible)
                    {
                        string sendTextProc;
                        if (_validImageBufferAc)
                        {
                            // Entries without attributes show the placeholder time text in dark
                            // gray instead of a measured time.
                            if (_imageBufferAccessor.GetWithoutAttr())
                            {
                                sendTextProc = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3 + StringResources.SID_UNIT_MS;
                                lblProcess.ForeColor = Color.DarkGray;
                                lblProcessTime.ForeColor = Color.DarkGray;
                            }
                            else
                            {
                                // The detect time arrives in nanoseconds and is shown in
                                // milliseconds with group separators. For example, 12345 ms is
                                // shown as "12,345" followed by the unit string, where the
                                // separator depends on the current culture.
                                uint procTimeMs = RunningStatisticsInfo.ConvertNanoSecToMilliSec(_imageBufferAccessor.GetDetectTime());
                                sendTextProc = procTimeMs.ToString("#,0") + StringResources.SID_UNIT_MS;
                                lblProcess.ForeColor = Color.White;
                                lblProcessTime.ForeColor = Color.White;
                            }
                        }
                        else
                        {
                            sendTextProc = "";
                        }
                        if (0 != string.Compare(sendTextProc, lblProcessTime.Text))
                        {
                            lblProcessTime.Text = sendTextProc;
                        }
                    }
                    break;

                // In Program mode the other-data label shows the active temporary bank's trigger
                // setting. It is blanked when no temporary bank is active.
                case ImageDisplayMode.Program:
                    if (!pnlOtherData.Visible)
                    {
                        break;
                    }

                    string sendTextTrg;
                    if (BANK_INVALID_INDEX == _activeTempBankIndex)
                    {
                        lblOtherData.Text = "";
                        break;
                    }

                    tsTRIGGER_SETTINGS teTriggerSettings = _temporaryBankAccessor.GetTriggerSetting();
                    if (teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL == teTriggerSettings.eTypes)
                    {
                        // For internal triggers the interval value is inserted into the resource
                        // format string. External triggers use a fixed text.
                        sendTextTrg = string.Format(StringResources.SID_IMG_DISP_PNL_TRIGGER_INTERNAL, teTriggerSettings.wInterval);
                    }
                    else
                    {
                        sendTextTrg = StringResources.SID_IMG_DISP_PNL_TRIGGER_EXTERNAL;
                    }
                    if (0 != string.Compare(sendTextTrg, lblOtherData.Text))
                    {
                        lblOtherData.Text = sendTextTrg;
                    }
                    break;

                default:
                    // The trigger label is used when it is visible, otherwise the other-data
                    // label. This lets modes that show the other-data panel instead of the trigger
                    // panel still show the trigger setting.
                    Label label = lblTrigger.Visible ? lblTrigger : lblOtherData;
                    if (label.Visible)
                    {
                        tsTRIGGER_SETTINGS triggerSettings = _shootingConditionAccessor.GetTriggerSetting();
                        string text;
                        if (teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL == triggerSettings.eTypes)
                        {
                            text = string.Format(StringResources.SID_IMG_DISP_PNL_TRIGGER_INTERNAL, triggerSettings.wInterval);
                        }
                        else
                        {
                            text = StringResources.SID_IMG_DISP_PNL_TRIGGER_EXTERNAL;
                        }
                        if (0 != string.Compare(text, label.Text))
                        {
                            label.Text = text;
                            // A changed trigger text also runs UpdatedData, so the trigger
                            // indicator is refreshed along with it.
                            this.UpdatedData();
                        }
                    }

                    if (lblProcessTime.Visible)
                    {
                        string text;
                        // A processing time is shown only while the running accessor is valid and
                        // not waiting for a trigger, and only when a bank is active (otherwise it
                        // is blank). In every other case the placeholder text is written
                        // unconditionally.
                        if (_validRunningAc && !_runningInfoAccessor.GetWaitForTriggerFlg())
                        {
                            if (_validImageBufferAc)
                            {
                                uint procTimeMs = RunningStatisticsInfo.ConvertNanoSecToMilliSec(_runningInfoAccessor.GetExecTime());
                                text = procTimeMs.ToString("#,0") + StringResources.SID_UNIT_MS;
                                lblProcess.ForeColor = Color.White;
                                lblProcessTime.ForeColor = Color.White;
                            }
                            else
                            {
                                text = "";
                            }
                            if (0 != string.Compare(text, lblProcessTime.Text))
                            {
                                lblProcessTime.Text = text;
                            }
                        }
                        else
                        {
                            lblProcessTime.Text = StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR3 + StringResources.SID_UNIT_MS;
                            lblProcess.ForeColor = Color.White;
                            lblProcessTime.ForeColor = Color.White;
                        }
                    }
                    break;
            }

            // The image view is repainted synchronously before the zoom state is re-read and
            // before the VRAM transfer is reported as completed.
            ctlImageDisplay.Refresh();
            UpdateZoomStates();

            ErrorHandler.WithErrorHandler(delegate()
            {
                // This notification is sent at the end of every NewImage that got past
                // LoadAccessors, including when no label changed.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcNotifyVramTransferCompleted());
            });
        }

        /// <summary>
        /// データ更新タイマ
        /// </summary>
        public override void UpdatedData()
        {
            // Called from the polling-timer message and after a trigger text change. Once the
            // accessors are valid, it only drives the trigger indicator.
            if (!LoadAccessors())
            {
                return;
            }

            // トリガインジケータの表示更新
            if (picBoxTriggerOnTriggerPnl.Visible && _validRunningAc)
            {
                // The indicator is updated only while its picture box is visible (it is hidden in
                // the log modes) and the running accessor is valid.
                uint wTriggerCnt = _runningInfoAccessor.GetTotalTriggerCount();

                // The indicator is on when the total trigger count is positive and differs from
                // the last count seen. For example, a count moving from 10 to 11 turns it on, and
                // the next poll that still reads 11 turns it off.
                bool isTriggerOn = (0 < wTriggerCnt) && (_lastTriggerCount != wTriggerCnt);

                //	表示が変わる場合だけ更新する
                if (_lastTriggerIndicator != isTriggerOn)
                {
                    // The image is swapped and repainted only when the on/off state changes, not
                    // on every poll.
                    picBoxTriggerOnTriggerPnl.Image = isTriggerOn ? Resources.TriggerIndicator_ON : Resources.TriggerIndicator_OFF;
                    picBoxTriggerOnTriggerPnl.Refresh();

                    _lastTriggerIndicator = isTriggerOn;
                }

                // A count of zero never overwrites the stored count, so a reset counter leaves the
                // last positive count as the reference.
                if (wTriggerCnt > 0)
                {
                    // トリガインジケータ更新用に記憶
                    _lastTriggerCount = wTriggerCnt;
                }
            }
        }

        /// <summary>
        /// ユーザメッセージ受信イベントハンドラ
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // GUI messages are handled apart from the other user messages: only the polling timer
            // is acted on, and the method returns after any GUI message whether or not it was
            // handled.
            MessageGuiEventArgs arg = e as MessageGuiEventArgs;
            if (arg != null)
            {
                switch (arg.Message)
                {
                    case GuiUserMessages.PollingTimer:
                        this.UpdatedData();
                        e.Done = true;
                        break;
                }
                return;
            }

            switch (e.Message)
            {
                // New-image messages always redraw and are always marked done, even while drawing
                // is cleared or stopped.
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    {
                        NewImage();
                        e.Done = true;
                    }
                    break;

                // The three active-VSA change messages are skipped, and not marked done, while
                // drawing is cleared or stopped. In NaviStep4ToolSetting they are marked done
                // without redrawing or rebuilding the pattern list.
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                case teUSER_MESSAGES.UM_LOG_ACTIVE_VSA_CHANGED:
                case teUSER_MESSAGES.UM_TEMPBANK_ACTIVE_VSA_CHANGED:
                    {
                        if (ImageDrawClear || ImageDrawStop)
                        {
                            break;
                        }

                        if (ImageDisplayMode.NaviStep4ToolSetting != _dispMode)
                        {
                            NewImage();
                            UpdateDisplayPattern(_dispMode);
                        }
                        e.Done = true;
                    }
                    break;

                // These two messages are recognised but not acted on and not marked done, so other
                // handlers still see them.
                case teUSER_MESSAGES.UM_REGRESSION_ACTIVE_VSA_CHANGED:
                case teUSER_MESSAGES.UM_PUT_VSA_FINISHED:
                    break;

                case teUSER_MESSAGES.UM_EDIT_VSA_ACTIVE_HANDLE_CHANGED:
                    {
                        if (ImageDrawClear || ImageDrawStop)
                        {
                            break;
                        }

                        // The message parameters carry the handle type in LhsParam and a short
                        // value in RhsParam. Both are cast through int before the image view
                        // changes its cursor.
                        ctlImageDisplay.MouseCursorChange((teHANDLE_TYPES)(int)e.LhsParam, (short)(int)e.RhsParam);
                        e.Done = true;
                    }
                    break;

                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    {
                        // A settings change rebuilds the pattern list before redrawing, so the
                        // image is drawn with the pattern picked for the new settings.
                        UpdateDisplayPattern(_dispMode);
                        NewImage();
                        e.Done = true;
                    }
                    break;

                case teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED:
                    {
                        teSIMULATOR_LOG_CHANGE_DETAILS eSimulatorLogChangeDetails
                            = (teSIMULATOR_LOG_CHANGE_DETAILS)((int)e.LhsParam);

                        // Only VSA-selection changes in the simulator log are handled. Other
                        // change details fall through without being marked done.
                        if (teSIMULATOR_LOG_CHANGE_DETAILS.SIMULATOR_LOG_CHANGE_DETAIL_SELECT_VSA != eSimulatorLogChangeDetails)
                        {
                            break;
                        }

                        if (ImageDrawClear || ImageDrawStop)
                        {
                            break;
                        }

                        if (ImageDisplayMode.NaviStep4ToolSetting != _dispMode)
                        {
                            NewImage();
                            UpdateDisplayPattern(_dispMode);
                        }
                        e.Done = true;
                    }
                    break;
            }
        }

        #endregion 画像更新

        #region ユーティリティメソッド

        /// <summary>
        /// カーソル変更
        /// </summary>
        /// <param name="cursor"></param>
        public void SetCursor(Cursor cursor)
        {
            // Setting null is how a mode change drops any cursor the image view set for editing
            // handles.
            ctlImageDisplay.DefaultCursor = cursor;
        }

        /// <summary>
        /// メモリ上位置に変換
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public Point ConvertLogicCtrlPoint(Point point)
        {
            return ctlImageDisplay.ConvertLogicCtrlPoint(point);
        }

        /// <summary>
        /// 微調整ボタン(全体表示)
        /// </summary>
        public void ExecWindowFit(bool isFit)
        {
            // The button's Checked state is set explicitly, so calls from outside the toolbar and
            // menu-item clicks keep the toolbar in step.
            toolBtnFit.Checked = isFit;
            ctlImageDisplay.SetWindowFit(isFit);
            UpdateZoomStates();

            MenuState_Change();
        }

        /// <summary>
        /// 全体表示より拡大されている場合のみ全体表示にする
        /// </summary>
        public void ExecWindowFitOnlyLarge(bool isFit)
        {
            // Fitting happens only when the current scale is larger than the fit scale. For
            // example, a scale of 2.0 against a fit scale of 0.5 fits the window, while 0.5
            // against 0.5 leaves it as is.
            if (ctlImageDisplay.WindowDrawScale <= ctlImageDisplay.WindowFitDrawScale)
            {
                return;
            }
            ExecWindowFit(isFit);
        }

        /// <summary>
        /// 全体表示より拡大されている場合のみ全体表示を実行する
        /// </summary>
        public void ExecuteWindowFit()
        {
            // This always asks for fit mode, and ExecWindowFitOnlyLarge applies it only when the
            // view is zoomed in beyond fit.
            ExecWindowFitOnlyLarge(true);
        }

        /// <summary>
        /// 表示位置再計算
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // If the accessors are not valid at load time, the method returns before Mode becomes
            // Loaded and before the zoom state is shown.
            base.OnLoad(e);

            if (!LoadAccessors())
            {
                return;
            }

            // Storing the current trigger count means triggers counted before the panel loaded do
            // not light the indicator on the first poll.
            if (_validRunningAc)
            {
                _lastTriggerCount = _runningInfoAccessor.GetTotalTriggerCount();
            }

            Mode = ImageDisplayPanelState.Loaded;
            UpdateZoomStates();
            UpdateSeparatorVisible();
        }

        /// <summary>
        /// コントロール サイズ 変更
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Every resize runs a full NewImage, including accessor reloads and the VRAM transfer
            // notification, and then refreshes the zoom label and buttons.
            NewImage();
            UpdateZoomStates();
        }

        /// <summary>
        /// コントロール visibleプロパティ変更ハンドラ
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Hiding the panel also hides any result balloon still showing and clears
            // _toopTipShowedFlag.
            if (!this.Visible)
            {
                HideToopTip();
            }
        }

        #endregion ユーティリティメソッド

        #endregion メソッド

        #region インターフェイス定義

        #region IStringTable インターフェイス定義

        #region SetStringTable メソッド

        /// <summary>
        /// 表示文字列設定
        /// </summary>
        public override void SetStringTable()
        {
            // Every toolbar item gets the same localized string as both its text and its tooltip,
            // so item tooltips always repeat the item's name.
            toolBtnSmall.Text = StringResources.SID_IMG_DISP_PNL_SMALL;
            toolBtnSmall.ToolTipText = StringResources.SID_IMG_DISP_PNL_SMALL;

            toolBtnLarge.Text = StringResources.SID_IMG_DISP_PNL_LARGE;
            toolBtnLarge.ToolTipText = StringResources.SID_IMG_DISP_PNL_LARGE;

            toolBtnFit.Text = StringResources.SID_IMG_DISP_PNL_FIT;
            toolBtnFit.ToolTipText = StringResources.SID_IMG_DISP_PNL_FIT;

            toolLblZoomRate.Text = StringResources.SID_IMG_DISP_PNL_ZOOMRATE;
            toolLblZoomRate.ToolTipText = StringResources.SID_IMG_DISP_PNL_ZOOMRATE;
            
            toolCmbDisplayPattern.Text = StringResources.SID_IMG_DISP_PNL_CMB_DISP_PTN;
            toolCmbDisplayPattern.ToolTipText = StringResources.SID_IMG_DISP_PNL_CMB_DISP_PTN;
            
            toolBtnManualTrigger.Text = StringResources.SID_IMG_DISP_PNL_MANUAL_TRIGGER;
            toolBtnManualTrigger.ToolTipText = StringResources.SID_IMG_DISP_PNL_MANUAL_TRIGGER;
            
            toolBtnFreeRunOn.Text = StringResources.SID_IMG_DISP_PNL_FREE_RUN_ON;
            toolBtnFreeRunOn.ToolTipText = StringResources.SID_IMG_DISP_PNL_FREE_RUN_ON;
            
            toolBtnSaveImage.Text = StringResources.SID_IMG_DISP_PNL_SAVE_IMAGE;
            toolBtnSaveImage.ToolTipText = StringResources.SID_IMG_DISP_PNL_SAVE_IMAGE;

            toolBtnSaveFolder.Text = StringResources.SID_IMG_DISP_PNL_SAVE_FOLDER;
            toolBtnSaveFolder.ToolTipText = StringResources.SID_IMG_DISP_PNL_SAVE_FOLDER;
            toolBtnSaveFolderChange.Text = StringResources.SID_IMG_DISP_PNL_SAVE_FOLDER_CHANGE;
            toolBtnSaveFolderChange.ToolTipText = StringResources.SID_IMG_DISP_PNL_SAVE_FOLDER_CHANGE;

            // The auto-tuning button and the processing-time caption have localized text only,
            // with no tooltip set here.
            btnToAutoTunning.Text = StringResources.SID_SETTING_VIEW_BUTTON_TAT;
            
            lblProcess.Text = StringResources.SID_RUNNING_STATISTICS_TIME_PROCESS;
        }

        #endregion SetStringTable メソッド

        #endregion IStringTable インターフェイス定義

        #region IMessageable インターフェイス定義

        /// <summary>
        /// デストラクタ
        /// </summary>
        public override void Destruct()
        {
            // Leaving Running mode through Destruct puts the VSA_KIND_NONE pattern back to its
            // remembered value before the base class tears down.
            ErrorHandler.Action method = null;
            teVSA_DISPLAY_PATTERNS displayPattern;
            if (ImageDisplayMode.Running == _dispMode)
            {
                displayPattern = GetDisplayPatternMemo(_dispMode, teVSA_KIND.VSA_KIND_NONE);

                // A missing or invalid memo falls back to the FRAME pattern.
                if (teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST == displayPattern)
                {
                    displayPattern = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME;
                }

                // The pattern and kind travel through SetParameter. The two arguments given to
                // RequestExecution below are the INVALID_LAST sentinel.
                _setVsaDispPatternCommand.SetParameter(teVSA_KIND.VSA_KIND_NONE, displayPattern);

                if (method == null)
                {
                    method = delegate()
                    {
                        AsCommandExecutor.RequestExecution(_setVsaDispPatternCommand, teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST, teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST);
                    };
                }

                ErrorHandler.WithErrorHandler(method);
            }

            base.Destruct();
        }

        #endregion IMessageable インターフェイス定義

        #endregion インターフェイス定義

        #region ファイル連係対応

        /// <summary>
        /// 表示パターンのメモのクリア
        /// </summary>
        /// <param name="imageDisplayMode">表示モード</param>
        private void ClearDisplayPatternMemo(ImageDisplayMode imageDisplayMode)
        {
            // Every VSA kind except VSA_KIND_MAX is reset to the mode's default from
            // _dispsPatternInit. The mode must already be a key of the memo, otherwise the indexer
            // throws.
            foreach (teVSA_KIND key in Enum.GetValues(typeof(teVSA_KIND)))
            {
                if (teVSA_KIND.VSA_KIND_MAX == key)
                {
                    continue;
                }

                _displayPatternMemo[imageDisplayMode][key] = _dispsPatternInit[(int)imageDisplayMode];
            }
        }

        private readonly SetVsaDisplayPatternCommand _setVsaDispPatternCommand = new SetVsaDisplayPatternCommand();

        private readonly SendTriggerCommand _sendTriggerCommand = new SendTriggerCommand();

        /// <summary>
        /// The free-run command is the shared instance from SetFreeRunCommand.Instance. The other
        /// commands are created per panel.
        /// </summary>
        private readonly SetFreeRunCommand _setFreeRunCommand = SetFreeRunCommand.Instance;

        private readonly CaptureExecuteCommand _captureExecuteCommand = new CaptureExecuteCommand();

        #region リンク

        /// <summary>
        /// GlobalPipInfo ローダー
        /// </summary>
        private ViewInfoAccessor _viewInfoAccessor = new ViewInfoAccessor();

        /// <summary>
        /// DisplaySetting ローダー
        /// </summary>
        private DisplaySettingAccessor _displaySettingAccessor = new DisplaySettingAccessor();

        /// <summary>
        /// ShootingCondition ローダー
        /// </summary>
        private ShootingConditionAccessor _shootingConditionAccessor = new ShootingConditionAccessor();

        /// <summary>
        /// ShootingMasterImage ローダー
        /// </summary>
        private ShootingMasterImageAccessor _shootingMasterImageAccessor = new ShootingMasterImageAccessor();

        /// <summary>
        /// ImageBuffer ローダー
        /// </summary>
        private ImageBufferAccessor _imageBufferAccessor = new ImageBufferAccessor();

        /// <summary>
        /// RunningInfo ローダー
        /// </summary>
        private RunningInfoAccessor _runningInfoAccessor = new RunningInfoAccessor();

        /// <summary>
        /// RegisteredImage ローダー
        /// </summary>
        private RegisteredImageAccessor _registeredImageAccessor = new RegisteredImageAccessor();

        /// <summary>
        /// RegisteredImage ローダー
        /// </summary>
        private RegisteredImageAccessor _registeredImageAccessorForGuiDoc = new RegisteredImageAccessor();

        /// <summary>
        /// VsaSetting ローダー
        /// </summary>
        private VsaSettingAccessor _vsaSettingAccessor = new VsaSettingAccessor();

        /// <summary>
        /// ActiveVsaIndex ローダー
        /// </summary>
        private ActiveVsaIndexAccessor _activeVsaIndexAccessor = new ActiveVsaIndexAccessor();

        /// <summary>
        /// SelectBank ローダー
        /// </summary>
        private SelectBankAccessor _selectBankAccessor = new SelectBankAccessor();

        /// <summary>
        /// TemporaryBank ローダー
        /// </summary>
        private TemporaryBankAccessor _temporaryBankAccessor = new TemporaryBankAccessor();

        /// <summary>
        /// SimulatorLog ローダー
        /// </summary>
        private SimulatorLogAccessor _simulatorLogAccessor = new SimulatorLogAccessor();

        /// <summary>
        /// SimulatorLogInfo ローダー
        /// </summary>
        private SimulatorLogInfoAccessor _simulatorLogInfoAccessor = new SimulatorLogInfoAccessor();

        #endregion リンク

        #region 表示パターンのメモ

        /// <summary>
        /// 表示パターンディクショナリを初期化
        /// </summary>
        private void InitDisplayPatternMemo()
        {
            // The memo gets one entry for every display mode except Num, and each entry covers
            // every VSA kind except VSA_KIND_MAX.
            _displayPatternMemo.Clear();

            foreach (ImageDisplayMode key in Enum.GetValues(typeof(ImageDisplayMode)))
            {
                if (ImageDisplayMode.Num == key)
                {
                    continue;
                }

                _displayPatternMemo.Add(key, CreateInitDisplayPattern(key));
            }
        }

        /// <summary>
        /// 表示パターンのメモの作成
        /// </summary>
        private Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS> CreateInitDisplayPattern(ImageDisplayMode mode)
        {
            // The default comes from _dispsPatternInit at the mode's numeric value. For example,
            // Running (value 1) maps to ZONE1, so every VSA kind starts at ZONE1 in Running mode.
            teVSA_DISPLAY_PATTERNS dispPattern = _dispsPatternInit[(int)mode];
            Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS> patternDict = new Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS>();
            foreach (teVSA_KIND key in Enum.GetValues(typeof(teVSA_KIND)))
            {
                if (key != teVSA_KIND.VSA_KIND_MAX)
                {
                    patternDict.Add(key, dispPattern);
                }
            }

            return patternDict;
        }

        /// <summary>
        /// 表示パターンのメモの作成
        /// </summary>
        private Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS> CreateLogicCtrlDisplayPattern()
        {
            // View info is reloaded first, so the patterns reflect LogicCtrl's current state and
            // not an earlier load.
            _viewInfoAccessor.Load();

            Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS> patternDict = new Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS>();
            foreach (teVSA_KIND key in Enum.GetValues(typeof(teVSA_KIND)))
            {
                if (key != teVSA_KIND.VSA_KIND_MAX)
                {
                    // Each kind's pattern is read by passing the enum value as a short index.
                    patternDict.Add(key, _viewInfoAccessor.GetDisplayPattern((short)key));
                }
            }

            return patternDict;
        }

        #endregion 表示パターンのメモ

        #region SubCtrl制御用

        /// <summary>
        /// 初期化
        /// </summary>
        public void LogicCtrlDisplayPatternMemo(ImageDisplayMode imageDispMode)
        {
            // The memo for this mode is replaced as a whole with LogicCtrl's current pattern per
            // VSA kind. The mode is added if it had no entry.
            Dictionary<teVSA_KIND, teVSA_DISPLAY_PATTERNS> displayPattern = CreateLogicCtrlDisplayPattern();
            if (displayPattern != null)
            {
                if (_displayPatternMemo.ContainsKey(imageDispMode))
                {
                    _displayPatternMemo[imageDispMode] = displayPattern;
                }
                else
                {
                    _displayPatternMemo.Add(imageDispMode, displayPattern);
                }
            }
        }

        #endregion SubCtrl制御用
        #region SubCtrl制御用

        /// <summary>
        /// アクセッサを読み込む
        /// </summary>
        private bool LoadAccessors()
        {
            // The running-accessor flag is refreshed even when the general accessor check fails,
            // so callers that test _validRunningAc see the current value either way.
            _validRunningAc = Program.IsValidRunningAccessor;
            if (!Program.IsValidAccessor)
            {
                return false;
            }

            // The running info is loaded only when the running accessor is valid. Other code
            // checks _validRunningAc before reading it.
            if (_validRunningAc)
            {
                _runningInfoAccessor.Load();
            }
            _activeVsaIndexAccessor.Load();
            _shootingConditionAccessor.Load();
            _vsaSettingAccessor.Load();
            _shootingMasterImageAccessor.Load();
            _viewInfoAccessor.Load();

            // An active bank number of 255 means no active bank. Then _validImageBufferAc is
            // false, the image buffer is not reloaded, and the registered images are not reloaded
            // either.
            _selectBankAccessor.Load();
            short activeBankIndex = _selectBankAccessor.GetActiveBankNumber();
            _validImageBufferAc = (BANK_INVALID_INDEX != activeBankIndex);
            if (_validImageBufferAc)
            {
                // The buffer index is read through a short-lived index accessor that is disposed
                // at the end of the block, and is then used to point the long-lived image buffer
                // accessor at the current entry.
                using (ImageBufferIndexAccessor tmpAccessor = new ImageBufferIndexAccessor())
                {
                    tmpAccessor.Load();
                    _imageBufferAccessor.SetIndex(tmpAccessor.GetIndex());
                    _imageBufferAccessor.Load();
                }
            }

            // The temporary bank accessor is loaded only in Program mode with a temporary bank
            // selected. Elsewhere it keeps whatever it last loaded.
            if ((ImageDisplayMode.Program == _dispMode) &&
                (BANK_INVALID_INDEX != _activeTempBankIndex))
            {
                _temporaryBankAccessor.SetIndex(_activeTempBankIndex);
                _temporaryBankAccessor.Load();
            }

            // Both registered-image accessors are loaded only for the Regression and Registered
            // kinds, one with SetTarget(false) and one with SetTarget(true). NewImage reads them
            // only for those kinds.
            if (ImageDisplayKind.Regression == _dispKind || ImageDisplayKind.Registered == _dispKind)
            {
                if (BANK_INVALID_INDEX != activeBankIndex)
                {
                    _registeredImageAccessor.SetTarget(false);
                    _registeredImageAccessor.Load();
                    _registeredImageAccessorForGuiDoc.SetTarget(true);
                    _registeredImageAccessorForGuiDoc.Load();
                }
            }

            // In both simulation modes the active simulator log index is read first and then the
            // log entry at that index is loaded.
            if (ImageDisplayMode.RunningSimulation == _dispMode ||
                ImageDisplayMode.RunningSimulationInvalid == _dispMode)
            {
                _simulatorLogInfoAccessor.Load();
                _simulatorLogAccessor.SetIndex(_simulatorLogInfoAccessor.GetActiveIndex());
                _simulatorLogAccessor.Load();
            }

            _displaySettingAccessor.Load();

            // A true result means every accessor needed for the current mode and kind has been
            // reloaded, so callers may read them directly.
            return true;
        }

        /// <summary>
        /// ズーム状態更新
        /// </summary>
        private void UpdateZoomStates()
        {
            if (ctlImageDisplay != null)
            {
                // The scale is multiplied by 100 before formatting. For example, a WindowDrawScale
                // of 0.25 passes 25 to the zoom-rate format string.
                toolLblZoomRate.Text = string.Format(StringResources.SID_IMG_DISP_PNL_ZOOMRATE_FORMAT, ctlImageDisplay.WindowDrawScale * 100.0f);
                // Changes are detected before the new states are written, so MenuStateChanged
                // fires only when the fit check or either zoom button's enabled state actually
                // changed.
                bool isFitChange = !(toolBtnFit.Checked == ctlImageDisplay.IsWindowFit);
                bool isZoomOutChange = !(toolBtnSmall.Enabled == ctlImageDisplay.IsZoomOut);
                bool isZoomInChange = !(toolBtnLarge.Enabled == ctlImageDisplay.IsZoomIn);
                toolBtnFit.Checked = ctlImageDisplay.IsWindowFit;
                toolBtnSmall.Enabled = ctlImageDisplay.IsZoomOut;
                toolBtnLarge.Enabled = ctlImageDisplay.IsZoomIn;

                if (isFitChange || isZoomOutChange || isZoomInChange)
                {
                    MenuState_Change();
                }
            }
        }

        /// <summary>
        /// シミュレーション中メッセージの更新
        /// </summary>
        private void UpdateMessageSimulating(ImageDisplayMode imageDispMode)
        {
            // Outside a simulation all three simulation messages are cleared. During one, at most
            // one of them is shown, chosen by the mode.
            if (!Program.OperationState.IsSimurating)
            {
                ctlImageDisplay.ShowMessageTrapezoidSimulating = false;
                ctlImageDisplay.ShowMessageNaviSimulating = false;
                ctlImageDisplay.ShowMessageSelectSimulationImage = false;
                return;
            }

            switch (imageDispMode)
            {
                case ImageDisplayMode.NaviStep1Sim:
                    ctlImageDisplay.ShowMessageTrapezoidSimulating = false;
                    ctlImageDisplay.ShowMessageNaviSimulating = true;
                    ctlImageDisplay.ShowMessageSelectSimulationImage = false;
                    break;
                case ImageDisplayMode.TrapezoidModifySim:
                    ctlImageDisplay.ShowMessageTrapezoidSimulating = true;
                    ctlImageDisplay.ShowMessageNaviSimulating = false;
                    ctlImageDisplay.ShowMessageSelectSimulationImage = false;
                    break;
                case ImageDisplayMode.RunningSimulationInvalid:
                    ctlImageDisplay.ShowMessageTrapezoidSimulating = false;
                    ctlImageDisplay.ShowMessageNaviSimulating = false;
                    ctlImageDisplay.ShowMessageSelectSimulationImage = true;
                    break;
                default:
                    ctlImageDisplay.ShowMessageTrapezoidSimulating = false;
                    ctlImageDisplay.ShowMessageNaviSimulating = false;
                    ctlImageDisplay.ShowMessageSelectSimulationImage = false;
                    break;
            }
        }

        /// <summary>
        /// 表示種類パネルの更新
        /// </summary>
        /// <param name="imageDispMode"></param>
        private void UpdateDisplayKindPanel(ImageDisplayMode imageDispMode)
        {
            // Every mode except Num has a case here. Num leaves _dispKind and the panel visibility
            // as they were.
            switch (imageDispMode)
            {
                case ImageDisplayMode.Running:
                case ImageDisplayMode.Simulator:
                    this._dispKind = ImageDisplayKind.Result;
                    // The trigger indicator and label are made visible explicitly in the result
                    // and test cases. The cases that hide pnlTrigger leave them alone, and they
                    // show up again once their panel does.
                    this.pnlTrigger.Visible = true;
                    this.picBoxTriggerOnTriggerPnl.Visible = true;
                    this.lblTrigger.Visible = true;
                    this.pnlProcess.Visible = true;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.JudgmentAdjustRunning:
                    this._dispKind = ImageDisplayKind.Result;
                    this.pnlTrigger.Visible = true;
                    this.picBoxTriggerOnTriggerPnl.Visible = true;
                    this.lblTrigger.Visible = true;
                    this.pnlProcess.Visible = true;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.JudgmentAdjustRegression:
                case ImageDisplayMode.AutotuningRegistIvp:
                    this._dispKind = ImageDisplayKind.Regression;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.RunningSimulation:
                    this._dispKind = ImageDisplayKind.Simulation;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.AutotuningRegistering:
                    this._dispKind = ImageDisplayKind.Registering;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.AutotuningRegistered:
                    this._dispKind = ImageDisplayKind.Registered;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.NaviStep2BrightAdjustTest:
                case ImageDisplayMode.NaviStep3TestAdjust:
                case ImageDisplayMode.NaviStep4TestAdjust:
                case ImageDisplayMode.AutotuningExecuting:
                    this._dispKind = ImageDisplayKind.Test;
                    this.pnlTrigger.Visible = true;
                    this.picBoxTriggerOnTriggerPnl.Visible = true;
                    this.lblTrigger.Visible = true;
                    this.pnlProcess.Visible = true;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.NaviStep1TriggerExternalSetting:
                case ImageDisplayMode.NaviStep1TriggerInternalSetting:
                case ImageDisplayMode.NaviStep1BrightAdjust:
                case ImageDisplayMode.NaviStep1FocusAdjust:
                case ImageDisplayMode.NaviStep1ImageSize:
                case ImageDisplayMode.NaviStep1ColorFilter:
                case ImageDisplayMode.NaviStep1InternalLight:
                case ImageDisplayMode.NaviStep2RegistBefore:
                case ImageDisplayMode.NaviStep3AreaLive:
                case ImageDisplayMode.TrapezoidModify:
                case ImageDisplayMode.TrapezoidModifyAdjust:
                case ImageDisplayMode.WhiteBalance:
                    this._dispKind = ImageDisplayKind.Live;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = true;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.NaviStep1Sim:
                case ImageDisplayMode.TrapezoidModifySim:
                    this._dispKind = ImageDisplayKind.Invalid;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.AutotuningRegistLive:
                    this._dispKind = ImageDisplayKind.Test;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = true;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.NaviStep2RegistAfter:
                case ImageDisplayMode.NaviStep2BrightAdjust:
                case ImageDisplayMode.NaviStep2BrightAdjustEditing:
                case ImageDisplayMode.NaviStep3ToolSetting:
                case ImageDisplayMode.NaviStep3SearchArea:
                case ImageDisplayMode.NaviStep3MaskSetting:
                case ImageDisplayMode.NaviStep4ToolSettingTop:
                case ImageDisplayMode.NaviStep4ToolSetting:
                case ImageDisplayMode.NaviStep4SearchArea:
                case ImageDisplayMode.NaviStep4MaskSetting:
                case ImageDisplayMode.NaviStep5OutputSetting:
                case ImageDisplayMode.Program:
                    this._dispKind = ImageDisplayKind.Master;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = true;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.SettingMenu:
                    this._dispKind = ImageDisplayKind.Master;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = true;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.AutotuningToolSelecting:
                    this._dispKind = ImageDisplayKind.Master;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = true;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.ImageLogs:
                    this._dispKind = ImageDisplayKind.Logs;
                    this.pnlTrigger.Visible = true;
                    // In the log modes the indicator picture is hidden while the trigger label
                    // stays visible. UpdatedData checks the picture's visibility and therefore
                    // leaves the indicator alone.
                    this.picBoxTriggerOnTriggerPnl.Visible = false;
                    this.lblTrigger.Visible = true;
                    this.pnlProcess.Visible = true;
                    this.pnlOtherData.Visible = false;
                    // The auto-tuning panel is shown only in ImageLogs, and only when no
                    // simulation is running.
                    this.pnlTAT.Visible = !Program.OperationState.IsSimurating;
                    break;
                case ImageDisplayMode.AutotuningImageLog:
                    this._dispKind = ImageDisplayKind.Logs;
                    this.pnlTrigger.Visible = true;
                    this.picBoxTriggerOnTriggerPnl.Visible = false;
                    this.lblTrigger.Visible = true;
                    this.pnlProcess.Visible = true;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
                case ImageDisplayMode.AutotuningImageLogIvp:
                    this._dispKind = ImageDisplayKind.Logs;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    
                    break;
                case ImageDisplayMode.Invalid:
                case ImageDisplayMode.RunningSimulationInvalid:
                    this._dispKind = ImageDisplayKind.Invalid;
                    this.pnlTrigger.Visible = false;
                    this.pnlProcess.Visible = false;
                    this.pnlOtherData.Visible = false;
                    this.pnlTAT.Visible = false;
                    break;
            }

            // Live, Master and Test get a fixed kind image. The result-type kinds only get right
            // padding and leave the image to NewImage's judgment icon. Any other kind clears the
            // image.
            switch (this._dispKind)
            {
                case ImageDisplayKind.Live:
                    this.picboxImageDispKind.Padding = new Padding(4);
                    this.picboxImageDispKind.Image = Keyence.AS.ImagerApplication.Properties.Resources.LIVE;
                    break;
                case ImageDisplayKind.Master:
                    this.picboxImageDispKind.Padding = new Padding(4);
                    this.picboxImageDispKind.Image = Keyence.AS.ImagerApplication.Properties.Resources.Master;
                    break;
                case ImageDisplayKind.Test:
                    this.picboxImageDispKind.Padding = new Padding(4);
                    this.picboxImageDispKind.Image = Keyence.AS.ImagerApplication.Properties.Resources.TEST;
                    break;
                case ImageDisplayKind.Result:
                case ImageDisplayKind.Logs:
                case ImageDisplayKind.Regression:
                case ImageDisplayKind.Registered:
                case ImageDisplayKind.Simulation:
                    this.picboxImageDispKind.Padding = new Padding(0, 0, 4, 0);
                    break;
                default:
                    this.picboxImageDispKind.Image = null;
                    break;
            }

            // The last judgment is reset to MAX, a value NewImage never draws, so the first
            // judgment after the mode change is always painted.
            _lastSensorDetect = teSENSOR_DETECT.SENSOR_DETECT_MAX;
        }

        /// <summary>
        /// 表示パターンコンボボックスのパラメータを取得
        /// </summary>
        private DisplayPatternParam[] GetDisplayPatternParamZone(DisplayPatternParamZoneKind zoneKind, DisplayPatternParamKind displayPatternParamKind)
        {
            // The lists form a two-by-three table: the zone kind picks the Zone1Only or Zone2
            // variant, and the parameter kind picks Full, Setting or NoWindow. Any other parameter
            // kind throws InvalidOperationException.
            if (zoneKind == DisplayPatternParamZoneKind.Zone1Only)
            {
                switch (displayPatternParamKind)
                {
                    case DisplayPatternParamKind.Full:
                        return PATTERN_ZONE1_ONLY_FULLPARAM;
                    case DisplayPatternParamKind.Setting:
                        return PATTERN_ZONE1_ONLY_SETTINGPARAM;
                    case DisplayPatternParamKind.NoWindow:
                        return PATTERN_ZONE1_ONLY_NOWINDOWPARAM;
                    default:
                        throw new InvalidOperationException();
                }
            }

            switch (displayPatternParamKind)
            {
                case DisplayPatternParamKind.Full:
                    return PATTERN_ZONE2_FULLPARAM;
                case DisplayPatternParamKind.Setting:
                    return PATTERN_ZONE2_SETTINGPARAM;
                case DisplayPatternParamKind.NoWindow:
                    return PATTERN_ZONE2_NOWINDOWPARAM;
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// 表示しているVSAインデックス取得
        /// </summary>
        private byte GetVsaIndex()
        {
            // The log modes take the VSA index from the image buffer entry and RunningSimulation
            // takes it from the simulator log. Every other mode, AutotuningImageLogIvp included,
            // uses the active-VSA accessor.
            switch (_dispMode)
            {
                case ImageDisplayMode.ImageLogs:
                case ImageDisplayMode.AutotuningImageLog:
                    return _imageBufferAccessor.GetActiveVsaIndex();
                case ImageDisplayMode.RunningSimulation:
                    return _simulatorLogAccessor.GetActiveVsaIndex();
                default:
                    return _activeVsaIndexAccessor.GetActiveVsaIndex();
            }
        }

        /// <summary>
        /// VSAの種類取得
        /// </summary>
        private teVSA_KIND GetVsaType(byte vsaIndex)
        {
            // The byte index 255 is treated as no VSA and maps to VSA_KIND_NONE without asking any
            // accessor.
            if (vsaIndex == BANK_INVALID_INDEX)
            {
                return teVSA_KIND.VSA_KIND_NONE;
            }

            // The kind comes from the image buffer only in ImageLogs and AutotuningImageLog. Every
            // other mode, the simulation ones included, reads the VSA settings accessor.
            if (_dispMode == ImageDisplayMode.ImageLogs || _dispMode == ImageDisplayMode.AutotuningImageLog)
            {
                return _imageBufferAccessor.GetVsaType(vsaIndex);
            }

            return _vsaSettingAccessor.GetType(vsaIndex);
        }

        /// <summary>
        /// 表示パターンコンボボックスのパラメータを取得
        /// </summary>
        private DisplayPatternParam[] GetDisplayPatternParam(DisplayPatternParamKind displayPatternParamKind , bool enableLightAdjust)
        {
            // The list depends on the VSA kind and the camera type. With no VSA, the two-item
            // through/simple list is returned whatever kind of list was asked for. Kinds with no
            // case throw InvalidOperationException.
            byte activeHandle = GetVsaIndex();
            teVSA_KIND vsaType = GetVsaType(activeHandle);
            teCMOS_TYPE cmosType = _viewInfoAccessor.GetColorType();
            bool enableColor = (cmosType == teCMOS_TYPE.CMOS_COLOR);
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_NONE:
                    return PATTERN_VSA_NONE;
                case teVSA_KIND.VSA_KIND_POS:
                case teVSA_KIND.VSA_KIND_SHAPE:
                case teVSA_KIND.VSA_KIND_COUNT:
                    // For position, shape and count VSAs, a color camera always gets the Zone2
                    // lists. A monochrome camera gets them only when light adjustment is enabled.
                    // For example, a monochrome camera with light adjustment off asking for Full
                    // gets through, simple and zone.
                    return enableColor
                        ? GetDisplayPatternParamZone(DisplayPatternParamZoneKind.Zone2, displayPatternParamKind)
                        : GetDisplayPatternParamZone(
                            enableLightAdjust
                            ? DisplayPatternParamZoneKind.Zone2
                            : DisplayPatternParamZoneKind.Zone1Only,
                            displayPatternParamKind);
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    // For area VSAs only the camera type matters: color gives the Zone2 lists, and
                    // monochrome gives the Zone1Only lists whatever the light-adjust flag says.
                    return GetDisplayPatternParamZone((enableColor
                            ? DisplayPatternParamZoneKind.Zone2
                            : DisplayPatternParamZoneKind.Zone1Only),
                            displayPatternParamKind);
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// 表示パターンのメモを取得
        /// </summary>
        private teVSA_DISPLAY_PATTERNS GetDisplayPatternMemo(ImageDisplayMode imageDispMode, teVSA_KIND teVsaKind)
        {
            // The INVALID_LAST sentinel is returned for an unknown mode or kind. Callers use it to
            // choose a fallback, so missing keys never throw here.
            if (!_displayPatternMemo.ContainsKey(imageDispMode))
            {
                return teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST;
            }

            if (!_displayPatternMemo[imageDispMode].ContainsKey(teVsaKind))
            {
                return teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST;
            }
            return _displayPatternMemo[imageDispMode][teVsaKind];
        }

        /// <summary>
        /// 表示パターンのメモに設定
        /// </summary>
        private void SetDisplayPatternMemo(ImageDisplayMode imageDispMode, teVSA_KIND teVsaKind, teVSA_DISPLAY_PATTERNS dispPattern)
        {
            // Unknown modes or kinds are ignored: this setter only overwrites existing entries and
            // never adds new ones.
            if (!_displayPatternMemo.ContainsKey(imageDispMode))
            {
                return;
            }

            if (!_displayPatternMemo[imageDispMode].ContainsKey(teVsaKind))
            {
                return;
            }

            _displayPatternMemo[imageDispMode][teVsaKind] = dispPattern;
        }

        /// <summary>
        /// 表示パターンの更新
        /// </summary>
        /// <param name="imageDispMode"></param>
        private void UpdateDisplayPattern(ImageDisplayMode imageDispMode)
        {
            // The accessors are reloaded first because the list, the visibility and the selection
            // all depend on the current VSA, the camera type and the light-adjust flags.
            if (!LoadAccessors())
            {
                return;
            }

            // The list is cleared before the switch. Modes with no case, and the modes that only
            // read the memo, leave it null and take the hidden-combo path below.
            _patternParam = null;
            bool toolCmbDisplayPatternVisible = false;
            teVSA_DISPLAY_PATTERNS currentSetting = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST;
            switch (imageDispMode)
            {
                // Running offers the full list, including through, and selects the pattern
                // remembered for the current VSA kind.
                case ImageDisplayMode.Running:
                    {
                        toolCmbDisplayPatternVisible = true;
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Full, _shootingMasterImageAccessor.GetEnableLightAdjust());
                        currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                    }
                    break;
                case ImageDisplayMode.ImageLogs:
                    {
                        toolCmbDisplayPatternVisible = true;
                        // Light adjustment comes from the log entry when a bank is active and the
                        // entry has attributes. Otherwise the master-image setting is used.
                        bool enableLightAdjust = (_validImageBufferAc && _imageBufferAccessor.GetAttrState())
                            ? _imageBufferAccessor.GetEnableLightAdjust()
                            : _shootingMasterImageAccessor.GetEnableLightAdjust();
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Full, enableLightAdjust);
                        currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        break;
                    }
                case ImageDisplayMode.JudgmentAdjustRunning:
                case ImageDisplayMode.AutotuningToolSelecting:
                case ImageDisplayMode.AutotuningExecuting:
                    {
                        toolCmbDisplayPatternVisible = true;
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                        currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        break;
                    }
                case ImageDisplayMode.AutotuningImageLog:
                    {
                        toolCmbDisplayPatternVisible = true;
                        bool enableLightAdjust = (_validImageBufferAc && _imageBufferAccessor.GetAttrState())
                            ? _imageBufferAccessor.GetEnableLightAdjust()
                            : _shootingMasterImageAccessor.GetEnableLightAdjust();
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, enableLightAdjust);
                        currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        break;
                    }
                case ImageDisplayMode.JudgmentAdjustRegression:
                case ImageDisplayMode.AutotuningRegistered:
                    {
                        toolCmbDisplayPatternVisible = true;
                        if (ShowMessageRegressionUnregistration)
                        {
                            toolCmbDisplayPatternVisible = false;
                        }
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                        // DisplayPattern here reads the freshly assigned _patternParam at the
                        // combo's current position. The on-screen choice is therefore kept when
                        // that position is still valid, and otherwise the memo decides.
                        currentSetting = (DisplayPattern != teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST) ? DisplayPattern : GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        break;
                    }
                case ImageDisplayMode.RunningSimulation:
                    {
                        toolCmbDisplayPatternVisible = true;
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Full, _simulatorLogAccessor.GetEnableLightAdjust());
                        currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        break;
                    }
                case ImageDisplayMode.NaviStep4ToolSettingTop:
                    {
                        toolCmbDisplayPatternVisible = true;
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                        currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        // NaviStep4ToolSettingTop normally uses its own memo. When that is
                        // INVALID_LAST (the detail modes below write it), it takes the
                        // NaviStep4ToolSetting memo, and if that is invalid too, the current combo
                        // pattern.
                        if (teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST == currentSetting)
                        {
                            teVSA_DISPLAY_PATTERNS dispPattern = GetDisplayPatternMemo(ImageDisplayMode.NaviStep4ToolSetting, GetVsaType(GetVsaIndex()));
                            currentSetting = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST == dispPattern ? DisplayPattern : dispPattern;
                        }
                        break;
                    }
                case ImageDisplayMode.NaviStep3TestAdjust:
                case ImageDisplayMode.NaviStep4TestAdjust:
                    {
                        toolCmbDisplayPatternVisible = true;
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                        // For area VSAs the current selection is kept. For other kinds the
                        // remembered pattern survives only if it is ZONE1 or ZONE2, otherwise the
                        // mode's default is used. For example, a remembered FRAME in
                        // NaviStep3TestAdjust becomes the default ZONE1.
                        teVSA_KIND teVsaKind = _activeVsaIndexAccessor.GetVsaType(_activeVsaIndexAccessor.GetActiveVsaIndex());
                        if (teVSA_KIND.VSA_KIND_COLOR_AREA == teVsaKind ||
                            teVSA_KIND.VSA_KIND_MONOCHROME_AREA == teVsaKind)
                        {
                            // 一致領域の場合は表示パターンを制御する
                            currentSetting = (DisplayPattern != teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST) ? DisplayPattern : GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                        }
                        else
                        {
                            currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                            if (currentSetting != teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1 &&
                                currentSetting != teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2)
                            {
                                // ゾーンの画面以外は残さない
                                currentSetting = _dispsPatternInit[(int)imageDispMode];
                            }
                        }
                        break;
                    }
                case ImageDisplayMode.NaviStep3ToolSetting:
                case ImageDisplayMode.NaviStep3SearchArea:
                case ImageDisplayMode.NaviStep3MaskSetting:
                case ImageDisplayMode.NaviStep4ToolSetting:
                case ImageDisplayMode.NaviStep4SearchArea:
                case ImageDisplayMode.NaviStep4MaskSetting:
                    {
                        // In the tool detail modes only area VSAs get a visible Setting list. All
                        // other kinds get the NoWindow list with the combo hidden, and ZONE1 is
                        // forced.
                        teVSA_KIND teVsaKind = _activeVsaIndexAccessor.GetVsaType(_activeVsaIndexAccessor.GetActiveVsaIndex());
                        if (teVSA_KIND.VSA_KIND_COLOR_AREA == teVsaKind ||
                            teVSA_KIND.VSA_KIND_MONOCHROME_AREA == teVsaKind)
                        {
                            toolCmbDisplayPatternVisible = true;
                            _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                            // 一致領域の場合は表示パターンを制御する

                            //ナビゲータトップ画面に帰ってきたときに、ルート詳細画面で切り替えた一致領域の表示パターンを引き継ぐ
                            currentSetting = (teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST == GetDisplayPatternMemo(ImageDisplayMode.NaviStep4ToolSetting, GetVsaType(GetVsaIndex())) ? teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1 : DisplayPattern);
                            // Writing INVALID_LAST into the NaviStep4ToolSettingTop memo makes
                            // that mode fall back to the detail screens' pattern the next time it
                            // is shown.
                            SetDisplayPatternMemo(ImageDisplayMode.NaviStep4ToolSettingTop, GetVsaType(GetVsaIndex()), teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST);
                        }
                        else
                        {
                            _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.NoWindow, _shootingMasterImageAccessor.GetEnableLightAdjust());
                            currentSetting = teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1;
                        }
                        break;
                    }
                case ImageDisplayMode.NaviStep3AreaLive:
                case ImageDisplayMode.AutotuningRegistLive:
                    {
                        toolCmbDisplayPatternVisible = true;
                        _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                        // The live area and registration modes keep the current combo pattern when
                        // it is valid for the new list, and otherwise fall back to the memo.
                        currentSetting = (DisplayPattern == teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST) ? GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex())) : DisplayPattern;
                        break;
                    }
                case ImageDisplayMode.SettingMenu:
                    // SettingMenu hides the combo while the master-unregistered message is shown,
                    // but still builds the list so SetVsaDisplayPatternAll can use it.
                    toolCmbDisplayPatternVisible = (ShowMessageMasterUnregistration) ? false : true;
                    _patternParam = GetDisplayPatternParam(DisplayPatternParamKind.Setting, _shootingMasterImageAccessor.GetEnableLightAdjust());
                    currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                    
                    break;
                case ImageDisplayMode.NaviStep2RegistBefore:
                case ImageDisplayMode.NaviStep2RegistAfter:
                case ImageDisplayMode.NaviStep2BrightAdjust:
                case ImageDisplayMode.NaviStep2BrightAdjustEditing:
                case ImageDisplayMode.Program:
                    // These modes have no combo. Only the remembered pattern is taken, and the
                    // null list sends it below to every VSA kind.
                    currentSetting = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                    break;
            }

            // With no list, the combo is hidden. A valid setting is then requested once for each
            // VSA kind except VSA_KIND_MAX, with the command's parameter reset before each
            // request.
            if (_patternParam == null)
            {
                toolCmbDisplayPattern.Visible = false;
                if (teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST != currentSetting)
                {
                    foreach (teVSA_KIND key in Enum.GetValues(typeof(teVSA_KIND)))
                    {
                        if (key != teVSA_KIND.VSA_KIND_MAX)
                        {
                            _setVsaDispPatternCommand.SetParameter(key, currentSetting);
                            ErrorHandler.Action method = delegate()
                            {
                                AsCommandExecutor.RequestExecution(_setVsaDispPatternCommand, currentSetting, currentSetting);
                            };
                            ErrorHandler.WithErrorHandler(method);
                        }
                    }
                }
            }
            else
            {
                // The valid VSA count controls whether the combo is enabled. A log entry counts as
                // one VSA when it is valid and has attributes, Program mode counts the temporary
                // bank's VSAs, and all other modes use the VSA settings.
                short validVsaCount;
                switch (imageDispMode)
                {
                    case ImageDisplayMode.ImageLogs:
                    case ImageDisplayMode.AutotuningImageLog:
                        if (_imageBufferAccessor.GetValid() && (!_imageBufferAccessor.GetWithoutAttr()))
                        {
                            validVsaCount = 1;
                        }
                        else
                        {
                            validVsaCount = 0;
                        }
                        break;
                    case ImageDisplayMode.Program:
                        validVsaCount = GetTemporaryBankValidVsa();
                        break;
                    default:
                        validVsaCount = _vsaSettingAccessor.GetValidVsaCount();
                        break;
                }

                // The simulation-like modes and Simulator update the existing combo in place
                // through RenewDisplayPattern and return early, skipping the clear-and-refill path
                // below.
                switch (imageDispMode)
                {
                    case ImageDisplayMode.RunningSimulation:
                    case ImageDisplayMode.RunningSimulationInvalid:
                    case ImageDisplayMode.NaviStep1Sim:
                    case ImageDisplayMode.Simulator:
                        RenewDisplayPattern(imageDispMode, currentSetting, validVsaCount, toolCmbDisplayPatternVisible);
                        this.MenuState_Change();
                        return;
                }

                // The combo is rebuilt from scratch. While items are cleared, SelectedIndex is -1,
                // which the SelectedIndexChanged handler ignores until a selection is made below.
                toolCmbDisplayPattern.BeginUpdate();

                toolCmbDisplayPattern.DroppedDown = false;
                toolCmbDisplayPattern.Items.Clear();

                //登録されているVSAがなければコンボボックス変更不可
                toolCmbDisplayPattern.Enabled = (0 < validVsaCount);

                int? throughIndex = null;
                int? simpleIndex = null;
                int? zone1Index = null;
                bool zone2Exists = false;
                int? showingIndex = null;
                // The memo is read before any selection is made, because setting SelectedIndex
                // runs the change handler, which overwrites the memo. The fallback branches write
                // this value back, so a forced fallback is not remembered.
                teVSA_DISPLAY_PATTERNS dispMemo = GetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()));
                // Items are added in _patternParam order, so combo positions and array positions
                // match. The positions of through, simple and zone 1, whether zone 2 is present,
                // and the position of the wanted setting are recorded on the way.
                for (int i = 0; i < _patternParam.Length; i++)
                {
                    toolCmbDisplayPattern.Items.Add(_patternParam[i].PatternStr);

                    switch (_patternParam[i].VsaDisplayPattern)
                    {
                        case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH:
                            throughIndex = i;
                            break;
                        case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME:
                            simpleIndex = i;
                            break;
                        case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1:
                            zone1Index = i;
                            break;
                        case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2:
                            zone2Exists = true;
                            break;
                    }

                    if (_patternParam[i].VsaDisplayPattern == currentSetting)
                    {
                        showingIndex = i;
                    }
                }

                // With VSAs, the remembered pattern is selected when the list has it. A ZONE2
                // setting on a list without zone 2 drops to zone 1, and the ZONE2 memo is then
                // restored.
                if (0 < validVsaCount)
                {
                    if (showingIndex.HasValue)
                    {
                        toolCmbDisplayPattern.SelectedIndex = showingIndex.Value;
                    }
                    else if (
                        (!zone2Exists) &&
                        currentSetting == teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2 && zone1Index.HasValue)
                    {
                        toolCmbDisplayPattern.SelectedIndex = zone1Index.Value;
                        SetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()), dispMemo);
                    }
                }
                else
                {
                    // With no valid VSA the combo is disabled and shows simple, or through when
                    // the list has no simple entry. The memo is restored afterwards so the pattern
                    // chosen by the user comes back once VSAs exist.
                    if (simpleIndex.HasValue)
                    {
                        toolCmbDisplayPattern.SelectedIndex = simpleIndex.Value;
                        SetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()), dispMemo);
                    }
                    else if (throughIndex.HasValue)
                    {
                        toolCmbDisplayPattern.SelectedIndex = throughIndex.Value;
                        SetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()), dispMemo);
                    }
                }

                // If the combo should be visible but nothing got selected, simple is chosen. If
                // the list has no simple entry, the combo is hidden instead.
                if (toolCmbDisplayPatternVisible && toolCmbDisplayPattern.SelectedIndex < 0)
                {
                    if (simpleIndex.HasValue)
                    {
                        toolCmbDisplayPattern.SelectedIndex = simpleIndex.Value;
                        SetDisplayPatternMemo(imageDispMode, GetVsaType(GetVsaIndex()), dispMemo);
                    }
                    else
                    {
                        toolCmbDisplayPatternVisible = false;
                    }
                }

                toolCmbDisplayPattern.EndUpdate();

                toolCmbDisplayPattern.Visible = toolCmbDisplayPatternVisible;
                // The shown VSA kind is stored so that RenewDisplayPattern can tell whether the
                // VSA kind changed since the last rebuild.
                _lastVsaKind = GetVsaType(GetVsaIndex());
            }

            this.MenuState_Change();
        }

        /// <summary>
        /// 表示パターン表示の再構築
        /// </summary>
        private void RenewDisplayPattern(ImageDisplayMode imageDispMode, teVSA_DISPLAY_PATTERNS currentSetting, short validVsaCount, bool toolCmbVisibleFlag)
        {
            // The current item texts are copied out so they can be compared with the new list
            // without clearing the combo.
            string[] patternStr = new string[toolCmbDisplayPattern.Items.Count];
            toolCmbDisplayPattern.Items.CopyTo(patternStr, 0);

            // Selection starts from the combo's current index and changes only when a rule below
            // picks another one.
            int indexSelected = toolCmbDisplayPattern.SelectedIndex;
            bool needReplaceMemo = false;

            int? throughIndex = null;
            int? simpleIndex = null;
            int? zone1Index = null;
            bool zone2Exists = false;
            int? showingIndex = null;

            // The same scan as in UpdateDisplayPattern, but without adding items: it finds the
            // positions of through, simple and zone 1, whether zone 2 is present, and where the
            // wanted setting sits.
            for (int i = 0; i < _patternParam.Length; i++)
            {
                switch (_patternParam[i].VsaDisplayPattern)
                {
                    case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH:
                        throughIndex = i;
                        break;
                    case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME:
                        simpleIndex = i;
                        break;
                    case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1:
                        zone1Index = i;
                        break;
                    case teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2:
                        zone2Exists = true;
                        break;
                }

                if (_patternParam[i].VsaDisplayPattern == currentSetting)
                {
                    showingIndex = i;
                }
            }

            // The selection rules match UpdateDisplayPattern, except that a forced fallback only
            // sets needReplaceMemo, and the memo is restored after the selection has been applied.
            if (0 < validVsaCount)
            {
                if (showingIndex.HasValue)
                {
                    indexSelected = showingIndex.Value;
                }
                else if (
                    (!zone2Exists) &&
                    currentSetting == teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE2 && zone1Index.HasValue)
                {
                    indexSelected = zone1Index.Value;
                    needReplaceMemo = true;
                }
            }
            else
            {
                if (simpleIndex.HasValue)
                {
                    indexSelected = simpleIndex.Value;
                    needReplaceMemo = true;
                }
                else if (throughIndex.HasValue)
                {
                    indexSelected = throughIndex.Value;
                    needReplaceMemo = true;
                }
            }

            // A visible combo left with an out-of-range index falls back to simple, or is hidden
            // when the list has no simple entry.
            if (toolCmbVisibleFlag)
            {
                if (indexSelected < 0 ||
                    _patternParam.Length <= indexSelected)
                {
                    if (simpleIndex.HasValue)
                    {
                        indexSelected = simpleIndex.Value;
                        needReplaceMemo = true;
                    }
                    else
                    {
                        toolCmbVisibleFlag = false;
                    }
                }
            }

            // The kind and memo are read before the selection is applied, for the same reason as
            // in UpdateDisplayPattern: the change handler overwrites the memo.
            teVSA_KIND vsaType = GetVsaType(GetVsaIndex());
            teVSA_DISPLAY_PATTERNS dispMemo = GetDisplayPatternMemo(imageDispMode, vsaType);
            bool needsReplaceList = false;
            // The item list is replaced only when its length or any item text differs from the new
            // parameters. Otherwise the existing items are kept as they are.
            if (patternStr.Length != _patternParam.Length)
            {
                needsReplaceList = true;
            }
            else
            {
                for (int i = 0; i < patternStr.Length; i++)
                {
                    if (patternStr[i] != _patternParam[i].PatternStr)
                    {
                        needsReplaceList = true;
                        break;
                    }
                }
            }

            if (needsReplaceList)
            {
                string[] newPatternStr = new string[_patternParam.Length];
                for (int i = 0; i < newPatternStr.Length; i++)
                {
                    newPatternStr[i] = _patternParam[i].PatternStr;
                }

                toolCmbDisplayPattern.BeginUpdate();

                toolCmbDisplayPattern.Items.Clear();
                toolCmbDisplayPattern.Items.AddRange(newPatternStr);
                // When the list is replaced, the computed index is applied inside the
                // Begin/EndUpdate pair.
                toolCmbDisplayPattern.SelectedIndex = indexSelected;
                toolCmbDisplayPattern.EndUpdate();
            }
            else
            {
                // When the VSA kind changed and the index differs, assigning SelectedIndex raises
                // the change handler. Otherwise the handler is called directly, so the pattern
                // command and the notifications are sent even when the index stays the same.
                if ((_lastVsaKind != vsaType) && (toolCmbDisplayPattern.SelectedIndex != indexSelected))
                {
                    // あえて違う番号を入れて更新を促す
                    toolCmbDisplayPattern.SelectedIndex = indexSelected;
                }
                else
                {
                    toolCmbDisplayPattern_SelectedIndexChanged(toolCmbDisplayPattern, EventArgs.Empty);
                }
            }

            // The memo read before selecting is written back after the handler has stored the
            // forced fallback.
            if (needReplaceMemo)
            {
                SetDisplayPatternMemo(imageDispMode, vsaType, dispMemo);
            }

            toolCmbDisplayPattern.Enabled = (0 < validVsaCount);
            toolCmbDisplayPattern.Visible = toolCmbVisibleFlag;
            _lastVsaKind = vsaType;
        }

        /// <summary>
        /// 画像履歴表示時、表示パターンコンボボックスの更新を終了する
        /// </summary>
        public void EndUpdateDisplayPettren()
        {
            // EndUpdate is called on the pattern combo only while the panel is in ImageLogs mode.
            // In any other mode the call does nothing.
            if (this.DisplayMode == ImageDisplayPanel.ImageDisplayMode.ImageLogs)
            {
                toolCmbDisplayPattern.EndUpdate();
            }
        }

        /// <summary>
        /// マニュアルトリガー・フリーラン更新
        /// </summary>
        private void UpdateManualTriggerFreeRun(ImageDisplayMode imageDispMode)
        {
            // Running can show only the manual trigger button, when the display setting enables it
            // and the trigger is external. The listed adjustment and test modes can show only free
            // run, when no simulation is running and the trigger is external. Every other mode
            // hides both.
            switch (imageDispMode)
            {
                case ImageDisplayMode.Running:
                    _manualTriggerVisibleFlag = (_displaySettingAccessor.GetManualTriggerDisp() &&
                                                 (teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL == _shootingConditionAccessor.GetTriggerSetting().eTypes));
                    _freeRunOnVisibleFlag = false;
                    break;

                case ImageDisplayMode.JudgmentAdjustRunning:
                case ImageDisplayMode.NaviStep1BrightAdjust:
                case ImageDisplayMode.NaviStep1FocusAdjust:
                case ImageDisplayMode.NaviStep1ImageSize:
                case ImageDisplayMode.NaviStep1ColorFilter:
                case ImageDisplayMode.NaviStep1InternalLight:
                case ImageDisplayMode.NaviStep2RegistBefore:
                case ImageDisplayMode.NaviStep2BrightAdjustTest:
                case ImageDisplayMode.NaviStep3TestAdjust:
                case ImageDisplayMode.NaviStep3AreaLive:
                case ImageDisplayMode.NaviStep4TestAdjust:
                case ImageDisplayMode.AutotuningExecuting:
                case ImageDisplayMode.AutotuningRegistLive:
                    _manualTriggerVisibleFlag = false;
                    _freeRunOnVisibleFlag = (!Program.OperationState.IsSimurating &&
                                             teTRIGGER_TYPES.TRIGGER_TYPE_EXTERNAL == _shootingConditionAccessor.GetTriggerSetting().eTypes);
                    break;

                default:
                    _manualTriggerVisibleFlag = false;
                    _freeRunOnVisibleFlag = false;
                    break;
            }

            this.toolBtnManualTrigger.Visible = _manualTriggerVisibleFlag;
            this.toolBtnFreeRunOn.Visible = _freeRunOnVisibleFlag;
            // When free run is visible, its checked state is read back from LogicCtrl so the
            // button shows the current state and not the last click. freeRunFlag stays false
            // unless the call fills it.
            if (_freeRunOnVisibleFlag)
            {
                bool freeRunFlag = false;
                ErrorHandler.WithErrorHandler(delegate { ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetFreeRun(ref freeRunFlag)); });
                toolBtnFreeRunOn.Checked = freeRunFlag;
            }

            // MenuStateChanged is raised on every call, so menus that mirror these buttons can
            // re-read their visibility and checked state.
            this.MenuState_Change();
        }

        /// <summary>
        /// トリガエラー表示の更新
        /// </summary>
        private void UpdateTriggerErrorDisplay(ImageDisplayMode imageDispMode)
        {
            // This only removes the message in modes that do not show trigger errors. Showing it
            // is left to the ErriError handler.
            if (!IsShowTriggerErrorDispMode(imageDispMode))
            {
                this.ctlImageDisplay.ShowMessageTriggerError = false;
                this.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// トリガエラーを表示する表示モードか判定
        /// </summary>
        private bool IsShowTriggerErrorDispMode(ImageDisplayMode imageDispMode)
        {
            // Trigger errors are shown in Running, JudgmentAdjustRunning, the step-1 trigger and
            // image modes, the live and test steps of steps 2 to 4, and AutotuningRegistLive. All
            // other modes return false.
            bool retFlag = false;
            switch (imageDispMode)
            {
                case ImageDisplayMode.Running:
                case ImageDisplayMode.JudgmentAdjustRunning:
                case ImageDisplayMode.NaviStep1TriggerExternalSetting:
                case ImageDisplayMode.NaviStep1TriggerInternalSetting:
                case ImageDisplayMode.NaviStep1BrightAdjust:
                case ImageDisplayMode.NaviStep1FocusAdjust:
                case ImageDisplayMode.NaviStep1ImageSize:
                case ImageDisplayMode.NaviStep1ColorFilter:
                case ImageDisplayMode.NaviStep1InternalLight:
                case ImageDisplayMode.NaviStep2RegistBefore:
                case ImageDisplayMode.NaviStep2BrightAdjustTest:
                case ImageDisplayMode.NaviStep3TestAdjust:
                case ImageDisplayMode.NaviStep3AreaLive:
                case ImageDisplayMode.NaviStep4TestAdjust:
                case ImageDisplayMode.AutotuningRegistLive:
                    retFlag = true;
                    break;

                default:
                    break;
            }

            return retFlag;
        }

        /// <summary>
        /// 保存ボタン更新
        /// </summary>
        private void UpdateSaveImage(tePICTURE_TYPES tePictureTypes)
        {
            bool visible = false;

            // In Running mode with the renew-off message shown, the save buttons are always
            // hidden, whatever the picture type.
            bool isRunSimulationDisplay = (ImageDisplayMode.Running == _dispMode && ShowMessageImageRenewOff);
            if (!isRunSimulationDisplay)
            {
                // Save is offered for live images only when not waiting for a trigger, for master
                // images only when one exists (the temporary bank also needs an active bank), for
                // buffer and work images only when a bank is active, and always for IVS work
                // images. All other types hide it.
                switch (tePictureTypes)
                {
                    case tePICTURE_TYPES.PICTURE_TYPE_LIVE:
                        visible = (!_shootingMasterImageAccessor.GetWaitForTriggerFlg());
                        break;
                    case tePICTURE_TYPES.PICTURE_TYPE_TEMPBANK_MASTER:
                        visible = (BANK_INVALID_INDEX != _activeTempBankIndex && _temporaryBankAccessor.GetMasterImageExist());
                        break;
                    case tePICTURE_TYPES.PICTURE_TYPE_MASTER:
                        visible = (_shootingMasterImageAccessor.GetMasterImageExist());
                        break;
                    case tePICTURE_TYPES.PICTURE_TYPE_BUFFER:
                    case tePICTURE_TYPES.PICTURE_TYPE_WORK:
                        visible = _validImageBufferAc;
                        break;
                    case tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK:
                        visible = true;
                        break;
                }
            }

            // The folder button always follows the save button's visibility, and the save-state
            // event is raised afterwards in every case.
            toolBtnSaveFolder.Visible = toolBtnSaveImage.Visible = visible;
            MenuStateSaveImage_Change();
        }

        /// <summary>
        /// ツールバー更新
        /// </summary>
        private void UpdateToolBar(tePICTURE_TYPES tePictureTypes)
        {
            // For picture type NONE the save buttons are not updated and keep their last state,
            // while the toolbar itself is hidden.
            bool noViewer = (tePICTURE_TYPES.PICTURE_TYPE_NONE == tePictureTypes);

            if (!noViewer)
            {
                UpdateSaveImage(tePictureTypes);
            }

            // Scroll bars and toolbar visibility change only when the picture type differs from
            // the last one handled. The master-unregistered setter also changes toolbar visibility
            // directly in between.
            if (_lastPictureTypes != tePictureTypes)
            {
                // ウインドウ表示の区別で設定
                ctlImageDisplay.VisibleScrollBar = (!noViewer);
                toolstripImagingTool.Visible = (!noViewer && !ShowMessageMasterUnregistration);
                _lastPictureTypes = tePictureTypes;
            }
        }

        #endregion SubCtrl制御用

        #region コマンド実行可否

        /// <summary>
        /// 表示パターン設定コマンドの実行可否
        /// </summary>
        private bool SetVsaDisplayPatternCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// トリガ送信コマンドの実行可否
        /// </summary>
        private bool SendTriggerCommandCanExecute(object parameter)
        {
            // Available reflects the button's own visibility setting, so a trigger request is
            // refused whenever the manual trigger button has been hidden for the current mode.
            return toolBtnManualTrigger.Available;
        }

        /// <summary>
        /// フリーラン設定コマンドの実行可否
        /// </summary>
        private bool SetFreeRunCommandCanExecute(object parameter)
        {
            // Turning free run off is always allowed. Turning it on requires the free-run button
            // to be available.
            return !(bool)parameter || toolBtnFreeRunOn.Available;
        }

        /// <summary>
        /// キャプチャ実行コマンドの実行可否
        /// </summary>
        private bool CaptureExecuteCommandCanExecute(object parameter)
        {
            // A capture request is refused whenever the save button is hidden for the current
            // picture type or mode.
            return toolBtnSaveImage.Available;
        }

        #endregion コマンド実行可否

        #region ToolTip表示

        /// <summary>
        /// カメラ画像表示パネルのツールチップ表示メソッド
        /// 
        ///  tooltipItem 表示するツールストリップアイテム
        ///  messageText ツールチップの文面
        /// </summary>
        private void ShowToopTip(ToolStripItem tooltipItem, string messageText)
        {
            // Any earlier balloon is removed first, so only one result message is shown at a time.
            HideToopTip();

            // 連続クリック禁止
            toolstripImagingTool.ShowItemToolTips = false;

            // The balloon is centered on the item. Its bounds go from tool strip coordinates to
            // screen coordinates and then to panel coordinates. For example, an item at
            // (100,10)-(124,34) in panel coordinates puts the balloon at (112,22).
            Rectangle screenBounds = tooltipItem.Owner.RectangleToScreen(tooltipItem.Bounds);
            Rectangle clientBounds = this.RectangleToClient(screenBounds);

            // The text is also registered as the panel's tooltip. The Popup handler cancels those
            // re-pops while _toopTipShowedFlag is set.
            _toolTip.SetToolTip(this, messageText);
            _toolTip.Show(messageText, this, (clientBounds.Left + clientBounds.Right) / 2, (clientBounds.Top + clientBounds.Bottom) / 2, TOOLTIP_SHOWTIME);
            _toopTipShowedFlag = true;

            // A running timer is stopped before it is started again, so item tooltips come back
            // 2000 ms after the latest message.
            if (tmToolTip.Enabled)
            {
                tmToolTip.Stop();
            }

            tmToolTip.Start();
        }

        /// <summary>
        /// ツールチップ表示用タイマ経過イベント
        /// </summary>
        private void tmToolTip_Tick(object sender, EventArgs e)
        {            
            // Item tooltips are turned back on and the timer stops, so it fires once per message.
            toolstripImagingTool.ShowItemToolTips = true;
            tmToolTip.Stop();
        }

        /// <summary>
        /// ツールチップ非表示
        /// </summary>
        protected void HideToopTip()
        {
            // Nothing is done once the panel is disposed. Dispose calls this method before
            // disposing the components that own the timer.
            if (this.IsDisposed)
            {
                return;
            }
            // All registrations and the visible balloon are removed. Clearing the flag lets the
            // tooltip pop up again.
            _toolTip.RemoveAll();
            _toolTip.Hide(this);
            _toopTipShowedFlag = false;
        }

        #endregion

        #region 外部からの更新

        /// <summary>
        /// マニュアルトリガー・フリーランの表示を更新する
        /// </summary>
        public void SetManualTriggerFreeRun()
        {
            // Only the display setting is reloaded here. The trigger type comes from the
            // shooting-condition data loaded by the last LoadAccessors call.
            _displaySettingAccessor.Load();
            UpdateManualTriggerFreeRun(_dispMode);
        }

        /// <summary>
        /// 表示パターンを更新する
        /// </summary>
        public void SetDisplayPattern()
        {
            // The pattern list is rebuilt for the current mode without running the rest of the
            // DisplayMode setup.
            UpdateDisplayPattern(_dispMode);
        }

        #endregion 外部からの更新

        #region 微調整用

        /// <summary>
        /// 一時バンクの有効VSA数取得
        /// </summary>
        private short GetTemporaryBankValidVsa()
        {
            // With no temporary bank selected (index 255), or an invalid one, the count is 0,
            // which disables the pattern combo in Program mode.
            if (_activeTempBankIndex == BANK_INVALID_INDEX)
            {
                return 0;
            }

            // Throwaway accessors are used and disposed, so the panel's own temporary-bank and
            // VSA-settings accessors keep their current targets.
            using (TemporaryBankAccessor tempAccessor = new TemporaryBankAccessor())
            {
                tempAccessor.SetIndex(_activeTempBankIndex);
                tempAccessor.Load();
                if (!tempAccessor.GetValid())
                {
                    return 0;
                }
            }

            using (VsaSettingAccessor vsaAccessor = new VsaSettingAccessor())
            {
                // The VSA settings are read for the GUI document of the selected temporary bank,
                // not for the active settings.
                vsaAccessor.SetForGuiDoc(true, _activeTempBankIndex);
                vsaAccessor.Load();
                return vsaAccessor.GetValidVsaCount();
            }
        }

        #endregion

        #region 毎パネルVsa表示用
        private void SetVsaDisplayPatternAll(ImageDisplayMode imageDispMode)
        {
            // Only SettingMenu pushes the per-kind patterns. Every other mode returns at once.
            if (imageDispMode != ImageDisplayMode.SettingMenu)
            {
                return;
            }
 
            foreach (teVSA_KIND key in Enum.GetValues(typeof(teVSA_KIND)))
            {
                if (key == teVSA_KIND.VSA_KIND_MAX)
                {
                    continue;
                }

                // The remembered pattern for each kind is requested only if the current list
                // offers it, and the inner loop stops at the first match. Kinds whose pattern is
                // not in the list are left untouched.
                Keyence.AS.ImagerApplication.LogicCtrlWrapper.teVSA_DISPLAY_PATTERNS dispPattern = GetDisplayPatternMemo(imageDispMode, key);

                foreach (DisplayPatternParam param in _patternParam)
                {
                    if (dispPattern == param.VsaDisplayPattern)
                    {
                        _setVsaDispPatternCommand.SetParameter(key, dispPattern);
                        ErrorHandler.Action method = null;
                        if (method == null)
                        {
                            method = delegate()
                            {
                                AsCommandExecutor.RequestExecution(_setVsaDispPatternCommand,
                            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST,
                            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST);
                            };
                        }
                        ErrorHandler.WithErrorHandler(method);
                        break;
                    }
                }
            }
        }

        #endregion 毎パネルVsa表示用

        #region ツールボックス画像セパレーター対応

        /// <summary>
        /// The separators are recomputed whenever the whole tool strip is shown or hidden.
        /// </summary>
        private void toolstripImagingTool_VisibleChanged(object sender, EventArgs e)
        {
            UpdateSeparatorVisible();
        }

        private void UpdateSeparatorVisible()
        {
            // Each separator is shown only while at least one item of its group is visible. The
            // pattern separator follows the combo alone.
            toolSeparatorDisplayPattern.Visible = toolCmbDisplayPattern.Visible;
            toolSeparatorTrigger.Visible = ((toolBtnManualTrigger.Visible || toolBtnFreeRunOn.Visible));
            toolSeparatorSaveImage.Visible = (toolBtnSaveImage.Visible || toolBtnSaveFolder.Visible);

        }

        #endregion ツールボックス画像セパレーター対応

        #region 運転画面用

        /// <summary>
        /// 表示パターンの初期化
        /// </summary>
        private void InitRunningDisplayPattern()
        {
            // The getter returns _dispMode, so this runs only when the panel is in Running mode.
            if (DisplayMode != ImageDisplayMode.Running)
            {
                return;
            }


            // The remembered Running pattern of each VSA kind is requested in enumeration order,
            // and iteration ends when VSA_KIND_MAX is reached.
            foreach (teVSA_KIND key in Enum.GetValues(typeof(teVSA_KIND)))
            {
                if (key == teVSA_KIND.VSA_KIND_MAX)
                {
                    break;
                }

                // The memo is indexed directly, so every kind visited must have an entry for
                // Running. InitDisplayPatternMemo creates one for each kind except VSA_KIND_MAX.
                teVSA_DISPLAY_PATTERNS dispPattern = _displayPatternMemo[_dispMode][key];

                _setVsaDispPatternCommand.SetParameter(key, dispPattern);
                ErrorHandler.Action method = null;
                if (method == null)
                {
                    method = delegate()
                    {
                        AsCommandExecutor.RequestExecution(_setVsaDispPatternCommand,
                            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST,
                            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST);
                    };
                }
                ErrorHandler.WithErrorHandler(method);
            }
        }

        #endregion 運転画面用
        #endregion ファイル連係対応

        #region デザイナ変数

        private System.ComponentModel.IContainer components;

        protected internal Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDisplay ctlImageDisplay;

        private AsToolStrip toolstripImagingTool;

        private ToolStripButton toolBtnSmall;

        private ToolStripButton toolBtnLarge;

        private ToolStripSeparator toolSeparatorDisplayPattern;

        private CustomToolStripComboBox toolCmbDisplayPattern;

        private ToolStripSeparator toolSeparatorTrigger;

        private ToolStripButton toolBtnManualTrigger;

        private ToolStripButton toolBtnFit;

        private AsDoubleBufferedPanel pnlInfo;

        private PictureBox picboxImageDispKind;

        private AsDoubleBufferedPanel pnlTrigger;

        private PictureBox picBoxTriggerOnTriggerPnl;

        private Label lblTrigger;

        private ToolStripButton toolBtnFreeRunOn;

        private ToolStripSeparator toolSeparatorSaveImage;

        private ToolStripButton toolBtnSaveImage;

        private Label lblOtherData;

        private ToolStripSplitButton toolBtnSaveFolder;

        private ToolStripMenuItem toolBtnSaveFolderChange;

        private ToolStripLabel toolLblZoomRate;

        private System.Windows.Forms.Button btnToAutoTunning;

        private System.Windows.Forms.Label lblProcess;

        private System.Windows.Forms.Label lblProcessTime;

        private AsDoubleBufferedPanel pnlTAT;

        private AsDoubleBufferedPanel pnlOtherData;

        private AsDoubleBufferedPanel pnlProcess;

        private AsDoubleBufferedPanel pnlImagingTool;

        private Timer tmToolTip;

        /// <summary>
        /// コンポーネント デザイナ変数
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageDisplayPanel));
            this.toolstripImagingTool = new AsToolStrip();
            this.toolBtnSmall = new System.Windows.Forms.ToolStripButton();
            this.toolBtnLarge = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFit = new System.Windows.Forms.ToolStripButton();
            this.toolLblZoomRate = new System.Windows.Forms.ToolStripLabel();
            this.toolSeparatorDisplayPattern = new System.Windows.Forms.ToolStripSeparator();
            this.toolCmbDisplayPattern = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomToolStripComboBox();
            this.toolSeparatorTrigger = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnManualTrigger = new System.Windows.Forms.ToolStripButton();
            this.toolBtnFreeRunOn = new System.Windows.Forms.ToolStripButton();
            this.toolSeparatorSaveImage = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnSaveImage = new System.Windows.Forms.ToolStripButton();
            this.toolBtnSaveFolder = new System.Windows.Forms.ToolStripSplitButton();
            this.toolBtnSaveFolderChange = new System.Windows.Forms.ToolStripMenuItem();
            this.ctlImageDisplay = new Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDisplay();
            this.pnlInfo = new AsDoubleBufferedPanel();
            this.pnlProcess = new AsDoubleBufferedPanel();
            this.lblProcess = new System.Windows.Forms.Label();
            this.lblProcessTime = new System.Windows.Forms.Label();
            this.pnlTrigger = new AsDoubleBufferedPanel();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.picBoxTriggerOnTriggerPnl = new System.Windows.Forms.PictureBox();
            this.pnlOtherData = new AsDoubleBufferedPanel();
            this.lblOtherData = new System.Windows.Forms.Label();
            this.pnlTAT = new AsDoubleBufferedPanel();
            this.btnToAutoTunning = new System.Windows.Forms.Button();
            this.picboxImageDispKind = new System.Windows.Forms.PictureBox();
            this.pnlImagingTool = new AsDoubleBufferedPanel();
            this.tmToolTip = new System.Windows.Forms.Timer(this.components);
            this.toolstripImagingTool.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlProcess.SuspendLayout();
            this.pnlTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTriggerOnTriggerPnl)).BeginInit();
            this.pnlOtherData.SuspendLayout();
            this.pnlTAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxImageDispKind)).BeginInit();
            this.pnlImagingTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolstripImagingTool
            // 
            this.toolstripImagingTool.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolBar_Bkgrd;
            resources.ApplyResources(this.toolstripImagingTool, "toolstripImagingTool");
            this.toolstripImagingTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolstripImagingTool.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolstripImagingTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnSmall,
            this.toolBtnLarge,
            this.toolBtnFit,
            this.toolLblZoomRate,
            this.toolSeparatorDisplayPattern,
            this.toolCmbDisplayPattern,
            this.toolSeparatorTrigger,
            this.toolBtnManualTrigger,
            this.toolBtnFreeRunOn,
            this.toolSeparatorSaveImage,
            this.toolBtnSaveImage,
            this.toolBtnSaveFolder});
            this.toolstripImagingTool.Name = "toolstripImagingTool";
            this.toolstripImagingTool.VisibleChanged += new System.EventHandler(this.toolstripImagingTool_VisibleChanged);
            this.toolstripImagingTool.Paint += new System.Windows.Forms.PaintEventHandler(this.toolstripImagingTool_Paint);
            // 
            // toolBtnSmall
            // 
            this.toolBtnSmall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnSmall.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Scaling_Small;
            resources.ApplyResources(this.toolBtnSmall, "toolBtnSmall");
            this.toolBtnSmall.Name = "toolBtnSmall";
            this.toolBtnSmall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnSmall.Click += new System.EventHandler(this.toolBtnSmall_Click);
            // 
            // toolBtnLarge
            // 
            this.toolBtnLarge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnLarge.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Scaling_Large;
            resources.ApplyResources(this.toolBtnLarge, "toolBtnLarge");
            this.toolBtnLarge.Name = "toolBtnLarge";
            this.toolBtnLarge.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnLarge.Click += new System.EventHandler(this.toolBtnLarge_Click);
            // 
            // toolBtnFit
            // 
            this.toolBtnFit.CheckOnClick = true;
            this.toolBtnFit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnFit.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Scaling_Fit;
            resources.ApplyResources(this.toolBtnFit, "toolBtnFit");
            this.toolBtnFit.Name = "toolBtnFit";
            this.toolBtnFit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnFit.Click += new System.EventHandler(this.toolBtnFit_Click);
            // 
            // toolLblZoomRate
            // 
            this.toolLblZoomRate.AutoToolTip = true;
            this.toolLblZoomRate.ForeColor = System.Drawing.Color.White;
            this.toolLblZoomRate.Name = "toolLblZoomRate";
            resources.ApplyResources(this.toolLblZoomRate, "toolLblZoomRate");
            this.toolLblZoomRate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            // 
            // toolSeparatorDisplayPattern
            // 
            this.toolSeparatorDisplayPattern.Name = "toolSeparatorDisplayPattern";
            resources.ApplyResources(this.toolSeparatorDisplayPattern, "toolSeparatorDisplayPattern");
            this.toolSeparatorDisplayPattern.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            // 
            // toolCmbDisplayPattern
            // 
            this.toolCmbDisplayPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolCmbDisplayPattern.Items.AddRange(new object[] {
            resources.GetString("toolCmbDisplayPattern.Items"),
            resources.GetString("toolCmbDisplayPattern.Items1"),
            resources.GetString("toolCmbDisplayPattern.Items2")});
            this.toolCmbDisplayPattern.Name = "toolCmbDisplayPattern";
            resources.ApplyResources(this.toolCmbDisplayPattern, "toolCmbDisplayPattern");
            this.toolCmbDisplayPattern.SelectedIndexChanged += new System.EventHandler(this.toolCmbDisplayPattern_SelectedIndexChanged);
            this.toolCmbDisplayPattern.VisibleChanged += new System.EventHandler(this.toolMenuItem_VisibleChanged);
            this.toolCmbDisplayPattern.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            // 
            // toolSeparatorTrigger
            // 
            this.toolSeparatorTrigger.Name = "toolSeparatorTrigger";
            resources.ApplyResources(this.toolSeparatorTrigger, "toolSeparatorTrigger");
            this.toolSeparatorTrigger.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            // 
            // toolBtnManualTrigger
            // 
            this.toolBtnManualTrigger.ForeColor = System.Drawing.Color.White;
            this.toolBtnManualTrigger.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ManualTrigger;
            resources.ApplyResources(this.toolBtnManualTrigger, "toolBtnManualTrigger");
            this.toolBtnManualTrigger.Name = "toolBtnManualTrigger";
            this.toolBtnManualTrigger.VisibleChanged += new System.EventHandler(this.toolMenuItem_VisibleChanged);
            this.toolBtnManualTrigger.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnManualTrigger.Click += new System.EventHandler(this.toolBtnManualTrigger_Click);
            // 
            // toolBtnFreeRunOn
            // 
            this.toolBtnFreeRunOn.CheckOnClick = true;
            this.toolBtnFreeRunOn.ForeColor = System.Drawing.Color.White;
            this.toolBtnFreeRunOn.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.FreeRun_ON;
            resources.ApplyResources(this.toolBtnFreeRunOn, "toolBtnFreeRunOn");
            this.toolBtnFreeRunOn.Name = "toolBtnFreeRunOn";
            this.toolBtnFreeRunOn.VisibleChanged += new System.EventHandler(this.toolMenuItem_VisibleChanged);
            this.toolBtnFreeRunOn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnFreeRunOn.Click += new System.EventHandler(this.toolBtnFreeRunOn_Click);
            // 
            // toolSeparatorSaveImage
            // 
            this.toolSeparatorSaveImage.Name = "toolSeparatorSaveImage";
            resources.ApplyResources(this.toolSeparatorSaveImage, "toolSeparatorSaveImage");
            this.toolSeparatorSaveImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            // 
            // toolBtnSaveImage
            // 
            this.toolBtnSaveImage.ForeColor = System.Drawing.Color.White;
            this.toolBtnSaveImage.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ImageSave;
            resources.ApplyResources(this.toolBtnSaveImage, "toolBtnSaveImage");
            this.toolBtnSaveImage.Name = "toolBtnSaveImage";
            this.toolBtnSaveImage.VisibleChanged += new System.EventHandler(this.toolMenuItem_VisibleChanged);
            this.toolBtnSaveImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnSaveImage.Click += new System.EventHandler(this.toolBtnSaveImage_Click);
            // 
            // toolBtnSaveFolder
            // 
            this.toolBtnSaveFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnSaveFolder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnSaveFolderChange});
            this.toolBtnSaveFolder.ForeColor = System.Drawing.SystemColors.Window;
            this.toolBtnSaveFolder.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ImageFolderOpen;
            resources.ApplyResources(this.toolBtnSaveFolder, "toolBtnSaveFolder");
            this.toolBtnSaveFolder.Name = "toolBtnSaveFolder";
            this.toolBtnSaveFolder.VisibleChanged += new System.EventHandler(this.toolMenuItem_VisibleChanged);
            this.toolBtnSaveFolder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnSaveFolder.ButtonClick += new System.EventHandler(this.toolBtnSaveFolder_Click);
            // 
            // toolBtnSaveFolderChange
            // 
            this.toolBtnSaveFolderChange.Name = "toolBtnSaveFolderChange";
            resources.ApplyResources(this.toolBtnSaveFolderChange, "toolBtnSaveFolderChange");
            this.toolBtnSaveFolderChange.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolstripImagingTool_MouseMove);
            this.toolBtnSaveFolderChange.Click += new System.EventHandler(this.toolBtnSaveFolderChange_Click);
            // 
            // ctlImageDisplay
            // 
            this.ctlImageDisplay.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.ctlImageDisplay, "ctlImageDisplay");
            this.ctlImageDisplay.Name = "ctlImageDisplay";
            this.ctlImageDisplay.TabStop = false;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = Color.FromArgb(115, 115, 115);
            this.pnlInfo.Controls.Add(this.pnlProcess);
            this.pnlInfo.Controls.Add(this.pnlTrigger);
            this.pnlInfo.Controls.Add(this.pnlOtherData);
            this.pnlInfo.Controls.Add(this.pnlTAT);
            this.pnlInfo.Controls.Add(this.picboxImageDispKind);
            resources.ApplyResources(this.pnlInfo, "pnlInfo");
            this.pnlInfo.Name = "pnlInfo";
            // 
            // pnlProcess
            // 
            this.pnlProcess.BackColor = Color.FromArgb(115, 115, 115);
            this.pnlProcess.Controls.Add(this.lblProcess);
            this.pnlProcess.Controls.Add(this.lblProcessTime);
            resources.ApplyResources(this.pnlProcess, "pnlProcess");
            this.pnlProcess.Name = "pnlProcess";
            // 
            // lblProcess
            // 
            resources.ApplyResources(this.lblProcess, "lblProcess");
            this.lblProcess.BackColor = System.Drawing.Color.Transparent;
            this.lblProcess.ForeColor = System.Drawing.Color.White;
            this.lblProcess.Name = "lblProcess";
            // 
            // lblProcessTime
            // 
            resources.ApplyResources(this.lblProcessTime, "lblProcessTime");
            this.lblProcessTime.BackColor = System.Drawing.Color.Transparent;
            this.lblProcessTime.ForeColor = System.Drawing.Color.White;
            this.lblProcessTime.Name = "lblProcessTime";
            // 
            // pnlTrigger
            // 
            this.pnlTrigger.BackColor = Color.FromArgb(115, 115, 115);
            this.pnlTrigger.Controls.Add(this.lblTrigger);
            this.pnlTrigger.Controls.Add(this.picBoxTriggerOnTriggerPnl);
            resources.ApplyResources(this.pnlTrigger, "pnlTrigger");
            this.pnlTrigger.Name = "pnlTrigger";
            // 
            // lblTrigger
            // 
            this.lblTrigger.BackColor = System.Drawing.Color.Transparent;
            this.lblTrigger.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblTrigger, "lblTrigger");
            this.lblTrigger.Name = "lblTrigger";
            // 
            // picBoxTriggerOnTriggerPnl
            // 
            this.picBoxTriggerOnTriggerPnl.BackColor = System.Drawing.Color.Transparent;
            this.picBoxTriggerOnTriggerPnl.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TriggerIndicator_OFF;
            resources.ApplyResources(this.picBoxTriggerOnTriggerPnl, "picBoxTriggerOnTriggerPnl");
            this.picBoxTriggerOnTriggerPnl.Name = "picBoxTriggerOnTriggerPnl";
            this.picBoxTriggerOnTriggerPnl.TabStop = false;
            // 
            // pnlOtherData
            // 
            this.pnlOtherData.Controls.Add(this.lblOtherData);
            resources.ApplyResources(this.pnlOtherData, "pnlOtherData");
            this.pnlOtherData.Name = "pnlOtherData";
            // 
            // lblOtherData
            // 
            resources.ApplyResources(this.lblOtherData, "lblOtherData");
            this.lblOtherData.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherData.ForeColor = System.Drawing.Color.White;
            this.lblOtherData.Name = "lblOtherData";
            // 
            // pnlTAT
            // 
            this.pnlTAT.Controls.Add(this.btnToAutoTunning);
            resources.ApplyResources(this.pnlTAT, "pnlTAT");
            this.pnlTAT.Name = "pnlTAT";
            // 
            // btnToAutoTunning
            // 
            resources.ApplyResources(this.btnToAutoTunning, "btnToAutoTunning");
            this.btnToAutoTunning.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Tat_ImageRegist;
            this.btnToAutoTunning.Name = "btnToAutoTunning";
            this.btnToAutoTunning.UseVisualStyleBackColor = true;
            this.btnToAutoTunning.Click += new System.EventHandler(this.btnToAutoTunning_Click);
            // 
            // picboxImageDispKind
            // 
            resources.ApplyResources(this.picboxImageDispKind, "picboxImageDispKind");
            this.picboxImageDispKind.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.__;
            this.picboxImageDispKind.Name = "picboxImageDispKind";
            this.picboxImageDispKind.TabStop = false;
            // 
            // pnlImagingTool
            // 
            this.pnlImagingTool.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolBar_Bkgrd;
            this.pnlImagingTool.Controls.Add(this.toolstripImagingTool);
            resources.ApplyResources(this.pnlImagingTool, "pnlImagingTool");
            this.pnlImagingTool.Name = "pnlImagingTool";
            // 
            // tmToolTip
            // 
            this.tmToolTip.Tick += new System.EventHandler(this.tmToolTip_Tick);
            // 
            // ImageDisplayPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ctlImageDisplay);
            this.Controls.Add(this.pnlImagingTool);
            this.Controls.Add(this.pnlInfo);
            resources.ApplyResources(this, "$this");
            this.Name = "ImageDisplayPanel";
            this.toolstripImagingTool.ResumeLayout(false);
            this.toolstripImagingTool.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlProcess.ResumeLayout(false);
            this.pnlTrigger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTriggerOnTriggerPnl)).EndInit();
            this.pnlOtherData.ResumeLayout(false);
            this.pnlTAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxImageDispKind)).EndInit();
            this.pnlImagingTool.ResumeLayout(false);
            this.pnlImagingTool.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The result balloon is hidden and the ErriError handler is detached before the
                // accessors are released, so no error notification reaches a half-disposed panel.
                HideToopTip();
                Program.MainWindow.ErriError -= MainWindow_ErriError;

                #region リンクの破棄

                // Each accessor is disposed once and its field set to null. The null checks make a
                // second Dispose(true) call skip them.
                if (this._viewInfoAccessor != null) { this._viewInfoAccessor.Dispose(); this._viewInfoAccessor = null; }
                if (this._displaySettingAccessor != null) { this._displaySettingAccessor.Dispose(); this._displaySettingAccessor = null; }
                if (this._shootingConditionAccessor != null) { this._shootingConditionAccessor.Dispose(); this._shootingConditionAccessor = null; }
                if (this._shootingMasterImageAccessor != null) { this._shootingMasterImageAccessor.Dispose(); this._shootingMasterImageAccessor = null; }
                if (this._imageBufferAccessor != null) { this._imageBufferAccessor.Dispose(); this._imageBufferAccessor = null; }
                if (this._runningInfoAccessor != null) { this._runningInfoAccessor.Dispose(); this._runningInfoAccessor = null; }
                if (this._registeredImageAccessor != null) { this._registeredImageAccessor.Dispose(); this._registeredImageAccessor = null; }
                if (this._registeredImageAccessorForGuiDoc != null) { this._registeredImageAccessorForGuiDoc.Dispose(); this._registeredImageAccessorForGuiDoc = null; }
                if (this._activeVsaIndexAccessor != null) { this._activeVsaIndexAccessor.Dispose(); this._activeVsaIndexAccessor = null; }
                if (this._selectBankAccessor != null) { this._selectBankAccessor.Dispose(); this._selectBankAccessor = null; }
                if (this._vsaSettingAccessor != null) { this._vsaSettingAccessor.Dispose(); this._vsaSettingAccessor = null; }
                if (this._temporaryBankAccessor != null) { this._temporaryBankAccessor.Dispose(); this._temporaryBankAccessor = null; }
                if (this._simulatorLogAccessor != null) { this._simulatorLogAccessor.Dispose(); this._simulatorLogAccessor = null; }
                if (this._simulatorLogInfoAccessor != null) { this._simulatorLogInfoAccessor.Dispose(); this._simulatorLogInfoAccessor = null; }

                #endregion リンクの破棄
            }


            // The designer container owns tmToolTip, so the timer is disposed here along with any
            // other component added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the child controls, including the image view, after this
            // panel's own resources are released.
            base.Dispose(disposing);
        }

        #endregion デザイナ変数

        #region 表示パターン初期化用

        /// <summary>表示パターンの初期値</summary>
        private readonly teVSA_DISPLAY_PATTERNS[] _dispsPatternInit = new teVSA_DISPLAY_PATTERNS[]
        {
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST,   // ImageDisplayMode.Invalid
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.Running
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.JudgmentAdjustRunning
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.JudgmentAdjustRegression
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.RunningSimulation
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_INVALID_LAST,   // ImageDisplayMode.RunningSimulationInvalid
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1TriggerExternalSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1TriggerInternalSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1BrightAdjust
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1FocusAdjust
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1ImageSize
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1ColorFilter
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1InternalLight
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep1Sim
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.NaviStep2RegistBefore
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.NaviStep2RegistAfter
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.NaviStep2BrightAdjust
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.NaviStep2BrightAdjustEditing
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.NaviStep2BrightAdjustTest
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep3ToolSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep3SearchArea
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep3MaskSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep3TestAdjust
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep3AreaLive
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep4ToolSettingTop
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep4ToolSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep4SearchArea
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep4MaskSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.NaviStep4TestAdjust
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.NaviStep5OutputSetting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.SettingMenu
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.ImageLogs
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME,          // ImageDisplayMode.Program
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.TrapezoidModify
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.TrapezoidModifySim
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.TrapezoidModifyAdjust
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.WhiteBalance
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.AutotuningToolSelecting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.AutotuningExecuting
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.AutotuningRegistLive
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.AutotuningRegistIvp
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.AutotuningImageLog
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.AutotuningImageLogIvp
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH,        // ImageDisplayMode.AutotuningRegistering
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.AutotuningRegistered
            teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_ZONE1,          // ImageDisplayMode.Simulator
        };

        #endregion 表示パターン初期化用
    }
    #endregion カメラ画像表示パネルクラス
}
