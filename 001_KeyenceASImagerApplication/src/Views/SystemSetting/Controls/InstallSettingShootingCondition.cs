/*
 * A Windows Forms panel for adjusting the install-time shooting conditions. It covers brightness
 * level and mode, the built-in light and its lighting mode, zoom, and either an auto-focus slider
 * or a manual focus indicator, depending on the camera model. User edits arrive through control
 * events or data bindings and reach the Change methods. Each one sends the value to the camera
 * through LogicCtrl inside ErrorHandler.WithErrorHandler, stores it in the shared _data object,
 * then refreshes the controls from _data. Controls are written inside _viewUpdateState.UpdateView,
 * and the change handlers return while UpdatingView is set, so refreshing the view does not send
 * values back to the camera. Auto focus and auto brightness run through the inherited Mode:
 * OnModeChanging starts the camera operation, OnModeChanged shows a progress dialog, and the
 * finished or failed user message closes it and returns Mode to Normal, where the results are read
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.States;
using Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Controls
{
    /// <summary>
    /// インストール調整 撮像条件
    /// </summary>
    public class InstallSettingShootingCondition : InstallSettingShootingConditionBase, INewImage
    {
        #region 定数定義

        /// <summary>
        /// フォーカン Trackbarオフセット値
        /// </summary>
        private const int FOCUS_TRACK_BAR_OFFSET = 13;

        #endregion

        #region 予約

        /// <summary>
        /// View表示更新状態クラス
        /// </summary>
        private IViewUpdateState _viewUpdateState;
        /// <summary>
        /// 表示統括データクラス
        /// </summary>
        private readonly InstallSettingShootingConditionData _data = new InstallSettingShootingConditionData();
        /// <summary>
        /// データバインディング（明るさ）
        /// </summary>
        private NumericUpDownDataBinding _brightnessBinding;
        /// <summary>
        /// データバインディング（ブライトネスモード）
        /// </summary>
        private RadioButtonListDataBinding<teBRIGHTNESS_MODE> _brightnessModeBinding;
        /// <summary>
        /// データバインディング（照明）
        /// </summary>
        private RadioButtonListDataBinding<bool> _lightBinding;
        /// <summary>
        /// データバインディング（照明モード）
        /// </summary>
        private RadioButtonListDataBinding<teLIGHTING_MODE> _lightingModeBinding;
        /// <summary>
        /// フォーカスポイントの保存位置
        /// </summary>
        private readonly List<MarkerCircle> _autoFocusPositionList = new List<MarkerCircle>();
        /// <summary>
        /// プログレス表示
        /// </summary>
        private FrmProgressBar _frmProgressBar;
        /// <summary>
        /// カメラ設定退避値
        /// </summary>
        private ShootingConditionAccessor _settingMemento;
        /// <summary>
        /// オートフォーカス実行結果値
        /// </summary>
        private ushort? _autoFocusPosition;
        /// <summary>
        /// キャンセルフラグ
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// オーナーフォーム
        /// </summary>
        private readonly Form _owerForm;

        #endregion

        #region モード変更（明暗調整、AF調整、撮像条件設定）

        /// <summary>
        /// モード変更前処理
        /// </summary>
        /// <param name="beforeMode"></param>
        /// <param name="afterMode"></param>
        /// <returns></returns>
        protected override bool OnModeChanging(ShootingConditionMode beforeMode, ShootingConditionMode afterMode)
        {
            #region ユーザ処理
            // Only the two auto modes need camera work before the switch; any other target mode
            // falls through to the true result at the end.
            switch (afterMode)
            {
                ///////////////////////////AF調整中/////////////////////////////
                case ShootingConditionMode.AutoFocus:
                    {
                        // A fresh accessor is loaded so the focus slider range matches the
                        // camera's current limits before the auto-focus run starts.
                        var ac = new ShootingConditionAccessor();
                        ac.Load();

                        SetFocusTrackBarMinMax(ac);

                        // The flag stays false if the handler block stops at a failed VerifyAvlc,
                        // so a false result means the state change or the auto-focus start did not
                        // go through.
                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            // The camera is put into the install-adjust state before the
                            // auto-focus command, and both calls must succeed for this method to
                            // return true.
                            ErrorHandler.VerifyAvlc(
                                LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_ADJUST));
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoFocus());
                            succeeded = true;
                        });
                        if (!succeeded)
                        {
                            return false;
                        }
                        break;
                    }
                ///////////////////////////明暗調整中/////////////////////////////
                case ShootingConditionMode.AutoBrightnessAdjust:
                    {
                        // Same pattern as the auto-focus case: state change first, then the auto
                        // brightness command, returning false if either one fails.
                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(
                                LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_ADJUST));
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoBrightnessAdjust());
                            succeeded = true;
                        });
                        if (!succeeded)
                        {
                            return false;
                        }
                        break;
                    }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// モード変更後処理
        /// </summary>
        /// <param name="beforeMode"></param>
        /// <param name="afterMode"></param>
        protected override void OnModeChanged(ShootingConditionMode beforeMode, ShootingConditionMode afterMode)
        {
            #region 変更前のモードで処理
            // Leaving an auto mode is where its results are picked up. This switch runs before the
            // one for the new mode, so markers built here survive unless the next mode is
            // AutoFocus again.
            switch (beforeMode)
            {
                ////////////////////////通常モード////////////////////////
                case ShootingConditionMode.Normal:
                    // 何もしない
                    break;
                ////////////////////////明暗調整中////////////////////////
                case ShootingConditionMode.AutoBrightnessAdjust:
                    // IVカメラ状態
                    SetCameraStateFocusing();
                    // NaviSetting画像更新開始(オート調整時にstartupは画像更新しない)
                    NaviSettingOnImageManager.BeginImageUpdate();
                    // Level, brightness mode and light state are reloaded from the camera because
                    // the auto adjustment chose them. GetBrightSetting also resets the slider and
                    // numeric ranges and rereads the shutter speed.
                    var acAutoBrightness = new ShootingConditionAccessor();
                    acAutoBrightness.Load();
                    GetBrightSetting(acAutoBrightness);
                    break;
                ////////////////////////AF調整中////////////////////////
                case ShootingConditionMode.AutoFocus:
                    // IVカメラ状態
                    SetCameraStateFocusing();

                    // The accessor is reloaded after the run so the slider range and the maximum
                    // focus position used for the conversions below are current.
                    var acAutoFocus = new ShootingConditionAccessor();
                    acAutoFocus.Load();

                    SetFocusTrackBarMinMax(acAutoFocus);

                    // マージンを含めずオートフォーカス選択可能ポイントの最大値を引いた値を保持(選択結果値)
                    var maxFocusPositionAutoFocus = acAutoFocus.GetMaxFocusPosition();

                    // Each auto-focus result becomes a clickable marker above the focus slider.
                    // With a count of zero, the list stays empty and the Paint handler draws
                    // nothing.
                    var autoFocusResult = new AutoFocusResultAccessor();
                    autoFocusResult.Load();
                    var count = autoFocusResult.GetCount();
                    if (count > 0)
                    {
                        var pulse = new uint[count];
                        var reversePulse = new uint[count];
                        for (short i = 0; i < count; i++)
                        {
                            // Result positions are on the camera's reversed scale, and pulse holds
                            // the slider-scale value max minus position; for example, max 200 and
                            // position 50 give a pulse of 150.
                            reversePulse[i] = autoFocusResult.GetPosition(i);

                            // "Position" から分かるようにフォーカスが.至近端にある時 "Position" が最大となる言わば機種依存値の為、カメラ依存値へ変換
                            pulse[i] = maxFocusPositionAutoFocus - reversePulse[i];

                            // 画面上で描画するX座標を算出
                            var scale =
                                (tbFocus.Size.Width - FOCUS_TRACK_BAR_OFFSET * 2f) / (tbFocus.Maximum - tbFocus.Minimum);
                            // x maps a slider value onto the panel, leaving FOCUS_TRACK_BAR_OFFSET
                            // pixels at each end. With width 226 and range 0 to 200, the scale is
                            // (226 - 26) / 200 = 1, so pulse 150 is drawn at x = 163.
                            var x = (pulse[i] - tbFocus.Minimum) * scale + FOCUS_TRACK_BAR_OFFSET;

                            // The marker keeps the unconverted camera position, and the MouseUp
                            // handler converts it back with max minus FocusPosition before moving
                            // the lens.
                            _autoFocusPositionList.Add(new MarkerCircle(new PointF(x, transParentPanelAutoFocus.Height / 2f), reversePulse[i]));
                        }
                    }
                    // _autoFocusPosition is set only by the finished message and is null after a
                    // failure, so the lens is moved to the reported position only after a
                    // successful run.
                    if (_autoFocusPosition != null)
                    {
                        // フォーカス移動
                        ChangeFocus(maxFocusPositionAutoFocus - _autoFocusPosition.Value);
                    }
                    // 吹き出しを描画
                    transParentPanelAutoFocus.Invalidate();

                    // When there is more than one candidate, the user is told to choose a marker;
                    // with one or none, no prompt is shown.
                    if (count > 1)
                    {
                        AppCtrl.ShowMessageBox(ParentForm, StringResources.SID_STEP_CONDITION_AUTO_FOCUS_SELECT,
                                               StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK);
                    }

                    break;
            }
            #endregion

            #region 変更後のモードで処理
            // Entering an auto mode shows a modal progress dialog, which MainWindow_UserMessage
            // closes when the camera reports that the run has finished or failed.
            switch (afterMode)
            {
                ////////////////////////AF調整中////////////////////////
                case ShootingConditionMode.AutoFocus:
                    // Markers from an earlier run are disposed and removed before the new run, so
                    // stale positions are neither painted nor clickable.
                    foreach (var marker in _autoFocusPositionList)
                    {
                        marker.Dispose();
                    }
                    _autoFocusPositionList.Clear();
                    // _frmProgressBar keeps a reference to the dialog so the message handler can
                    // close it; the using block disposes it once ShowDialog returns.
                    using (_frmProgressBar = new FrmProgressBar
                                                        {
                                                            Message =
                                                                StringResources.
                                                                    SID_STEP_CONDITION_AUTO_FOCUS_PROGRESS
                                                        })
                    {
                        AppCtrl.ShowDialog(_frmProgressBar, this);
                    }
                    break;
                ////////////////////////明暗調整中////////////////////////
                case ShootingConditionMode.AutoBrightnessAdjust:
                    // NaviSetting画像更新停止
                    NaviSettingOnImageManager.EndImageUpdate();

                    // Image updates in the navigation view are stopped for this run; they start
                    // again in the AutoBrightnessAdjust branch when leaving that mode.
                    using (_frmProgressBar = new FrmProgressBar {Message = StringResources.SID_STEP_CONDITION_MSG_PROGRESS})
                    {
                        AppCtrl.ShowDialog(_frmProgressBar, this);
                    }
                    break;
            }
            #endregion
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// オートフォーカスボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoFocus_Click(object sender, EventArgs e)
        {
            // The auto-focus run is requested only by changing Mode; the camera calls and the
            // progress dialog are handled in the mode-change overrides above.
            Mode = ShootingConditionMode.AutoFocus;
        }

        /// <summary>
        /// transParentPanelAutoFocus Paintイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transParentPanelAutoFocus_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is painted until an auto-focus run has produced at least one marker.
            if (_autoFocusPositionList.Count == 0)
            {
                return;
            }

            // Markers are drawn in list order, so where two overlap, the later one is painted on
            // top.
            foreach (var marker in _autoFocusPositionList)
            {
                marker.Draw(e.Graphics);
            }
        }

        /// <summary>
        /// transParentPanelAutoFocus MouseMoveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transParentPanelAutoFocus_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor shows only while the pointer is inside a marker, and the first hit
            // ends the search.
            foreach (var marker in _autoFocusPositionList)
            {
                if (marker.IsContains(e.Location))
                {
                    Cursor = Cursors.Hand;
                    return;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// transParentPanelAutoFocus MouseLeaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transParentPanelAutoFocus_MouseLeave(object sender, EventArgs e)
        {
            // MouseMove stops firing once the pointer leaves the panel, so the cursor is reset
            // here instead.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// transParentPanelAutoFocus MouseUpイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transParentPanelAutoFocus_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the first marker under the pointer is handled. The inner break ends the loop
            // for any button, but only the left button selects the marker and moves the focus.
            foreach (var marker in _autoFocusPositionList)
            {
                if (marker.IsContains(e.Location))
                {
                    switch (e.Button)
                    {
                        case MouseButtons.Left:
                            marker.ClickLeft();

                            // The accessor is reloaded for the current maximum focus position. For
                            // example, max 200 and a marker position of 50 give ChangeFocus(150).
                            var ac = new ShootingConditionAccessor();
                            ac.Load();

                            // マージンを含めオートフォーカス選択可能ポイントの最大値引いた値を保持(選択結果値)
                            var maxFocusPositionAutoFocus = ac.GetMaxFocusPosition();

                            // フォーカス移動
                            ChangeFocus(maxFocusPositionAutoFocus - marker.FocusPosition);
                            break;
                    }
                    break;
                }
            }

            // 吹き出しを描画
            transParentPanelAutoFocus.Invalidate();
        }

        /// <summary>
        /// オート明るさ調整ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoBrightness_Click(object sender, EventArgs e)
        {
            // Auto brightness is requested through Mode in the same way as auto focus.
            Mode = ShootingConditionMode.AutoBrightnessAdjust;
        }

        /// <summary>
        /// マニュアルフォーカス ピーククリアボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonManualFocusPeakClear_Click(object sender, EventArgs e)
        {
            // FocusValueMaxを現在の値に更新
            focusIndicator.FocusValueMax = 0;
            // 更新
            UpdateFocusIndicator();
        }

        /// <summary>
        /// フォーカンスバーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbFocus_FocusChanged(object sender, EventArgs e)
        {
            // 画面表示更新
            transParentPanelAutoFocus.Invalidate();
        }

        #endregion

        #region データ変更・表示更新（明るさ）

        /// <summary>
        /// 明るさ変更
        /// </summary>
        /// <param name="bright"></param>
        private void ChangeBright(ushort bright, bool isSync)
        {
            // After Cancel sets _isCancel, brightness edits from the slider or numeric box are
            // ignored so they cannot overwrite the restored values. The flag is not reset anywhere
            // in this class.
            if (_isCancel)
            {
                return;
            }

            // With isSync, the level is sent together with the current light state and brightness
            // mode; otherwise only the level is sent. _data.Bright changes only when the camera
            // call gets through.
            ErrorHandler.WithErrorHandler(() =>
            {
                // AviLC I/F
                ErrorHandler.VerifyAvlc(isSync ?
                    LogicCtrl.avlcSetShootingCondition(bright, _data.Light, _data.BrightnessMode) :
                    LogicCtrl.avlcSetBrightLevel(bright));
                // 表示用データ更新
                _data.Bright = bright;
            });
            // 表示更新
            UpdateViewBright();
            // The view is refreshed even after a failed call, so the slider and numeric box fall
            // back to the last accepted _data.Bright; the shutter speed label is then reread from
            // the camera.
            UpdateShutterSpeed();
        }


        /// <summary>
        /// 明るさ表示更新
        /// </summary>
        private void UpdateViewBright()
        {
            // Both controls are written inside UpdateView, so their change handlers see
            // UpdatingView and do not call ChangeBright a second time.
            _viewUpdateState.UpdateView(() =>
            {
                tbBrightness.Value = _data.Bright;
                nUpDwnBrightness.Value = _data.Bright;
            });
        }

        /// <summary>
        /// ブライトネスモード変更
        /// </summary>
        /// <param name="brightnessMode"></param>
        private void ChangeBrightnessMode(teBRIGHTNESS_MODE brightnessMode)
        {
            // The camera takes level, light and mode in one call, so changing only the mode passes
            // along the current level and light state.
            ChangeBrightnessSetting(_data.Bright, _data.Light, brightnessMode);

        }

        /// <summary>
        /// ブライトネスモード表示更新
        /// </summary>
        private void UpdateViewBrightnessMode()
        {
            // The binding reads _data.BrightnessMode and checks the matching radio button.
            _brightnessModeBinding.UpdateView();
        }

        #endregion

        #region データ変更・表示更新（照明）

        /// <summary>
        /// 照明変更
        /// </summary>
        /// <param name="light"></param>
        private void ChangeLight(bool light)
        {
            // Toggling the light also goes through the combined setting, keeping the current level
            // and brightness mode.
            ChangeBrightnessSetting(_data.Bright, light, _data.BrightnessMode);
        }

        /// <summary>
        /// 照明表示更新
        /// </summary>
        private void UpdateViewLight()
        {
            // Selects the on or off radio button to match _data.Light.
            _lightBinding.UpdateView();

            // The lighting mode group is enabled only while the built-in light is on.
            grpLightMode.Enabled = _data.Light;
        }

        /// <summary>
        /// 照明モード変更
        /// </summary>
        /// <param name="lightingMode"></param>
        private void ChangeLightingMode(teLIGHTING_MODE lightingMode)
        {
            // Lighting mode is sent on its own call, separate from the brightness settings.
            ChangeLightingModeSetting(lightingMode);
        }

        /// <summary>
        /// 照明モード表示更新
        /// </summary>
        private void UpdateViewLightingMode()
        {
            // Checks the pulse or DC radio button to match _data.LightingMode.
            _lightingModeBinding.UpdateView();
        }

        #endregion

        #region データ変更・表示更新（フォーカス）

        /// <summary>
        /// フォーカス変更
        /// </summary>
        /// <param name="focus"></param>
        private void ChangeFocus(uint focus)
        {
            // On manual-focus models, the focus slider group is hidden, so focus requests are
            // ignored.
            if (!_data.AutoFocusModel)
            {
                return;
            }

            var ac = new ShootingConditionAccessor();
            ac.Load();

            // The slider range is refreshed from the camera before the move, so the value written
            // back in UpdateViewFocus falls inside it.
            SetFocusTrackBarMinMax(ac);

            // マージンを含めフォーカスリミットの最大値
            var maxFocusMargin = ac.GetMaxFocusPosition();

            // カーソル　Busyに変更
            var cursor = Cursor;
            // A wait cursor is shown during the move; the saved cursor is restored afterwards.
            Cursor = Cursors.WaitCursor;
            // The camera move and the _data write happen while UpdatingView is set, and
            // _data.Focus changes only if avlcMoveFocus gets through.
            _viewUpdateState.UpdateView(() =>
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    // AviLC I/F
                    // maxFocusPositionと現在の値の差分だけmoveFocus()しなければならない
                    var diff = maxFocusMargin - focus;
                    // Slider scale is the reverse of the camera scale, so diff recovers the camera
                    // position; for example, max 200 and slider value 150 give a move target of
                    // 50.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcMoveFocus(diff, false));
                    // 表示用データ更新
                    _data.Focus = focus;
                });
            });
            // The handler block returns normally even when the camera call fails, as the succeeded
            // flags elsewhere rely on, so the cursor is always restored.
            Cursor = cursor;
            // 表示更新
            UpdateViewFocus();
        }

        /// <summary>
        /// フォーカス表示更新
        /// </summary>
        private void UpdateViewFocus()
        {
            // Manual-focus models keep the slider hidden, so there is nothing to update.
            if (!_data.AutoFocusModel)
            {
                return;
            }

            _viewUpdateState.UpdateView(() =>
            {
                // The slider is written inside UpdateView, so its ValueChanged handler skips
                // ChangeFocus and no second move is sent.
                tbFocus.Value = (int)_data.Focus;
            });
        }

        #endregion

        #region 公開インターフェース

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion"></param>
        /// <param name="owerForm"></param>
        public InstallSettingShootingCondition(CameraVersion cameraVersion, Form owerForm)
            : base(cameraVersion)
        {
            // The designer controls must exist before the bindings and handlers below attach to
            // them.
            InitializeComponent();

            // 多言語対応
            FontManager.SetCultureFont(this);

            // Sets up the bindings and value-change handlers that route control edits into the
            // Change methods.
            InitializeDataBindings();

            // フォーカス操作
            tbFocus.GotFocus += tbFocus_FocusChanged;
            // Gaining or losing focus on the slider repaints the marker panel above it.
            tbFocus.LostFocus += tbFocus_FocusChanged;
            // Stored for use by the owning window; it is read-only after construction.
            _owerForm = owerForm;
        }

        /// <summary>
        /// UI・データ表示連携初期化
        /// </summary>
        private void InitializeDataBindings()
        {
            // The same instance serves as _viewUpdateState and collects the bindings below, so the
            // handlers and the bindings report to one updating state.
            var viewUpdateState = new ViewUpdateStateList();
            _viewUpdateState = viewUpdateState;

            ////////////////////////明るさ////////////////////////
            // 値の変更
            tbBrightness.ValueChanged += (sender, e) =>
                                        {
                                            // Skipped while the view is being refreshed from
                                            // _data, so programmatic slider writes are not sent
                                            // back to the camera.
                                            if (_viewUpdateState.UpdatingView)
                                            {
                                                return;
                                            }

                                            // Slider changes always take the level-only path. The
                                            // numeric box binding below sends the full condition
                                            // when the box is not focused, and only the level
                                            // while it has focus.
                                            ChangeBright((ushort)tbBrightness.Value, false);
                                        };
            // データバインディング
            _brightnessBinding = new NumericUpDownDataBinding(() => _data.Bright,
                                                              value =>
                                                              ChangeBright((ushort)value, !nUpDwnBrightness.Focused),
                                                              nUpDwnBrightness);


            ////////////////////////ブライトネスモード////////////////////////
            _brightnessModeBinding = new RadioButtonListDataBinding<teBRIGHTNESS_MODE>(() => _data.BrightnessMode,
                                                                                           ChangeBrightnessMode);
            // Each radio button is paired with the brightness mode it selects; the binding calls
            // ChangeBrightnessMode when the user picks one.
            _brightnessModeBinding.AddItem(rdbBrightnessModeNormal, teBRIGHTNESS_MODE.BRIGHTNESS_MODE_NORMAL);
            _brightnessModeBinding.AddItem(rdbBrightnessModeHdr, teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HDR);
            _brightnessModeBinding.AddItem(rdbBrightnessModeHiGain, teBRIGHTNESS_MODE.BRIGHTNESS_MODE_HIGAIN);

            ////////////////////////照明////////////////////////
            _lightBinding = new RadioButtonListDataBinding<bool>(() => _data.Light, ChangeLight);
            // The off button maps to false and the on button to true.
            _lightBinding.AddItem(rdbOFFLight, false);
            _lightBinding.AddItem(rdbOnLight, true);

            ////////////////////////照明モード////////////////////////
            _lightingModeBinding = new RadioButtonListDataBinding<teLIGHTING_MODE>(() => _data.LightingMode,
                                                                                        ChangeLightingMode);
            // Pulse and DC lighting modes each map to one radio button.
            _lightingModeBinding.AddItem(rdbPulse, teLIGHTING_MODE.LIGHTING_MODE_PULSE);
            _lightingModeBinding.AddItem(rdbDC, teLIGHTING_MODE.LIGHTING_MODE_DC);

            ////////////////////////フォーカス////////////////////////
            // 値の変更
            tbFocus.ValueChanged += (sender, e) =>
                                    {
                                        // Same guard as the brightness slider: refreshes of the
                                        // view do not trigger a focus move.
                                        if (_viewUpdateState.UpdatingView)
                                        {
                                            return;
                                        }

                                        // The slider value is already on the slider scale;
                                        // ChangeFocus converts it to a camera move.
                                        ChangeFocus((uint)tbFocus.Value);
                                    };


            // Only the four bindings are registered here; the focus slider and the zoom check box
            // rely on the guard checks in their own handlers.
            viewUpdateState.Add(_brightnessBinding);
            viewUpdateState.Add(_brightnessModeBinding);
            viewUpdateState.Add(_lightBinding);
            viewUpdateState.Add(_lightingModeBinding);

            ////////////////////////ズーム////////////////////////
            // 値の変更
            chkZoom.CheckedChanged += (sender, e) =>
                                        {
                                            if (_viewUpdateState.UpdatingView)
                                            {
                                                return;
                                            }

                                            // ChangeZoom ignores the request on color models,
                                            // where the check box is hidden.
                                            ChangeZoom(chkZoom.Checked);
                                        };
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Construct(object param)
        {
            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;

            #region カメラ設定退避

            // This snapshot stays alive until Dispose and is what Cancel restores, so it has to be
            // loaded before any edits are made.
            _settingMemento = new ShootingConditionAccessor();
            _settingMemento.Load();

            #endregion

            // AutoFocusModel decides whether the auto or manual focus group is shown and which
            // camera state SetCameraStateFocusing selects.
            _data.AutoFocusModel = _settingMemento.GetAutoFocus();
            // Color models have no zoom: the check box is hidden and ChangeZoom does nothing for
            // them.
            _data.Color = _settingMemento.GetColorType() == teCMOS_TYPE.CMOS_COLOR; 

            // データ表示更新
            _viewUpdateState.UpdateView(() =>
                                        {
                                            // All four loads run inside one UpdateView, so filling
                                            // the controls does not echo values back to the
                                            // camera.
                                            GetBrightSetting(_settingMemento);
                                            GetFocusSetting(_settingMemento);
                                            GetLightingMode(_settingMemento);
                                            GetZoomSetting(_settingMemento);
                                        });

            // Prepares the scale shown beside the auto-focus slider.
            autoFocusScale.InitializeScale();

            // The base result is returned after this control's state is loaded.
            return base.Construct(param);
        }


        /// <summary>
        /// 後始末
        /// </summary>
        public override void Destruct()
        {
            // The message subscription added in Construct is removed so this control no longer
            // handles main window messages.
            base.Destruct();

            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
        }

        /// <summary>
        /// テキスト設定
        /// </summary>
        public override void SetStringTable()
        {
            // Every visible label, group and button caption is taken from the string resources, so
            // captions follow the current language.
            grpBuiltInLight.Text = StringResources.SID_STEP_CONDITION_BUILT_IN_LIGHT;
            rdbOFFLight.Text = StringResources.SID_STEP_CONDITION_OFF_LIGHT;
            rdbOnLight.Text = StringResources.SID_STEP_CONDITION_ON_LIGHT;
            grpFocusAuto.Text = StringResources.SID_STEP_CONDITION_FOCUS;
            btnAutoFocus.Text = StringResources.SID_STEP_CONDITION_AUTO_FOCUS;
            lblNear.Text = StringResources.SID_STEP_CONDITION_NEAR;
            lblFar.Text = StringResources.SID_STEP_CONDITION_FAR;
            // The auto-focus button caption is inserted into the instruction message through
            // string.Format.
            lblAutoFocus.Text = string.Format(StringResources.SID_STEP_CONDITION_MSG_AUTO_FOCUS, StringResources.SID_STEP_CONDITION_AUTO_FOCUS);
            grpBrightness.Text = StringResources.SID_STEP_CONDITION_BRIGHTNESS_ADJUST;
            lblUnitShutterSpeed.Text = StringResources.SID_UNIT_MS;
            lblTitleShutterSpeed.Text = StringResources.SID_STEP_CONDITION_SHUTTER_SPEED;
            grpBrightnessMode.Text = StringResources.SID_STEP_CONDITION_MODE;
            rdbBrightnessModeHiGain.Text = StringResources.SID_STEP_CONDTION_MODE_HI_GAIN;
            rdbBrightnessModeHdr.Text = StringResources.SID_STEP_CONDTION_MODE_HDR;
            rdbBrightnessModeNormal.Text = StringResources.SID_STEP_CONDTION_MODE_NORMAL;
            btnAutoBrightness.Text = StringResources.SID_STEP_CONDITION_AUTO_BRIGHTNESS;
            lblDark.Text = StringResources.SID_STEP_CONDITION_DARK;
            lblLight.Text = StringResources.SID_STEP_CONDITION_LIGHT;
            lblBrightnessAdjust.Text = StringResources.SID_STEP_CONDITION_MSG_BRIGHTNESS_ADJUST;
            grpLightMode.Text = StringResources.SID_STEP_CONDITION_LIGHT_MODE;
            rdbDC.Text = StringResources.SID_STEP_CONDITION_DC;
            rdbPulse.Text = StringResources.SID_STEP_CONDITION_PULSE;
            chkZoom.Text = StringResources.SID_STEP_CONDITION_ZOOM;
            grpFocusManual.Text = StringResources.SID_STEP_CONDITION_FOCUS;
            lblManualFocus.Text = StringResources.SID_STEP_CONDITION_MANUAL_FOCUS;
            lblPintIndicator.Text = StringResources.SID_STEP_CONDITION_PINT_INDICATOR; 
            buttonManualFocusPeakClear.Text = StringResources.SID_STEP_CONDITION_MANUAL_FOCUS_PEAKCLEARBUTTON; 
            lblFocusDistanceUnit.Text = StringResources.SID_UNIT_MILLIMETER; 
            lblBrightness.Text = StringResources.SID_STEP_CONDITION_BRIGHTNESS;
            lblFocus.Text = StringResources.SID_STEP_CONDITION_FOCUS_POSITION; 
        }

        /// <summary>
        /// 呼び出し時処理
        /// </summary>
        /// <returns></returns>
        public bool Active()
        {
            // Returns false when the camera state change fails; the control is repainted either
            // way.
            var succeeded = SetCameraStateFocusing();

            Refresh();

            return succeeded;
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public void Cancel()
        {
            // Set first, so brightness edits arriving during or after the restore are dropped by
            // ChangeBright.
            _isCancel = true;

            // Level, light and mode go back in one call, which is skipped if all three already
            // match _data.
            ChangeBrightnessSetting(
                _settingMemento.GetBrightLevel(),
                _settingMemento.GetLightState(),
                _settingMemento.GetBrightnessMode());
            // The stored camera position is converted to the slider scale; for example, max 200
            // and position 50 give 150.
            ChangeFocus(_settingMemento.GetMaxFocusPosition() - _settingMemento.GetFocusPosition());
            ChangeLightingModeSetting(_settingMemento.GetLightingMode());
            // Lighting mode and zoom are restored last, each skipped when unchanged.
            ChangeZoom(_settingMemento.GetZoomState());
        }

        /// <summary>
        /// 新画像取得イベント
        /// </summary>
        public void NewImage()
        {
            // Auto-focus models show the slider instead of the indicator, so new images drive the
            // focus indicator only on manual models.
            if (_data.AutoFocusModel)
            {
                return;
            }

            //焦点インジケータ更新
            UpdateFocusIndicator();
        }

        /// <summary>
        /// 焦点インジケータ更新
        /// </summary>
        private void UpdateFocusIndicator()
        {
            // A disposable accessor is loaded for each update to read the current focus value and
            // is released right after.
            using (var ac = new ShootingConditionAccessor())
            {
                ac.Load();
                focusIndicator.Value = ac.GetFocusValue();
            }
        }

        #endregion

        #region 通知処理

        /// <summary>
        /// 通知処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Messages not listed here are left untouched, and Done stays unset for them.
            switch (e.Message)
            {
                ///////////////////////オート明るさ調整開始/////////////////////////
                case teUSER_MESSAGES.UM_AUTO_BRIGHTNESS_ADJUST_FAILED:
                case teUSER_MESSAGES.UM_AUTO_BRIGHTNESS_ADJUST_FINISHED:
                    {
                        // The dialog is closed only if it is still showing. Returning Mode to
                        // Normal ends the run, and the results are read when leaving the auto mode
                        // in OnModeChanged.
                        if (_frmProgressBar != null && _frmProgressBar.Visible)
                        {
                            _frmProgressBar.Close();
                        }
                        Mode = ShootingConditionMode.Normal;
                        e.Done = true;
                        break;
                    }

                ///////////////////////オートフォーカス/////////////////////////
                case teUSER_MESSAGES.UM_AUTO_FOCUS_FAILED:
                case teUSER_MESSAGES.UM_AUTO_FOCUS_FINISHED:
                    {
                        if (_frmProgressBar != null && _frmProgressBar.Visible)
                        {
                            _frmProgressBar.Close();
                        }
                        // LhsParam carries the focus position only on success and is narrowed
                        // through int to ushort; a failure stores null, so no focus move follows.
                        _autoFocusPosition = e.Message == teUSER_MESSAGES.UM_AUTO_FOCUS_FINISHED ?
                            (ushort?)(ushort)(int)e.LhsParam : null;
                        Mode = ShootingConditionMode.Normal;
                        e.Done = true;
                        break;
                    }

                ///////////////////////新画像取得/////////////////////////
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    // New images are handled only while the control is visible; otherwise Done
                    // stays unset.
                    if (Visible)
                    {
                        NewImage();
                        e.Done = true;
                    }
                    break;
            }
        }
        #endregion

        #region 外部公開用データ処理

        /// <summary>
        /// IVカメラ状態  同期モード通常/AFが変更（同期モードではない）
        /// </summary>
        private bool SetCameraStateFocusing()
        {
            var succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // Auto-focus models use the install-adjust state and manual models use the
                // install-focusing state.
                teCAMERA_STATES state = _data.AutoFocusModel
                                           ? teCAMERA_STATES.CAMERA_STATE_INSTALL_ADJUST
                                           : teCAMERA_STATES.CAMERA_STATE_INSTALL_FOCUSING;

                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(state));
                succeeded = true;
            });
            // The result is true only if the state change got through.
            return succeeded;
        }

        /// <summary>
        /// 明るさデータ取得
        /// </summary>
        /// <param name="ac"></param>
        private void GetBrightSetting(ShootingConditionAccessor ac)
        {
            // 明るさ最大/最小値
            _data.BrightnessMax = ac.GetMaxBrightLevel();
            // The limits come from the camera, and UpdateViewBright writes the level only after
            // them, so the value is checked against this range rather than the designer's 1 to
            // 120.
            _data.BrightnessMin = ac.GetMinBrightLevel();

            // View更新
            nUpDwnBrightness.Minimum = _data.BrightnessMin;
            lblMinBrightness.Text = _data.BrightnessMin.ToString();
            tbBrightness.Minimum = (int)_data.BrightnessMin;

            nUpDwnBrightness.Maximum = _data.BrightnessMax;
            lblMaxBrightness.Text = _data.BrightnessMax.ToString();
            // The numeric box, slider and min/max labels all receive the same limits.
            tbBrightness.Maximum = (int)_data.BrightnessMax;
            // 明るさ
            _data.Bright = ac.GetBrightLevel();
            // ブライトネスモード
            _data.BrightnessMode = ac.GetBrightnessMode();
            // 照明
            _data.Light = ac.GetLightState();

            // 表示更新
            UpdateViewBright();
            // The brightness mode and light state controls are refreshed from the values just
            // loaded.
            UpdateViewBrightnessMode();
            UpdateViewLight();
            // シャッター速度
            UpdateShutterSpeed();
        }

        /// <summary>
        /// フォーカスデータ取得
        /// </summary>
        /// <param name="ac"></param>
        private void GetFocusSetting(ShootingConditionAccessor ac)
        {
            // The camera position is stored on the reversed slider scale; for example, max 200 and
            // position 50 store 150.
            _data.Focus = ac.GetMaxFocusPosition() - ac.GetFocusPosition();
            // Only one of the two focus groups is visible. The slider range is set only for
            // auto-focus models, whose slider is the one shown.
            if (_data.AutoFocusModel)
            {
                grpFocusManual.Visible = false;
                grpFocusAuto.Visible = true;

                SetFocusTrackBarMinMax(ac);
            }
            else
            {
                grpFocusAuto.Visible = false;
                grpFocusManual.Visible = true;
            }

            // 表示更新
            UpdateViewFocus();
        }

        /// <summary>
        /// 照明モード取得
        /// </summary>
        /// <param name="ac"></param>
        private void GetLightingMode(ShootingConditionAccessor ac)
        {
            // The lighting mode is stored and its radio buttons refreshed; it does not touch the
            // shutter speed here.
            _data.LightingMode = ac.GetLightingMode();

            // 表示更新
            UpdateViewLightingMode();
        }

        /// <summary>
        /// CurrentUserMode更新
        /// デザイン画面「起動時に各設定を変更しない」チェックON時でも操作パネル▲▼の操作の際に使う
        /// 他の設定値は「変更しない」の場合最新を取れるがCurrentUserModeはたまに０で返ってくることがあった
        /// </summary>
        public void UpdateBrightness()
        {
            // A fresh accessor is read so that level and mode reflect the camera's current values.
            var ac = new ShootingConditionAccessor();
            ac.Load();
            _data.Bright = ac.GetBrightLevel();
            _data.BrightnessMode = ac.GetBrightnessMode();


            // 表示更新
            UpdateViewBright();
            UpdateViewBrightnessMode();
        }


        /// <summary>
        /// シャッター速度更新
        /// </summary>
        private void UpdateShutterSpeed()
        {
            var ac = new ShootingConditionAccessor();
            ac.Load();

            // A fresh accessor is read rather than _data, so the label shows what the camera holds
            // after the last command. The DC exposure time applies only when the light is on and
            // in DC mode.
            if (ac.GetLightState() && ac.GetLightingMode() == teLIGHTING_MODE.LIGHTING_MODE_DC)
            {
                _data.ShutterSpeed = VsaUtility.GetShutterSpeed(ac.GetExposureTimeDC());
            }
            else
            {
                // Light off or pulse mode uses the regular exposure time.
                _data.ShutterSpeed = VsaUtility.GetShutterSpeed(ac.GetExposureTime());
            }

            // 表示更新
            UpdateViewShutterSpeed();
        }

        /// <summary>
        /// シャッター速度 表示更新
        /// </summary>
        private void UpdateViewShutterSpeed()
        {
            // Shows the converted shutter speed string stored in _data.
            lblShutterSpeed.Text = _data.ShutterSpeed;
        }

        /// <summary>
        /// 明るさ・照明設定
        /// </summary>
        /// <param name="bright"></param>
        /// <param name="light"></param>
        /// <param name="brightnessMode"></param>
        private void ChangeBrightnessSetting(ushort bright, bool light, teBRIGHTNESS_MODE brightnessMode)
        {
            // Does nothing when all three values already match _data, so restoring unchanged
            // values sends nothing to the camera.
            if (_data.Bright == bright && _data.Light == light && _data.BrightnessMode == brightnessMode)
            {
                return;
            }

            // The three fields are updated together, and only once the camera accepts the combined
            // setting.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetShootingCondition(bright, light, brightnessMode));
                _data.Bright = bright;
                _data.Light = light;
                _data.BrightnessMode = brightnessMode;
            });
            // 表示更新
            UpdateViewBright();
            // Refreshing runs even after a failure, which returns the controls to the values in
            // _data.
            UpdateViewLight();
            UpdateViewBrightnessMode();
            // The shutter speed is reread because the light state feeds into the exposure choice
            // in UpdateShutterSpeed.
            UpdateShutterSpeed();
        }

        /// <summary>
        /// 照明モード設定
        /// </summary>
        /// <param name="lightingMode"></param>
        private void ChangeLightingModeSetting(teLIGHTING_MODE lightingMode)
        {
            // An unchanged lighting mode sends nothing.
            if (_data.LightingMode == lightingMode)
            {
                return;
            }

            // _data.LightingMode changes only if the camera accepts the new mode.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLightingMode(lightingMode));
                _data.LightingMode = lightingMode;
            });
            // 表示更新
            UpdateViewLightingMode();
            // The shutter speed is reread because UpdateShutterSpeed chooses between DC and
            // regular exposure based on the lighting mode.
            UpdateShutterSpeed();
        }

        /// <summary>
        /// マクロ表示設定
        /// </summary>
        /// <param name="zoom"></param>
        private void ChangeZoom(bool zoom)
        {
            // Zoom is not offered on color models; UpdateViewZoom hides the check box for them.
            if (_data.Color)
            {
                return;
            }

            // An unchanged zoom state sends nothing.
            if (_data.Zoom == zoom)
            {
                return;
            }

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureZoom(zoom));
                _data.Zoom = zoom;
            });

            // 表示更新
            UpdateViewZoom();

            // The navigation image is refreshed so the zoom change is shown.
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// マクロ表示データ取得
        /// </summary>
        /// <param name="ac"></param>
        private void GetZoomSetting(ShootingConditionAccessor ac)
        {
            // The zoom state is read from the snapshot during Construct; no camera call is made.
            _data.Zoom = ac.GetZoomState();

            // 表示更新
            UpdateViewZoom();
        }

        /// <summary>
        /// マクロ表示更新
        /// </summary>
        private void UpdateViewZoom()
        {
            _viewUpdateState.UpdateView(() =>
            {
                // Visibility and check state are set inside UpdateView, so the CheckedChanged
                // handler does not call ChangeZoom.
                chkZoom.Visible = !_data.Color;
                chkZoom.Checked = _data.Zoom;
            });
        }

        /// <summary>
        /// フォーカストラックバー範囲値設定
        /// </summary>
        /// <param name="ac"></param>
        private void SetFocusTrackBarMinMax(ShootingConditionAccessor ac)
        {
            // フォーカス位置の最小値
            tbFocus.Minimum = (int)ac.GetMinFocusPosition();
            // フォーカス位置の最大値
            tbFocus.Maximum = (int)ac.GetMaxFocusPosition();
            // Ticks split the range into tenths with integer division; for example, 0 to 200 gives
            // 20, and any range under 10 gives 0.
            tbFocus.TickFrequency = (tbFocus.Maximum - tbFocus.Minimum) / 10;
        }

        #endregion

        #region 破棄処理

        /// <summary>
        /// 後始末
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The settings snapshot, the marker list and the designer components are each released
            // only on an explicit dispose.
            if (disposing && _settingMemento != null)
            {
                _settingMemento.Dispose();
            }
            if (disposing && _autoFocusPositionList != null)
            {
                // Markers still in the list after the last auto-focus run are disposed here.
                foreach (var marker in _autoFocusPositionList)
                {
                    marker.Dispose();
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region デザイナ生成コード

        private IContainer components = null;
        private GroupBox grpBuiltInLight;
        private RadioButton rdbOFFLight;
        private RadioButton rdbOnLight;
        private GroupBox grpFocusAuto;
        private Button btnAutoFocus;
        private Label lblNear;
        private Label lblFar;
        /// <summary>
        /// The focus slider works on the slider scale (max minus camera position); its designer
        /// range of 1 to 200 is replaced by SetFocusTrackBarMinMax.
        /// </summary>
        private TransparentTrackBar tbFocus;
        private Label lblAutoFocus;
        private GroupBox grpBrightness;
        private Label lblUnitShutterSpeed;
        private Label lblShutterSpeed;
        private Label lblTitleShutterSpeed;
        private GroupBox grpBrightnessMode;
        private RadioButton rdbBrightnessModeHiGain;
        private RadioButton rdbBrightnessModeHdr;
        private RadioButton rdbBrightnessModeNormal;
        private Label lblMinBrightness;
        private Button btnAutoBrightness;
        private Label lblDark;
        private Label lblLight;
        private Label lblMaxBrightness;
        /// <summary>
        /// The designer range of 1 to 120 is replaced by the camera's limits in GetBrightSetting.
        /// </summary>
        private TransparentTrackBar tbBrightness;
        private CustomNumericUpDown nUpDwnBrightness;
        private Label lblBrightnessAdjust;
        private GroupBox grpLightMode;
        private RadioButton rdbDC;
        private RadioButton rdbPulse;
        private GroupBox grpFocusManual;
        private Label lblManualFocus;
        private Label lblPintIndicator;
        private Button buttonManualFocusPeakClear;
        /// <summary>
        /// Shown only on manual-focus models and updated from the camera's focus value on each new
        /// image.
        /// </summary>
        private FocusIndicator focusIndicator;
        /// <summary>
        /// The overlay on which the auto-focus result markers are painted, hovered and clicked.
        /// </summary>
        private TransParentPanel transParentPanelAutoFocus;
        private CheckBox chkZoom;
        private Label lblBrightness;
        private Label lblFocus;
        /// <summary>
        /// Its scale is set up in Construct.
        /// </summary>
        private AutoFocusScale autoFocusScale;
        private Label lblFocusDistanceUnit;

        /// <summary>
        /// 設計者サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallSettingShootingCondition));
            this.grpBuiltInLight = new System.Windows.Forms.GroupBox();
            this.rdbOFFLight = new System.Windows.Forms.RadioButton();
            this.rdbOnLight = new System.Windows.Forms.RadioButton();
            this.grpFocusAuto = new System.Windows.Forms.GroupBox();
            this.lblFocusDistanceUnit = new System.Windows.Forms.Label();
            this.autoFocusScale = new Keyence.AS.ImagerApplication.Views.Navi.Controls.AutoFocusScale();
            this.lblFocus = new System.Windows.Forms.Label();
            this.transParentPanelAutoFocus = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.btnAutoFocus = new System.Windows.Forms.Button();
            this.tbFocus = new Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar(this.components);
            this.lblNear = new System.Windows.Forms.Label();
            this.lblFar = new System.Windows.Forms.Label();
            this.lblAutoFocus = new System.Windows.Forms.Label();
            this.grpBrightness = new System.Windows.Forms.GroupBox();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.lblUnitShutterSpeed = new System.Windows.Forms.Label();
            this.lblShutterSpeed = new System.Windows.Forms.Label();
            this.lblTitleShutterSpeed = new System.Windows.Forms.Label();
            this.grpBrightnessMode = new System.Windows.Forms.GroupBox();
            this.rdbBrightnessModeHiGain = new System.Windows.Forms.RadioButton();
            this.rdbBrightnessModeHdr = new System.Windows.Forms.RadioButton();
            this.rdbBrightnessModeNormal = new System.Windows.Forms.RadioButton();
            this.lblMinBrightness = new System.Windows.Forms.Label();
            this.btnAutoBrightness = new System.Windows.Forms.Button();
            this.lblDark = new System.Windows.Forms.Label();
            this.lblLight = new System.Windows.Forms.Label();
            this.lblMaxBrightness = new System.Windows.Forms.Label();
            this.tbBrightness = new Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar(this.components);
            this.nUpDwnBrightness = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblBrightnessAdjust = new System.Windows.Forms.Label();
            this.grpLightMode = new System.Windows.Forms.GroupBox();
            this.rdbDC = new System.Windows.Forms.RadioButton();
            this.rdbPulse = new System.Windows.Forms.RadioButton();
            this.grpFocusManual = new System.Windows.Forms.GroupBox();
            this.lblPintIndicator = new System.Windows.Forms.Label();
            this.buttonManualFocusPeakClear = new System.Windows.Forms.Button();
            this.focusIndicator = new Keyence.AS.ImagerApplication.Views.Navi.Controls.FocusIndicator();
            this.lblManualFocus = new System.Windows.Forms.Label();
            this.chkZoom = new System.Windows.Forms.CheckBox();
            this.grpBuiltInLight.SuspendLayout();
            this.grpFocusAuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFocus)).BeginInit();
            this.grpBrightness.SuspendLayout();
            this.grpBrightnessMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnBrightness)).BeginInit();
            this.grpLightMode.SuspendLayout();
            this.grpFocusManual.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBuiltInLight
            // 
            this.grpBuiltInLight.AccessibleDescription = null;
            this.grpBuiltInLight.AccessibleName = null;
            resources.ApplyResources(this.grpBuiltInLight, "grpBuiltInLight");
            this.grpBuiltInLight.BackgroundImage = null;
            this.grpBuiltInLight.Controls.Add(this.rdbOFFLight);
            this.grpBuiltInLight.Controls.Add(this.rdbOnLight);
            this.grpBuiltInLight.Font = null;
            this.grpBuiltInLight.Name = "grpBuiltInLight";
            this.grpBuiltInLight.TabStop = false;
            // 
            // rdbOFFLight
            // 
            this.rdbOFFLight.AccessibleDescription = null;
            this.rdbOFFLight.AccessibleName = null;
            resources.ApplyResources(this.rdbOFFLight, "rdbOFFLight");
            this.rdbOFFLight.BackgroundImage = null;
            this.rdbOFFLight.Font = null;
            this.rdbOFFLight.Name = "rdbOFFLight";
            this.rdbOFFLight.TabStop = true;
            this.rdbOFFLight.UseVisualStyleBackColor = true;
            // 
            // rdbOnLight
            // 
            this.rdbOnLight.AccessibleDescription = null;
            this.rdbOnLight.AccessibleName = null;
            resources.ApplyResources(this.rdbOnLight, "rdbOnLight");
            this.rdbOnLight.BackgroundImage = null;
            this.rdbOnLight.Font = null;
            this.rdbOnLight.Name = "rdbOnLight";
            this.rdbOnLight.TabStop = true;
            this.rdbOnLight.UseVisualStyleBackColor = true;
            // 
            // grpFocusAuto
            // 
            this.grpFocusAuto.AccessibleDescription = null;
            this.grpFocusAuto.AccessibleName = null;
            resources.ApplyResources(this.grpFocusAuto, "grpFocusAuto");
            this.grpFocusAuto.BackgroundImage = null;
            this.grpFocusAuto.Controls.Add(this.lblFocusDistanceUnit);
            this.grpFocusAuto.Controls.Add(this.autoFocusScale);
            this.grpFocusAuto.Controls.Add(this.lblFocus);
            this.grpFocusAuto.Controls.Add(this.transParentPanelAutoFocus);
            this.grpFocusAuto.Controls.Add(this.btnAutoFocus);
            this.grpFocusAuto.Controls.Add(this.tbFocus);
            this.grpFocusAuto.Controls.Add(this.lblNear);
            this.grpFocusAuto.Controls.Add(this.lblFar);
            this.grpFocusAuto.Controls.Add(this.lblAutoFocus);
            this.grpFocusAuto.Font = null;
            this.grpFocusAuto.Name = "grpFocusAuto";
            this.grpFocusAuto.TabStop = false;
            // 
            // lblFocusDistanceUnit
            // 
            this.lblFocusDistanceUnit.AccessibleDescription = null;
            this.lblFocusDistanceUnit.AccessibleName = null;
            resources.ApplyResources(this.lblFocusDistanceUnit, "lblFocusDistanceUnit");
            this.lblFocusDistanceUnit.Font = null;
            this.lblFocusDistanceUnit.Name = "lblFocusDistanceUnit";
            // 
            // autoFocusScale
            // 
            this.autoFocusScale.AccessibleDescription = null;
            this.autoFocusScale.AccessibleName = null;
            resources.ApplyResources(this.autoFocusScale, "autoFocusScale");
            this.autoFocusScale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(236)))), ((int)(((byte)(216)))), ((int)(((byte)(233)))));
            this.autoFocusScale.BackgroundImage = null;
            this.autoFocusScale.Font = null;
            this.autoFocusScale.Name = "autoFocusScale";
            this.autoFocusScale.Opacity = 0D;
            // 
            // lblFocus
            // 
            this.lblFocus.AccessibleDescription = null;
            this.lblFocus.AccessibleName = null;
            resources.ApplyResources(this.lblFocus, "lblFocus");
            this.lblFocus.Font = null;
            this.lblFocus.Name = "lblFocus";
            // 
            // transParentPanelAutoFocus
            // 
            this.transParentPanelAutoFocus.AccessibleDescription = null;
            this.transParentPanelAutoFocus.AccessibleName = null;
            resources.ApplyResources(this.transParentPanelAutoFocus, "transParentPanelAutoFocus");
            this.transParentPanelAutoFocus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.transParentPanelAutoFocus.BackgroundImage = null;
            this.transParentPanelAutoFocus.Font = null;
            this.transParentPanelAutoFocus.Name = "transParentPanelAutoFocus";
            this.transParentPanelAutoFocus.Opacity = 0D;
            this.transParentPanelAutoFocus.MouseLeave += new System.EventHandler(transParentPanelAutoFocus_MouseLeave);
            this.transParentPanelAutoFocus.Paint += new System.Windows.Forms.PaintEventHandler(this.transParentPanelAutoFocus_Paint);
            this.transParentPanelAutoFocus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.transParentPanelAutoFocus_MouseMove);
            this.transParentPanelAutoFocus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.transParentPanelAutoFocus_MouseUp);
            // 
            // btnAutoFocus
            // 
            this.btnAutoFocus.AccessibleDescription = null;
            this.btnAutoFocus.AccessibleName = null;
            resources.ApplyResources(this.btnAutoFocus, "btnAutoFocus");
            this.btnAutoFocus.BackgroundImage = null;
            this.btnAutoFocus.Font = null;
            this.btnAutoFocus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.AutoFocus;
            this.btnAutoFocus.Name = "btnAutoFocus";
            this.btnAutoFocus.UseVisualStyleBackColor = true;
            this.btnAutoFocus.Click += new System.EventHandler(this.btnAutoFocus_Click);
            // 
            // tbFocus
            // 
            this.tbFocus.AccessibleDescription = null;
            this.tbFocus.AccessibleName = null;
            resources.ApplyResources(this.tbFocus, "tbFocus");
            this.tbFocus.BackgroundImage = null;
            this.tbFocus.Font = null;
            this.tbFocus.Maximum = 200;
            this.tbFocus.Minimum = 1;
            this.tbFocus.Name = "tbFocus";
            this.tbFocus.ShowTuningButton = true;
            this.tbFocus.SkipValueChangedOnSliding = true;
            this.tbFocus.TickFrequency = 20;
            this.tbFocus.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbFocus.Value = 100;
            // 
            // lblNear
            // 
            this.lblNear.AccessibleDescription = null;
            this.lblNear.AccessibleName = null;
            resources.ApplyResources(this.lblNear, "lblNear");
            this.lblNear.Font = null;
            this.lblNear.Name = "lblNear";
            // 
            // lblFar
            // 
            this.lblFar.AccessibleDescription = null;
            this.lblFar.AccessibleName = null;
            resources.ApplyResources(this.lblFar, "lblFar");
            this.lblFar.Font = null;
            this.lblFar.Name = "lblFar";
            // 
            // lblAutoFocus
            // 
            this.lblAutoFocus.AccessibleDescription = null;
            this.lblAutoFocus.AccessibleName = null;
            resources.ApplyResources(this.lblAutoFocus, "lblAutoFocus");
            this.lblAutoFocus.Font = null;
            this.lblAutoFocus.Name = "lblAutoFocus";
            // 
            // grpBrightness
            // 
            this.grpBrightness.AccessibleDescription = null;
            this.grpBrightness.AccessibleName = null;
            resources.ApplyResources(this.grpBrightness, "grpBrightness");
            this.grpBrightness.BackgroundImage = null;
            this.grpBrightness.Controls.Add(this.lblBrightness);
            this.grpBrightness.Controls.Add(this.lblUnitShutterSpeed);
            this.grpBrightness.Controls.Add(this.lblShutterSpeed);
            this.grpBrightness.Controls.Add(this.lblTitleShutterSpeed);
            this.grpBrightness.Controls.Add(this.grpBrightnessMode);
            this.grpBrightness.Controls.Add(this.lblMinBrightness);
            this.grpBrightness.Controls.Add(this.btnAutoBrightness);
            this.grpBrightness.Controls.Add(this.lblDark);
            this.grpBrightness.Controls.Add(this.lblLight);
            this.grpBrightness.Controls.Add(this.lblMaxBrightness);
            this.grpBrightness.Controls.Add(this.tbBrightness);
            this.grpBrightness.Controls.Add(this.nUpDwnBrightness);
            this.grpBrightness.Controls.Add(this.lblBrightnessAdjust);
            this.grpBrightness.Font = null;
            this.grpBrightness.Name = "grpBrightness";
            this.grpBrightness.TabStop = false;
            // 
            // lblBrightness
            // 
            this.lblBrightness.AccessibleDescription = null;
            this.lblBrightness.AccessibleName = null;
            resources.ApplyResources(this.lblBrightness, "lblBrightness");
            this.lblBrightness.Font = null;
            this.lblBrightness.Name = "lblBrightness";
            // 
            // lblUnitShutterSpeed
            // 
            this.lblUnitShutterSpeed.AccessibleDescription = null;
            this.lblUnitShutterSpeed.AccessibleName = null;
            resources.ApplyResources(this.lblUnitShutterSpeed, "lblUnitShutterSpeed");
            this.lblUnitShutterSpeed.Font = null;
            this.lblUnitShutterSpeed.Name = "lblUnitShutterSpeed";
            // 
            // lblShutterSpeed
            // 
            this.lblShutterSpeed.AccessibleDescription = null;
            this.lblShutterSpeed.AccessibleName = null;
            resources.ApplyResources(this.lblShutterSpeed, "lblShutterSpeed");
            this.lblShutterSpeed.Font = null;
            this.lblShutterSpeed.Name = "lblShutterSpeed";
            // 
            // lblTitleShutterSpeed
            // 
            this.lblTitleShutterSpeed.AccessibleDescription = null;
            this.lblTitleShutterSpeed.AccessibleName = null;
            resources.ApplyResources(this.lblTitleShutterSpeed, "lblTitleShutterSpeed");
            this.lblTitleShutterSpeed.Font = null;
            this.lblTitleShutterSpeed.Name = "lblTitleShutterSpeed";
            // 
            // grpBrightnessMode
            // 
            this.grpBrightnessMode.AccessibleDescription = null;
            this.grpBrightnessMode.AccessibleName = null;
            resources.ApplyResources(this.grpBrightnessMode, "grpBrightnessMode");
            this.grpBrightnessMode.BackgroundImage = null;
            this.grpBrightnessMode.Controls.Add(this.rdbBrightnessModeHiGain);
            this.grpBrightnessMode.Controls.Add(this.rdbBrightnessModeHdr);
            this.grpBrightnessMode.Controls.Add(this.rdbBrightnessModeNormal);
            this.grpBrightnessMode.Font = null;
            this.grpBrightnessMode.Name = "grpBrightnessMode";
            this.grpBrightnessMode.TabStop = false;
            // 
            // rdbBrightnessModeHiGain
            // 
            this.rdbBrightnessModeHiGain.AccessibleDescription = null;
            this.rdbBrightnessModeHiGain.AccessibleName = null;
            resources.ApplyResources(this.rdbBrightnessModeHiGain, "rdbBrightnessModeHiGain");
            this.rdbBrightnessModeHiGain.BackgroundImage = null;
            this.rdbBrightnessModeHiGain.Font = null;
            this.rdbBrightnessModeHiGain.Name = "rdbBrightnessModeHiGain";
            this.rdbBrightnessModeHiGain.TabStop = true;
            this.rdbBrightnessModeHiGain.UseVisualStyleBackColor = true;
            // 
            // rdbBrightnessModeHdr
            // 
            this.rdbBrightnessModeHdr.AccessibleDescription = null;
            this.rdbBrightnessModeHdr.AccessibleName = null;
            resources.ApplyResources(this.rdbBrightnessModeHdr, "rdbBrightnessModeHdr");
            this.rdbBrightnessModeHdr.BackgroundImage = null;
            this.rdbBrightnessModeHdr.Font = null;
            this.rdbBrightnessModeHdr.Name = "rdbBrightnessModeHdr";
            this.rdbBrightnessModeHdr.TabStop = true;
            this.rdbBrightnessModeHdr.UseVisualStyleBackColor = true;
            // 
            // rdbBrightnessModeNormal
            // 
            this.rdbBrightnessModeNormal.AccessibleDescription = null;
            this.rdbBrightnessModeNormal.AccessibleName = null;
            resources.ApplyResources(this.rdbBrightnessModeNormal, "rdbBrightnessModeNormal");
            this.rdbBrightnessModeNormal.BackgroundImage = null;
            this.rdbBrightnessModeNormal.Font = null;
            this.rdbBrightnessModeNormal.Name = "rdbBrightnessModeNormal";
            this.rdbBrightnessModeNormal.TabStop = true;
            this.rdbBrightnessModeNormal.UseVisualStyleBackColor = true;
            // 
            // lblMinBrightness
            // 
            this.lblMinBrightness.AccessibleDescription = null;
            this.lblMinBrightness.AccessibleName = null;
            resources.ApplyResources(this.lblMinBrightness, "lblMinBrightness");
            this.lblMinBrightness.Font = null;
            this.lblMinBrightness.Name = "lblMinBrightness";
            // 
            // btnAutoBrightness
            // 
            this.btnAutoBrightness.AccessibleDescription = null;
            this.btnAutoBrightness.AccessibleName = null;
            resources.ApplyResources(this.btnAutoBrightness, "btnAutoBrightness");
            this.btnAutoBrightness.BackgroundImage = null;
            this.btnAutoBrightness.Font = null;
            this.btnAutoBrightness.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.AutoBrightness;
            this.btnAutoBrightness.Name = "btnAutoBrightness";
            this.btnAutoBrightness.UseVisualStyleBackColor = true;
            this.btnAutoBrightness.Click += new System.EventHandler(this.btnAutoBrightness_Click);
            // 
            // lblDark
            // 
            this.lblDark.AccessibleDescription = null;
            this.lblDark.AccessibleName = null;
            resources.ApplyResources(this.lblDark, "lblDark");
            this.lblDark.Font = null;
            this.lblDark.Name = "lblDark";
            // 
            // lblLight
            // 
            this.lblLight.AccessibleDescription = null;
            this.lblLight.AccessibleName = null;
            resources.ApplyResources(this.lblLight, "lblLight");
            this.lblLight.Font = null;
            this.lblLight.Name = "lblLight";
            // 
            // lblMaxBrightness
            // 
            this.lblMaxBrightness.AccessibleDescription = null;
            this.lblMaxBrightness.AccessibleName = null;
            resources.ApplyResources(this.lblMaxBrightness, "lblMaxBrightness");
            this.lblMaxBrightness.Font = null;
            this.lblMaxBrightness.Name = "lblMaxBrightness";
            // 
            // tbBrightness
            // 
            this.tbBrightness.AccessibleDescription = null;
            this.tbBrightness.AccessibleName = null;
            resources.ApplyResources(this.tbBrightness, "tbBrightness");
            this.tbBrightness.BackColor = System.Drawing.Color.Transparent;
            this.tbBrightness.BackgroundImage = null;
            this.tbBrightness.Font = null;
            this.tbBrightness.Maximum = 120;
            this.tbBrightness.Minimum = 1;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.TickFrequency = 10;
            this.tbBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbBrightness.Value = 1;
            // 
            // nUpDwnBrightness
            // 
            this.nUpDwnBrightness.AccessibleDescription = null;
            this.nUpDwnBrightness.AccessibleName = null;
            resources.ApplyResources(this.nUpDwnBrightness, "nUpDwnBrightness");
            this.nUpDwnBrightness.Font = null;
            this.nUpDwnBrightness.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nUpDwnBrightness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDwnBrightness.Name = "nUpDwnBrightness";
            this.nUpDwnBrightness.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBrightnessAdjust
            // 
            this.lblBrightnessAdjust.AccessibleDescription = null;
            this.lblBrightnessAdjust.AccessibleName = null;
            resources.ApplyResources(this.lblBrightnessAdjust, "lblBrightnessAdjust");
            this.lblBrightnessAdjust.Font = null;
            this.lblBrightnessAdjust.Name = "lblBrightnessAdjust";
            // 
            // grpLightMode
            // 
            this.grpLightMode.AccessibleDescription = null;
            this.grpLightMode.AccessibleName = null;
            resources.ApplyResources(this.grpLightMode, "grpLightMode");
            this.grpLightMode.BackgroundImage = null;
            this.grpLightMode.Controls.Add(this.rdbDC);
            this.grpLightMode.Controls.Add(this.rdbPulse);
            this.grpLightMode.Font = null;
            this.grpLightMode.Name = "grpLightMode";
            this.grpLightMode.TabStop = false;
            // 
            // rdbDC
            // 
            this.rdbDC.AccessibleDescription = null;
            this.rdbDC.AccessibleName = null;
            resources.ApplyResources(this.rdbDC, "rdbDC");
            this.rdbDC.BackgroundImage = null;
            this.rdbDC.Font = null;
            this.rdbDC.Name = "rdbDC";
            this.rdbDC.TabStop = true;
            this.rdbDC.UseVisualStyleBackColor = true;
            // 
            // rdbPulse
            // 
            this.rdbPulse.AccessibleDescription = null;
            this.rdbPulse.AccessibleName = null;
            resources.ApplyResources(this.rdbPulse, "rdbPulse");
            this.rdbPulse.BackgroundImage = null;
            this.rdbPulse.Font = null;
            this.rdbPulse.Name = "rdbPulse";
            this.rdbPulse.TabStop = true;
            this.rdbPulse.UseVisualStyleBackColor = true;
            // 
            // grpFocusManual
            // 
            this.grpFocusManual.AccessibleDescription = null;
            this.grpFocusManual.AccessibleName = null;
            resources.ApplyResources(this.grpFocusManual, "grpFocusManual");
            this.grpFocusManual.BackgroundImage = null;
            this.grpFocusManual.Controls.Add(this.lblPintIndicator);
            this.grpFocusManual.Controls.Add(this.buttonManualFocusPeakClear);
            this.grpFocusManual.Controls.Add(this.focusIndicator);
            this.grpFocusManual.Controls.Add(this.lblManualFocus);
            this.grpFocusManual.Font = null;
            this.grpFocusManual.Name = "grpFocusManual";
            this.grpFocusManual.TabStop = false;
            // 
            // lblPintIndicator
            // 
            this.lblPintIndicator.AccessibleDescription = null;
            this.lblPintIndicator.AccessibleName = null;
            resources.ApplyResources(this.lblPintIndicator, "lblPintIndicator");
            this.lblPintIndicator.Font = null;
            this.lblPintIndicator.Name = "lblPintIndicator";
            // 
            // buttonManualFocusPeakClear
            // 
            this.buttonManualFocusPeakClear.AccessibleDescription = null;
            this.buttonManualFocusPeakClear.AccessibleName = null;
            resources.ApplyResources(this.buttonManualFocusPeakClear, "buttonManualFocusPeakClear");
            this.buttonManualFocusPeakClear.BackgroundImage = null;
            this.buttonManualFocusPeakClear.Font = null;
            this.buttonManualFocusPeakClear.Name = "buttonManualFocusPeakClear";
            this.buttonManualFocusPeakClear.UseVisualStyleBackColor = true;
            this.buttonManualFocusPeakClear.Click += new System.EventHandler(this.buttonManualFocusPeakClear_Click);
            // 
            // focusIndicator
            // 
            this.focusIndicator.AccessibleDescription = null;
            this.focusIndicator.AccessibleName = null;
            resources.ApplyResources(this.focusIndicator, "focusIndicator");
            this.focusIndicator.FocusValueMax = 1;
            this.focusIndicator.Font = null;
            this.focusIndicator.Name = "focusIndicator";
            this.focusIndicator.TabStop = false;
            this.focusIndicator.Value = 1;
            // 
            // lblManualFocus
            // 
            this.lblManualFocus.AccessibleDescription = null;
            this.lblManualFocus.AccessibleName = null;
            resources.ApplyResources(this.lblManualFocus, "lblManualFocus");
            this.lblManualFocus.Font = null;
            this.lblManualFocus.Name = "lblManualFocus";
            // 
            // chkZoom
            // 
            this.chkZoom.AccessibleDescription = null;
            this.chkZoom.AccessibleName = null;
            resources.ApplyResources(this.chkZoom, "chkZoom");
            this.chkZoom.BackgroundImage = null;
            this.chkZoom.Font = null;
            this.chkZoom.Name = "chkZoom";
            this.chkZoom.UseVisualStyleBackColor = true;
            // 
            // InstallSettingShootingCondition
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.chkZoom);
            this.Controls.Add(this.grpLightMode);
            this.Controls.Add(this.grpBuiltInLight);
            this.Controls.Add(this.grpBrightness);
            this.Controls.Add(this.grpFocusAuto);
            this.Controls.Add(this.grpFocusManual);
            this.Font = null;
            this.Name = "InstallSettingShootingCondition";
            this.grpBuiltInLight.ResumeLayout(false);
            this.grpBuiltInLight.PerformLayout();
            this.grpFocusAuto.ResumeLayout(false);
            this.grpFocusAuto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFocus)).EndInit();
            this.grpBrightness.ResumeLayout(false);
            this.grpBrightness.PerformLayout();
            this.grpBrightnessMode.ResumeLayout(false);
            this.grpBrightnessMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnBrightness)).EndInit();
            this.grpLightMode.ResumeLayout(false);
            this.grpLightMode.PerformLayout();
            this.grpFocusManual.ResumeLayout(false);
            this.grpFocusManual.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
