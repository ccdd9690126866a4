/*
 * Runs the camera detail settings dialog. CreateInstance picks the form class, and OnLoad creates
 * and loads the accessors, copies their values into _settingData and fills the controls from it.
 * Camera name, security, autofocus and network edits stay in _settingData until ConfirmSetting
 * sends them. Trapezoid, white balance and picture-reverse changes go to LogicCtrl at once.
 * Closing then commits those pending changes with avlcConfirmSystemSetting(true) or discards them
 * with avlcConfirmSystemSetting(false). A pending installation change is found by comparing
 * _installSettingAc, loaded when the form opened, with a freshly loaded InstallSettingAccessor.
 * _loadCompletedFlg and _updateFlg stop handlers from recording edits while the code itself is
 * setting controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SID = Keyence.AS.ImagerApplication.Properties.StringResources;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    /// <summary>
    /// 「カメラ詳細設定」画面のクラス
    /// </summary>
    public partial class FrmSystemSetting : KeyDownManualForm
    {
        /// <summary>
        /// パスワードの非表示文字列
        /// </summary>
        private const string MASK_PASSWD = "********";

        /// <summary>
        /// アクセサの返却値(処理失敗)
        /// </summary>
        private const int RESULT_FALSE = 0;

        /// <summary>
        /// 画面表示情報用ボタンコンテナ
        /// </summary>
        private readonly ImageDisplayPanel _imageDisplayPanel;

        /// <summary>
        /// カメラタイプ
        /// </summary>
        private readonly CameraVersion _cameraVersion;

        /// <summary>
        /// 操作不可フラグ
        /// </summary>
        protected readonly bool _readOnly;

        /// <summary>
        /// 現在選択中のタブ
        /// </summary>
        protected TabPage _currentTab;

        /// <summary>
        /// 処理中プログレスバー
        /// </summary>
        private FrmProgressBar _frmProgressBar;

        /// <summary>
        /// 初期化完了フラグ
        /// </summary>
        private bool _loadCompletedFlg;

        /// <summary>
        /// 画面更新中フラグ
        /// </summary>
        private bool _updateFlg;

        /// <summary>
        /// 接続情報アクセサ
        /// </summary>
        protected ConnectionInfoAccessor _connectionInfoAc;

        /// <summary>
        /// カメラシステム情報アクセサ
        /// </summary>
        private CameraSystemInfoAccessor _cameraSystemInfoAc;

        /// <summary>
        /// カメラネットワーク設定アクセサ
        /// </summary>
        private CameraNetworkSettingAccessor _cameraNetworkSettingAc;

        /// <summary>
        /// 画像ログ条件アクセサ
        /// </summary>
        private PictureLogConditionAccessor _pictureLogConditionAc;

        /// <summary>
        /// カメラシステム設定アクセサ
        /// </summary>
        protected CameraSystemSettingAccessor _cameraSystemSettingAc;

        /// <summary>
        /// 撮像条件アクセサ
        /// </summary>
        private ShootingConditionAccessor _shootingConditionAc;

        /// <summary>
        /// 設置設定アクセサ
        /// </summary>
        private InstallSettingAccessor _installSettingAc;

        /// <summary>
        /// 切断中フラグ
        /// </summary>
        protected bool _disconnecting;

        /// <summary>
        /// パスワード変更フラグ
        /// </summary>
        private bool _isChangedPasswd;

        /// <summary>
        /// パスワード(再入力)変更フラグ
        /// </summary>
        private bool _isChangedRePasswd;

        /// <summary>
        /// 台形補正を無効にする前の方向
        /// </summary>
        private teCORRECT_SKEW_DIR _oldTrapezoidDir;

        /// <summary>
        /// 独自フォント
        /// </summary>
        private Font[] _customFonts;

        /// <summary>
        /// 編集中の設定値
        /// </summary>
        protected readonly DetailSettingData _settingData = new DetailSettingData();

        /// <summary>
        /// additional : 画面表示情報用ボタンコンテナ
        /// </summary>
        public ImageDisplayPanel OwnerImagePanel { get; set; }

        /// <summary>
        /// フォーム生成メソッド
        /// </summary>
        /// <param name="cameraVersion">カメラタイプ</param>
        /// <param name="readOnly">操作不可フラグ</param>
        /// <param name="imageDisplayPanel">画面表示情報用ボタンコンテナ</param>
        /// <returns>フォーム</returns>
        /// <description>
        /// 動作状態とGUIバージョンによってインスタンスを作成する
        /// </description>
        public static FrmSystemSetting CreateInstance(CameraVersion cameraVersion, bool readOnly, ImageDisplayPanel imageDisplayPanel)
        {
            // The simulation check comes first, so a simulating run gets the simulator form even
            // when GuiVersion is GUI_VERSION_200 or higher.
            if (Program.OperationState.IsSimurating)
            {
                // The simulator form has its own factory and takes the same three arguments, so
                // callers never need to know which class they get.
                return FrmSystemSettingSim.CreateInstance
                    (cameraVersion, readOnly, imageDisplayPanel);
            }
            else if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                // Any GUI version at or above GUI_VERSION_200 uses the V2 form. For example, if
                // GUI_VERSION_200 is 200, then a GuiVersion of 200 or 250 selects
                // FrmSystemSettingV2.
                return new FrmSystemSettingV2(cameraVersion, readOnly, imageDisplayPanel);
            }
            else
            {
                // Only a non-simulating run with a GUI version below GUI_VERSION_200 reaches the
                // base class itself. The constructor is protected, so this factory and derived
                // classes are the only ways to build one.
                return new FrmSystemSetting(cameraVersion, readOnly, imageDisplayPanel);
            }
        }

        /// <summary>
        /// 派生クラス向けのコンストラクタ
        /// </summary>
        protected FrmSystemSetting()
            : this(CameraVersion.CameraVersion1, false, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cameraVersion">カメラタイプ</param>
        /// <param name="readOnly">操作不可フラグ</param>
        /// <param name="imageDisplayPanel">画面表示情報用ボタンコンテナ</param>
        protected FrmSystemSetting(
            CameraVersion cameraVersion,
            bool readOnly,
            ImageDisplayPanel imageDisplayPanel)
        {
            // InitializeComponent must run before FontManager.SetCultureFont, because the font is
            // applied to controls that InitializeComponent creates.
            this.InitializeComponent();
            FontManager.SetCultureFont(this);

            // These flags start false, so a CheckedChanged or TextChanged raised while OnLoad
            // fills the controls is ignored. None of those events records an edit or sends a value
            // to LogicCtrl.
            this._loadCompletedFlg = false;
            this._isChangedPasswd = false;
            this._isChangedRePasswd = false;

            // These readonly values are fixed for the form's lifetime. The imageDisplayPanel
            // argument may be null (the parameterless constructor passes null), so the
            // save-settings path checks it before use.
            this._cameraVersion = cameraVersion;
            this._readOnly = readOnly;
            this._imageDisplayPanel = imageDisplayPanel;
            this._updateFlg = false;
        }

        /// <summary>
        /// コントロール初期化メソッド(エントリポイント)
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event before the accessor setup below.
            base.OnLoad(e);

            // In design mode no accessors are created, so the later handlers that return early on
            // DesignMode never touch null accessors.
            if (DesignMode)
            {
                // Returning here also leaves _loadCompletedFlg false, so the edit-recording
                // handlers stay inert in the designer.
                return;
            }

            // The order matters. Accessors are created, then loaded, then copied into
            // _settingData, and then the controls are filled. SetMachineSetting also reads
            // _shootingConditionAc directly, so it needs LoadAccessors done first.
            this.InitializeAccessors();
            // LoadAccessors calls Load on every accessor created by InitializeAccessors. A derived
            // class that overrides one of the two must keep them matched.
            this.LoadAccessors();
            // GetMachineSettings fills _settingData, and SaveData then runs on it.
            // SetMachineSetting relies on this, because it reads only from _settingData and the
            // accessors.
            this.GetMachineSettings();
            // Filling the controls raises their change handlers. Because _loadCompletedFlg is
            // still false, only the enable and disable toggles in those handlers take effect.
            this.SetMachineSetting();
            // Read-only state is applied after the values are shown, so disabled groups still
            // display the loaded settings.
            this.SetControlReadOnly(this._readOnly);
            // SetStringTable replaces the texts that ApplyResources set in InitializeComponent
            // with SID strings.
            this.SetStringTable();
            // The bold font created here is stored in _customFonts, and Dispose releases it.
            this.SetCustomFont();

            // The first tab starts as the current tab, so leaving it for the first time triggers
            // the InputValid check in tabSystemSetting_Selecting.
            this._currentTab = this.tabpSystemSetting;
            // Set last, so every handler raised during the steps above saw the flag as false.
            this._loadCompletedFlg = true;
        }

        /// <summary>
        /// フォーム解放メソッド
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A form that is already disposed skips all cleanup, so the password update, the
            // cancel rollback and the disconnect do not run twice.
            if (this.IsDisposed)
            {
                // 既に終了処理が終わってたらスルー
                base.OnFormClosing(e);
                return;
            }
            // Every close of an editable form calls UpdatePasswordSettting(false), whether it
            // closes through OK, Cancel or the network-disconnect path.
            if (!this._readOnly)
            {
                Program.PasswordManager.UpdatePasswordSettting(false);
            }
            // For a modal dialog, DialogResult is Cancel after the Cancel button, the Esc key
            // (through CancelButton) or the title-bar close. The network-change path also sets
            // Cancel explicitly. A read-only form never has pending installation edits to discard.
            if (this.DialogResult == DialogResult.Cancel && !this._readOnly)
            {
                // CancelSetting discards only installation edits (white balance, trapezoid,
                // picture reverse), because those are the only ones sent to LogicCtrl before
                // confirmation.
                this.CancelSetting();
            }
            // _disconnecting is set only by OnNetworkSettingChange after the network dialog
            // reports Disconnecting. Every other close ends here.
            if (!this._disconnecting)
            {
                base.OnFormClosing(e);
                return;
            }
            // succeeded is set only after VerifyAvlc returns for avlcDisconnect. It stays false
            // when that call fails inside WithErrorHandler.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate()
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcDisconnect());
                succeeded = true;
            });
            // If the disconnect fails, the form just closes normally. Reconnecting is not set and
            // the application is not closed.
            if (!succeeded)
            {
                base.OnFormClosing(e);
                return;
            }
            // 再接続のため、アプリケーションを終了させる
            Program.Reconnecting = true;
            // Reconnecting is set before ForceClose, so the shutdown started here can see that a
            // reconnect is wanted.
            AppCtrl.ForceClose();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// キャンセル時に編集中の設置設定を破棄する
        /// </summary>
        private void CancelSetting()
        {
            // Decides whether any installation edit is pending before asking LogicCtrl to discard
            // anything.
            bool installModified;
            // The fresh accessor reflects LogicCtrl's current values, which include changes
            // already sent by the checkbox handlers and the sub-dialogs. _installSettingAc still
            // holds the values from load or the last reload. Any difference means an unconfirmed
            // edit.
            using (InstallSettingAccessor installSettingAccessor = new InstallSettingAccessor())
            {
                installSettingAccessor.Load();
                // Indices 0, 1 and 2 are the three RGB channels. A change in the state or in any
                // one channel counts as modified.
                bool whiteBalanceModified =
                    this._installSettingAc.GetWhiteBalanceState() != installSettingAccessor.GetWhiteBalanceState() ||
                    this._installSettingAc.GetWhiteBalanceRGB(0) != installSettingAccessor.GetWhiteBalanceRGB(0) ||
                    this._installSettingAc.GetWhiteBalanceRGB(1) != installSettingAccessor.GetWhiteBalanceRGB(1) ||
                    this._installSettingAc.GetWhiteBalanceRGB(2) != installSettingAccessor.GetWhiteBalanceRGB(2);
                // The trapezoid check covers the direction and both correction amounts. For
                // example, a horizontal amount that differs while the direction is unchanged still
                // counts as modified.
                bool trapezoidModified =
                    this._installSettingAc.GetTrapezoidDir() != installSettingAccessor.GetTrapezoidDir() ||
                    this._installSettingAc.GetTrapezoidHorizontal() != installSettingAccessor.GetTrapezoidHorizontal() ||
                    this._installSettingAc.GetTrapezoidVertical() != installSettingAccessor.GetTrapezoidVertical();
                // Picture reverse is compared through the accessors, not through _settingData.
                // rdbPictureReverse_CheckedChanged has already sent the new state through
                // avlcSetScreenReverse.
                bool pictureReverseModified =
                    this._installSettingAc.GetPictureReverseState() != installSettingAccessor.GetPictureReverseState();
                // A single differing group is enough. If only picture reverse was toggled,
                // installModified is true and the discard call below is made.
                installModified = whiteBalanceModified || trapezoidModified || pictureReverseModified;
            }
            // With nothing pending, no progress bar is shown and no call reaches LogicCtrl.
            if (!installModified)
            {
                return;
            }

            // The progress form is stored in the _frmProgressBar field because ShowFrmProgressBar
            // and CloseFrmProgressBar work on that field. The using block disposes it afterwards.
            using (this._frmProgressBar = new FrmProgressBar())
            {
                this._frmProgressBar.Message = SID.SID_SYSTEM_SETTING_SEDDING_SETTING;
                // ShowFrmProgressBar disables this form, and CloseFrmProgressBar below enables it
                // again.
                this.ShowFrmProgressBar();
                // 編集中の設定を破棄する
                ErrorHandler.WithErrorHandler(delegate()
                {
                    // Passing false to avlcConfirmSystemSetting discards the pending edits.
                    // ConfirmSetting passes true to commit them instead.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmSystemSetting(false));
                });
                this.CloseFrmProgressBar();
            }
        }

        /// <summary>
        /// 推奨確認メッセージを表示する必要があるかどうか
        /// </summary>
        /// <returns>表示が必要ならtrue</returns>
        private bool IsMasterRecommand()
        {
            // Returns true when the user has switched autofocus from local to global. Global to
            // local does not count: if GetAutoFocusSameAll() is true, the first test is false
            // regardless of the edited value.
            if (!this._shootingConditionAc.GetAutoFocusSameAll() && this._settingData.AutoFocusSameAll)
            {
                // The checks are ordered from cheapest to costliest. Any one hit returns at once,
                // before a fresh installation accessor is loaded.
                return true;
            }
            // Picture reverse is compared against the value loaded when the form opened, so
            // toggling it and toggling it back returns false here.
            if (this._installSettingAc.GetPictureReverseState() != this._settingData.PictureReverseState)
            {
                return true;
            }
            // The fresh accessor holds LogicCtrl's current installation values, which are compared
            // with the snapshot in _installSettingAc.
            using (InstallSettingAccessor installSettingAccessor = new InstallSettingAccessor())
            {
                installSettingAccessor.Load();
                // A trapezoid edit flagged in InTxn is enough, whether or not the values ended up
                // different.
                if ((this._settingData.InTxn & DetailSettingData.EditState.Trapezoid) != 0)
                {
                    return true;
                }
                // Correction amounts matter only while trapezoid is enabled. An unchecked box
                // skips the comparison, because ConfirmSetting clears the correction in that case.
                if (this.chkTrapezoid.Checked)
                {
                    // Either amount differing counts. For example, a vertical amount that changed
                    // while the horizontal one stayed the same returns true.
                    if (this._installSettingAc.GetTrapezoidHorizontal() != installSettingAccessor.GetTrapezoidHorizontal() ||
                        this._installSettingAc.GetTrapezoidVertical() != installSettingAccessor.GetTrapezoidVertical())
                    {
                        return true;
                    }
                }
                // The white-balance flag in InTxn is checked the same way as the trapezoid flag
                // above.
                if ((this._settingData.InTxn & DetailSettingData.EditState.WhiteBalance) != 0)
                {
                    return true;
                }
                // RGB differences count only while white balance is enabled.
                if (this.chkWhiteBalance.Checked)
                {
                    // The loop covers RGB indices 0 to 2 and returns at the first channel that
                    // differs.
                    for (short rgbIndex = 0; rgbIndex < 3; rgbIndex++)
                    {
                        if (this._installSettingAc.GetWhiteBalanceRGB(rgbIndex) != installSettingAccessor.GetWhiteBalanceRGB(rgbIndex))
                        {
                            return true;
                        }
                    }
                }
            }
            // Reached only when none of the checks found a change, so ShowRecommendMessages shows
            // nothing.
            return false;
        }

        /// <summary>
        /// 「台形補正」ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnSettingTrapezoidModification_Click(object sender, EventArgs e)
        {
            // 設定開始中のプログレスバーを表示する
            using (this._frmProgressBar = new FrmProgressBar())
            {
                // The camera is put into the install-start state before the correction dialog
                // opens. The progress bar covers that call.
                this._frmProgressBar.Message = SID.SID_MESSAGE_PROCESS_CAMERA_INSTALL_START;
                // try/finally closes the progress bar on every path, including the early return
                // when the state change fails.
                try
                {
                    this.ShowFrmProgressBar();

                    // succeeded becomes true only after VerifyAvlc returns for avlcChangeState.
                    bool succeeded = false;
                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_START));
                        succeeded = true;
                    });
                    // If the state change fails, the correction dialog is never opened and the
                    // install-end step below is skipped too.
                    if (!succeeded)
                    {
                        return;
                    }
                }
                finally
                {
                    this.CloseFrmProgressBar();
                }
            }
            // The correction dialog is built for the camera version this form was created with.
            using (FrmTrapezoidModification frmTrapezoidModification =
                FrmTrapezoidModification.CreateInstance(this._cameraVersion))
            {
                // Image drawing on the owner panel is suspended while the dialog is open. This
                // uses OwnerImagePanel, which must have been set by the caller.
                this.OwnerImagePanel.ImageDrawClear = true;
                // The finally below restores the draw mode and re-enables drawing, even if showing
                // the dialog throws.
                try
                {
                    // AddChildFormEvent is called on the dialog before it is shown modally with
                    // this form as owner.
                    AppCtrl.AddChildFormEvent(frmTrapezoidModification);
                    AppCtrl.ShowDialog(frmTrapezoidModification, this);
                }
                finally
                {
                    // The draw mode is reset to sensor selecting through its own WithErrorHandler.
                    // A failure there does not keep ImageDrawClear set.
                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                    });
                    this.OwnerImagePanel.ImageDrawClear = false;
                }
            }

            // The end state is sent even if the dialog ended with an error, so the camera is not
            // left in the install-start state.
            using (this._frmProgressBar = new FrmProgressBar())
            {
                this._frmProgressBar.Message = SID.SID_MESSAGE_PROCESS_CAMERA_INSTALL_END;
                try
                {
                    this.ShowFrmProgressBar();

                    // The result of this state change is not checked. A failure is handled inside
                    // WithErrorHandler, and the method goes on to reload the direction.
                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                    });
                }
                finally
                {
                    this.CloseFrmProgressBar();
                }
            }
            // The direction chosen in the dialog is read back from LogicCtrl into _settingData.
            // Unchecking the box later saves this value into _oldTrapezoidDir.
            using (InstallSettingAccessor installSettingAccessor = new InstallSettingAccessor())
            {
                installSettingAccessor.Load();
                this._settingData.TrapezoidDir = installSettingAccessor.GetTrapezoidDir();
            }
        }

        /// <summary>
        /// 「ホワイトバランス」ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnWhiteBalance_Click(object sender, EventArgs e)
        {
            // 設定開始中のプログレスバーを表示する
            using (this._frmProgressBar = new FrmProgressBar())
            {
                // This follows the same start, dialog and end sequence as the trapezoid button.
                // The progress bar is shown and closed inline, not through ShowFrmProgressBar, so
                // overrides of those methods do not apply here.
                this._frmProgressBar.Message = SID.SID_MESSAGE_PROCESS_CAMERA_INSTALL_START;
                try
                {
                    // The progress form is shown modeless with this form as owner, and Refresh
                    // paints it before the state-change call runs.
                    AppCtrl.Show(this._frmProgressBar, this);
                    this._frmProgressBar.Refresh();
                    this.Enabled = false;
                    // succeeded is set only after VerifyAvlc returns for the install-start state
                    // change.
                    bool succeeded = false;
                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_START));
                        succeeded = true;
                    });
                    // On failure the dialog is skipped. The return still passes through finally,
                    // which re-enables the form and closes the bar.
                    if (!succeeded)
                    {
                        return;
                    }
                }
                finally
                {
                    // The form is re-enabled before the progress bar closes, on success and on
                    // failure alike.
                    this.Enabled = true;
                    this._frmProgressBar.Close();
                }
            }

            // The white-balance dialog takes the camera version this form was created with.
            using (FrmWhiteBalance frmWhiteBalance = new FrmWhiteBalance(this._cameraVersion))
            {
                // ホワイトバランス設定中は画像を描画しない。
                this.OwnerImagePanel.ImageDrawClear = true;
                try
                {
                    // The dialog is registered with AddChildFormEvent and then shown modally over
                    // this form.
                    AppCtrl.AddChildFormEvent(frmWhiteBalance);
                    AppCtrl.ShowDialog(frmWhiteBalance, this);
                }
                finally
                {
                    // As with the trapezoid dialog, the sensor-selecting draw mode is restored and
                    // drawing resumes in finally.
                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                    });
                    this.OwnerImagePanel.ImageDrawClear = false;
                }
            }
            // 設定終了中のプログレスバーを表示する
            using (this._frmProgressBar = new FrmProgressBar())
            {
                // The end state is sent after the dialog closes. Any failure is handled by
                // WithErrorHandler and not checked afterwards.
                this._frmProgressBar.Message = SID.SID_MESSAGE_PROCESS_CAMERA_INSTALL_END;
                try
                {
                    AppCtrl.Show(this._frmProgressBar, this);
                    this._frmProgressBar.Refresh();
                    this.Enabled = false;
                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                    });
                }
                finally
                {
                    // The form is re-enabled and the progress form closed regardless of the
                    // outcome of the state change.
                    this.Enabled = true;
                    this._frmProgressBar.Close();
                }
            }
        }



        #region イベントハンドラ  (タブ/校正)
        /// <summary>
        /// 「システム設定」タブの選択完了イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void tabSystemSetting_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The same handler serves every tab change.
            if (this.DesignMode)
            {
                return;
            }
            // "環境設定"タブからのタブ切り替え時は入力チェックを行う
            if (this.tabpSystemSetting == this._currentTab)
            {
                // 入力チェック
                if (!this.InputValid())
                {
                    // Cancelling keeps the environment tab selected, so invalid input cannot be
                    // left behind by switching tabs. _currentTab changes only in the Selected
                    // handler, after a successful switch.
                    e.Cancel = true;
                }
            }

        }
        /// <summary>
        /// 「システム設定」タブの切り替え後イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        protected virtual void tabSystemSetting_Selected(object sender, TabControlEventArgs e)
        {
            // if "Designモードで実行中"
            if (this.DesignMode)
            {
                // 何もしない
                return;
            }

            // 選択中のタブを記憶する
            this._currentTab = e.TabPage;

            // if ターゲットタブページは"システム情報"
            if (e.TabPage == this.tabpSystemInfo)
            {
                // システム情報を表示する
                this.SetSystemInformation();
            }
        }
        /// <summary>
        /// 「パスワードを使用する」の変更完了時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void chkEnablePassword_CheckedChanged(object sender, EventArgs e)
        {
            // パスワード入力欄の有効／無効を切り替える
            this.lblPasswdEnter.Enabled = this.chkEnablePasswd.Checked;
            // The enable toggles run even before loading completes, so the password fields already
            // match the checkbox as soon as SetMachineSetting sets it.
            this.txtPasswdEnter.Enabled = this.chkEnablePasswd.Checked;
            this.lblPasswdReEnter.Enabled = this.chkEnablePasswd.Checked;
            this.txtPasswdReEnter.Enabled = this.chkEnablePasswd.Checked;
            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }
            //画面更新時はイベント処理しない
            if (this._updateFlg)
            {
                // btnPasswdUndo_Click sets _updateFlg while it restores the checkbox, so the
                // restore neither re-enables undo nor records a security edit.
                return;
            }

            // A user toggle enables undo and copies the new password state into
            // _settingData.Security. SetEditStateSecurity records the security edit in
            // _settingData.
            this.btnPasswdUndo.Enabled = true;
            this._settingData.Security.bPassword = this.chkEnablePasswd.Checked;
            this._settingData.SetEditStateSecurity();
        }
        #endregion

        #region テキストボックス変更(カメラ名/パスワード/自動フォーカス/取り付け方向)
        /// <summary>
        /// 「名称の入力欄」の変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtCameraName_Validated(object sender, EventArgs e)
        {
            // txtCameraName is read-only (set in InitializeComponent), so the name normally
            // changes through UpdateCameraName. This keeps _settingData in step with whatever the
            // box holds on validation.
            this._settingData.CameraName = this.txtCameraName.Text;
        }
        /// <summary>
        /// 「パスワード入力欄」の入力開始イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPasswdEnter_Enter(object sender, EventArgs e)
        {
            // On entry, the mask text is replaced by the edited password kept in _settingData.
            // SelectAll makes typing replace it entirely.
            this.txtPasswdEnter.Text = this._settingData.Passwd;
            this.txtPasswdEnter.SelectAll();
        }
        /// <summary>
        /// 「パスワード入力欄」変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPasswdEnter_TextChanged(object sender, EventArgs e)
        {
            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }
            // パスワード入力欄は非表示文字かNULLの場合は何もしない。
            if (0 == FrmSystemSetting.MASK_PASSWD.CompareTo(this.txtPasswdEnter.Text) ||
                String.IsNullOrEmpty(this.txtPasswdEnter.Text))
            {
                // The mask text and an empty box are not counted as changes, so the mask written
                // by the Validated handler never sets the flag.
                return;
            }

            // The flag stays set until btnPasswdUndo_Click clears it, and txtPasswdEnter_Validated
            // reads it.
            this._isChangedPasswd = true;
        }
        /// <summary>
        /// 「パスワード入力欄」の入力完了時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPasswdEnter_Validated(object sender, EventArgs e)
        {
            // Only a flagged change is copied. The typed text goes both into Security.acPassword,
            // which is sent to the camera, and into Passwd, which InputValid compares with the
            // re-entered value.
            if (this._isChangedPasswd)
            {
                this._settingData.Security.acPassword = this.txtPasswdEnter.Text;
                this._settingData.Passwd = this.txtPasswdEnter.Text;
                this.btnPasswdUndo.Enabled = true;
                // Undo is enabled and the security edit is recorded, the same as when the checkbox
                // changes.
                this._settingData.SetEditStateSecurity();
            }

            // After every validation the box shows only the mask, so the real password exists only
            // in _settingData. Writing the mask raises TextChanged, which ignores it.
            this.txtPasswdEnter.Text = FrmSystemSetting.MASK_PASSWD;
        }
        /// <summary>
        /// 「パスワード入力欄(再入力)」の入力開始イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPasswdReEnter_Enter(object sender, EventArgs e)
        {
            // The re-entry box shows RePasswd on entry, the same as the first box shows Passwd.
            this.txtPasswdReEnter.Text = this._settingData.RePasswd;
            this.txtPasswdReEnter.SelectAll();
        }
        /// <summary>
        /// 「パスワード入力欄(再入力)」変更時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPasswdReEnter_TextChanged(object sender, EventArgs e)
        {
            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }
            // パスワード入力欄(再入力)は非表示文字かNULLの場合は何もしない。
            if (0 == FrmSystemSetting.MASK_PASSWD.CompareTo(this.txtPasswdReEnter.Text) ||
                String.IsNullOrEmpty(this.txtPasswdReEnter.Text))
            {
                // The mask and empty text are ignored here too, so only real typing marks the
                // re-entered value as changed.
                return;
            }

            // This flag is read by txtPasswdReEnter_Validated and cleared by btnPasswdUndo_Click.
            this._isChangedRePasswd = true;
        }
        /// <summary>
        /// 「パスワード入力欄(再入力)」の入力完了時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPasswdReEnter_Validated(object sender, EventArgs e)
        {
            // Only RePasswd is updated. Security is not touched, because the re-entered value is
            // used only for the match check in InputValid.
            if (this._isChangedRePasswd)
            {
                this._settingData.RePasswd = this.txtPasswdReEnter.Text;
                this.btnPasswdUndo.Enabled = true;
            }

            // The mask hides the re-entered value once the field is validated.
            this.txtPasswdReEnter.Text = FrmSystemSetting.MASK_PASSWD;
        }
        /// <summary>
        /// 【元に戻す】のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnPasswdUndo_Click(object sender, EventArgs e)
        {
            // _updateFlg is raised so the CheckedChanged event caused by restoring the checkbox
            // records no edit. finally clears it even if an accessor call throws.
            _updateFlg = true;
            try
            {
                // カメラに設定されているパスワードに戻す
                var tSettingData = new tsSECURITY_SETTING();
                // The values come from _cameraSystemSettingAc, loaded at open or at the last
                // reload, not from a new read of the camera.
                tSettingData.acPassword = _cameraSystemSettingAc.GetPassword();
                tSettingData.bPassword = _cameraSystemSettingAc.GetPasswordState();
                _settingData.Security = tSettingData;
                // Passwd and RePasswd are both set to the restored password, so the match check in
                // InputValid passes after undo.
                _settingData.Passwd = tSettingData.acPassword;
                this._settingData.RePasswd = tSettingData.acPassword;
                // UndoPassword is called on _settingData after Security, Passwd and RePasswd have
                // been restored.
                _settingData.UndoPassword();
                // This raises chkEnablePassword_CheckedChanged, which updates the field enables
                // and then returns because _updateFlg is set.
                this.chkEnablePasswd.Checked = _settingData.Security.bPassword;
                // Undo is disabled and both change flags are cleared, so leaving the password
                // boxes does not copy their text back until the user types again.
                this.btnPasswdUndo.Enabled = false;
                _isChangedPasswd = false;
                _isChangedRePasswd = false;
            }
            finally
            {
                // The flag is cleared only after the checkbox update, so every handler raised
                // inside the try sees it as true.
                this._updateFlg = false;
            }
        }

        /// <summary>
        /// 自動フォーカス設定（グローバル／ローカル）の変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void AutoFocus_CheckedChanged(object sender, EventArgs e)
        {
            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }
            // グローバル設定かどうかを保持する
            this._settingData.AutoFocusSameAll = this.rdbAFGlobal.Checked;
        }


        /// <summary>
        /// The click is forwarded to a virtual method so a derived form can replace the camera-name
        /// flow.
        /// </summary>
        private void btnCameraNameSetting_Click(object sender, EventArgs e)
        {
            // sender and e are passed through unchanged.
            this.OnCameraNameSetting(sender, e);
        }
        /// <summary>
        /// カメラ名称変更ボタン押下の処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        protected virtual void OnCameraNameSetting(object sender, EventArgs e)
        {
            // The name dialog receives the current text and the shared _settingData. The new name
            // is applied only when the dialog returns OK.
            using (var frm = FrmCameraNameSetting.CreateInstance())
            {
                frm.CameraName = txtCameraName.Text;
                frm.SettingData = _settingData;
                if (AppCtrl.ShowDialog(frm, this) == DialogResult.OK)
                {
                    UpdateCameraName(frm.CameraName);
                }
            }
        }

        /// <summary>
        /// カメラ名称更新処理
        /// </summary>
        /// <param name="cameraName">新しいカメラ名</param>
        protected void UpdateCameraName(string cameraName)
        {
            // The chained assignment puts the same string into the text box and into
            // _settingData.CameraName.
            _settingData.CameraName = txtCameraName.Text = cameraName;
        }

        /// <summary>
        /// ネットワーク設定（IPアドレス／ポート番号）の変更ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnNetworkSettingChange_Click(object sender, EventArgs e)
        {
            // The click is forwarded to a virtual method so a derived form can change the
            // network-setting flow.
            this.OnNetworkSettingChange(sender, e);
        }
        /// <summary>
        /// ネットワーク設定変更ボタン押下の処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        protected virtual void OnNetworkSettingChange(object sender, EventArgs e)
        {
            // PrepareToSubSetting returns false when validation fails, the user declines to apply
            // pending edits, or applying them fails. In every one of those cases the network
            // dialog is not opened.
            bool modified = this.PrepareToSubSetting(sender);
            if (!modified)
            {
                return;
            }

            using (FrmNetworkSettingChange frmNetworkSettingChange =
                FrmNetworkSettingChange.CreateInstance())
            {
                // The network dialog is shown modally, and its Disconnecting result is copied into
                // the field that OnFormClosing checks.
                AppCtrl.ShowDialog(frmNetworkSettingChange);
                _disconnecting = frmNetworkSettingChange.Disconnecting;
                if (_disconnecting)
                {
                    // Setting Cancel before Close makes OnFormClosing discard pending installation
                    // edits before disconnecting, and then close the application for reconnection.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
                // A successful change refreshes the system-information tab from newly loaded
                // accessors.
                if (DialogResult.OK == frmNetworkSettingChange.DialogResult)
                {
                    this.SetSystemInformation();
                }
            }
        }

        /// <summary>
        /// 「台形補正」の設定変更時イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void chkTrapezoid_CheckedChanged(object sender, EventArgs e)
        {
            //台形補正ボタンの有効／無効
            btnTrapezoidModify.Enabled = chkTrapezoid.Checked;

            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }

            // Rechecking restores the direction saved when the box was unchecked, or VERTICAL if
            // that direction was OFF. For example, load HORIZONTAL, uncheck (saves HORIZONTAL,
            // sets OFF), recheck, and the direction is HORIZONTAL again. Load OFF, check, and the
            // direction is VERTICAL.
            if (chkTrapezoid.Checked)
            {
                this._settingData.TrapezoidDir =
                    (_oldTrapezoidDir == teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF) ?
                    teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL : _oldTrapezoidDir;
            }
            else
            {
                // Unchecking saves the current direction before setting OFF, so a later recheck
                // can return to it.
                _oldTrapezoidDir = _settingData.TrapezoidDir;
                this._settingData.TrapezoidDir = teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF;
            }
            ErrorHandler.Action act = null;
            using (InstallSettingAccessor installSettingAccessor =
                new InstallSettingAccessor())
            {
                // The current correction amounts are read fresh from LogicCtrl, so only the
                // direction changes while the horizontal and vertical amounts are kept.
                installSettingAccessor.Load();
                if (act == null)
                {
                    act = delegate()
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcTrapezoidModification(
                            this._settingData.TrapezoidDir,
                            installSettingAccessor.GetTrapezoidHorizontal(),
                            installSettingAccessor.GetTrapezoidVertical()));
                    };
                }
                // The change reaches LogicCtrl at once. It is committed or discarded only when the
                // dialog is confirmed or cancelled.
                ErrorHandler.WithErrorHandler(act);
            }
        }



        /// <summary>
        /// 「ホワイトバランス」の設定変更時イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void chkWhiteBalance_CheckedChanged(object sender, EventArgs e)
        {
            // The button follows the checkbox even during loading, so the button is disabled
            // whenever white balance is off.
            this.btnWhiteBalance.Enabled = this.chkWhiteBalance.Checked;
            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }

            // The new state is sent together with the current RGB values read from LogicCtrl, so
            // toggling does not change the channel values.
            this._settingData.WhiteBalanceState = this.chkWhiteBalance.Checked;
            ErrorHandler.Action act = null;
            using (var installSettingAccessor = new InstallSettingAccessor())
            {
                installSettingAccessor.Load();
                if (act == null)
                {
                    act = delegate()
                    {
                        ErrorHandler.VerifyAvlc(
                            LogicCtrl.avlcSetWhiteBalance(
                                this._settingData.WhiteBalanceState,
                                installSettingAccessor.GetWhiteBalanceRGB(0),
                                installSettingAccessor.GetWhiteBalanceRGB(1),
                                installSettingAccessor.GetWhiteBalanceRGB(2)));
                    };
                }
                // The change is sent at once and becomes a pending installation edit, which
                // CancelSetting and IsModified detect through the accessor comparison.
                ErrorHandler.WithErrorHandler(act);
            }
        }
        /// <summary>
        /// 「画像反転表示」の設定変更時イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void rdbPictureReverse_CheckedChanged(object sender, EventArgs e)
        {
            // if 初期化が完了していなかったら
            if (!this._loadCompletedFlg)
            {
                // 何もしない
                return;
            }

            // 画像を反転表示にする
            this._settingData.PictureReverseState = this.rdbPictureReverse.Checked;
            // アプリ=内部ロジック間I/F実行
            ErrorHandler.WithErrorHandler(delegate()
            {
                // InitializeComponent wires this handler only to rdbPictureStandard. Because the
                // two buttons share a group, a change to either one raises it, and the state is
                // always read from rdbPictureReverse.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetScreenReverse(
                    this._settingData.PictureReverseState));
            });
        }
        #endregion
        #region イベントハンドラ(メンテナンス)
        /// <summary>
        /// 「ファームウェアの自動更新」ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnFirmUpdate_Click(object sender, EventArgs e)
        {
            // The update operation takes this form and is disposed when SensorUpdate returns.
            using (var op = new SensorUpdateOperation(this))
            {
                op.SensorUpdate();
            }
        }
        /// <summary>
        /// 「カメラを初期設定に戻す」ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnInitilizeSettings_Click(object sender, EventArgs e)
        {
            // The instance comes from a factory that takes this form.
            using (var op = SensorInitializeOperation.CreateInstance(this))
            {
                // SettingReLoad is subscribed before initialization starts, so the operation can
                // make this form reload its accessors and controls.
                op.SettingReLoad += new EventHandler(SettingReLoad);
                op.InitializeSensorSettings();
            }
        }
        #endregion
        #region イベントハンドラ(設定ファイル)
        /// <summary>
        /// 「設定の保存」ボタン押下時イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // Pending edits must be applied, or the save abandoned, before the backup dialog
            // opens. Passing this as sender lets an IsModified override tell this call apart.
            if (!this.PrepareToSubSetting(this))
            {
                return;
            }
            // _imageDisplayPanel can be null (see the parameterless constructor), so drawing is
            // suspended only when a panel exists.
            if (this._imageDisplayPanel != null)
            {
                this._imageDisplayPanel.ImageDrawClear = true;
            }
            try
            {
                using (FrmBackUp frmBackup = FrmBackUp.CreateInstance())
                {
                    // If Construct fails, the backup dialog is never shown. The finally still
                    // resumes drawing.
                    if (!frmBackup.Construct())
                    {
                        return;
                    }
                    // The backup dialog's result is not checked, so saving changes nothing in this
                    // form.
                    AppCtrl.ShowDialog(frmBackup);
                }
            }
            finally
            {
                if (this._imageDisplayPanel != null)
                {
                    this._imageDisplayPanel.ImageDrawClear = false;
                }
            }


        }

        /// <summary>
        /// 「設定を読み込む」ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            // The send dialog receives the read-only flag, the image panel and this form.
            using (FrmSettingSend frmSettingSend =
                FrmSettingSend.CreateInstance(this._readOnly,
                    this._imageDisplayPanel, this))
            {
                // If Construct fails, the dialog is not shown.
                if (!frmSettingSend.Construct())
                {
                    return;
                }
                // Only an OK result reloads the accessors and controls, so the form shows the
                // settings just loaded.
                if (AppCtrl.ShowDialog(frmSettingSend) == DialogResult.OK)
                {
                    this.SettingReLoad(this, EventArgs.Empty);
                }
            }
        }
        #endregion
        #region 閉じる/設定反映
        /// <summary>
        /// [閉じる]ボタン押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A read-only form closes with OK without validating or applying anything.
            // OnFormClosing also skips the password update and the cancel rollback.
            if (this._readOnly)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Validation failure keeps the dialog open. InputValid has already shown its own
                // message or moved focus.
                if (!this.InputValid())
                {
                    return;
                }
                // A derived form can veto confirmation through OnConfirmingSetting, which always
                // returns true in this class.
                if (!this.OnConfirmingSetting())
                {
                    return;
                }
                // The recommendation message comes before ConfirmSetting, while IsMasterRecommand
                // can still compare the unapplied edits with the loaded accessors.
                this.ShowRecommendMessages();
                // If applying the settings fails, the dialog stays open. The close does not happen
                // and the DialogResult is not set.
                if (!this.ConfirmSetting())
                {
                    //設定反映失敗
                    return;
                }
                // OK is set before Close, so OnFormClosing skips CancelSetting.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
        /// <summary>
        /// 「TCP/IPポート番号」へ数字以外を押下したときのイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void txtPortNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and backspace (0x8) are accepted. Any other character is
            // marked handled and not inserted.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // if BackSpaceでなかったら
                if (e.KeyChar != (char)0x8)
                {
                    // 入力をキャンセルする。
                    e.Handled = true;
                }
            }
        }
        #region メソッド
        /// <summary>
        /// 表示文字列の設定
        /// </summary>
        protected virtual void SetStringTable()
        {
            // Runs on every load, after SetControlReadOnly, and overwrites the resource texts that
            // ApplyResources set in InitializeComponent. A derived form can override it to set its
            // own texts.
            this.btnCameraNameSetting.Text = SID.SID_SYSTEM_SETTING_BTN_CAMERA_NAME_SETTING;
            this.btnCancel.Text = SID.SID_BTN_CANCEL;
            this.btnFirmUpdate.Text = SID.SID_SYSTEM_SETTING_BTN_FIRM_UPDATE;
            this.btnInitilizeSettings.Text = SID.SID_SYSTEM_SETTING_BTN_INITILIZE_SETTING;
            this.btnLoadSettings.Text = SID.SID_SYSTEM_SETTING_BTN_LOAD_SETTINGS;
            this.btnNetworkSettingChange.Text = SID.SID_SYSTEM_SETTING_CHANGE_NETWORK;
            this.btnOk.Text = SID.SID_BTN_OK;
            this.btnSaveSettings.Text = SID.SID_SYSTEM_SETTING_BTN_SAVE_SETTINGS;
            this.btnTrapezoidModify.Text = SID.SID_SYSTEM_SETTING_TRAPEZOID_MODIFICATION;
            this.btnWhiteBalance.Text = SID.SID_SYSTEM_SETTING_TRAPEZOID_MODIFICATION;
            this.chkEnablePasswd.Text = SID.SID_SYSTEM_SETTING_CHK_ENABLE_PASS;
            this.chkTrapezoid.Text = SID.SID_SYSTEM_SETTING_TRAPEZOID_ENABLE;
            this.chkWhiteBalance.Text = SID.SID_SYSTEM_SETTING_DESC_ENABLE_WHITE_BLANCE;
            this.grpEnvironSetting.Text = SID.SID_SYSTEM_SETTING_GRP_ENVIRON_SETTING;
            this.grpPictureReverse.Text = SID.SID_SYSTEM_SETTING_GRP_PIC_REVERSE;
            this.grpSecurity.Text = SID.SID_SYSTEM_SETTING_GRP_SECURITY;
            this.grpTrapezoidModify.Text = SID.SID_SYSTEM_SETTING_TRAPEZOID_MODIFY;
            this.grpWhiteBalance.Text = SID.SID_SYSTEM_SETTING_WHITE_BALANCE;
            this.lblCameraName.Text = SID.SID_SYSTEM_SETTING_LBL_MONITOR_CAMERA_NAME;
            this.lblFirmUpdate.Text = SID.SID_SYSTEM_SETTING_MSG_FIRM_UPDATE;
            this.lblInitilizeSettings.Text = SID.SID_SYSTEM_SETTING_LBL_INITILIZE_SETTINGS;
            this.lblMacAddress.Text = SID.SID_SYSTEM_SETTING_LBL_MONITOR_MAC_ADDR;
            this.lbLoadSettings.Text = SID.SID_SYSTEM_SETTING_MSG_LOAD_SETTINGS;
            this.lblPasswdEnter.Text = SID.SID_SYSTEM_SETTING_LBL_PASS_ENTER;
            this.lblSysInfoCameraName.Text = SID.SID_SYSTEM_SETTING_SYSINFO_CAMERA_NAME;
            this.lblSysInfoIpAddress.Text = SID.SID_SYSTEM_SETTING_SYSINFO_IP_ADDR;
            this.lblSysInfoMacAddress.Text = SID.SID_SYSTEM_SETTING_SYSINFO_MAC_ADDR;
            this.lblSysInfoModelType.Text = SID.SID_SYSTEM_SETTING_SYSINFO_MODEL_TYPE;
            this.lblSysInfoSerialNumber.Text = SID.SID_SYSTEM_SETTING_SYSINFO_SERIAL_NUM;
            this.lblSysInfoVersion.Text = SID.SID_SYSTEM_SETTING_SYSINFO_VERSION;
            this.lbSaveSettings.Text = SID.SID_SYSTEM_SETTING_MSG_SAVE_SETTINGS;
            this.rdbPictureReverse.Text = SID.SID_SYSTEM_SETTING_RDB_PIC_REVERSE;
            this.rdbPictureStandard.Text = SID.SID_SYSTEM_SETTING_RDB_PIC_STANDARD;
            this.tabpInstallation.Text = SID.SID_SYSTEM_SETTING_TAB_PAGE2;
            this.tabpMachineSetting.Text = SID.SID_SYSTEM_SETTING_GRP_SETTINGS;
            this.tabpMachineOperation.Text = SID.SID_SYSTEM_SETTING_GRP_OPERATIONS;
            this.tabpSystemInfo.Text = SID.SID_SYSTEM_SETTING_TAB_PAGE4;
            this.tabpSystemSetting.Text = SID.SID_SYSTEM_SETTING_TAB_PAGE1;
            this.Text = SID.SID_SYSTEM_SETTING_TITLE;
            this.lblPasswdReEnter.Text = SID.SID_SYSTEM_SETTING_LBL_PASS_REENTER;
            this.btnPasswdUndo.Text = SID.SID_SYSTEM_SETTING_PASS_UNDO;
            this.grpAutoFocus.Text = SID.SID_SYSTEM_SETTING_GRP_AF;
            this.rdbAFGlobal.Text = SID.SID_SYSTEM_SETTING_AF_GLOBAL;
            this.rdbAFLocal.Text = SID.SID_SYSTEM_SETTING_AF_LOCAL;
            this.lblReadOnly.Text = SID.SID_IO_SETTING_READONLY_FOR_RUNNING;
        }

        /// <summary>
        /// システム情報の表示
        /// </summary>
        protected void SetSystemInformation()
        {
            // The three accessors are loaded again here, so the tab shows current values,
            // including a network change made after the form opened.
            this._connectionInfoAc.Load();
            this._cameraSystemInfoAc.Load();
            this._cameraNetworkSettingAc.Load();

            // The model name comes from CameraUtility, not from an accessor.
            this.txtSysInfoModelType.Text = CameraUtility.GetModelName();
            this.txtSysInfoVersion.Text = this._cameraSystemInfoAc.GetVersion();
            this.txtSysInfoSerialNumber.Text = this._cameraSystemInfoAc.GetSerialNo();

            // The first six bytes of the MAC address are formatted as two-digit uppercase hex
            // separated by spaces. For example, bytes 0x0A, 0x1B, 0x2C, 0x3D, 0x4E and 0x5F give
            // "0A 1B 2C 3D 4E 5F".
            BYTE_Array address = BYTE_Array.frompointer(this._cameraSystemInfoAc.GetMacAddress().abyAddr);
            this.txtSysInfoMacAddress.Text = String.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}",
                address.getitem(0), address.getitem(1), address.getitem(2),
                address.getitem(3), address.getitem(4), address.getitem(5));

            // if ネットワーク接続が有効だったら
            if (this._cameraNetworkSettingAc.GetEnabled())
            {
                // ポート番号が既定値ならIPアドレスだけを表示する
                if (this._cameraNetworkSettingAc.GetDefaultPortNo() == this._cameraNetworkSettingAc.GetPortNo())
                {
                    // At the default port, only the IP address is shown. Any other port is shown
                    // together with the address through FormatIPAddressAndPortNo.
                    this.txtSysInfoIpAddress.Text = ConnectionUtils.FormatIPAddress(
                        ConnectionUtils.ToIPAddress(this._cameraSystemInfoAc.GetIpAddress().abyAddr));
                }
                else
                {
                    this.txtSysInfoIpAddress.Text = ConnectionUtils.FormatIPAddressAndPortNo(
                        ConnectionUtils.ToIPAddress(this._cameraSystemInfoAc.GetIpAddress().abyAddr),
                        this._cameraNetworkSettingAc.GetPortNo());
                }
            }
            else
            {
                // With networking disabled, a fixed SID text replaces the address.
                this.txtSysInfoIpAddress.Text = SID.SID_IP_ADDRESS_HIDDEN;
            }

            // The camera name shown here is the stored one from the accessor, not the unconfirmed
            // edit in txtCameraName.
            this.txtSysInfoCameraName.Text = this._cameraSystemInfoAc.GetCameraName();
        }

        /// <summary>
        /// アプリケーションで用いるアクセサオブジェクトの初期化を行う
        /// </summary>
        protected virtual void InitializeAccessors()
        {
            // All seven accessors are created here, and Dispose releases each one that is not
            // null. The method is virtual so a derived form can create others.
            this._connectionInfoAc = new ConnectionInfoAccessor();
            this._cameraSystemInfoAc = new CameraSystemInfoAccessor();
            this._cameraNetworkSettingAc = new CameraNetworkSettingAccessor();
            this._pictureLogConditionAc = new PictureLogConditionAccessor();
            this._cameraSystemSettingAc = new CameraSystemSettingAccessor();
            this._shootingConditionAc = new ShootingConditionAccessor();
            this._installSettingAc = new InstallSettingAccessor();
        }

        /// <summary>
        /// アクセサのデータ読込
        /// </summary>
        protected virtual void LoadAccessors()
        {
            // Called both at load and from DoSettingReLoad. Each reload makes _installSettingAc
            // the new baseline for the installation comparisons.
            this._connectionInfoAc.Load();
            this._cameraSystemInfoAc.Load();
            this._cameraNetworkSettingAc.Load();

            this._cameraSystemSettingAc.Load();
            this._pictureLogConditionAc.Load();
            this._shootingConditionAc.Load();
            this._installSettingAc.Load();
        }

        /// <summary>
        /// 装置情報の取得
        /// </summary>
        private void GetMachineSettings()
        {
            // DoGetMachineSettings, including any override, fills _settingData completely before
            // SaveData is called on it.
            this.DoGetMachineSettings();
            this._settingData.SaveData();

        }

        /// <summary>
        /// 装置情報の取得を継承先で個別に行うためのメソッド
        /// </summary>
        /// <remarks>継承先はこのメソッドをOverrideして値取得を行う</remarks>
        protected virtual void DoGetMachineSettings()
        {
            //カメラ名称
            this._settingData.CameraName = this._cameraSystemInfoAc.GetCameraName();

            //MACアドレス
            this._settingData.MacAddress = this._cameraSystemInfoAc.GetMacAddress();

            //ネットワーク設定,ポート番号
            this._settingData.NetSetting = this._cameraNetworkSettingAc.GetNetwork();
            // The network settings and the port are taken separately. ConfirmSetting later
            // combines NetSetting.abyIP and PortNo into one connection target.
            this._settingData.PortNo = this._cameraNetworkSettingAc.GetPortNo();

            //画像収集時の保存形式
            this._settingData.StoredType = this._pictureLogConditionAc.GetStoredType();

            //パスワード(パスワード利用可否/パスワード)
            tsSECURITY_SETTING security = new tsSECURITY_SETTING();
            // Security, Passwd and RePasswd all start from the same camera password, so the match
            // check in InputValid passes when nothing has been edited.
            security.acPassword = this._cameraSystemSettingAc.GetPassword();
            security.bPassword = this._cameraSystemSettingAc.GetPasswordState();
            this._settingData.Security = security;
            this._settingData.Passwd = security.acPassword;
            this._settingData.RePasswd = security.acPassword;

            this._settingData.CameraName = this._cameraSystemInfoAc.GetCameraName();

            //台形補正の方向
            this._settingData.TrapezoidDir = this._installSettingAc.GetTrapezoidDir();
            // Starting _oldTrapezoidDir at the loaded direction means that if the box starts
            // unchecked (OFF), checking it picks VERTICAL.
            this._oldTrapezoidDir = this._settingData.TrapezoidDir;

            //ホワイトバランス（有効/無効）
            this._settingData.WhiteBalanceState = this._installSettingAc.GetWhiteBalanceState();

            // 画像反転表示の取得
            this._settingData.PictureReverseState = this._installSettingAc.GetPictureReverseState();

            // グローバル／ローカル設定値の取得
            this._settingData.AutoFocusSameAll =
                this._shootingConditionAc.GetAutoFocusSameAll();
        }

        /// <summary>
        /// 取得した設定値を画面に反映する
        /// </summary>
        protected virtual void SetMachineSetting()
        {
            // When called from OnLoad or SettingReLoad, _loadCompletedFlg is false, so the
            // handlers raised by these assignments record nothing and send nothing to LogicCtrl.
            this.txtCameraName.Text = this._settingData.CameraName;
            // The stored MAC address is formatted the same way as on the system-information tab.
            BYTE_Array address = BYTE_Array.frompointer(this._settingData.MacAddress.abyAddr);
            this.txtMacAddress.Text = String.Format("{0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2}",
                address.getitem(0), address.getitem(1), address.getitem(2),
                address.getitem(3), address.getitem(4), address.getitem(5));

            // パスワードを使用するどうかの設定
            this.chkEnablePasswd.Checked = this._settingData.Security.bPassword;

            // if 自動フォーカスが可能だったら
            if (this._shootingConditionAc.GetAutoFocus())
            {
                // if 自動フォーカス設定がグローバルだったら
                if (this._settingData.AutoFocusSameAll)
                {
                    // 自動フォーカス設定対象をグローバルのラジオボタンにする
                    this.rdbAFGlobal.Checked = true;
                }
                // else 自動フォーカス設定がローカルだったら
                else
                {
                    // 自動フォーカス設定対象をローカルのラジオボタンにする
                    this.rdbAFLocal.Checked = true;
                }
            }
            // else 自動フォーカスが不可能だったら
            else
            {
                // 自動フォーカス設定を非表示にする
                this.grpAutoFocus.Visible = false;
            }

            // 台形補正の状態をチェックボックスに反映する
            switch (this._settingData.TrapezoidDir)
            {
                // OFF clears the box, and HORIZONTAL or VERTICAL checks it. Any other value leaves
                // the box as it was.
                case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF:
                    this.chkTrapezoid.Checked = false;
                    break;
                case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_HORIZONTAL:
                case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL:
                    this.chkTrapezoid.Checked = true;
                    break;
            }
            // Setting Checked to its current value raises no CheckedChanged, so the button's
            // Enabled is also set directly to stay in step.
            this.chkWhiteBalance.Checked = this._settingData.WhiteBalanceState;
            this.btnWhiteBalance.Enabled = this._settingData.WhiteBalanceState;

            //[白黒カメラ] 
            //    ホワイトバランスは非表示にする、
            //    画像反転表示のグループはホワイトバランスがあったところに移動させる

            teCMOS_TYPE colorType = this._shootingConditionAc.GetColorType();
            // On a mono sensor, white balance is hidden and the picture-reverse group moves into
            // its place, so no gap is left.
            if (colorType == teCMOS_TYPE.CMOS_MONO)
            {
                this.grpWhiteBalance.Visible = false;
                this.grpPictureReverse.Location
                    = new Point(grpWhiteBalance.Location.X, grpWhiteBalance.Location.Y);
            }
            else
            {
                // On other sensors the group is shown again, which matters when a reload runs
                // after it was hidden.
                this.grpWhiteBalance.Visible = true;
            }

            // 画像反転状態を取得する
            if (this._settingData.PictureReverseState)
            {
                // オプションボタン「反転表示」「標準表示」の反転表示をチェックした状態に設定する
                this.rdbPictureReverse.Checked = true;
            }
            else
            {
                // オプションボタン「反転表示」「標準表示」の標準表示をチェックした状態に設定する
                this.rdbPictureStandard.Checked = true;
            }
        }
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>入力チェック結果</returns>
        protected virtual bool InputValid()
        {
            // カメラ名称Validatedでは入力正しくない場合呼ばれなくなるので、
            // Invalid時にフォーカス移動するように制御する
            MethodInvoker movF = null;

            // カメラ名称のチェック
            if (this._cameraSystemInfoAc.GetCameraName() != this.txtCameraName.Text &&
                !this.txtCameraName.CheckString(true))
            {
                // The name is checked only if it differs from the stored one, so an unchanged name
                // never blocks leaving the tab or confirming.
                return false;
            }

            // パスワードのチェック
            if ((!this.txtPasswdEnter.CheckString(this._settingData.Passwd, true)) ||
                (!this.txtPasswdEnter.CheckString(this._settingData.Security.acPassword, true)))
            {
                // パスワードを使用する場合はエラー
                if (this.chkEnablePasswd.Checked)
                {
                    // A password that fails CheckString blocks confirmation only while passwords
                    // are enabled. With passwords off, the invalid text is cleared and checking
                    // goes on.
                    return false;
                }
                // 全てのパスワードと設定エリアの値を"空"に更新する
                this.ClearSecurityData();
            }

            // パスワード入力とパスワード再入力のチェック
            if ((0 != this._settingData.Passwd.CompareTo(this._settingData.RePasswd)) ||
                (0 != this._settingData.Security.acPassword.CompareTo(this._settingData.RePasswd)))
            {
                // パスワードを使用する場合はエラー
                if (this.chkEnablePasswd.Checked)
                {
                    // パスワード再入力欄の入力チェック
                    if (!this.txtPasswdReEnter.CheckString(this._settingData.RePasswd, true))
                    {
                        // With passwords enabled, an invalid re-entered value is reported by
                        // CheckString, before any mismatch message.
                        return false;
                    }

                    // パスワード不一致のメッセージを表示する
                    AppCtrl.ShowMessageBox(SID.SID_MSG_PASSWARD_MISMATCH,
                        SID.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // パスワード入力欄を全選択する
                    movF = delegate()
                    {
                        // TextAllSelect selects the first password box's text so the user can type
                        // it again.
                        this.txtPasswdEnter.TextAllSelect();
                    };
                    // BeginInvoke delays the selection until the current event has finished, so it
                    // is not undone by focus handling that is still pending.
                    this.BeginInvoke(movF);
                    // Example: Passwd "abc", RePasswd "abd" and passwords enabled show the
                    // mismatch message and return false. With passwords disabled, all three values
                    // are cleared and true is returned.
                    return false;
                }
                // 全てのパスワードと設定エリアの値を"空"に更新する
                this.ClearSecurityData();
            }
            // Reached only when no check blocked, possibly after ClearSecurityData has emptied the
            // password values.
            return true;
        }
        /// <summary>
        /// パスワードの設定値を初期化する
        /// </summary>
        private void ClearSecurityData()
        {
            // All three values are emptied together, so the later mismatch comparison sees equal
            // empty strings. Security.bPassword is not changed.
            this._settingData.Passwd = string.Empty;
            this._settingData.Security.acPassword = string.Empty;
            this._settingData.RePasswd = string.Empty;
        }

        /// <summary>
        /// 操作不可状態の制御
        /// </summary>
        /// <param name="readOnly">読み取り専用</param>
        protected virtual void SetControlReadOnly(Boolean readOnly)
        {
            // The environment, security, installation and autofocus groups and the operation tab
            // follow the flag. The save/load tab and the system-information tab stay usable in
            // read-only mode.
            this.grpEnvironSetting.Enabled = !readOnly;
            this.grpSecurity.Enabled = !readOnly;

            this.grpTrapezoidModify.Enabled = !readOnly;
            this.grpWhiteBalance.Enabled = !readOnly;
            this.grpPictureReverse.Enabled = !readOnly;

            this.tabpMachineOperation.Enabled = !readOnly;

            // 自動フォーカス設定
            this.grpAutoFocus.Enabled = !readOnly;

            // 読み取り専用表示
            this.lblReadOnly.Visible = readOnly;
        }

        /// <summary>
        /// 設定反映時の最新化
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void SettingReLoad(object sender, EventArgs e)
        {
            // The flag is cleared so handlers raised by refilling the controls record nothing and
            // send nothing. finally sets it again even if the reload throws.
            this._loadCompletedFlg = false;
            try
            {
                // The reload work is virtual so a derived form can extend it. It runs inside the
                // flag guard either way.
                this.DoSettingReLoad();
            }
            finally
            {
                this._loadCompletedFlg = true;
            }
        }

        /// <summary>
        /// 設定リロード時の処理
        /// </summary>
        protected virtual void DoSettingReLoad()
        {
            // After the accessors reload, _installSettingAc matches LogicCtrl, so IsModified and
            // CancelSetting see no installation change until the next edit.
            this.LoadAccessors();
            this.GetMachineSettings();
            this.SetMachineSetting();
            // Undo is disabled because the password values now come straight from the camera.
            this.btnPasswdUndo.Enabled = false;

            // The password manager is refreshed and read-only state is applied again to the
            // refilled controls.
            Program.PasswordManager.UpdatePasswordSettting(false);
            this.SetControlReadOnly(this._readOnly);
        }

        /// <summary>
        /// 独自フォント設定
        /// </summary>
        private void SetCustomFont()
        {
            // The bold font is derived from the form's font after FontManager has set it, and it
            // is kept in _customFonts so Dispose releases it.
            this.lblReadOnly.Font = new Font(this.Font, FontStyle.Bold);
            _customFonts = new Font[] { this.lblReadOnly.Font };
        }

        /// <summary>
        /// 設定反映前の共通処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <returns>修正状態</returns>
        protected bool PrepareToSubSetting(object sender)
        {
            // Returns true when the caller may go on: either nothing was modified, or the edits
            // were confirmed, applied and reloaded. Any refusal or failure returns false.
            if (!this.InputValid())
            {
                return false;
            }
            // if 編集内容があったら
            if (this.IsModified(sender))
            {
                // 設定を反映するか確認する
                if (AppCtrl.ShowMessageBox(SID.SID_MSG_EXTERNAL_SETTING_CONFIRM_CHECK,
                    SID.SID_APPLICATION_NAME,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    // The question defaults to the second button (Cancel), so pressing Enter does
                    // not apply the edits.
                    return false;
                }
                // if 設定反映しない 
                if (!this.OnConfirmingSetting())
                {
                    // The same confirmation sequence as btnOk_Click is used: subclass hook,
                    // recommendation message, then ConfirmSetting.
                    return false;
                }
                this.ShowRecommendMessages();
                if (!this.ConfirmSetting())
                {
                    return false;
                }
                // 情報を再取得する
                this.SettingReLoad(this, EventArgs.Empty);
            }
            // Also reached when nothing was modified, without showing the question.
            return true;
        }
        /// <summary>
        /// 設定反映前の個別処理
        /// </summary>
        protected virtual bool OnConfirmingSetting()
        {
            // The default allows confirmation. Derived forms override this to check their own
            // settings.
            return true;
        }

        /// <summary>
        /// 推奨確認メッセージ表示
        /// </summary>
        private void ShowRecommendMessages()
        {
            // if 推奨確認メッセージが必要なら
            if (this.IsMasterRecommand())
            {
                // The message is shown at most once, and only if some bank from 0 to
                // GetMaxBankCount()-1 has a thumbnail.
                using (SelectBankAccessor selectBankAccessor = new SelectBankAccessor())
                {
                    selectBankAccessor.Load();

                    // A count of zero skips the loop, so no message is shown.
                    short maxBankCount = selectBankAccessor.GetMaxBankCount();
                    for (short bankNo = 0; bankNo < maxBankCount; bankNo++)
                    {
                        // if バンクのサムネイルがあったら
                        if (selectBankAccessor.GetThumbnailState(bankNo))
                        {
                            AppCtrl.ShowMessageBox(SID.SID_SYSTEM_SETTING_MSG_RECOMMAND,
                                SID.SID_APPLICATION_NAME,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // ループをbreakする
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定反映
        /// </summary>
        private bool ConfirmSetting()
        {
            // if 変更がなかったら
            if (!this.IsModified(null))
            {
                // trueを返して終了
                return true;
            }

            // systemSettingModified is set by both stages below. It decides whether the second
            // stage commits through avlcConfirmSystemSetting(true).
            bool systemSettingModified = false;

            // The progress form is assigned to the field before ShowFrmProgressBar, because that
            // method reads it.
            using (this._frmProgressBar = new FrmProgressBar())
            {
                this._frmProgressBar.Message = SID.SID_SYSTEM_SETTING_SEDDING_SETTING;

                ErrorHandler.Action confirmAct = null;
                // succeeded tracks each stage in turn. The method returns it after the progress
                // bar is closed.
                bool succeeded = false;
                try
                {
                    // The form stays disabled from here until CloseFrmProgressBar in finally.
                    this.ShowFrmProgressBar();

                    ErrorHandler.WithErrorHandler(delegate()
                    {
                        // if(システム設定   :自動焦点   )が更新されていたら
                        if ((this._settingData.InTxn & DetailSettingData.EditState.AutoFocus) != 0)
                        {
                            //システム設定   :自動焦点   の更新
                            using (ChangeBankSettingAccessor changeBankSettingAccessor =
                                new ChangeBankSettingAccessor())
                            {
                                // The current outer program switch is read and sent back
                                // unchanged, so only the autofocus setting changes.
                                changeBankSettingAccessor.Load();

                                // アプリ=内部ロジック間I/F実行
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetChangeBankSetting(
                                    changeBankSettingAccessor.GetOuterProgramSwitch(),
                                    this._settingData.AutoFocusSameAll));
                            }
                        }
                        // if "システム設定   :本体設定"　が更新されていたら
                        if ((this._settingData.InTxn & DetailSettingData.EditState.CameraName) != 0
                            || (this._settingData.InTxn & DetailSettingData.EditState.Security) != 0)
                        {
                            // アプリ=内部ロジック間I/F実行
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetCameraSystemSetting(
                                this._settingData.CameraName,
                                this._settingData.Security));
                            // A name or security change alone is enough for the second stage to
                            // send avlcConfirmSystemSetting(true).
                            systemSettingModified = true;
                        }
                        // Set only after every call in this stage has returned from VerifyAvlc.
                        succeeded = true;
                    });

                    if (succeeded)
                    {
                        // The flag is reset so it reflects only the second stage.
                        succeeded = false;
                        confirmAct = confirmAct ?? (ErrorHandler.Action)delegate()
                        {
                            // ネットワーク設定を変更したか？
                            if ((this._settingData.InTxn & DetailSettingData.EditState.NetSetting) != 0 ||
                                (this._settingData.InTxn & DetailSettingData.EditState.PortNo) != 0)
                            {
                                using (var connectionInfoAccessor =
                                    new ConnectionInfoAccessor())
                                {
                                    // 初期データの取得
                                    connectionInfoAccessor.Load();

                                    // IPアドレス
                                    tsNETWORK_ADDR tsNetworkAddr = new tsNETWORK_ADDR();
                                    // The new address comes from _settingData.NetSetting.abyIP and
                                    // the port from _settingData.PortNo. Together they form the
                                    // connection target.
                                    tsNetworkAddr.abyAddr = this._settingData.NetSetting.abyIP;

                                    // 接続先情報
                                    tsCONNECT_TARGET tsConnectTarget = new tsCONNECT_TARGET();
                                    tsConnectTarget.sAddr = tsNetworkAddr;
                                    tsConnectTarget.wPortNo = this._settingData.PortNo;

                                    // 状態を設置開始に変更する
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(
                                        teCAMERA_STATES.CAMERA_STATE_INSTALL_START));

                                    // アプリ=内部ロジック間I/F実行
                                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetConnectionInfo(
                                            connectionInfoAccessor.GetType(), tsConnectTarget));

                                    // The install-start state is entered before
                                    // avlcSetConnectionInfo, and the confirm step below later
                                    // returns the camera to the setting-stopped state.
                                    systemSettingModified = true;
                                }
                            }

                            // 画像反転表示が変更されたか
                            if (this._installSettingAc.GetPictureReverseState() !=
                                this._settingData.PictureReverseState)
                            {
                                // A picture-reverse change was already sent by its handler, so
                                // here it only needs to be marked for commit.
                                systemSettingModified = true;
                            }

                            // if 台形補正が更新されていたら
                            using (var installSettingAccessor = new InstallSettingAccessor())
                            {
                                installSettingAccessor.Load();

                                // An unchecked box always clears the correction and forces the
                                // commit, even when trapezoid was already OFF when the form
                                // opened. TrapezoidClear sends OFF with both amounts at 0.
                                if (!this.chkTrapezoid.Checked)
                                {
                                    //チェックなしは、台形補正設定を無しに変更する
                                    this.TrapezoidClear();
                                    systemSettingModified = true;
                                }

                                // When the box is checked, any difference in direction or amounts
                                // since load requires the commit.
                                if (this._installSettingAc.GetTrapezoidDir() != installSettingAccessor.GetTrapezoidDir() ||
                                    this._installSettingAc.GetTrapezoidHorizontal() != installSettingAccessor.GetTrapezoidHorizontal() ||
                                    this._installSettingAc.GetTrapezoidVertical() != installSettingAccessor.GetTrapezoidVertical())
                                {
                                    systemSettingModified = true;
                                }
                            }
                            // if ホワイトバランスが更新されていたら
                            using (var installSettingAccessor = new InstallSettingAccessor())
                            {
                                // A fresh load catches changes made by the white-balance dialog
                                // and the checkbox handler.
                                installSettingAccessor.Load();
                                if (this._installSettingAc.GetWhiteBalanceState() != installSettingAccessor.GetWhiteBalanceState() ||
                                    this._installSettingAc.GetWhiteBalanceRGB(0) != installSettingAccessor.GetWhiteBalanceRGB(0) ||
                                    this._installSettingAc.GetWhiteBalanceRGB(1) != installSettingAccessor.GetWhiteBalanceRGB(1) ||
                                    this._installSettingAc.GetWhiteBalanceRGB(2) != installSettingAccessor.GetWhiteBalanceRGB(2))
                                {
                                    // Any difference in the state or in one of the three channels
                                    // counts as a change.
                                    systemSettingModified = true;
                                }
                            }

                            // if 変更した設定があったら
                            if (systemSettingModified)
                            {
                                // アプリ=内部ロジック間I/F実行
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmSystemSetting(true));

                                // The setting-stopped state is entered only after the commit
                                // succeeds, because VerifyAvlc failing stops the delegate.
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(
                                        teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                            }

                            // Reached only when every call in this stage succeeded.
                            succeeded = true;
                        };
                        ErrorHandler.WithErrorHandler(confirmAct);
                        if (succeeded)
                        {
                            // The derived-form commit runs only after both stages succeed, and its
                            // result becomes the method's result.
                            succeeded = this.CommitSubSetting();
                        }
                    }
                }
                finally
                {
                    // The progress bar closes and the form is re-enabled on every path, including
                    // exceptions.
                    this.CloseFrmProgressBar();
                }
                // The return is inside the using block, so the progress form is disposed after
                // CloseFrmProgressBar has already closed it.
                return succeeded;
            }
        }

        /// <summary>
        /// 設定反映後の個別処理
        /// </summary>
        /// <returns>処理結果</returns>
        protected virtual bool CommitSubSetting()
        {
            // The default reports success. Derived forms override this to commit their own
            // settings.
            return true;
        }

        /// <summary>
        /// 台形補正解除
        /// </summary>
        protected virtual void TrapezoidClear()
        {
            // アプリ=内部ロジック間I/F実行
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcTrapezoidModification(
                    teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF,
                    0,
                    0));
        }

        /// <summary>
        /// 編集状態が変更されているかどうかを確認する
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <returns>変更の有無</returns>
        protected virtual bool IsModified(Object sender)
        {
            // The sender is not used here, but overrides may use it. Every check runs (there is no
            // early return), so each fresh accessor is loaded on every call.
            Boolean isModified = false;

            // if 自動焦点が更新されていたら
            if ((this._settingData.InTxn & DetailSettingData.EditState.AutoFocus) != 0)
            {
                // Modifiedフラグ = true
                isModified = true;
            }
            // if システム設定   :本体設定が更新されていたら
            if ((this._settingData.InTxn & DetailSettingData.EditState.CameraName) != 0
                || (this._settingData.InTxn & DetailSettingData.EditState.Security) != 0)
            {
                // Modifiedフラグ = true
                isModified = true;
            }

            // if ネットワーク設定   :ポート番号が更新されていたら
            if ((this._settingData.InTxn & DetailSettingData.EditState.NetSetting) != 0 ||
                    (this._settingData.InTxn & DetailSettingData.EditState.PortNo) != 0)
            {
                // Modifiedフラグ = true
                isModified = true;
            }

            // 画像反転表示が更新されていたら
            if (this._installSettingAc.GetPictureReverseState() !=
                this._settingData.PictureReverseState)
            {
                // Modifiedフラグ = true
                isModified = true;
            }

            //>　台形補正の状態
            // アクセサのロード
            using (InstallSettingAccessor installSettingAccessor =
                new InstallSettingAccessor())
            {
                // Any difference between the snapshot and LogicCtrl's current trapezoid values
                // counts, including an unchecked box that has set the direction to OFF.
                installSettingAccessor.Load();
                if (this._installSettingAc.GetTrapezoidDir() != installSettingAccessor.GetTrapezoidDir() ||
                    this._installSettingAc.GetTrapezoidHorizontal() != installSettingAccessor.GetTrapezoidHorizontal() ||
                    this._installSettingAc.GetTrapezoidVertical() != installSettingAccessor.GetTrapezoidVertical())
                {
                    // 台形補正が変わっている場合、ModifyフラグをONにする
                    isModified = true;
                }
            }

            //>　ホワイトバランスの状態
            using (var installSettingAccessor = new InstallSettingAccessor())
            {
                // The fresh accessor is compared with the snapshot, the same way CancelSetting and
                // ConfirmSetting do.
                installSettingAccessor.Load();

                if (this._installSettingAc.GetWhiteBalanceState() != installSettingAccessor.GetWhiteBalanceState() ||
                    this._installSettingAc.GetWhiteBalanceRGB(0) != installSettingAccessor.GetWhiteBalanceRGB(0) ||
                    this._installSettingAc.GetWhiteBalanceRGB(1) != installSettingAccessor.GetWhiteBalanceRGB(1) ||
                    this._installSettingAc.GetWhiteBalanceRGB(2) != installSettingAccessor.GetWhiteBalanceRGB(2))
                {
                    // ホワイトバランスが変わっている場合、ModifyフラグをONにする
                    isModified = true;
                }
            }
            // True if at least one InTxn flag or installation difference was found.
            return isModified;
        }

        /// <summary>
        /// [設定送信プログレスバー：生成]
        /// </summary>
        protected virtual void ShowFrmProgressBar()
        {
            // プログレスバーを表示します
            AppCtrl.Show(this._frmProgressBar, this);
            // The form is painted before the blocking LogicCtrl call and then disabled to block
            // input. _frmProgressBar must already be assigned.
            this._frmProgressBar.Refresh();
            // 画面編集不可
            this.Enabled = false;
        }

        /// <summary>
        /// [設定送信プログレスバー：破棄]
        /// </summary>
        protected virtual void CloseFrmProgressBar()
        {
            // 画面編集可
            this.Enabled = true;
            // The form is enabled before the progress form closes, so focus can return to it.
            this._frmProgressBar.Close();
        }
        #endregion

    }
}
