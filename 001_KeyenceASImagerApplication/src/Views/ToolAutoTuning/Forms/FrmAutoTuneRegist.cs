/*
 * Runs a modal dialog that registers a work image for automatic tuning of a VSA tool, either from
 * a live capture or from a captured picture, and drives the pre-check and the tuning through
 * LogicCtrl calls. Mode changes set the camera state, draw mode and display mode, and keep the
 * prior mode in _modeLast so it can be rolled back. Long steps start a LogicCtrl call and then
 * wait on a modal FrmProgressBar, which main-window user messages close. TAT data is backed up
 * once an image is registered and restored on close unless the exit is OK or Retry.
 * ParamEventDelegate owners decide whether the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Factories;
using System.Drawing;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using System.ComponentModel;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using System.IO;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
    public class FrmAutoTuneRegist : KeyDownManualForm
    {
        /// <summary>
        /// Point size for the bold btnShoot font built in SetCustomFont. That font is tracked in
        /// _customFonts and released in Dispose.
        /// </summary>
        private const float SHOOT_FONT_SIZE = 11.25F;
        private const int SPLIT_VERTICAL_SPLITTER_WIDTH = 7;

        /// <summary>
        /// Current RegressionType. It changes only through the Mode setter, which leaves it
        /// untouched when the camera or draw-mode calls fail.
        /// </summary>
        private RegressionType _mode;
        /// <summary>
        /// Mode before the last real change. The Mode setter updates it only when the new value
        /// differs, so reapplying the same mode (Mode = _mode) keeps it. Failure paths assign Mode
        /// = _modeLast to roll back.
        /// </summary>
        private RegressionType _modeLast;
        /// <summary>
        /// Form-level tuning verdict, starting as OK in the constructor. Only UpdateTuningState
        /// with isStateSave true overwrites it. It decides whether images are registered as OK or
        /// EXCESS and whether area tools get the dropper cursor.
        /// </summary>
        private teTUNING_STATES _tuningState;
        private AutoTuneVsaPanel _vsaPanel;
        private readonly ToolAutoTuningData _toolData;
        /// <summary>
        /// Progress bar currently shown modally, or the last one shown. The message handlers close
        /// it, which ends the ShowDialog call that waits on it.
        /// </summary>
        private FrmProgressBar _frmProgressBar;
        /// <summary>
        /// How the dialog ends. OnFormClosing maps it to a DialogResult and decides whether TAT
        /// data is restored.
        /// </summary>
        private AutoTuneExitFlag _exitFlag;
        /// <summary>
        /// Set once in the constructor. When true, the image comes from btnShoot and
        /// SelectLivePicture; when false, RegressionPictureNotLive is used.
        /// </summary>
        private readonly bool _isLiveImage = false;
        private RegressionPicture _selectLivePicture;
        private readonly ImageDisplayPanel _imageDispPanel;
        /// <summary>
        /// Set at the first capture and not cleared in this form. Until then the Mode setter leaves
        /// btnRegist's Enabled state as it is.
        /// </summary>
        private bool _shootFlag;
        /// <summary>
        /// True from the start of a capture until RegressionFinishHandler runs. While it is set, a
        /// second capture and btnCancelAddLive are both refused.
        /// </summary>
        private bool _isRegressionning;
        /// <summary>
        /// True while LogicCtrl holds a TAT backup that RecoverTatData must restore. OnFormClosing
        /// clears it for OK and Retry, so newly registered data is kept in those cases.
        /// </summary>
        private bool _backupedTatData;
        private AutoTuneJudgeTrackBar _judgeTrackBar;
        /// <summary>
        /// Snapshots of the area tool's settings taken by BackupExtractSetting.
        /// RecoverExtractSetting writes them back, and Dispose releases them.
        /// </summary>
        private ColorAreaVsaAccessor _acColorArea;
        private MonoAreaVsaAccessor _acMonoArea;
        private Font[] _customFonts = null;

        public RegressionType Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                // The cursor is reset first because only the area-tool branch below sets the
                // dropper cursor again. Every other mode therefore ends with the default cursor.
                NaviSettingOnImageManager.SetCursor(Cursors.Default);
                // succeeded is set as the last step of the lambda, so it stays false if any camera
                // or draw-mode call does not complete. In that case the mode fields and the
                // buttons keep their old values.
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    switch (value)
                    {
                        case RegressionType.Live:
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_TUNING));
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_WORK_REGISTRATION_LIVE);
                            this._imageDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningRegistLive;
                            break;
                        case RegressionType.Regressioning:
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_REGISTERING_WORK);
                            this._imageDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningRegistering;
                            break;
                        case RegressionType.Regressioned:
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            // Picture number 0 is selected as the regression image in each stopped
                            // mode that shows a result.
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImagePictureNumber(0));
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_REGISTERED_WORK);
                            this._imageDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningRegistered;
                            break;
                        case RegressionType.None:
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_NONE);
                            this._imageDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.Invalid;
                            break;
                        // All image-based modes share this path. For shape tools the edit draw
                        // mode is used as is. For color or mono area tools, editing on the image
                        // and the dropper cursor are enabled only while _tuningState is OK. Other
                        // tool kinds leave the draw and display modes unchanged.
                        case RegressionType.LiveRegist:
                        case RegressionType.FileIvaLog:
                        case RegressionType.FileIvaMaster:
                        case RegressionType.FileIvp:
                        case RegressionType.MonitorLog:
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImagePictureNumber(0));
                            switch (this._toolData.VsaKind)
                            {
                                case teVSA_KIND.VSA_KIND_SHAPE:
                                    NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK);
                                    this._imageDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.JudgmentAdjustRegression;
                                    break;
                                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                                    NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK, teTUNING_STATES.TUNING_STATE_OK == this._tuningState);
                                    this._imageDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.JudgmentAdjustRegression;
                                    if (teTUNING_STATES.TUNING_STATE_OK == this._tuningState)
                                    {
                                        using (var ms = new MemoryStream(global::Keyence.AS.ImagerApplication.Properties.Resources.Dropper))
                                        {
                                            NaviSettingOnImageManager.SetCursor(new Cursor(ms));
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;

                        default:
                            break;
                    }
                    this._imageDispPanel.Invalidate();
                    succeeded = true;
                });

                if (!succeeded)
                    return;

                // Example: going from Live to Regressioning sets _modeLast to Live. A later Mode =
                // _mode call leaves _modeLast at Live.
                if (value != this._mode)
                    this._modeLast = this._mode;

                this._mode = value;
                // The capture overlay is shown only in Live mode. In that mode reshoot and cancel
                // are disabled, and OK is disabled too once a shot has been taken.
                this.tppnlLiveAdd.Visible = this.tppnlLiveAdd.Enabled = (RegressionType.Live == value);
                this.btnReShoot.Enabled = (RegressionType.Live != value);
                if (this._shootFlag)
                {
                    this.btnRegist.Enabled = (RegressionType.Live != value);
                }
                this.btnCancel.Enabled = (RegressionType.Live != value);
            }
        }

        public bool ValidReShoot
        {
            get
            {
                return this.btnReShoot.Visible;
            }
            set
            {
                this.btnReShoot.Visible = value;
            }
        }

        public RegressionPicture SelectLivePicture
        {
            get
            {
                return this._selectLivePicture;
            }
            // Hooking Disposed clears the field when the current picture is disposed. So after a
            // Dispose call, assigning null compares equal to the already-cleared field and does
            // nothing, as happens in PreCheckRegressionImage.
            set
            {
                if (value != this._selectLivePicture)
                {
                    this._selectLivePicture = value;
                    this._selectLivePicture.Disposed += new EventHandler((sender, e) =>
                    {
                        if (sender == this._selectLivePicture)
                        {
                            this._selectLivePicture = null;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Picture used when _isLiveImage is false. It must be set before the form loads, because
        /// OnLoad applies its regression result.
        /// </summary>
        public RegressionPicture RegressionPictureNotLive
        {
            get;
            set;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //自動チューニングパネルを構築して載せる
            this._vsaPanel = new AutoTuneVsaPanel()
            {
                TabIndex = 6
            };
            // The tuning panel must exist before SetTatExtractSetting and UpdateTuningState run,
            // because both use _vsaPanel.
            splitVertical.Panel2.Controls.Add(this._vsaPanel);
            this._vsaPanel.Dock = DockStyle.Fill;
            //画面描画ハンドラを登録
            NaviSettingOnImageManager.Instance.SetImageDispHandler();
            //Invalidate(Repaint)を検出するイベントハンドラを登録
            NaviSettingOnImageManager.Instance.ImageInvalidated += new EventHandler(Instance_ImageInvalidated);

            //撮像し直しのときはOKは使用不可
            if (this.ValidReShoot)
            {
                this.btnRegist.Enabled = false;
            }
            //まだ登録画像と連携済みのデータを退避していない
            this._backupedTatData = false;

            //文字列リソース設定
            this.SetStringTable();

            //フォント設定
            this.SetCustomFont();

            //トラックバー構築
            this._judgeTrackBar = new AutoTuneJudgeTrackBar(this._toolData.CameraVer) { TabStop = false };
            // Construct(0) builds the track bar; OnFormClosing calls Destruct to match.
            this._judgeTrackBar.Construct(0);
            pnlTATTrackBar.Controls.Add(this._judgeTrackBar);
            this._judgeTrackBar.Dock = DockStyle.Fill;

            // The pre-check and auto-tuning results arrive through this main-window message hook.
            // OnFormClosing removes it and the OkNgChanged hook.
            Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            this._vsaPanel.OkNgChanged += new AutoTuneVsaPanel.OkNgChangedEventHandler(this.vsaPanel_OkNgChanged);
            //撮像済み画像は連携を退避＆抽出位置作成
            if (!this._isLiveImage)
            {
                // The flag is set before anything else, so a close caused by any later failure
                // restores the TAT data.
                this._backupedTatData = true;

                // Here isRecoverSetting is false and no extract snapshot exists yet. A non-OK
                // result reaches RecoverExtractSetting with null accessors, which does nothing,
                // and then SetTatExtractSetting runs. On failure the form closes at once.
                if (!this.ApplyRegressionResultState(this.RegressionPictureNotLive, false))
                {
                    this.Close();
                    return;
                }
                // The snapshot is taken before SetTatExtractSetting so that RecoverExtractSetting
                // can later put back the tool's own extract settings.
                this.BackupExtractSetting();
                this.SetTatExtractSetting();
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK is the default exit. AutoTuneSuccess replaces it once the tuning result and the
            // user's choice are known.
            this._exitFlag = AutoTuneExitFlag.AutoTuneOk;
            this.AutoTuning();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel reports OK here so that OnFormClosing does not replace the exit flag with
            // AutoExit. The real result is then taken from _exitFlag, which maps Cancel to
            // DialogResult.Cancel. The flag goes first: under Mono setting DialogResult closes the
            // form at once.
            this._exitFlag = AutoTuneExitFlag.AutoTuneCancel;
            this.DialogResult = DialogResult.OK;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A disposed form has no panels or handlers left to release.
            if (this.IsDisposed)
            {
                base.OnFormClosing(e);
                return;
            }

            // Switching to None stops the camera and clears the draw mode before the handlers are
            // removed.
            if (RegressionType.None != this._mode)
                this.Mode = RegressionType.None;

            // Any close not marked OK, such as the window close box, becomes AutoExit. AutoExit
            // has no case below, so it falls to the default case.
            if (DialogResult.OK != this.DialogResult)
                this._exitFlag = AutoTuneExitFlag.AutoExit;

            this._vsaPanel.OkNgChanged -= new AutoTuneVsaPanel.OkNgChangedEventHandler(this.vsaPanel_OkNgChanged);
            //画面描画ハンドラを解除
            NaviSettingOnImageManager.Instance.RemoveImageDispHandler();
            //Invalidate(Repaint)を検出を解除
            NaviSettingOnImageManager.Instance.ImageInvalidated -= new EventHandler(Instance_ImageInvalidated);

            this._judgeTrackBar.Destruct();

            // Example: the image does not match and the user answers No. AutoTuneSuccess then
            // closes with DialogResult OK, so AutoExit is kept. It falls to default, giving No and
            // restoring the TAT data. Only OK and Retry keep the newly registered data.
            switch (this._exitFlag)
            {
                case AutoTuneExitFlag.AutoTuneOk:
                    this.DialogResult = DialogResult.OK;
                    this._backupedTatData = false;
                    break;
                case AutoTuneExitFlag.AutoTuneNext:
                    this.DialogResult = DialogResult.Retry;
                    this._backupedTatData = false;
                    break;
                case AutoTuneExitFlag.AutoTuneIgnore:
                    this.DialogResult = DialogResult.Ignore;
                    this.RecoverTatData();
                    break;
                case AutoTuneExitFlag.AutoTuneCancel:
                    this.DialogResult = DialogResult.Cancel;
                    this.RecoverTatData();
                    break;
                default:
                    this.DialogResult = DialogResult.No;
                    this.RecoverTatData();
                    break;
            }

            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);

            base.OnClosing(e);
        }

        /// <summary>
        /// OKNGを変更する
        /// </summary>
        /// <param name="isOk"></param>
        private void vsaPanel_OkNgChanged(bool isOk)
        {
            // Starting from NONE, only a switch to OK is accepted; a change from NONE to NG is
            // ignored. The state is sent to LogicCtrl only for color and mono area tools. A
            // refresh follows only when the update succeeds.
            teTUNING_STATES teTuningStates = (isOk ? teTUNING_STATES.TUNING_STATE_OK : teTUNING_STATES.TUNING_STATE_NG);
            if (this._tuningState != teTuningStates)
            {
                if (teTUNING_STATES.TUNING_STATE_NONE != this._tuningState || true == isOk)
                {
                    bool isStateSettingNeeded = (teVSA_KIND.VSA_KIND_COLOR_AREA == this._toolData.VsaKind || teVSA_KIND.VSA_KIND_MONOCHROME_AREA == this._toolData.VsaKind);
                    if (this.UpdateOkNg(teTuningStates, isStateSettingNeeded, true, false))
                    {
                        Program.MainWindow.NewImage();
                    }
                }
            }
        }

        /// <summary>
        /// 状態を変更する
        /// </summary>
        /// <param name="newTuningState"></param>
        /// <param name="isStateNotify"></param>
        /// <param name="isStateSave"></param>
        /// <param name="isRecoverSetting"></param>
        private bool UpdateOkNg(teTUNING_STATES newTuningState, bool isStateNotify, bool isStateSave, bool isRecoverSetting)
        {
            // If the state cannot be applied, the mode rolls back to _modeLast.
            if (!this.UpdateTuningState(newTuningState, isStateNotify, isStateSave))
            {
                this.Mode = this._modeLast;
                return false;
            }

            //状態は正常か？
            if (isStateSave)
            {
                //抽出位置設定始め直し
                if (isRecoverSetting || teTUNING_STATES.TUNING_STATE_OK != newTuningState)
                {
                    this.RecoverExtractSetting();
                    this.SetTatExtractSetting();
                }
                // Reapplying the same mode refreshes the draw mode, display mode and dropper
                // cursor for the new state without changing _modeLast.
                this.Mode = this._mode;
            }
            return true;
        }

        /// <summary>
        /// 画像の調整結果状態を設定する
        /// </summary>
        /// <param name="teTuningStates"></param>
        /// <param name="isStateNotify"></param>
        /// <param name="isStateSave"></param>
        /// <returns></returns>
        private bool UpdateTuningState(teTUNING_STATES teTuningStates, bool isStateNotify, bool isStateSave)
        {
            // The live picture or the stored picture is used, depending on _isLiveImage. With no
            // picture the call fails and nothing changes.
            RegressionPicture picture = this._isLiveImage ? this.SelectLivePicture : this.RegressionPictureNotLive;
            if (null == picture)
            {
                return false;
            }
            bool succeded = false;
            // The new state goes on the picture before the optional LogicCtrl notify. It is rolled
            // back to _tuningState when the notify fails or when isStateSave is false. So without
            // saving, the picture ends up with the form's unchanged state.
            picture.TuningState = teTuningStates;
            if (isStateNotify)
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionInfo(picture.RegressionInfo));
                    succeded = true;
                });
            }
            else
                succeded = true;

            if (succeded)
            {
                if (isStateSave)
                {
                    // This assigns _tuningState and sets the panel's IsOk from it in one step. The
                    // extract panel stays usable only while the state is OK.
                    this._vsaPanel.IsOk = teTUNING_STATES.TUNING_STATE_OK == (this._tuningState = teTuningStates) ? true : false;
                    //抽出パネルは閉じていないか？
                    if (this._vsaPanel.pnlAreaExtractPanel.Visible)
                        this._vsaPanel.pnlAreaExtractPanel.Enabled = this._tuningState == teTUNING_STATES.TUNING_STATE_OK;
                }
                else
                    picture.TuningState = this._tuningState;
            }
            else
                picture.TuningState = this._tuningState;
            return succeded;
        }

        /// <summary>
        /// 撮像を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShoot_Click(object sender, EventArgs e)
        {
            //強制トリガー監視かの確認
            using (var shootingMasterImage = new ShootingMasterImageAccessor())
            {
                shootingMasterImage.Load();
                if (shootingMasterImage.GetWaitForTriggerFlg())
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_MASTER_NOT_TRIGGER, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Clicks are ignored while an earlier capture is still being regressed.
            if (this._isRegressionning)
            {
                return;
            }

            ErrorHandler.WithErrorHandler(() =>
            {
                // The camera is stopped before capture. The previous live picture is disposed, and
                // its Disposed hook clears _selectLivePicture. A new picture from AddLiveImage
                // then replaces it, and its completion is reported to RegressionFinishHandler.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                this._shootFlag = true;
                this._isRegressionning = true;

                if (_selectLivePicture != null && !_selectLivePicture.IsDisposed)
                {
                    _selectLivePicture.Dispose();
                }

                this.SelectLivePicture = this.AddLiveImage();

                SelectLivePicture.RegressionFinishHandler = this.RegressionFinishHandler;
                SelectLivePicture.RegressionExecute();
            });
        }

        /// <summary>
        /// ライブ画像を登録する
        /// </summary>
        public RegressionPicture AddLiveImage()
        {
            // A RegressionPicture is built from the current live image. A color CMOS passes both
            // the color buffers and the mono buffers; a mono CMOS passes only the mono ones. Mono
            // buffers are handed over as native handles taken from their SWIG pointers.
            using (var livaImage = new LiveImageAccessor())
            {
                livaImage.Load();
                //撮像ライブ画像を取得する
                RegressionPicture picture = new RegressionPicture()
                {
                    Valid = true,
                    Id = "Live",
                    TabStop = false
                };
                teCMOS_TYPE cmosType;
                using (var shootingCondition = new ShootingConditionAccessor())
                {
                    shootingCondition.Load();
                    cmosType = shootingCondition.GetColorType();
                }
                if (teCMOS_TYPE.CMOS_COLOR == cmosType)
                {
                    picture.SetImageColor(livaImage.GetAdjustWidth(), livaImage.GetAdjustHeight(), livaImage.GetBytesOfPixel(), livaImage.GetBytesOfPixelMono(),
                        livaImage.GetAdjustImage(), SWIGTYPE_p_unsigned_char.getCPtr(livaImage.GetAdjustImageMono()).Handle, livaImage.GetLiveWidth(), livaImage.GetLiveHeight(),
                        livaImage.GetLiveArea(), livaImage.GetLiveImage(), SWIGTYPE_p_unsigned_char.getCPtr(livaImage.GetLiveImageMono()).Handle);
                }
                else
                {
                    picture.SetImageMono(livaImage.GetAdjustWidth(), livaImage.GetAdjustHeight(), livaImage.GetBytesOfPixel(), SWIGTYPE_p_unsigned_char.getCPtr(livaImage.GetAdjustImageMono()).Handle,
                        livaImage.GetLiveWidth(), livaImage.GetLiveHeight(), livaImage.GetLiveArea(), SWIGTYPE_p_unsigned_char.getCPtr(livaImage.GetLiveImageMono()).Handle);
                }
                return picture;
            }
        }

        private void btnCancelAddLive_Click(object sender, EventArgs e)
        {
            // Closing is not allowed while a capture is being regressed.
            if (!this._isRegressionning)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        public ParamEventDelegate LiveReShootHandler
        {
            private get;
            set;
        }

        private void btnReShoot_Click(object sender, EventArgs e)
        {
            // The TAT extract setting is reapplied, the form returns to Live, and the owner is
            // asked to restart capturing. LiveReShootHandler is invoked directly, so the owner
            // must set it.
            this.SetTatExtractSetting();
            Mode = RegressionType.Live;
            LiveReShootHandler(this, new ParamEventArgs());
        }

        /// <summary>
        ///  Regression完了ハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void RegressionFinishHandler(object sender, MessageEventArgs args)
        {
            this._isRegressionning = false;
            // A nonzero LhsParam reports a finished regression. The result state is sent to
            // LogicCtrl without being saved on the form, LiveRegist shows the image, and the
            // pre-check starts. On zero, the camera goes back to live tuning only if the form is
            // still in Live mode.
            if (IntPtr.Zero != args.LhsParam)
            {
                teTUNING_STATES newTuningState = this.GetRegressionResultState(this._isLiveImage ? this.SelectLivePicture : this.RegressionPictureNotLive);
                this.UpdateTuningState(newTuningState, true, false);
                this.Mode = RegressionType.LiveRegist;
                Program.MainWindow.NewImage();
                this.PreCheckRegressionImage();
            }
            else
            {
                //撮像失敗の場合はライブ森に戻す
                if (RegressionType.Live == this.Mode)
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_TUNING));
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The image panel belongs to the owner. It is detached and destructed here, so
            // removing it from Controls keeps the form's disposal from disposing it.
            if (this.IsDisposed)
                return;
            this.splitVertical.Panel1.Controls.Remove(this._imageDispPanel);
            this._imageDispPanel.Destruct();
        }

        private void AutoTuningCancel(object sender, EventArgs e)
        {
            //キャンセルを送信するだけなので、ツール調整結果を反映する必要はない
            bool succeded = false;
            // Only the cancel request is sent here. The outcome comes back as
            // UM_AUTO_TUNING_CANCELED, and a request that does not complete is handled as a failed
            // tuning.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelAutoTuning());
                succeded = true;
            });

            if (!succeded)
            {
                this.AutoTuneFailed();
            }
        }

        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Only UM_NEW_IMAGE sets Done; the other messages are handled without setting it.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    this.Update();
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_AUTO_TUNING_FINISHED:
                    this.AutoTuneSuccess(sender, new Common.Events.MessageEventArgs(teUSER_MESSAGES.UM_AUTO_TUNING_FINISHED, e.LhsParam, e.RhsParam));
                    break;
                case teUSER_MESSAGES.UM_AUTO_TUNING_FAILED:
                    this.AutoTuneFailed();
                    break;
                case teUSER_MESSAGES.UM_AUTO_TUNING_CANCELED:
                    this.AutoTuneCanceled();
                    break;
                case teUSER_MESSAGES.UM_PRECHECK_TUNING_FAILED:
                    this.PreCheckFailed();
                    break;
                case teUSER_MESSAGES.UM_PRECHECK_TUNING_FINISHED:
                    // LhsParam carries the pre-check result. Any nonzero value, for example 1,
                    // means it passed; 0 means it failed.
                    this.PreCheckSucessed(Convert.ToBoolean((int)e.LhsParam));
                    break;
            }
        }

        /// <summary>
        /// 画像の再読み込みハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_ImageInvalidated(object sender, EventArgs e)
        {
            //設定する場合のみ画像の再取得と再描画を呼ぶ
            if (RegressionType.Live != this._mode)
            {
                if (this._vsaPanel.pnlAreaExtractPanel.Visible)
                {
                    this._vsaPanel.pnlAreaExtractPanel.UpdateExtract();
                    this._vsaPanel.pnlAreaExtractPanel.UpdateDisplayPattern();
                }
            }
        }

        public enum PictureMode
        {
            Init,
            Living,
            Lived,
            Log,
            Ivp,
            Iva
        }

        #region constructor and destructor

        private FrmAutoTuneRegist()
            : this(CameraVersion.CameraVersion1, null, null, false)
        {
        }

        /// <summary>
        /// The display panel comes from the caller and is constructed and docked into Panel1 here.
        /// OnFormClosed detaches and destructs it.
        /// </summary>
        public FrmAutoTuneRegist(CameraVersion cameraVersion, ToolAutoTuningData toolData, ImageDisplayPanel imageDisplayPanel, bool isLiveImage)
        {
            this.InitializeComponent();
            // Under Mono a button's DialogResult closes the form before its Click handler runs;
            // the cancel button (given Cancel as the form's CancelButton) sets it in its handler.
            this.btnCancel.DialogResult = DialogResult.None;
            this.splitVertical.SplitterWidth = FrmAutoTuneRegist.SPLIT_VERTICAL_SPLITTER_WIDTH;
            FontManager.SetCultureFont(this);
            this.Opacity = 100d;
            this._toolData = toolData;
            this._isLiveImage = isLiveImage;
            // The state starts as OK, so a first registration uses OK unless a result state
            // replaces it.
            this._tuningState = teTUNING_STATES.TUNING_STATE_OK;
            this._shootFlag = false;
            this._isRegressionning = false;
            // Layout is suspended while the panel is added, then resumed without forcing a layout
            // pass.
            this.SuspendLayout();
            this.tppnlLiveAdd.Dock = DockStyle.Fill;
            this.splitVertical.Panel1.SuspendLayout();

            this._imageDispPanel = imageDisplayPanel;
            this._imageDispPanel.ToolCmbDisplayPattern.Items.Clear();
            this._imageDispPanel.Construct(true);
            this._imageDispPanel.Dock = DockStyle.Fill;
            this.splitVertical.Panel1.Controls.Add(this._imageDispPanel);

            this.splitVertical.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            // The navigation manager draws into this panel from now on.
            NaviSettingOnImageManager.SetImagePanel(this._imageDispPanel);
        }

        #endregion

        /// <summary>
        /// TAT連携データを復帰
        /// </summary>
        private void RecoverTatData()
        {
            // This runs only while a backup is held. It restores the backed-up TAT data and
            // deletes registered image 0. The flag is cleared only when both calls complete, so a
            // failure leaves it set for a later attempt.
            if (this._backupedTatData)
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData());
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteRegisteredImage(0));
                    this._backupedTatData = false;
                });
            }
        }

        public ParamEventDelegate AutoTuneFinishedHandler
        {
            private get;
            set;
        }

        public ParamEventDelegate AutoTuningSucceededHandler
        {
            private get;
            set;
        }

        /// <summary>
        /// 調整成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoTuneSuccess(object sender, MessageEventArgs e)
        {
            // A zero LhsParam means the tuned result did not match the image. The picture state is
            // then cleared to None and the result window is not used for registering. Under Mono
            // setting DialogResult closes the form at once, so the result is kept here until the end.
            var dialogResult = DialogResult.OK;
            // The pre-tuning mode is captured first, because setting Regressioned below moves
            // Regressioning into _modeLast. Cancel restores this captured mode.
            RegressionType modeCur = this._modeLast;
            // Zero LhsParam: the state becomes NONE and is sent to LogicCtrl without being saved
            // on the form.
            if (IntPtr.Zero == e.LhsParam)
            {
                if (this.UpdateTuningState(teTUNING_STATES.TUNING_STATE_NONE, true, false))
                {
                    Program.MainWindow.NewImage();
                }
            }
            else
            {
                this.Mode = RegressionType.Regressioned;
            }

            if (this._frmProgressBar != null)
            {
                this._frmProgressBar.Close();
            }
            //送信
            var args = new ParamEventArgs(new object[] { e });
            // The owner's handler reports the user's choice through args.Result. A false return is
            // treated as Cancel.
            DialogResult autoTuningResult = this.AutoTuningSucceededHandler(this, args) ? (DialogResult)args.Result : System.Windows.Forms.DialogResult.Cancel;
            if (IntPtr.Zero != e.LhsParam) //合致している場合
            {
                switch (autoTuningResult)
                {
                    case System.Windows.Forms.DialogResult.OK:
                        {
                            bool succeeded = false;
                            ErrorHandler.WithErrorHandler(() =>
                            {
                                // If the confirmation does not complete, the method returns before
                                // the finish handler runs and the form stays open.
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmRegistration());
                                succeeded = true;
                            });

                            if (!succeeded)
                            {
                                return;
                            }

                            // The changed-setting flag is committed here, so a later restore from
                            // IsSettingChangedOld keeps the current value.
                            this._toolData.IsSettingChangedOld = this._toolData.IsSettingChanged;

                            var result = System.Windows.Forms.DialogResult.No;
                            // When CameraUtility.IsMaxImage is true, the question is skipped and
                            // the exit is AutoTuneOk. Answering Yes gives AutoTuneNext, which
                            // OnFormClosing maps to Retry.
                            if (!CameraUtility.IsMaxImage)
                            {
                                result = AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_TAT_REGIST_CONTINUE_OK, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            }
                            switch (result)
                            {
                                case System.Windows.Forms.DialogResult.Yes: //画像取得し直しを選択した場合
                                    this._exitFlag = AutoTuneExitFlag.AutoTuneNext;
                                    break;
                                default:
                                    this._exitFlag = AutoTuneExitFlag.AutoTuneOk;
                                    break;
                            }
                            break;
                        }
                    case System.Windows.Forms.DialogResult.Cancel: //押したボタンは[キャンセル]
                        // Cancel undoes the tuning. TAT data and the changed-setting flag are
                        // restored, the pre-tuning mode returns, and the result state is reapplied
                        // with extract recovery. dialogResult None keeps the form open unless the
                        // finish handler asks to close.
                        ErrorHandler.WithErrorHandler(() => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData()); });
                        this._toolData.IsSettingChanged = this._toolData.IsSettingChangedOld;
                        //モード変更
                        this.Mode = modeCur;
                        this.ApplyRegressionResultState(this._isLiveImage ? this.SelectLivePicture : this.RegressionPictureNotLive, true);
                        dialogResult = DialogResult.None;
                        this._exitFlag = AutoTuneExitFlag.AutoTuneCancel;
                        break;
                    //再実行する
                    default:
                        // Any other choice means tuning runs again. The form stays open with no
                        // exit flag unless the finish handler says otherwise.
                        dialogResult = DialogResult.None;
                        this._exitFlag = AutoTuneExitFlag.None;
                        break;
                }
            }
            else //合致していない場合
            {
                // A mismatch defaults to AutoExit, which OnFormClosing maps to No with the TAT
                // data restored.
                this._exitFlag = AutoTuneExitFlag.AutoExit;
                //このまま登録ダイアログを終了する
                var ret = AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_TAT_REGIST_CONTINUE_NG, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                //モードを元に戻す
                this.Mode = this._modeLast;
                switch (ret)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        //ライブ時だった場合
                        if (this._isLiveImage)
                        {
                            this.RecoverTatData();
                            this.ApplyRegressionResultState(this._isLiveImage ? this.SelectLivePicture : this.RegressionPictureNotLive, true);
                            dialogResult = DialogResult.None;
                            this.Mode = RegressionType.Live;
                            LiveReShootHandler(this, new ParamEventArgs());
                            this._exitFlag = AutoTuneExitFlag.None;
                        }
                        else
                        {
                            this._exitFlag = AutoTuneExitFlag.AutoTuneIgnore;
                        }
                        break;
                    //[いいえ]で閉じたらキャンセル
                    default:
                        break;
                }
            }

            // The finish handler is called on every path that reaches this point. The form closes
            // if it returns true, or if dialogResult is still OK, as after a matched OK or a
            // mismatch.
            if (this.AutoTuneFinishedHandler(sender, new ParamEventArgs(new object[] { this._exitFlag })) || DialogResult.OK == dialogResult)
            {
                this.DialogResult = dialogResult;
                Close();
            }
        }

        public ParamEventDelegate AutoTuningFailedHandler
        {
            private get;
            set;
        }

        private void AutoTuneFailed()
        {
            // The waiting progress bar is closed, the user is told, the pre-tuning state is rolled
            // back, and the owner is informed. The same path runs when a cancel request cannot be
            // sent.
            if (this._frmProgressBar != null)
            {
                this._frmProgressBar.Close();
            }
            AppCtrl.ShowMessageBox(StringResources.SID_AUTOTUNE_REGIST_MSG_FAILD, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            RecoverLastData();
            this.AutoTuningFailedHandler(this, new ParamEventArgs());
        }

        public ParamEventDelegate AutoTuningCancelHandler
        {
            private get;
            set;
        }

        private void AutoTuneCanceled()
        {
            // Same rollback as a failed tuning, but without the message box.
            if (this._frmProgressBar != null)
            {
                this._frmProgressBar.Close();
            }
            RecoverLastData();
            this.AutoTuningCancelHandler(this, new ParamEventArgs());
        }

        /// <summary>
        /// 結果状態を取得する
        /// </summary>
        /// <returns></returns>
        private teTUNING_STATES GetRegressionResultState(RegressionPicture picture)
        {
            // Without a picture or a regression result, the current form state is returned
            // unchanged.
            teTUNING_STATES teTuningStates = this._tuningState;
            if (null == picture || null == picture.RegressionResult)
            {
                return teTuningStates;
            }
            // The sensor result array is indexed by VsaNo. That entry's judgement is converted to
            // a tuning state.
            tsSENSORRESULT_Array arrayLevel = tsSENSORRESULT_Array.frompointer(picture.RegressionResult.sAttr.asSensorResult);
            tsSENSORRESULT stSENSORRESULT = arrayLevel.getitem(this._toolData.VsaNo);
            return RegressionPicture.ConverTuningStates((teSENSORJUDGERESULT)stSENSORRESULT.byResult);
        }

        /// <summary>
        /// 結果状態を取得し、調整OK/NGを変更する
        /// </summary>
        /// <param name="isRecoverSetting"></param>
        /// <returns></returns>
        private bool ApplyRegressionResultState(RegressionPicture picture, bool isRecoverSetting)
        {
            // The state is notified and saved, so extract settings are recovered when the result
            // is not OK or when isRecoverSetting is true.
            teTUNING_STATES teTuningStates = this.GetRegressionResultState(picture);
            return this.UpdateOkNg(teTuningStates, true, true, isRecoverSetting);
        }

        /// <summary>
        /// 最後に処理していた状態に戻す
        /// </summary>
        private void RecoverLastData()
        {
            // This undoes a tuning attempt. It restores the TAT data and the changed-setting flag,
            // returns to the previous mode, and reapplies the picture's result state with extract
            // recovery.
            ErrorHandler.WithErrorHandler(() => { ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData()); });
            this._toolData.IsSettingChanged = this._toolData.IsSettingChangedOld;
            this.Mode = this._modeLast;
            this.ApplyRegressionResultState(this._isLiveImage ? this.SelectLivePicture : this.RegressionPictureNotLive, true);
        }

        public ParamEventDelegate PreCheckedHandler
        {
            private get;
            set;
        }

        /// <summary>
        /// 登録した画像のチェックを実行する
        /// </summary>
        private void PreCheckRegressionImage()
        {
            // Returns at once if the form has already been disposed.
            if (this.IsDisposed)
                return;

            // The result is read before RecoverTatData, which restores any earlier backup and
            // deletes registered image 0. So each new capture starts from the original TAT data.
            teTUNING_STATES teTuningStates = this.GetRegressionResultState(this._isLiveImage ? this.SelectLivePicture : this.RegressionPictureNotLive);
            this.RecoverTatData();
            bool succeeded = false;
            //調整結果状態設定
            if (this.UpdateTuningState(teTuningStates, true, true))
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    //登録画像追加
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcAddRegisteredImage((teTUNING_STATES.TUNING_STATE_OK == this._tuningState ? teTUNING_STATES.TUNING_STATE_OK : teTUNING_STATES.TUNING_STATE_EXCESS), tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK, 0));
                    //TAT連携データ退避
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupTATData());
                    // The flag is set right after the backup, so if the pre-check call that
                    // follows fails, the close path still restores the data.
                    this._backupedTatData = true;
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcPreCheckTuning());
                    succeeded = true;
                });
            }

            // When setup fails on a live image, the new picture is disposed and Live mode returns.
            // On a stored image, the owner's PreCheckedHandler decides; a false return closes the
            // form as Cancel, after Opacity 0 hides it.
            if (!succeeded)
            {
                //ライブの場合は撮像状態に戻す
                if (this._isLiveImage)
                {
                    if (this.SelectLivePicture != null && !this.SelectLivePicture.IsDisposed)
                    {
                        this.SelectLivePicture.Dispose();
                        this.SelectLivePicture = null;
                    }
                    this.Mode = RegressionType.Live;
                }
                else
                {
                    //TAT即終了
                    if (!PreCheckedHandler(this, new ParamEventArgs(new object[] { false })))
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this._exitFlag = AutoTuneExitFlag.AutoTuneCancel;
                        this.Opacity = 0d;
                        this.Close();
                    }
                }
                return;
            }

            //事前チェック開始
            DialogResult dlgResult;
            // This bar has no cancel button. It stays open until PreCheckFailed or
            // PreCheckSucessed closes it with a result.
            using (var frmProgressBar = this._frmProgressBar = new FrmProgressBar())
            {
                frmProgressBar.Message = StringResources.SID_AUTOTUNE_REGIST_PRECHECK;
                frmProgressBar.MaxValue = 0;
                frmProgressBar.ShowCancel = false;

                this._frmProgressBar.Canceled += this.AutoTuningCancel;
                //コレはプログレスを表示する
                dlgResult = AppCtrl.ShowDialog(this._frmProgressBar);
            }
            // Any result other than OK means the pre-check did not pass. For stored images the
            // tuning is rolled back before the owner is asked.
            if (DialogResult.OK != dlgResult)
            {
                if (this._isLiveImage)
                {
                    if (this.SelectLivePicture != null && !this.SelectLivePicture.IsDisposed)
                    {
                        this.SelectLivePicture.Dispose();
                        this.SelectLivePicture = null;
                    }
                    this.Mode = RegressionType.Live;
                }
                else
                {
                    this.RecoverLastData();
                    //TAT即終了
                    if (!PreCheckedHandler(this, new ParamEventArgs(new object[] { false })))
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this._exitFlag = AutoTuneExitFlag.AutoTuneCancel;
                        this.Opacity = 0d;
                        this.Close();
                    }
                }
                return;
            }

            // The tool's extract settings are snapshotted only after a passed pre-check, and then
            // switched to the TAT extract setting.
            this.BackupExtractSetting();
            this.SetTatExtractSetting();

            //撮像済み画像の時は、最大エッジ画像のサイズチェック
            if (!this._isLiveImage)
            {
                // The lack-of-size flag of the stored image buffer is checked. Cancel rolls back
                // and ends the same way as a failed pre-check; OK continues.
                using (ImageBufferAccessor imageBuffer = new ImageBufferAccessor())
                {
                    imageBuffer.SetIndex(this.RegressionPictureNotLive.Index);
                    imageBuffer.Load();
                    if (imageBuffer.GetLackOfPicSizeFlg())
                    {
                        var result = AppCtrl.ShowMessageBox(StringResources.SID_MSG_TAT_LACK_OF_SIZE, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                        if (result == DialogResult.Cancel)
                        {
                            //最後の状態に戻す
                            this.RecoverLastData();
                            //TAT即終了
                            if (!PreCheckedHandler(this, new ParamEventArgs(new object[] { false })))
                            {
                                this.DialogResult = DialogResult.Cancel;
                                this._exitFlag = AutoTuneExitFlag.AutoTuneCancel;
                                this.Opacity = 0d;
                                this.Close();
                            }
                            return;
                        }
                    }
                }
            }

            //TAT即終了
            if (!PreCheckedHandler(this, new ParamEventArgs(new object[] { true })))
            {
                // A false return from the owner after a passed pre-check rolls the tuning back and
                // closes the form as Cancel.
                RecoverLastData();

                this.DialogResult = DialogResult.Cancel;
                this._exitFlag = AutoTuneExitFlag.AutoTuneCancel;
                this.Opacity = 0d;
                this.Close();
            }
        }

        /// <summary>
        /// Returns true only when the extract-area query completes and reports a non-zero area.
        /// Otherwise it returns false, showing an empty-area message for color and mono area tools.
        /// </summary>
        private bool CheckAreaZezo()
        {
            bool bNotZero = false;

            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckExtractArea(ref bNotZero));
                succeeded = true;
            });

            if (!succeeded)
            {
                return false;
            }

            if (!bNotZero)
            {
                switch (this._toolData.VsaKind)
                {
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                        AppCtrl.ShowMessageBox(StringResources.SID_MSG_TAT_VSA_COLOR_EMPTY, StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                        AppCtrl.ShowMessageBox(StringResources.SID_MSG_TAT_VSA_MONO_EMPTY, StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                }
                return false;
            }
            return true;
        }

        private void SetTatExtractSetting()
        {
            // Only color and mono area tools get a TAT extract setting; other kinds return at
            // once. If the setting cannot be applied, the form closes.
            switch (this._toolData.VsaKind)
            {
                //色面積、モノクロ面積以外はサポート外
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    {
                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTATExtractSetting());
                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            this.Close();
                            return;
                        }

                        // _vsaPanel is null until OnLoad builds it.
                        if(this._vsaPanel != null && this._vsaPanel.pnlAreaExtractPanel != null)
                        {
                            this._vsaPanel.pnlAreaExtractPanel.UpdateExtract();
                        }
                        break;
                    }
                default:
                    return;
            }
        }

        private void BackupExtractSetting()
        {
            // The current settings of tool VsaNo are loaded into an accessor kept as a snapshot.
            // Other tool kinds take no snapshot, so RecoverExtractSetting does nothing for them.
            switch (this._toolData.VsaKind)
            {
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    this._acColorArea = new ColorAreaVsaAccessor();
                    this._acColorArea.SetIndex(this._toolData.VsaNo);
                    this._acColorArea.Load();
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    this._acMonoArea = new MonoAreaVsaAccessor();
                    this._acMonoArea.SetIndex(this._toolData.VsaNo);
                    this._acMonoArea.Load();
                    break;
            }
        }

        private void RecoverExtractSetting()
        {
            switch (this._toolData.VsaKind)
            {
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    if (null != this._acColorArea)
                    {
                        // The snapshot becomes a bank setting that is written back with
                        // VSA_SETTING_ALL and commit type NONE. A failed write closes the form.
                        ColorAreaVsaSettingHelper colorAreaVsaSettingHelper = new ColorAreaVsaSettingHelper();
                        this._acColorArea.MakeHelper(colorAreaVsaSettingHelper);
                        tsBANK_SETTING_VSA bankSetting = colorAreaVsaSettingHelper.GetData();

                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            bool invalid = false;
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaSetting(this._toolData.VsaNo, bankSetting, teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE, ref invalid));
                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            this.Close();
                        }
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    if (null != this._acMonoArea)
                    {
                        MonoAreaVsaSettingHelper monoAreaVsaSettingHelper = new MonoAreaVsaSettingHelper();
                        this._acMonoArea.MakeHelper(monoAreaVsaSettingHelper);
                        tsBANK_SETTING_VSA bankSetting = monoAreaVsaSettingHelper.GetData();

                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            bool invalid = false;
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaSetting(this._toolData.VsaNo, bankSetting, teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE, ref invalid));
                            succeeded = true;
                        });

                        if (!succeeded)
                        {
                            this.Close();
                        }
                    }
                    break;
            }
        }

        public ParamEventDelegate AutoTuningExecutingHandler
        {
            private get;
            set;
        }

        /// <summary>
        /// 自動調整
        /// </summary>
        private void AutoTuning()
        {
            //登録画像エフェクトへ
            this.Mode = RegressionType.Regressioning;
            // Registered images are cleared and this image is added as OK, or as EXCESS for any
            // other state. The state is sent without saving, and the pre-check starts. If a step
            // does not complete, the mode returns to _modeLast.
            bool sucessed = false;
            //調整結果状態設定
            ErrorHandler.WithErrorHandler(() =>
            {
                //いったん、登録画像は尽く削除
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteRegisteredImage(0));
                //登録画像追加
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcAddRegisteredImage((teTUNING_STATES.TUNING_STATE_OK == this._tuningState ? teTUNING_STATES.TUNING_STATE_OK : teTUNING_STATES.TUNING_STATE_EXCESS), tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK, 0));
                if (this.UpdateTuningState(this._tuningState, true, false))
                {
                    //事前チェック開始
                    //まずは事前チェックを行わないと画像はあてにならない
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcPreCheckTuning());
                    sucessed = true;
                }
            });
            if (!sucessed)
            {
                //モードを元に戻す
                this.Mode = this._modeLast;
                return;
            }
            // The owner learns that tuning is under way before the pre-check bar blocks.
            this.AutoTuningExecutingHandler(this, new ParamEventArgs());

            using (var frmProgressBar = this._frmProgressBar = new FrmProgressBar())
            {
                frmProgressBar.Message = StringResources.SID_AUTOTUNE_REGIST_PRECHECK;
                frmProgressBar.MaxValue = 0;
                frmProgressBar.ShowCancel = false;
                //事前チェック開始
                this._frmProgressBar.Canceled += this.AutoTuningCancel;
                //コレはプログレスを表示する
                var dlgResult = AppCtrl.ShowDialog(this._frmProgressBar);
                // PreCheckSucessed closes the bar with OK only when the pre-check passed. A
                // failure or a cancel is reported to the owner, and the previous mode returns.
                if (DialogResult.OK == dlgResult)
                {
                    // An area tool in state OK with an empty extract area cannot be tuned. The
                    // owner is told it failed, and the form stays open in its previous mode.
                    if (this._tuningState == teTUNING_STATES.TUNING_STATE_OK)
                    {
                        if (this._toolData.VsaKind == teVSA_KIND.VSA_KIND_COLOR_AREA || this._toolData.VsaKind == teVSA_KIND.VSA_KIND_MONOCHROME_AREA)
                        {
                            if (!CheckAreaZezo())
                            {
                                this.AutoTuningFailedHandler(this, new ParamEventArgs());
                                this.DialogResult = DialogResult.None;
                                this.Mode = this._modeLast;
                                return;
                            }
                        }
                    }
                    // The actual tuning starts here. Its end comes back as a user message.
                    this.ImageRegistration();
                }
                else
                {
                    this.AutoTuningFailedHandler(this, new ParamEventArgs());
                    this.Mode = this._modeLast;
                    return;
                }
            }
        }

        private void PreCheckFailed()
        {
            // Ends the pre-check bar's ShowDialog with Cancel, which the waiting caller treats as
            // a failure.
            if (this._frmProgressBar != null)
            {
                this._frmProgressBar.DialogResult = DialogResult.Cancel;
                this._frmProgressBar.Close();
            }
        }

        private void PreCheckSucessed(bool sucessed)
        {
            if (this._frmProgressBar != null)
            {
                this._frmProgressBar.DialogResult = sucessed ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
                this._frmProgressBar.Close();
            }
            // A failed pre-check marks the picture NONE in LogicCtrl, refreshes the image and
            // tells the user.
            if (!sucessed)
            {
                if (UpdateTuningState(teTUNING_STATES.TUNING_STATE_NONE, true, false))
                {
                    Program.MainWindow.NewImage();
                }
                AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_TAT_PRE_CHECK_TUNING_FAILED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                //事前チェックが成功した時点で調整結果状態設定
                if (Mode != RegressionType.Regressioning)
                {
                    if (this.UpdateOkNg(this._tuningState, true, true, false))
                    {
                        Program.MainWindow.NewImage();
                    }
                }
            }
        }

        private void ImageRegistration()
        {
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                // Tuning starts with OK, or with EXCESS for any other state. If the call does not
                // complete, the mode returns to _modeLast.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoTuning((teTUNING_STATES.TUNING_STATE_OK == this._tuningState ? teTUNING_STATES.TUNING_STATE_OK : teTUNING_STATES.TUNING_STATE_EXCESS), tePICTURE_TYPES.PICTURE_TYPE_IVS_WORK, 0));
                succeeded = true;
            });

            if (!succeeded)
            {
                this.Mode = this._modeLast;
                return;
            }


            // This bar offers Cancel, which is wired to AutoTuningCancel. AutoTuneSuccess,
            // AutoTuneFailed or AutoTuneCanceled close it, and its dialog result is not used here.
            using (var frmProgressBar = this._frmProgressBar = new FrmProgressBar())
            {
                frmProgressBar.Message = StringResources.SID_AUTOTUNE_REGIST_TUNNING;
                frmProgressBar.MaxValue = 0;
                frmProgressBar.ShowCancel = true;
                this._frmProgressBar.Canceled += this.AutoTuningCancel;
                //コレはプログレスを表示する
                AppCtrl.ShowDialog(this._frmProgressBar);
            }
        }

        #region UI relation

        private void SetStringTable()
        {
            this.btnRegist.Text = StringResources.SID_BTN_REGIST;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
            this.Text = StringResources.SID_AUTOTUNE_REGIST_TITLE;

            this.lblInfoAddLive.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_LIVE_TITLE;
            this.btnShoot.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_LIVE_BTN_SHOOT;
            this.btnReShoot.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_LIVE_BTN_RESHOOT;
            this.btnCancelAddLive.Text = StringResources.SID_BTN_CANCEL;
        }

        private void SetCustomFont()
        {
            // The new font replaces the designer font and is tracked in _customFonts so Dispose
            // can release it.
            this.btnShoot.Font = new Font(this.Font.FontFamily, SHOOT_FONT_SIZE, FontStyle.Bold);
            this._customFonts = new Font[]{
                this.btnShoot.Font
            };
        }
        #endregion

        #region IDisposable メンバ

        protected override void Dispose(bool disposing)
        {
            // The extract snapshots and custom fonts are released only when disposing is true.
            if (disposing && null != this._acColorArea)
            {
                this._acColorArea.Dispose();
                this._acColorArea = null;
            }
            if (disposing && null != this._acMonoArea)
            {
                this._acMonoArea.Dispose();
                this._acMonoArea = null;
            }
            if (disposing && null != this._customFonts && 0 < this._customFonts.Length)
            {
                foreach (Font font in this._customFonts)
                {
                    font.Dispose();
                }
                this._customFonts = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRegist = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReShoot = new System.Windows.Forms.Button();
            this.splitVertical = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.tppnlLiveAdd = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.pnlAddLive = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.pnlTATTrackBar = new System.Windows.Forms.Panel();
            this.btnCancelAddLive = new System.Windows.Forms.Button();
            this.lblLineAddLive = new System.Windows.Forms.Label();
            this.lblInfoAddLive = new System.Windows.Forms.Label();
            this.btnShoot = new System.Windows.Forms.Button();
            this.splitVertical.Panel2.SuspendLayout();
            this.splitVertical.SuspendLayout();
            this.tppnlLiveAdd.SuspendLayout();
            this.pnlAddLive.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRegist
            // 
            this.btnRegist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegist.Location = new System.Drawing.Point(618, 416);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(100, 30);
            this.btnRegist.TabIndex = 2;
            this.btnRegist.Text = "OK";
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(723, 416);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReShoot
            // 
            this.btnReShoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReShoot.Location = new System.Drawing.Point(481, 416);
            this.btnReShoot.Name = "btnReShoot";
            this.btnReShoot.Size = new System.Drawing.Size(131, 30);
            this.btnReShoot.TabIndex = 1;
            this.btnReShoot.Text = "撮像をやり直す";
            this.btnReShoot.UseVisualStyleBackColor = true;
            this.btnReShoot.Visible = false;
            this.btnReShoot.Click += new System.EventHandler(this.btnReShoot_Click);
            // 
            // splitVertical
            // 
            this.splitVertical.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitVertical.BackColor = System.Drawing.Color.Transparent;
            this.splitVertical.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.SplitterVert;
            this.splitVertical.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitVertical.IsSplitterFixed = true;
            this.splitVertical.Location = new System.Drawing.Point(0, 0);
            this.splitVertical.Name = "splitVertical";
            // 
            // splitVertical.Panel2
            // 
            this.splitVertical.Panel2.Controls.Add(this.tppnlLiveAdd);
            this.splitVertical.Size = new System.Drawing.Size(837, 410);
            this.splitVertical.SplitterDistance = 471;
            this.splitVertical.SplitterWidth = 7;
            this.splitVertical.TabIndex = 0;
            this.splitVertical.TabStop = false;
            this.splitVertical.ThumbImage = null;
            // 
            // tppnlLiveAdd
            // 
            this.tppnlLiveAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.tppnlLiveAdd.Controls.Add(this.pnlAddLive);
            this.tppnlLiveAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tppnlLiveAdd.Location = new System.Drawing.Point(0, 0);
            this.tppnlLiveAdd.Name = "tppnlLiveAdd";
            this.tppnlLiveAdd.Opacity = 74.5D;
            this.tppnlLiveAdd.Size = new System.Drawing.Size(359, 410);
            this.tppnlLiveAdd.TabIndex = 6;
            this.tppnlLiveAdd.Visible = false;
            // 
            // pnlAddLive
            // 
            this.pnlAddLive.BackColor = System.Drawing.Color.White;
            this.pnlAddLive.BorderColor = System.Drawing.Color.Transparent;
            this.pnlAddLive.Controls.Add(this.pnlTATTrackBar);
            this.pnlAddLive.Controls.Add(this.btnCancelAddLive);
            this.pnlAddLive.Controls.Add(this.lblLineAddLive);
            this.pnlAddLive.Controls.Add(this.lblInfoAddLive);
            this.pnlAddLive.Controls.Add(this.btnShoot);
            this.pnlAddLive.Location = new System.Drawing.Point(50, 68);
            this.pnlAddLive.Name = "pnlAddLive";
            this.pnlAddLive.Size = new System.Drawing.Size(254, 242);
            this.pnlAddLive.TabIndex = 59;
            // 
            // pnlTATTrackBar
            // 
            this.pnlTATTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTATTrackBar.Location = new System.Drawing.Point(4, 132);
            this.pnlTATTrackBar.Name = "pnlTATTrackBar";
            this.pnlTATTrackBar.Size = new System.Drawing.Size(247, 37);
            this.pnlTATTrackBar.TabIndex = 29;
            // 
            // btnCancelAddLive
            // 
            this.btnCancelAddLive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAddLive.Location = new System.Drawing.Point(139, 197);
            this.btnCancelAddLive.Name = "btnCancelAddLive";
            this.btnCancelAddLive.Size = new System.Drawing.Size(84, 23);
            this.btnCancelAddLive.TabIndex = 26;
            this.btnCancelAddLive.Text = "キャンセル";
            this.btnCancelAddLive.UseVisualStyleBackColor = true;
            this.btnCancelAddLive.Click += new System.EventHandler(this.btnCancelAddLive_Click);
            // 
            // lblLineAddLive
            // 
            this.lblLineAddLive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLineAddLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineAddLive.Location = new System.Drawing.Point(9, 177);
            this.lblLineAddLive.Name = "lblLineAddLive";
            this.lblLineAddLive.Size = new System.Drawing.Size(239, 2);
            this.lblLineAddLive.TabIndex = 28;
            // 
            // lblInfoAddLive
            // 
            this.lblInfoAddLive.Location = new System.Drawing.Point(10, 30);
            this.lblInfoAddLive.Name = "lblInfoAddLive";
            this.lblInfoAddLive.Size = new System.Drawing.Size(238, 41);
            this.lblInfoAddLive.TabIndex = 27;
            this.lblInfoAddLive.Text = "登録する画像を撮像してください。";
            // 
            // btnShoot
            // 
            this.btnShoot.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShoot.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Shoot32;
            this.btnShoot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShoot.Location = new System.Drawing.Point(51, 74);
            this.btnShoot.Name = "btnShoot";
            this.btnShoot.Size = new System.Drawing.Size(155, 50);
            this.btnShoot.TabIndex = 1;
            this.btnShoot.Text = "撮像する";
            this.btnShoot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShoot.UseVisualStyleBackColor = true;
            this.btnShoot.Click += new System.EventHandler(this.btnShoot_Click);
            // 
            // FrmAutoTuneRegist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(837, 452);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReShoot);
            this.Controls.Add(this.btnRegist);
            this.Controls.Add(this.splitVertical);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(845, 486);
            this.Name = "FrmAutoTuneRegist";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmAutoTuneRegist";
            this.splitVertical.Panel2.ResumeLayout(false);
            this.splitVertical.ResumeLayout(false);
            this.tppnlLiveAdd.ResumeLayout(false);
            this.pnlAddLive.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitVertical;
        private System.Windows.Forms.Button btnRegist;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Overlay holding the capture controls. The Mode setter shows and enables it only in Live
        /// mode.
        /// </summary>
        private Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel tppnlLiveAdd;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel pnlAddLive;
        private System.Windows.Forms.Button btnCancelAddLive;
        private System.Windows.Forms.Label lblLineAddLive;
        private System.Windows.Forms.Label lblInfoAddLive;
        private System.Windows.Forms.Button btnShoot;
        private System.Windows.Forms.Button btnReShoot;
        private System.Windows.Forms.Panel pnlTATTrackBar;
        #endregion

    }
}
