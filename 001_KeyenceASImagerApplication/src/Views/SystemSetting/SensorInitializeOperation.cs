/*
 * Resets the sensor settings by asking the user twice, starting camera initialization through
 * LogicCtrl and then holding a modal progress form open. The main window's user messages, received
 * through a subscription made in the constructor, update that form and close it with a finished or
 * failed result stored in _succeeded. After the form closes, SettingReLoad is invoked and the
 * completion hook runs only on success. Dispose removes the subscription and any open form.
 */
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    partial class SensorInitializeOperation : IDisposable
    {
        /// <summary>プログレスバー初期値</summary>
        private const int INIT_PROGRESS = 100;

        /// <summary>成否</summary>
        private bool _succeeded;

        /// <summary>プログレスバーフォーム</summary>
        private FrmProgressBar _frmProgressBar;

        /// <summary>親フォーム</summary>
        protected readonly Form _owner;

        /// <summary>
        /// The constructor is protected, so instances come from here: the nested V2 class when the
        /// GUI version is at or above GUI_VERSION_200, otherwise this base class.
        /// </summary>
        public static SensorInitializeOperation CreateInstance(Form owner)
        {
            if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new SensorInitializeOperationV2(owner);
            }
            return new SensorInitializeOperation(owner);
        }

        /// <summary>
        /// Starts as an empty delegate so it can be called after initialization without a null
        /// check.
        /// </summary>
        public EventHandler SettingReLoad = (e, f) =>
                {
                    // DO NOTHING.
                };

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="owner"></param>
        protected SensorInitializeOperation(Form owner)
        {
            Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            _owner = owner;
        }

        void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_INITIALIZE_CAMERA_FINISHED:
                case teUSER_MESSAGES.UM_INITIALIZE_CAMERA_FAILED:
                    // Setting the value to 100 and closing the form ends the progress dialog shown
                    // in InitializeSensorSettings; only FINISHED counts as success.
                    bool result = e.Message == teUSER_MESSAGES.UM_INITIALIZE_CAMERA_FINISHED;
                    _frmProgressBar.Value = INIT_PROGRESS;
                    CloseProgressBarForm();	// プログレスバーを閉じる
                    _succeeded = result;
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_INITIALIZE_CAMERA_PROGRESS:
                    // LhsParam is used directly as the bar value, measured against MaxValue 100.
                    _frmProgressBar.Value = (int)e.LhsParam;
                    e.Done = true;
                    break;
            }
        }

        public void InitializeSensorSettings()
        {
			// Reset first so a result from an earlier run cannot trigger the completion message.
			_succeeded = false;
            if (!ShowInitializeGuideMessage())
            {
                return;
            }

            if (AppCtrl.ShowMessageBox(
                    StringResources.SID_SYSTEM_SETTING_MSG_INITILIZE_CONFIRM, StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            bool succeeded = false;
            // succeeded turns true only if VerifyAvlc returns normally; otherwise no progress form
            // is shown and no message follows.
            ErrorHandler.WithErrorHandler(delegate
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcInitializeCamera(false));
                    succeeded = true;
                }
            );
            if (!succeeded)
            {
                return;
            }

            // The handler reaches the form through _frmProgressBar and sets the field to null when
            // closing; the using block still disposes the instance it captured.
            using (_frmProgressBar = new FrmProgressBar { Message = StringResources.SID_SYSTEM_SETTING_MSG_INITILIZE_DOING, MaxValue = INIT_PROGRESS })
            {
                // プログレスバー表示
                if (_owner != null && !_owner.IsDisposed)
                {
                    AppCtrl.ShowDialog(_frmProgressBar, _owner);
                }
                else
                {
                    AppCtrl.ShowDialog(_frmProgressBar);
                }
            }

            // すでに初期済の場合はメッセージは出さない
            SettingReLoad(this, EventArgs.Empty);
            if(_succeeded)
            {
                OnCompleted();
            }
        }

        protected virtual bool ShowInitializeGuideMessage()
        {
            DialogResult result = AppCtrl.ShowMessageBox(
                    StringResources.SID_SYSTEM_SETTING_MSG_INITILIZE, StringResources.SID_APPLICATION_NAME,MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            return result == DialogResult.OK;
        }

        protected virtual void OnCompleted()
        {
            AppCtrl.ShowMessageBox(StringResources.SID_SYSTEM_SETTING_MSG_INITILIZE_DONE, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void CloseProgressBarForm()
        {
            if (_frmProgressBar != null)
            {
                // The field is cleared after closing, so a second call, such as from Dispose after
                // the handler, does nothing.
                _frmProgressBar.Capture = false;
                _frmProgressBar.Close();
                _frmProgressBar = null;
            }
        }

        #region IDisposable メンバ

        void IDisposable.Dispose()
        {
            // Removing a new delegate works because delegates compare equal by target and method.
            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            CloseProgressBarForm();
        }

        #endregion
    }
}
