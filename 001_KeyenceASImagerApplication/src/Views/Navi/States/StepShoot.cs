/*
 * Runs the master-image registration step of the navigation screens, with two tabs: one sets a
 * master image from the live camera, the picture log or an .ivp/.iva file, and the other edits,
 * deletes and test-runs a light-adjust area on that master. The Mode property from the base class
 * is the central state. OnModeChanging switches the camera state and the image manager's draw mode
 * for the requested mode and returns false when that fails. OnModeChanged then refreshes the
 * commands, the Valid notification and the two overlay panels. Button handlers set Mode and the
 * image display mode, while the log and file flows loop over dialogs until the user cancels or
 * SetMaster succeeds. _shootData carries the chosen source between the handlers, the dialogs and
 * the commands. Construct subscribes to image double-clicks and Destruct removes that
 * subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    public partial class StepShoot : StepShootBase
    {
// ReSharper disable InconsistentNaming
        private const string FILE_EXT_IVP = ".ivp";
        /// <summary>
        /// Picture index handed to avlcLoadImageFile when an .ivp file is only being checked; 0
        /// selects the first picture in the file.
        /// </summary>
        private const short IVP_PICTURE_INDEX = 0;
        /// <summary>
        /// Point sizes used by SetCustomFont for the title label, the live-registration button and
        /// the shoot button; all three are 11.25.
        /// </summary>
        private const float TITLE_FONT_SIZE = 11.25f;
        private const float REGIST_LIVE_FONT_SIZE = 11.25f;
        private const float SHOOT_FONT_SIZE = 11.25f;
// ReSharper restore InconsistentNaming

        private Font[] _customFonts = null;
        /// <summary>
        /// Shared record of the chosen source type, picture index and file path. The same instance
        /// is passed to FrmMasterViewer, FrmSelectPictureFromIva and the command executor, so
        /// whatever the handlers write here is what those consumers read.
        /// </summary>
        private readonly NaviShootData _shootData;
        /// <summary>
        /// The three registration commands share one CanExecute predicate. They are kept apart so
        /// that SetMaster can pick one by source type, and each raises CanExecuteChanged into
        /// SetMasterCommand_CanExecuteChanged.
        /// </summary>
        private readonly SetMasterCommand _setMasterFromLiveCmd;
        private readonly SetMasterCommand _setMasterFromLogCmd;
        private readonly SetMasterCommand _setMasterFromFileCmd;
        /// <summary>
        /// Command behind btnFromLive; its CanExecuteChanged drives btnFromLive.Enabled.
        /// </summary>
        private readonly CancelMasterCommand _cancelMasteCmd;
        /// <summary>
        /// Set to true only after SetMaster succeeds or a live registration is accepted, and never
        /// cleared in this class. The InActive branch of OnModeChanging reads it to decide whether
        /// to request outline info.
        /// </summary>
        private bool _masterUpdated;
        /// <summary>
        /// Snapshot of the light-adjust settings. BrightnessEditting reloads it at the start of
        /// every edit, so Cancel during editing restores the area as it was when that edit began.
        /// </summary>
        private readonly ShootingMasterImageAccessor _shootingMasterAcBackupOnEdit;
        /// <summary>
        /// Snapshot loaded once in the constructor. The delete handler reuses its center and size
        /// when it writes the disabled light-adjust area.
        /// </summary>
        private readonly ShootingMasterImageAccessor _shotingMasterAcBackupOnLoad;

        /// <summary>
        /// Set to true only by rdbAfterLight_CheckedChanged just before it reverts the radio button
        /// after a failed device call. The re-entrant CheckedChanged that the revert causes sees
        /// the flag, clears it and returns, so the revert is not sent to the device again.
        /// </summary>
        private bool _modifyRadioBtnNotCompleted; //True時はRadioButtonの変更を無視する

        /// <summary>
        /// Raised from OnModeChanged whenever the step enters Ready or Complete, with this control
        /// as sender and null args.
        /// </summary>
        public event EventHandler SetMasterChanged;
        private void NotifySetMasterChanged(object sender, EventArgs args)
        {
            // The delegate is copied to a local first, so a handler removed between the null test
            // and the call cannot lead to a call on null.
            var handler = SetMasterChanged;
            if (handler != null) handler(sender, args);
        }

        /// <summary>
        /// Navigation execution forces the step into InActive, which runs the InActive branch of
        /// OnModeChanging.
        /// </summary>
        public override void SetNaviExecuting(object sender, EventArgs e)
        {
            Mode = StepShootMode.InActive;
        }

        /// <summary>
        /// 登録モード変更前の処理
        /// </summary>
        /// <returns>True:次モードへ</returns>
        protected override bool OnModeChanging(StepShootMode beforeMode, StepShootMode afterMode)
        {
            // Each case runs its device calls inside WithErrorHandler, with a local flag that
            // stays false unless the lambda reaches its last statement. A false flag refuses the
            // new mode. Modes without a case, such as Confirm's neighbours not listed here, fall
            // through to return true.
            switch (afterMode)
            {
                // Entering Ready puts the camera into the setting-shooting state and the image
                // manager into the shooting-master draw mode. The change is accepted only if
                // ChangeMode returns true.
                case StepShootMode.Ready: //[ステップ②登録]表示状態
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            //撮影モードにする
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_SHOOTING));
                            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SHOOTING_MASTER);
                        });

                        if (!succeeded) return false;
                        break;
                    }

                // For a live source the camera is left running here, because SetMasterForLive
                // stops it itself with the keep-images option before it captures. Every other
                // source stops the camera on entering Confirm.
                case StepShootMode.Confirm: //[ステップ②登録]確認状態
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            //撮影停止
                            if (_shootData.PictureType != MasterSourceType.Live)
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            }
                            succeeded = true;
                        });

                        if (!succeeded) return false;
                        break;
                    }

                // Entering Complete stops the camera and switches the view to the master draw
                // mode.
                case StepShootMode.Complete: //[ステップ②登録]完了状態
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            //撮影停止
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_MASTER);
                        });

                        if (!succeeded) return false;
                        break;
                    }

                // Center (1595, 1195) and size (3200, 2400) are the same picture-size values that
                // SetImageDisplayMode uses for NaviStep2RegistAfter.
                case StepShootMode.InActive: //[ステップ②登録]非アクティブ状態
                    {
                        var sCenter = new tsPOINT { lX = 1595, lY = 1195 };
                        var sSize = new tsSIZE { lCx = 3200, lCy = 2400 };

                        // A fresh accessor is loaded to test whether a master exists. The using
                        // block disposes it on both the normal path and the early return false.
                        using (var shootingMas = new ShootingMasterImageAccessor())
                        {
                            shootingMas.Load();

                            bool succeeded = false;

                            ErrorHandler.WithErrorHandler(() =>
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSize(false, false, sCenter, sSize));

                                // Outline info is requested only when a master was set during this
                                // step and the loaded settings still report a master image.
                                if (_masterUpdated && shootingMas.GetMasterImageExist())
                                {
                                    //アウトラインを出す
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetOutlineInfo(teOUTLINE_INFO_TYPES.OUTLINE_INFO_TYPE_SETTING));
                                }

                                succeeded = true;
                            });

                            if (!succeeded) return false;
                        }

                        break;
                    }


                // Entering LightAdjust stops the camera and selects the light-adjust draw mode.
                case StepShootMode.LightAdjust: //[ステップ②登録]明るさ調整
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            //撮影停止
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST);
                        });

                        if (!succeeded) return false;
                        break;
                    }
                // The editing mode also keeps the camera stopped, while the image manager draws
                // the editable metering area.
                case StepShootMode.LightAdjustEditting: //[ステップ②登録]明るさ調整 測光範囲編集
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            //撮影停止
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST_EDITING);
                        });

                        if (!succeeded) return false;
                        break;
                    }
                // This case and Ready are the only ones that start the camera. Here it goes into
                // the test-run state so the effect of the light-adjust area can be seen on live
                // images.
                case StepShootMode.LightAdjustTest: //[ステップ②登録]明るさ調整 テスト撮像状態
                    {
                        bool succeeded = false;

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            //撮影開始
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN));
                            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_LIGHT_ADJUST_TEST);
                        });

                        if (!succeeded) return false;
                        break;
                    }
            }
            // Reached when the selected case succeeded or when afterMode has no case, for example
            // Confirm with a live source that needs no call.
            return true;
        }

        /// <summary>
        /// 登録モード変更後の処理
        /// </summary>
        protected override void OnModeChanged(StepShootMode beforeMode, StepShootMode afterMode)
        {
            // Every mode change makes all four commands raise CanExecuteChanged, so the enabled
            // state of btnShoot, btnFromLog, btnFromFile and btnFromLive is recomputed by the
            // handlers below.
            _setMasterFromLiveCmd.NotifyCanExecuteChanged();
            _setMasterFromLogCmd.NotifyCanExecuteChanged();
            _setMasterFromFileCmd.NotifyCanExecuteChanged();
            _cancelMasteCmd.NotifyCanExecuteChanged();

            switch (afterMode)
            {
                // In Ready the step reports invalid and the live-registration overlay covers the
                // tabs until a shot is taken or cancelled.
                case StepShootMode.Ready:
                    NotifyValidChanged(false);
                    UpdateTransParentPanel(tppnlLiveAdd, true);
                    NotifySetMasterChanged(this, null);
                    break;

                // In Complete the step reports valid and the live overlay is removed.
                case StepShootMode.Complete:
                    NotifyValidChanged(true);
                    UpdateTransParentPanel(tppnlLiveAdd, false);
                    NotifySetMasterChanged(this, null);
                    break;

                // In LightAdjust the brightness overlay is hidden and the edit, delete and test
                // buttons are re-enabled from the stored master settings.
                case StepShootMode.LightAdjust:
                    UpdateTransParentPanel(tppnlBrightness, false);
                    NotifyValidChanged(true);
                    UpdateBrightnessBtn();
                    break;

                // In editing the overlay shows OK and Cancel, so the area can be committed through
                // btnBrightnessOk_Click or rolled back through btnBrightnessCancel_Click. The
                // before/after radio group is hidden.
                case StepShootMode.LightAdjustEditting:
                    NotifyValidChanged(false);
                    lblBrightnessDescription.Text = StringResources.SID_STEP_SHOOT_MSG_SELECT_AREA;
                    btnBrightnessOk.Text = StringResources.SID_BTN_OK;
                    btnBrightnessOk.Visible = true;
                    btnBrightnessCancel.Text = StringResources.SID_BTN_CANCEL;
                    btnBrightnessCancel.Visible = true;
                    grpTestRun.Visible = false;
                    UpdateTransParentPanel(tppnlBrightness, true);
                    break;

                // In the test run the OK button is hidden and the Cancel button is relabelled OK.
                // Closing the test therefore goes through btnBrightnessCancel_Click, which skips
                // the restore because the mode is not editing and returns to LightAdjust.
                case StepShootMode.LightAdjustTest:
                    NotifyValidChanged(false);
                    lblBrightnessDescription.Text = StringResources.SID_STEP_SHOOT_MSG_TEST_RUN;
                    btnBrightnessOk.Visible = false;
                    btnBrightnessCancel.Text = StringResources.SID_BTN_OK;
                    btnBrightnessCancel.Visible = true;
                    grpTestRun.Visible = true;
                    // Forcing "after" here raises rdbAfterLight_CheckedChanged if the box was
                    // unchecked, which re-sends the live-image setting to the device each time a
                    // test starts.
                    rdbAfterLight.Checked = true;
                    UpdateTransParentPanel(tppnlBrightness, true);
                    break;
            }
        }

        /// <summary>
        /// ライブ画像を登録
        /// </summary>
        private void btnShoot_Click(object sender, EventArgs e)
        {
            // Live registration is refused when the stored settings say the camera waits for a
            // trigger, and a message explains why.
            if (!_setMasterFromLiveCmd.CanExecute(MasterSourceType.Live)) return;

            //？画像をウェイトモードで登録する事はあり得ない
            using (var shootAc = new ShootingMasterImageAccessor())
            {
                shootAc.Load();
                if (shootAc.GetWaitForTriggerFlg())
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_MASTER_NOT_TRIGGER,
                         StringResources.SID_APPLICATION_NAME,
                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // PictureType must be Live before Mode becomes Confirm, because OnModeChanging reads
            // it to skip stopping the camera.
            _shootData.PictureType = MasterSourceType.Live;

            Mode = StepShootMode.Confirm;

            // The after-registration display is set before SetMasterForLive runs, so the captured
            // master is shown in the fixed-size view.
            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter);

            //ライブ画像を登録する
            if (SetMasterForLive() == true) Mode = StepShootMode.Complete;
            else
            {
                // On failure or when the user declines the result, the before-registration display
                // and Ready are restored, which shows the live overlay again.
                SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistBefore);
                Mode = StepShootMode.Ready;
            }
        }


        /// <summary>
        /// ライブ画像 登録中断
        /// </summary>
        private void btnCancelAddLive_Click(object sender, EventArgs e)
        {
            // Leaves the live overlay without registering. Entering Complete stops the camera and
            // draws the existing master.
            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter);
            Mode = StepShootMode.Complete;
        }

        /// <summary>
        /// 画像取り込みボタン「撮影ログから」
        /// </summary>
        private void btnFromLog_Click(object sender, EventArgs e)
        {
            // The log size is checked before any dialog opens, so an empty picture log shows a
            // message instead of an empty selection form.
            if (!_setMasterFromLogCmd.CanExecute(null)) return;

            ErrorHandler.WithErrorHandler(() =>
            {
                ushort logCount = 0;
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCount(ref logCount));
                // logCount is unsigned, so this only catches zero entries.
                if (logCount < 1)
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_PICTURE_LOG_EMPTY,
                                 StringResources.SID_APPLICATION_NAME,
                                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ShowFrmPictureLog();
            });
        }

        /// <summary>
        /// 画像取り込みボタン「ファイルから」
        /// </summary>
        private void btnFromFile_Click(object sender, EventArgs e)
        {
            // The informational message is always shown before the file dialog opens.
            if (!_setMasterFromFileCmd.CanExecute(null)) return;

            AppCtrl.ShowMessageBox(StringResources.SID_MSG_STEP_SHOOT_REGIST_FROM_FILE,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            ShowFileOpenDialog();
        }

        /// <summary>
        /// 登録中止
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Wired to btnFromLive in the designer. It executes the cancel command and returns to
            // Ready, where the live overlay with btnShoot appears.
            if (!_cancelMasteCmd.CanExecute(null)) return;

            _cancelMasteCmd.Execute(null);

            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistBefore);
            Mode = StepShootMode.Ready;
        }

        /// <summary>
        /// タブの変更前
        /// </summary>
        private void tabSetMaster_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The Mode comparisons skip a mode change when the step is already in the target mode,
            // so the camera and draw-mode calls in OnModeChanging are not repeated.
            if (tabSetMaster.SelectedTab == tabpMaster && Mode != StepShootMode.Complete)
                // 明るさ調整タブから登録タブへ変更
                Mode = StepShootMode.Complete;
            else if (tabSetMaster.SelectedTab == tabpLight && Mode != StepShootMode.LightAdjust)
                // 登録タブから明るさ調整タブへ変更
                Mode = StepShootMode.LightAdjust;
        }

        /// <summary>
        /// タブの変更後
        /// </summary>
        private void tabSetMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the master tab the view follows whether registration is complete. Any other tab
            // shows the brightness-adjust view.
            if (tabSetMaster.SelectedTab == tabpMaster)
                // 対象画像の表示を更新
                SetImageDisplayMode(Mode == StepShootMode.Complete ?
                    ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter :
                    ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistBefore);
            else
                // 明るさ調整=>表売り画像からカメラ画像に切り替える
                SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2BrightAdjust);
        }

        /// <summary>
        /// Intentionally empty, so this step ignores user messages from the main window.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {

        }

        /// <summary>
        /// 測光範囲編集
        /// </summary>
        private void ImageManager_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //明るさ調整画面のみ行う
            if (StepShootMode.LightAdjust != Mode) return;
            
            ErrorHandler.WithErrorHandler(() =>
            {
                //マスター画像以外の場所をダブルクリックしたとき処理しない
                bool isHit = false;
                // Window coordinates from the mouse event are hit-tested against the light-adjust
                // area. Editing starts only on a hit, and only while in LightAdjust.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcHitCheckLightAdjust(new tsPOINT { lX = e.X, lY = e.Y }, ref isHit));
                if (isHit) BrightnessEditting();
            });
        }

        /// <summary>
        /// 登録コマンドCannExecute
        /// </summary>
        /// <param name="canExecuteData">処理に必要なデータ</param>
        private bool SetMasterCommandCanExecute(object canExecuteData)
        {
            // The argument is ignored, so btnShoot_Click passing Live and the other callers
            // passing null get the same answer.
            return true; //モードを参照せず、常に起動可能とする
        }

        /// <summary>
        /// Shared by all three registration commands, so any one of them signalling a change
        /// refreshes all three buttons.
        /// </summary>
        private void SetMasterCommand_CanExecuteChanged(object sender, EventArgs e)
        {
            btnShoot.Enabled = _setMasterFromLiveCmd.CanExecute(null);
            btnFromLog.Enabled = _setMasterFromLogCmd.CanExecute(null);
            btnFromFile.Enabled = _setMasterFromFileCmd.CanExecute(null);
        }

        /// <summary>
        /// マスター登録中止コマンドCannExecute
        /// </summary>
        /// <param name="canExecuteData">処理に必要なデータ</param>
        private bool CancelMasterCommandCanExecute(object canExecuteData)
        {
            return true; //モードを参照せず、常に起動可能とする
        }

        /// <summary>
        /// Only btnFromLive depends on the cancel command.
        /// </summary>
        private void CancelMasterCommand_CanExecuteChanged(object sender, EventArgs e)
        {
            btnFromLive.Enabled = _cancelMasteCmd.CanExecute(null);
        }

        /// <summary>
        /// Commits the edited area. The current settings are reloaded and sent with false as the
        /// first argument; the cancel path sends true with the backup instead. The mode returns to
        /// LightAdjust only if that call and the warning display complete, otherwise the overlay
        /// stays open for another try.
        /// </summary>
        private void btnBrightnessOk_Click(object sender, System.EventArgs e)
        {
            bool succeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                using (var shootingMas = new ShootingMasterImageAccessor())
                {
                    shootingMas.Load();
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLightAdjust(
                        false,
                        shootingMas.GetEnableLightAdjust(),
                        shootingMas.GetLightAdjustCenter(),
                        shootingMas.GetLightAdjustSize()
                    ));
                    succeded = true;

                    // Registration status is reloaded after the area is set, so any light-adjust
                    // warning reflects the new area.
                    using (var registStatus = new RegistStatusAccessor())
                    {
                        registStatus.Load();
                        VsaUtility.ShowMasterRegistStatusLightAdjustWarning(registStatus);
                    }
                }
            });
            if (!succeded) return;

            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2BrightAdjust);
            Mode = StepShootMode.LightAdjust;
        }

        /// <summary>
        /// In editing the area is rolled back to _shootingMasterAcBackupOnEdit. In the test run
        /// nothing is restored. Both paths return to LightAdjust even if the rollback call failed.
        /// </summary>
        private void btnBrightnessCancel_Click(object sender, System.EventArgs e)
        {
            if (Mode == StepShootMode.LightAdjustEditting)
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLightAdjust(
                        true,
                        _shootingMasterAcBackupOnEdit.GetEnableLightAdjust(),
                        _shootingMasterAcBackupOnEdit.GetLightAdjustCenter(),
                        _shootingMasterAcBackupOnEdit.GetLightAdjustSize()
                    ));
                });
            }

            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2BrightAdjust);
            Mode = StepShootMode.LightAdjust;
        }

        private void btnBrightnessEdit_Click(object sender, EventArgs e)
        {
            BrightnessEditting();
        }

        /// <summary>
        /// The confirmation defaults to Cancel (Button2). On OK the edit is ended with false, and
        /// the area is written back as disabled using the center and size captured at construction.
        /// </summary>
        private void btnBrightnessDel_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == AppCtrl.ShowMessageBox(StringResources.SID_MSG_LIGHT_ADJUST_DELETE,
                             StringResources.SID_APPLICATION_NAME,
                             MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
            {
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcModifyLightAdjust(false));
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLightAdjust(true, false, _shotingMasterAcBackupOnLoad.GetLightAdjustCenter(), _shotingMasterAcBackupOnLoad.GetLightAdjustSize()));
                    succeeded = true;
                });
                // A failed device call exits here, before the refresh below.
                if (!succeeded) return;
            }

            // The refresh and the button update also run when the user chose Cancel, which does no
            // harm because nothing was changed.
            NaviSettingOnImageManager.Refresh();
            UpdateBrightnessBtn();
        }

        private void btnBrightnessTest_Click(object sender, EventArgs e)
        {
            bool succeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // The registration status is refreshed on the device before RegistStatusAccessor
                // loads it below, so the warnings describe the current state.
                ErrorHandler.WithErrorHandler(() => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRegistStatus()); });
                succeded = true;
            });
            if (!succeded) return;

            using (var registStatusAc = new RegistStatusAccessor())
            {
                registStatusAc.Load();
                VsaUtility.ShowMasterRegistStatusLightAdjustWarning(registStatusAc);
            }

            //チェックの前に一旦モードを変更
            using (var shootingMas = new ShootingMasterImageAccessor())
            {
                shootingMas.Load();
                succeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    var centerPoint = shootingMas.GetLightAdjustCenter();
                    var size = shootingMas.GetLightAdjustSize();
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSize(false, false, centerPoint, size));
                    });
                    succeded = true;
                });
                if (!succeded) return;
            }
            // Mode is set before the display mode, so the camera is already in test-run when the
            // view switches.
            Mode = StepShootMode.LightAdjustTest;
            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2BrightAdjustTest);
        }

        /// <summary>
        /// Does nothing on purpose. Both radio buttons sit in one group, so every switch also
        /// raises rdbAfterLight_CheckedChanged, and that handler deals with both directions.
        /// </summary>
        private void rdbBeforeLight_CheckedChanged(object sender, EventArgs e)
        {
            return; //ラジオボタンの状態は変えない
        }

        /// <summary>
        /// Sends the "after" state to the device. Example: the user picks "before", so
        /// rdbAfterLight.Checked becomes false and false is sent. If that call fails, the flag is
        /// set and Checked goes back to true. That re-raises this handler, which clears the flag
        /// and returns without another device call.
        /// </summary>
        private void rdbAfterLight_CheckedChanged(object sender, EventArgs e)
        {
            bool succeded = false;
            if (_modifyRadioBtnNotCompleted)
            {
                _modifyRadioBtnNotCompleted = false;
                return;
            }

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetLightAdjustLiveImageAll(rdbAfterLight.Checked));
                succeded = true;
            });

            // The image manager is refreshed whether or not the device call succeeded.
            NaviSettingOnImageManager.Refresh();
            if (!succeded)
            {
                _modifyRadioBtnNotCompleted = true;
                rdbAfterLight.Checked = !rdbAfterLight.Checked;
            }
        }

        /// <summary>
        /// Drawing resources for the help picture are created once per instance and reused on every
        /// Paint.
        /// </summary>
        private readonly Font _lightAdjustHelpFont = new Font(FontManager.CultureFont.FontFamily, 10.0F, FontStyle.Bold);
        private readonly Brush _lightAdjustHelpFontBrush = new SolidBrush(Color.FromArgb(110, 110, 110));
        /// <summary>
        /// German text starts 3 pixels further left than the default for both labels (14 to 11, and
        /// 182 to 179), presumably because the localized strings are longer.
        /// </summary>
        private readonly Point _lightAdjustHelpBeforeTextLocation = new Point(14, 0);
        private readonly Point _lightAdjustHelpBeforeTextLocationForGerman = new Point(11, 0);
        private readonly Point _lightAdjustHelpAfterTextLocation = new Point(182, 0);
        private readonly Point _lightAdjustHelpAfterTextLocationForGerman = new Point(179, 0);

        /// <summary>
        /// Draws the localized "before" and "after" captions over the help image on every paint.
        /// Anti-aliasing is set first so the bold 10-point text is smoothed.
        /// </summary>
        private void pbLightAjustHelp_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Point beforeLightTextLocation;
            Point afterLightTextLocation;

            var lcid = CultureManager.GetCurrentCulture();
            if (lcid == CultureManager.Lcid.GermanGermany)
            {
                beforeLightTextLocation = _lightAdjustHelpBeforeTextLocationForGerman;
                afterLightTextLocation = _lightAdjustHelpAfterTextLocationForGerman;
            }
            else
            {
                beforeLightTextLocation = _lightAdjustHelpBeforeTextLocation;
                afterLightTextLocation = _lightAdjustHelpAfterTextLocation;
            }

            e.Graphics.DrawString(StringResources.SID_STEP_SHOOT_BEFORE_LIGHT,
                _lightAdjustHelpFont, _lightAdjustHelpFontBrush, beforeLightTextLocation);
            e.Graphics.DrawString(StringResources.SID_STEP_SHOOT_AFTER_LIGHT,
                _lightAdjustHelpFont, _lightAdjustHelpFontBrush, afterLightTextLocation);
        }

        /// <summary>
        /// Returns the StepShootSim variant while Program.OperationState.IsSimurating is set, and
        /// the normal control otherwise.
        /// </summary>
        public static StepShoot CreateInstance(CameraVersion cameraVersion)
        {
            if (Program.OperationState.IsSimurating)
            {
                return StepShootSim.CreateInstance(cameraVersion);
            }
            return new StepShoot(cameraVersion);
        }
        /// <summary>
        /// Chains to the main constructor with CameraVersion1.
        /// </summary>
        protected StepShoot() : this(CameraVersion.CameraVersion1)
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters. The commands are created before InitializeCommand subscribes to them,
        /// and Mode is set only after that, because OnModeChanged calls NotifyCanExecuteChanged on
        /// all four command fields.
        /// </summary>
        protected StepShoot(CameraVersion cameraVersion) : base(cameraVersion)
        {
            InitializeComponent();

            // フォント変更
            FontManager.SetCultureFont(this);

            _shootData = new NaviShootData();

            // Both overlays start hidden and undocked. Showing one later docks it to fill the
            // control and brings it to the front.
            UpdateTransParentPanel(tppnlLiveAdd, false);
            tppnlLiveAdd.Dock = DockStyle.Fill;
            tppnlLiveAdd.BringToFront();

            UpdateTransParentPanel(tppnlBrightness, false);
            tppnlBrightness.Dock = DockStyle.Fill;

            _setMasterFromLiveCmd = new SetMasterCommand(SetMasterCommandCanExecute);
            _setMasterFromLogCmd = new SetMasterCommand(SetMasterCommandCanExecute);
            _setMasterFromFileCmd = new SetMasterCommand(SetMasterCommandCanExecute);
            _cancelMasteCmd = new CancelMasterCommand(CancelMasterCommandCanExecute);
            // Each backup accessor is loaded immediately, so both snapshots hold the settings as
            // they were when the control was built.
            _shootingMasterAcBackupOnEdit = new ShootingMasterImageAccessor();
            _shootingMasterAcBackupOnEdit.Load();
            _shotingMasterAcBackupOnLoad = new ShootingMasterImageAccessor();
            _shotingMasterAcBackupOnLoad.Load();
            InitializeCommand();

            // Starting in InActive runs the InActive branch of OnModeChanging, which sets the
            // fixed picture size.
            Mode = StepShootMode.InActive;
            _modifyRadioBtnNotCompleted = false;
        }

        /// <summary>
        /// Activates the step and returns the base result only when every step inside the error
        /// handler completed; otherwise it returns false without calling base.Construct.
        /// </summary>
        public override bool Construct(object param)
        {
            bool succeeded = false;

            ErrorHandler.WithErrorHandler(() =>
            {
                // The accessor is only loaded and disposed here; none of its values are read.
                using (var shootingMas = new ShootingMasterImageAccessor())
                {
                    shootingMas.Load();
                }

                // Mode has just been set to Complete, so the conditional below picks
                // NaviStep2RegistAfter unless the mode change did not take effect.
                Mode = StepShootMode.Complete;
                SetImageDisplayMode(Mode == StepShootMode.Complete ?
                    ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter :
                    ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistBefore);
                // Balanced by the removal in Destruct. Construct and Destruct therefore need to be
                // paired, or the handler would run once per extra subscription.
                NaviSettingOnImageManager.Instance.MouseDoubleClick += ImageManager_MouseDoubleClick;

                //画面の表示ズレによって撮影検査が停止してしまう事を避けるためにカメラ画像表示エリアの管理上の大き回さを最大にする
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTemporaryPictureSizeMaximized());

                // The source is cleared so that no earlier selection counts as chosen until the
                // user picks one.
                _shootData.PictureType = MasterSourceType.None;

                //画像登録取り込みボタン：表示状態
                tabSetMaster.SelectedTab = tabpMaster;
                using (var shootCondition = new ShootingConditionAccessor())
                {
                    shootCondition.Load();
                    // The shoot button caption follows the trigger type stored in the shooting
                    // conditions.
                    SetStringShootButton(shootCondition.GetTriggerSetting().eTypes);
                }
                InvokeExecuteImageWindowFit();

                succeeded = true;
            });

            if (!succeeded) return false;

            return base.Construct(param);
        }

        /// <summary>
        /// The double-click handler is removed before the mode drops to InActive, so a late
        /// double-click cannot start editing during teardown.
        /// </summary>
        public override void Destruct()
        {
            NaviSettingOnImageManager.Instance.MouseDoubleClick -= ImageManager_MouseDoubleClick;

            Mode = StepShootMode.InActive;
            base.Destruct();
        }

        /// <summary>
        /// Links each command's CanExecuteChanged to the handler that updates its button(s); it
        /// must run after all four commands are constructed.
        /// </summary>
        private void InitializeCommand()
        {
            _setMasterFromLiveCmd.CanExecuteChanged += SetMasterCommand_CanExecuteChanged;
            _setMasterFromLogCmd.CanExecuteChanged += SetMasterCommand_CanExecuteChanged;
            _setMasterFromFileCmd.CanExecuteChanged += SetMasterCommand_CanExecuteChanged;
            _cancelMasteCmd.CanExecuteChanged += CancelMasterCommand_CanExecuteChanged;
        }

        /// <summary>
        /// 撮影ログ参照
        /// </summary>
        private void ShowFrmPictureLog()
        {
            // Enters Confirm, which stops the camera for a non-live source, and holds image
            // clearing for the length of the dialog loop. The loop ends when the dialog is
            // cancelled, when the draw-mode or device call fails, or when SetMaster succeeds. It
            // reopens after a declined lack-of-size warning or a SetMaster that returned false.
            Mode = StepShootMode.Confirm;

            NaviSettingOnImageManager.BeginImageClear();
            var result = false; //登録完了フラグ
            using (var frmSp = FrmSelectPicture.CreateInstance())
            {
                while (true)
                {
                    if (AppCtrl.ShowDialog(frmSp, this) == DialogResult.Cancel) break;

                    _shootData.PictureType = MasterSourceType.PictureLog;
                    _shootData.PictureIndex = frmSp.SelectedIndex;

                    using (var imgBufferAc = new ImageBufferAccessor())
                    {
                        // The selected log entry is loaded into an image-buffer accessor only to
                        // read the lack-of-size flag before it is used.
                        imgBufferAc.SetIndex(_shootData.PictureIndex);
                        imgBufferAc.Load();
                        if (imgBufferAc.GetLackOfPicSizeFlg())
                        {
                            var dlgResult = AppCtrl.ShowMessageBox(StringResources.SID_MSG_LACK_OF_SIZE,
                                                      StringResources.SID_APPLICATION_NAME,
                                                      MessageBoxButtons.OKCancel,
                                                      MessageBoxIcon.Exclamation);
                            if (dlgResult == DialogResult.Cancel) continue;
                        }
                    }

                    bool succeeded = false;

                    ErrorHandler.WithErrorHandler(() =>
                    {
                        // The device is pointed at the chosen picture-log buffer before the draw
                        // mode changes to show it as a master candidate.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureBufferIndex(frmSp.SelectedIndex));
                        succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_MASTER_FROM_LOG);
                    });

                    if (succeeded)
                    {
                        //マスターに設定する
                        if (!SetMaster())
                        {
                            continue;
                        }

                        result = true;
                    }
                    break;
                }
            }

            // Image clearing is released and the step always ends in Complete with the
            // after-registration view, whether or not a master was set.
            NaviSettingOnImageManager.EndImageClear();

            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter);

            Mode = StepShootMode.Complete;

            // The success message appears only when SetMaster returned true within the loop.
            if (result)
            {
                AppCtrl.ShowMessageBox(StringResources.SID_STEP_SHOOT_MSG_SET_MASTER,
                            StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 画像表示領域の変更
        /// </summary>
        /// <param name="dispMode">変更先モード</param>
        private void SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode dispMode)
        {
            // NaviStep2RegistBefore maximizes the temporary picture size and NaviStep2RegistAfter
            // applies the fixed center and size. Every other mode is only forwarded to the image
            // manager.
            ErrorHandler.WithErrorHandler(() =>
            {
                switch (dispMode)
                {
                    case ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistBefore:
                        //画像取込み中釣りレイアウトを崩さない用に画像表示サイズを最大にする
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTemporaryPictureSizeMaximized());

                        // 登録前(取込み中)は画像の表示領域を制御しない(画面ロードクローザーが最大にしているのでそのままとする)
                        break;

                    case ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter:
                        // These values match the InActive branch of OnModeChanging, so the
                        // registered view and the inactive view use the same picture size.
                        var sCenter = new tsPOINT { lX = 1595, lY = 1195 };
                        var sSize = new tsSIZE { lCx = 3200, lCy = 2400 };

                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSize(false, false, sCenter, sSize));
                        });
                        break;
                }
                NaviSettingOnImageManager.SetImageDisplayMode(dispMode);
            });
        }


        /// <summary>
        /// 明るさ変更
        /// </summary>
        private void BrightnessEditting()
        {
            // Reloaded first so that both the branch choice and a later Cancel use the settings as
            // they are now, not as they were at the previous edit.
            _shootingMasterAcBackupOnEdit.Load(); //明るさ調整の状態が変わるかもしれないので再度取得する

            if (_shootingMasterAcBackupOnEdit.GetEnableLightAdjust())
            {
                //明るさ調整が存在するなら
                ushort width = (ushort)_shootingMasterAcBackupOnEdit.GetLightAdjustSize().lCx;
                ushort height = (ushort)_shootingMasterAcBackupOnEdit.GetLightAdjustSize().lCy;
                tsPOINT centerPoint = _shootingMasterAcBackupOnEdit.GetLightAdjustCenter();
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcModifyLightAdjust(true, ref width, ref height, centerPoint));
                    succeeded = true;
                });
                // If the device call fails the method returns early and the step stays in
                // LightAdjust.
                if (!succeeded) return;
            }
            else
            {
                //明るさ調整枠を作る（枠の大きさは全体）
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    InvokeExecuteImageWindowFit(); //画像表示設定値が指定サイズになっているので合わせる
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcModifyLightAdjust(true));
                    succeeded = true;
                });
                if (!succeeded) return;
            }

            // Editing mode is entered only after the device accepted the edit start, so the
            // overlay never opens for an area that could not be opened.
            Mode = StepShootMode.LightAdjustEditting;
            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2BrightAdjustEditing);
        }

        /// <summary>
        /// ファイルを開くダイアログを開く
        /// </summary>
        private void ShowFileOpenDialog()
        {
            // Like ShowFrmPictureLog, this enters Confirm and brackets the loop with
            // BeginImageClear and EndImageClear. Each pass validates one chosen file. The .ivp
            // path registers its single picture directly, and any other extension goes through the
            // .iva checks and the picture-type and picture-selection dialogs.
            Mode = StepShootMode.Confirm;

            NaviSettingOnImageManager.BeginImageClear();
            var result = false; //登録完了フラグ
            // The dialog starts in the folder stored in the registry. The filter combines three
            // entries from the string resources.
            using (var fileDialog = new AsOpenFileDialog
            {
                InitialDirectory = RegistryOperation.FileFileDlgDir_IvaIvp.StringValue,
                Filter = StringResources.SID_FILE_DESCRIPTION_IVA_IVP + "|" + StringResources.SID_FILE_DESCRIPTION_IVA + "|" + StringResources.SID_FILE_DESCRIPTION_IVP
            })
            {
                while (true)
                {
                    if (DialogResult.Cancel == fileDialog.ShowDialog()) break;

                    // FilePath is stored before validation, so the .iva checks below read the path
                    // from _shootData.
                    var fileExt = System.IO.Path.GetExtension(fileDialog.FileName);
                    _shootData.FilePath = fileDialog.FileName;

                    if (String.IsNullOrEmpty(fileExt)) return;

                    // The extension is lowercased, so ".IVP" also takes this branch. Every other
                    // extension is treated as .iva.
                    if (fileExt.ToLower() == FILE_EXT_IVP)
                    {
                        // Buffer of MAX_MODEL_STR_LENGTH + 1 characters that the load call fills
                        // with a model name. NUL padding is stripped before the name is shown.
                        String baseModelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
                        teIV_FILE_LOAD_ERRORS err = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
                        {
                            var succeeded = false;
                            ErrorHandler.WithErrorHandler(() =>
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcLoadImageFile(fileDialog.FileName, IVP_PICTURE_INDEX,  //IVPの確認のみなので、なるべく負荷を減らすためインデックスは0
                                                                            baseModelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                                succeeded = true;
                            });
                            // Only a compatibility error shows the model-name message and reopens
                            // the dialog. Any other load error, or a call that did not complete,
                            // leaves the loop without a result.
                            if (!succeeded || teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE != err)
                            {
                                //ファイルが壊れている場合もここへ疎通すると思われる
                                if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE != err) break;

                                //撮影中継機種の互換性に問題がある時
                                //ここに来たら撮影中継機種の互換性NG画像ファイルのメッセージを出力し、ファースト登録モードへ戻る
                                string messageText = String.Format(MainForm.Error.ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), baseModelName.Replace("\0", string.Empty));
                                AppCtrl.ShowMessageBox(messageText,
                                             StringResources.SID_APPLICATION_NAME,
                                             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                continue;
                            }
                        }

                        // The folder is remembered only after the file passed the load check, so a
                        // rejected file does not change the next initial directory.
                        RegistryOperation.FileFileDlgDir_IvaIvp.StringValue = System.IO.Path.GetDirectoryName(_shootData.FilePath);
                        _shootData.PictureType = MasterSourceType.FilePicture;
                        _shootData.PictureIndex = 0; //IVPは含まれる画像が一つであることは保障されている

                        using (var imgBufferAc = new ImageBufferAccessor())
                        {
                            imgBufferAc.SetIndex(_shootData.PictureIndex);
                            imgBufferAc.Load();
                            if (imgBufferAc.GetLackOfPicSizeFlg())
                            {
                                var dlgResult = AppCtrl.ShowMessageBox(StringResources.SID_MSG_LACK_OF_SIZE,
                                                          StringResources.SID_APPLICATION_NAME,
                                                          MessageBoxButtons.OKCancel,
                                                          MessageBoxIcon.Exclamation);
                                // Declining the lack-of-size warning reopens the file dialog
                                // rather than cancelling the whole flow.
                                if (dlgResult == DialogResult.Cancel) continue;
                            }

                            {
                                var succeeded = false;
                                ErrorHandler.WithErrorHandler(() =>
                                {
                                    succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVP);
                                });
                                // A failed draw-mode change ends the loop without a result.
                                if(!succeeded)break;
                            }

                            {
                                var succeeded = false;
                                ErrorHandler.WithErrorHandler(() =>
                                {
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureBufferIndex(_shootData.PictureIndex));
                                    succeeded = true;
                                });
                                if (!succeeded) break;
                            }

                            // A true result ends the loop with a success message. False, from the
                            // viewer being cancelled or the command failing, reopens the file
                            // dialog.
                            if (SetMaster())
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Picture-log and master counts read from the .iva file; the picture-type
                        // dialog uses them to offer only the kinds that exist.
                        ushort logImageNum = 0;
                        short masterImageNum = 0;
                        uint masterBankFlag = 0;

                        String baseModelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
                        teIV_FILE_LOAD_ERRORS err = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;

                        var succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckIvaFile(
                                                _shootData.FilePath, true,
                                                baseModelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                            // The counts are read only when the file check reported no error;
                            // succeeded stays false otherwise.
                            if (err == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
                            {

                                //予め型式情報が不正でないか確認しておく
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCountFromFile(_shootData.FilePath, ref logImageNum));
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetMasterCountFromFile(_shootData.FilePath,
                                   ref masterImageNum, ref masterBankFlag));
                                succeeded = true;
                            }
                        });
                        // Unlike the .ivp branch, every failure here reopens the file dialog, and
                        // only a compatibility error shows a message first.
                        if (!succeeded || (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE != err))
                        {
                            //ファイルが壊れている場合もここへ疎通すると思われる
                            if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == err)
                            {
                                //撮影中継機種の互換性に問題がある時
                                //ここに来たら撮影中継機種の互換性NG画像ファイルのメッセージを出力し、ファースト登録モードへ戻る
                                string messageText = String.Format(MainForm.Error.ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), baseModelName.Replace("\0", string.Empty));
                                AppCtrl.ShowMessageBox(messageText,
                                             StringResources.SID_APPLICATION_NAME,
                                             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            continue;
                        }

                        // As in the .ivp branch, the folder is saved only after the file passed
                        // its checks.
                        RegistryOperation.FileFileDlgDir_IvaIvp.StringValue = System.IO.Path.GetDirectoryName(_shootData.FilePath);

                        // A file with neither log pictures nor master pictures is rejected with a
                        // message, and the dialog reopens.
                        if (logImageNum == 0 && masterImageNum == 0)
                        {
                            AppCtrl.ShowMessageBox(StringResources.SID_TAT_PANEL_NO_IMAGE,
                                         StringResources.SID_APPLICATION_NAME,
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            continue;
                        }

                        //ファイル画像取り込み時のマスタ画像種別指定
                        using (var frmSelectPicType = new FrmSelectPictureType()
                        {
                            ExistLogImage = (0 < logImageNum),
                            ExistMasterImage = (0 < masterImageNum)
                        })
                        {
                            // Hook for subclasses to preselect a picture type from the two counts.
                            SetFrmSelectPictureTypeDefault(frmSelectPicType, logImageNum, masterImageNum);
                            // Cancelling the type choice goes back to the file dialog.
                            if (AppCtrl.ShowDialog(frmSelectPicType, this) == DialogResult.Cancel) continue;
                            _shootData.PictureType = frmSelectPicType.PictureType;

                            // OK ends with success and Retry reopens the file dialog. Any other
                            // result, such as None after a device failure, breaks out without a
                            // result.
                            switch (ShowSelectPictureFromIva())
                            {
                                case DialogResult.OK: result = true; break;
                                case DialogResult.Retry: continue;
                            }
                            break;
                        }
                    }
                }
            }

            NaviSettingOnImageManager.EndImageClear();

            SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep2RegistAfter);

            Mode = StepShootMode.Complete;

            if (result)
            {
                AppCtrl.ShowMessageBox(StringResources.SID_STEP_SHOOT_MSG_SET_MASTER,
                            StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Does nothing in this class; overrides may set defaults on the form before it is shown.
        /// </summary>
        protected virtual void SetFrmSelectPictureTypeDefault(FrmSelectPictureType frmSelectPicType, ushort logImageNum, short masterImageNum)
        {
            //何もしないのが基底クラス
        }

        /// <summary>
        /// 入力元が「IVAファイルから」の場合の画像選択画面表示処理
        /// </summary>
        private DialogResult ShowSelectPictureFromIva()
        {
            //選択しているインデックスを初期化
            _shootData.PictureIndex = 0;

            // The form receives _shootData, with PictureIndex reset to 0 just above, so it starts
            // from the first picture.
            using (var frmSelectPicFromIva = new FrmSelectPictureFromIva(_shootData))
            {
                while (true)
                {
                    // IsError is checked on each pass. An error or any dialog result other than OK
                    // returns Retry, which sends ShowFileOpenDialog back to its file dialog.
                    if (frmSelectPicFromIva.IsError) return DialogResult.Retry; //エラーが発生したらファイルから参照要求へ戻る
                    if (DialogResult.OK != AppCtrl.ShowDialog(frmSelectPicFromIva, this)) return DialogResult.Retry;

                    _shootData.PictureIndex = frmSelectPicFromIva.SelectedIndex;

                    using (var imgBufferAc = new ImageBufferAccessor())
                    {
                        imgBufferAc.SetIndex(_shootData.PictureIndex);
                        imgBufferAc.Load();
                        if (imgBufferAc.GetLackOfPicSizeFlg())
                        {
                            var dlgResult = AppCtrl.ShowMessageBox(StringResources.SID_MSG_LACK_OF_SIZE,
                                                      StringResources.SID_APPLICATION_NAME,
                                                      MessageBoxButtons.OKCancel,
                                                      MessageBoxIcon.Exclamation);
                            // Declining the lack-of-size warning shows the picture list again
                            // instead of leaving.
                            if (dlgResult == DialogResult.Cancel) continue;
                        }
                    }

                    {
                        var succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            // FilePictureLog selects the IVA log draw mode; every other type,
                            // including FileMaster, selects the IVA master draw mode.
                            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(
                                _shootData.PictureType == MasterSourceType.FilePictureLog ?
                                teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_LOG : teDRAW_MODE.DRAW_MODE_MASTER_FROM_IVA_MASTER);
                        });
                        // None tells the caller that a device step failed, so it stops instead of
                        // retrying.
                        if (!succeeded) return DialogResult.None;
                    }

                    {
                        var succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureBufferIndex(_shootData.PictureIndex));
                            succeeded = true;
                        });
                        if (!succeeded) return DialogResult.None;
                    }
                    // A failed or cancelled SetMaster shows the picture list again; success exits
                    // the loop and returns OK.
                    if (SetMaster()) break;
                }
                return DialogResult.OK;
            }
        }

        /// <summary>
        /// 登録モード時のマスター設定
        /// </summary>
        private bool SetMaster()
        {
            // ライブ画像はここでは登録しない
            if (_shootData.PictureType == MasterSourceType.Live) return false;

            // The user confirms the candidate in FrmMasterViewer. Cancel returns false and
            // registers nothing.
            using (var frm = new FrmMasterViewer(_shootData))
            {
                if (AppCtrl.ShowDialog(frm) == DialogResult.Cancel) return false;
            }

            SetMasterCommand cmd = null;
            // A picture-log source uses the log command, and the three file-based types share the
            // file command.
            switch (_shootData.PictureType)
            {
                case MasterSourceType.PictureLog:
                    cmd = _setMasterFromLogCmd;
                    break;
                case MasterSourceType.FilePicture:
                case MasterSourceType.FilePictureLog:
                case MasterSourceType.FileMaster:
                    cmd = _setMasterFromFileCmd;
                    break;
            }

            {
                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    // The executor receives the command, the source type as the CanExecute
                    // argument and _shootData as the payload. Only a true result counts as
                    // success.
                    if (AsCommandExecutor.RequestExecution(cmd, _shootData.PictureType, _shootData)) succeeded = true;
                });
                if (!succeeded) return false;
            }

            // After a successful registration the window is refitted to the new master and
            // _masterUpdated is set for the InActive branch.
            InvokeExecuteImageWindowFit();
            _masterUpdated = true;
            return true;
        }

        /// <summary>
        /// 登録モード時のマスター設定（ライブ画像）
        /// </summary>
        private bool SetMasterForLive()
        {
            {
                // Only a live source is handled here; any other type returns false at once.
                if (_shootData.PictureType != MasterSourceType.Live) return false;

                var succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    // The camera is stopped with the keep-image force option so the last live
                    // frame stays available, and RefreshReal shows it before avlcSetMaster
                    // captures it as the master.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED,
                                                                      teCHANGE_STATE_KEEP_IMAGES.CHANGE_STATE_KEEP_IMAGE_FORCE));

                    NaviSettingOnImageManager.RefreshReal();
                    var createErrWin = false;
                    // The return code is checked by hand first, so a failed call that reports
                    // createErrWin shows the memory error dialog before VerifyAvlc handles the
                    // failure.
                    var retCode = LogicCtrl.avlcSetMaster(ref createErrWin, tePICTURE_TYPES.PICTURE_TYPE_LIVE);
                    if (retCode == teRET_CODE.RET_CODE_FAILED)
                    {
                        if (createErrWin)
                        {
                            VsaUtility.ShowOverMemoryError();
                        }
                    }
                    ErrorHandler.VerifyAvlc(retCode);
                    succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_MASTER);
                });
                if (!succeeded) return false;

                // Every registration-status warning is shown before the confirmation, so the user
                // sees them before accepting the shot.
                using (var registStatus = new RegistStatusAccessor())
                {
                    registStatus.Load();
                    VsaUtility.ShowAllRegistStatusWarnings(registStatus);
                }

                NaviSettingOnImageManager.Refresh();
                InvokeExecuteImageWindowFit();

                // 確認メッセージ
                DialogResult result = AppCtrl.ShowMessageBox(StringResources.SID_STEP_SHOOT_MSG_SET_MASTER,
                                     StringResources.SID_APPLICATION_NAME,
                                     MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                // リトライ
                if(result == DialogResult.Cancel)
                {
                    succeeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        if (AsCommandExecutor.RequestExecution(_setMasterFromLiveCmd, _shootData.PictureType, _shootData)) succeeded = true;
                    });
                    if (!succeeded) return false;
                }
                else
                {
                    // Only an accepted live master marks the master as updated.
                    _masterUpdated = true;
                }

                return result == DialogResult.OK;
            }
        }

        /// <summary>
        /// 明るさ調整ボタンの活性・非活性更新
        /// </summary>
        private void UpdateBrightnessBtn()
        {
            // Edit is enabled whenever a master exists. Delete and test also need an enabled
            // light-adjust area, and all three are disabled when there is no master.
            using (var imgAccessor = new ShootingMasterImageAccessor())
            {
                imgAccessor.Load();
                if (imgAccessor.GetMasterImageExist())
                {
                    bool enable = imgAccessor.GetEnableLightAdjust();

                    btnBrightnessEdit.Enabled = true;
                    btnBrightnessDel.Enabled = enable;
                    btnBrightnessTest.Enabled = enable;
                }
                else
                {
                    btnBrightnessEdit.Enabled = false;
                    btnBrightnessDel.Enabled = false;
                    btnBrightnessTest.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Showing a panel docks it to fill the control and brings it to the front. Hiding it
        /// undocks it. Visible and Enabled always change together, the layout changes are batched
        /// between SuspendLayout and ResumeLayout, and Update repaints at once.
        /// </summary>
        private void UpdateTransParentPanel(TransParentPanel pnl, bool isVisible)
        {
            SuspendLayout();
            if (isVisible)
            {
                pnl.Dock = DockStyle.Fill;
                pnl.BringToFront();
            }
            else
            {
                pnl.Dock = DockStyle.None;
            }

            pnl.Visible = pnl.Enabled = isVisible;
            ResumeLayout();
            Update();
        }

        /// <summary>
        /// Applies all localized captions. The shooting conditions are loaded here because the
        /// shoot-button text and the light procedure text depend on them.
        /// </summary>
        public override void SetStringTable()
        {
            lblTitle.Text = StringResources.SID_STEP_SHOOT_TITLE;
            btnFromLog.Text = StringResources.SID_STEP_SHOOT_DESC_FROM_LOG;
            btnFromFile.Text = StringResources.SID_STEP_SHOOT_DESC_FROM_FILE;

            btnFromLive.Text = StringResources.SID_STEP_SHOOT_SHOOT;
            using (var shootCondition = new ShootingConditionAccessor())
            {
                shootCondition.Load();
                SetStringShootButton(shootCondition.GetTriggerSetting().eTypes);
                // The caution line is appended only for a color sensor (CMOS_COLOR); otherwise the
                // text ends with an empty line after the procedure.
                lblProcedureLight.Text = StringResources.SID_STEP_SHOOT_LBL_PROCEDURE +
                    Environment.NewLine + (shootCondition.GetColorType() == teCMOS_TYPE.CMOS_COLOR ? StringResources.SID_STEP_SHOOT_LBL_PROCEDURE_CAUTION : string.Empty);
            }

            btnCancelAddLive.Text = StringResources.SID_BTN_CANCEL;
            lblInfoAddLive.Text = StringResources.SID_STEP_SHOOT_MSG_SHOOT_LIVE;

            tabpMaster.Text = StringResources.SID_STEP_SHOOT_MASTER;
            tabpLight.Text = StringResources.SID_STEP_SHOOT_EXTENSION;
            grpLight.Text = StringResources.SID_STEP_SHOOT_LIGHT;
            lblInfo.Text = StringResources.SID_STEP_SHOOT_MSG_INFO;
            lblProcedureMaster.Text = StringResources.SID_STEP_SHOOT_MSG_PROCEDURE_MASTER;

            grpTestRun.Text = StringResources.SID_STEP_SHOOT_GRP_TEST_RUN;
            rdbBeforeLight.Text = StringResources.SID_STEP_SHOOT_BEFORE_LIGHT;
            rdbAfterLight.Text = StringResources.SID_STEP_SHOOT_AFTER_LIGHT;
            btnBrightnessEdit.Text = StringResources.SID_STEP_SHOOT_BTN_SETTING;
            btnBrightnessTest.Text = StringResources.SID_STEP_SHOOT_BTN_TEST_RUNNING;
            btnBrightnessDel.Text = StringResources.SID_STEP_SHOOT_BTN_DELETE;
        }

        /// <summary>
        /// The internal trigger type gets the internal caption; every other trigger type gets the
        /// external one.
        /// </summary>
        private void SetStringShootButton(teTRIGGER_TYPES trigger)
        {
            btnShoot.Text = trigger == teTRIGGER_TYPES.TRIGGER_TYPE_INTERNAL ?
                StringResources.SID_STEP_SHOOT_LIVE_INTERNAL : StringResources.SID_STEP_SHOOT_LIVE_EXTERNAL;
        }

        /// <summary>
        /// The new fonts are stored in _customFonts so that Dispose can release them together with
        /// the control.
        /// </summary>
        public override void SetCustomFont()
        {
            lblTitle.Font = new Font(Font.FontFamily, TITLE_FONT_SIZE, FontStyle.Bold);
            btnFromLive.Font = new Font(Font.FontFamily, REGIST_LIVE_FONT_SIZE);
            btnShoot.Font = new Font(Font.FontFamily, SHOOT_FONT_SIZE, FontStyle.Bold);

            _customFonts = new[]
            { 
                lblTitle.Font,
                btnFromLive.Font,
                btnShoot.Font
            };

        }

        /// <summary>
        /// Releases the custom fonts, both settings backups and the designer components, but only
        /// when disposing is true, and then hands off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_customFonts != null) && (_customFonts.Length > 0))
            {
                for (int i = 0; i < _customFonts.Length; i++)
                {
                    _customFonts[i].Dispose();
                }
                // Setting the array to null keeps a second Dispose call from disposing the same
                // fonts again.
                _customFonts = null;
            }

            if (disposing && _shootingMasterAcBackupOnEdit != null)
            {
                _shootingMasterAcBackupOnEdit.Dispose();
            }

            if (disposing && _shotingMasterAcBackupOnLoad != null)
            {
                _shotingMasterAcBackupOnLoad.Dispose();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
