/*
 * Tracks whether a camera password is in use and whether the application is currently locked. It
 * reports every lock change through a LockChanged callback. Settings are loaded to decide whether
 * a password applies. CheckUnlockPassword shows a password dialog while locked. When AutoLock is
 * on, NotifyPollingTick locks again once UNLOCK_CONTINUE_SECONDS have passed since the last unlock
 * or successful check. The rule this code keeps is that the locked state can only be true while
 * the password is in use.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using System;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    /// <summary>
    /// パスワード管理クラス
    /// </summary>
    public class PasswordManager
    {
        /// <summary>定数リセットまでの時間（秒数）/// </summary>
        private const double UNLOCK_CONTINUE_SECONDS = 60.0;

        /// <summary>アンロック開始時間</summary>
        private DateTime _unlockStartTime = DateTime.MinValue;

        /// <summary>パスワード管理の使用判定</summary>
        private bool _isUsePassword = false;

        /// <summary>ロック判定</summary>
        private bool _isPasswordLocked = false;

        /// <summary>リセット時間経過時の自動Loclk判定</summary>
        private bool _autoLock = false;

        /// <summary>
        /// ロック判定プロパティ
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsPasswordLocked
        {
            get { return _isPasswordLocked; }
            set
            {
                // Changes are ignored while the password is unused, which keeps that rule; setting
                // the current value again raises no callback.
                if (IsUsePassword && value != _isPasswordLocked)
                {
                    this._isPasswordLocked = value;

                    // Recording the time on every unlock starts the auto-lock countdown from the
                    // moment of unlocking.
                    if (!_isPasswordLocked)
                    {
                        _unlockStartTime = DateTime.Now;
                    }

                    if (LockChangedEventHandler != null)
                    {
                        LockChangedEventHandler(_isPasswordLocked);
                    }
                }
            }
        }

        /// <summary>
        /// パスワード管理の有効無効判定プロパティ
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsUsePassword
        {
            get { return _isUsePassword; }

            private set
            {
                if (value != _isUsePassword)
                {
                    this._isUsePassword = value;
                    // The field is written directly rather than through IsPasswordLocked. Enabling
                    // or disabling the password therefore always reports unlocked and does not
                    // restart the countdown.
                    this._isPasswordLocked = false;
                    if (LockChangedEventHandler != null)
                    {
                        LockChangedEventHandler(_isPasswordLocked);
                    }
                }
            }
        }

        /// <summary>
        /// リセット時間経過時の自動Lock処理の有効無効判定プロパティ
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool AutoLock
        {
            get { return _autoLock; }

            set
            {
                // Turning AutoLock off leaves the start time unchanged, and NotifyPollingTick
                // simply stops checking it.
                if (value != _autoLock)
                {
                    _autoLock = value;

                    //AutoLockをTrueに変えたときで、 未ロックの場合は計測時間の起算開始時間を入れる
                    if (IsUsePassword && !IsPasswordLocked && AutoLock)
                    {
                        _unlockStartTime = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>Lock状態が変更したときのイベントハンドラで登録メソッド</summary>
        public LockChanged LockChangedEventHandler
        {
            get;
            private set;
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="lockChanged">Lock状態が変更したときのイベントハンドラ</param>
        public PasswordManager(LockChanged lockChanged)
        {
            // The callback is stored before the first settings update, so the initial state
            // changes made by UpdatePasswordSettting are already reported to it.
            LockChangedEventHandler = lockChanged;
            UpdatePasswordSettting(true);
        }

        /// <summary>
        /// パスワード管理設定を更新します。
        /// </summary>
        /// <param name="lockFlag">ロック判定フラグ(パスワードの使用が無効の場合は無効)</param>
        public void UpdatePasswordSettting(bool lockFlag)
        {
            CameraSystemSettingAccessor cameraSystemSetting = new CameraSystemSettingAccessor();

            cameraSystemSetting.Load();
            // Reloads the settings on every call. If the password is enabled with true, the
            // callback fires once with false from IsUsePassword and again with true from
            // IsPasswordLocked.
            IsUsePassword = cameraSystemSetting.GetPasswordState();
            if (IsUsePassword)
            {
                //LockになるかはisLockFlagの値による
                IsPasswordLocked = lockFlag;
            }
        }

        /// <summary>
        /// パスワードチェック処理
        /// </summary>
        /// <returns>Trueであれば成功</returns>
        public bool CheckUnlockPassword()
        {
            // Defaults: show the unlock message, hide the dialog from the taskbar, and unlock on
            // success.
            return CheckUnlockPassword(true);
        }

        /// <summary>
        /// パスワードチェック処理
        /// </summary>
        /// <param name="isShowMessage">Unlockになったことをメッセージを表示するかどうか</param>
        /// <returns>Trueであれば成功</returns>
        public bool CheckUnlockPassword(bool isShowMessage)
        {
            return CheckUnlockPassword(isShowMessage, false, true);
        }

        /// <summary>
        /// パスワードチェック処理
        /// </summary>
        /// <param name="isShowMessage">Unlockになったことをメッセージを表示するかどうか</param>
        /// <param name="isShowTaskBar">タスクバー表示の有無</param>
        /// <param name="isUnlock">パスワードの成功判定時点で認証状態解除を行うかどうか</param>
        /// <returns>Trueであれば成功</returns>
        public bool CheckUnlockPassword(bool isShowMessage, bool isShowTaskBar, bool isUnlock)
        {
            // While unlocked, no dialog is shown and the result is true, including when the
            // password is unused.
            if (IsPasswordLocked)
            {
                using (FrmPassword frmPassword = new FrmPassword())
                {
                    //タスクバーを表示
                    frmPassword.ShowInTaskbar = isShowTaskBar;

                    //ダイアログの所有者を変更する
                    DialogResult dialogResult = AppCtrl.ShowDialog(frmPassword, Program.MainWindow.GetActiveModalDialog(false));

                    //キャンセルだったら帰る
                    if (DialogResult.OK != dialogResult)
                    {
                        // On cancel the lock state is left unchanged.
                        return false;
                    }
                }

                //アンロックし、計測時間の起算開始時間を入れる
                if (isUnlock)
                {
                    // When isUnlock is false, a correct password still returns true but the
                    // manager stays locked.
                    IsPasswordLocked = false;
                    if (isShowMessage)
                    {
                        AppCtrl.ShowMessageBox(
                            StringResources.SID_CAMERA_SECURITY_UNLOCK_INFO,
                            StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
            else if (IsUsePassword && AutoLock)
            {
                //アンロック時の再計測を行う場合は、計測時間の起算開始時間を入れる
                _unlockStartTime = DateTime.Now;
            }

            // Reached after a correct password, when no lock was set, or with an extended
            // countdown, because a successful check while unlocked restarts the timer.
            return true;
        }

        /// <summary>
        /// FrmSettingsで1秒ごとにタイマを入れているので、そこから使用する
        /// </summary>
        public void NotifyPollingTick()
        {
            // Example: unlocked at 10:00:00; a tick at 10:00:59 sees 59 seconds and does nothing,
            // while a tick at 10:01:00 sees 60 and locks.
            if (IsUsePassword
                && !IsPasswordLocked
                && AutoLock)
            {
                TimeSpan t = DateTime.Now - _unlockStartTime;
                // Comparing with <= means exactly 60 seconds already locks; how soon after that
                // depends on how often the caller ticks.
                if (UNLOCK_CONTINUE_SECONDS <= t.TotalSeconds)
                {
                    //ロック
                    IsPasswordLocked = true;
                }
            }
        }
    }
}
