/*
 * Updates the sensor firmware from a user-chosen file. SensorUpdate resets _result to Canceled and
 * runs DoExecute for the file dialog, the LogicCtrl preparation and the confirmation prompts;
 * BeginUpdate then opens a modal progress form. The main window's user messages drive the rest:
 * they advance the bar, reconnect after the sensor reboots, start the write after the
 * auto-connect, retry a failed connect once, and finally set _result and close the form.
 * SensorUpdate then acts on _result. Dispose removes the message subscription.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using System;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.MainForm.Error;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting
{
    /// <summary>
    /// センサ更新操作
    /// </summary>
    class SensorUpdateOperation : IDisposable
    {
        /// <summary>結果</summary>
        private enum SensorUpdateResult
        {
            /// <summary>中断</summary>
            Canceled,
            /// <summary>失敗</summary>
            Failed,
            /// <summary>成功</summary>
            Succeeded,
        }

        /// <summary>プログレスバー初期値</summary>
        private const int INIT_PROGRESS = 100;

        /// <summary>プログレスバー割合（センサ再起動）</summary>
        private const int PROGRESS_WEIGHT_REBOOT = 10;

        /// <summary>プログレスバー割合（ファーム書込み）</summary>
        private const int PROGRESS_WEIGHT_UPDATE = 90;

        /// <summary>再接続リトライ回数最大値</summary>
        private const int CONNECTION_RETRY_COUNT = 1;

        /// <summary>初期バージョン表記</summary>
        private const string DEFAULT_VERSION = "R-.--.--";

        /// <summary>結果</summary>
        private SensorUpdateResult _result;

        /// <summary>エラーメッセージ</summary>
        private string _errorMessage;

        /// <summary>親フォーム</summary>
        private readonly Form _owner;

        /// <summary>プログレスバーフォーム</summary>
        private FrmProgressBar _frmProgressBar;

        /// <summary>AutoConnect進捗状況自動更新</summary>
        private bool _updateAutoConnect = false;

        /// <summary>再接続リトライ回数</summary>
        private int _reconnectRetryCount = 0;

        /// <summary>中断されたか否か</summary>
        /// <value></value>
        public bool Canceled { get { return _result == SensorUpdateResult.Canceled; } }

        /// <summary>起動に成功したか</summary>
        /// <value></value>
        public bool Successed { get { return _result == SensorUpdateResult.Succeeded; } }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="owner"></param>
        public SensorUpdateOperation(Form owner)
        {
            // The subscription stays until Dispose, so every instance must be disposed to stop
            // receiving messages.
            Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            _owner = owner;
        }

        /// <summary>センサ再接続</summary>
        private void Reconnect()
        {
            // avlcAutoConnectで必要な設定情報を取得
            tsNET_SETTING monitorSetting = ConnectionUtils.ToNetSetting(Program.OperationState.Connector.LocalNetworkInterfaceInfo);

            // 進捗状況更新フラグをON
            _updateAutoConnect = true;

            // _updateAutoConnect is set before the call so the UM_AUTO_CONNECT_FINISHED or FAILED
            // message it produces is recognized as part of this update; other auto-connect
            // messages are ignored while it is false.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoConnect(teCONNECTS.CONNECT_AUTO, null, monitorSetting));
                    succeeded = true;
                }
            );
            // A connect call that does not return normally ends the update at once: Failed with
            // the reconnect error text, and closing the form ends the dialog shown in BeginUpdate.
            if (!succeeded)
            {
                _result = SensorUpdateResult.Failed;
                _errorMessage = StringResources.SID_MSG_SENSOR_UPDATE_RECONNECT_FAILED;
                CloseProgressBarForm();
                return;
            }
        }

        /// <summary>
        /// Runs while the progress dialog from BeginUpdate is open. The bar spans the reboot wait
        /// over 0 to 10 and the firmware write over 10 to 100. Every path that ends the update sets
        /// _result and closes the form, which ends that dialog.
        /// </summary>
        void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_SENSOR_UPDATE_REBOOT_PROGRESS:       // センサ再起動待機中
                    if (_frmProgressBar != null)
                    {
                        // Integer arithmetic: a reboot progress of 50 gives 50 * 10 / 100 = 5, and
                        // 55 also gives 5.
                        _frmProgressBar.Value = ((int)e.LhsParam * PROGRESS_WEIGHT_REBOOT / INIT_PROGRESS);
                    }
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_SENSOR_UPDATE_REBOOT_COMPLETED:      // ブートローダからの応答OK（アップデートモード移行完了）
                    // 再接続
                    _reconnectRetryCount = CONNECTION_RETRY_COUNT;
                    Reconnect();
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_AUTO_CONNECT_FINISHED:               //AutoConnect完了（アップデートモード中接続）
                    // When the flag is false the message is left without Done.
                    if (_updateAutoConnect)
                    {
                        // 追加したUserMessageが他左カメラ側のUserMessage発生時に誤動作するため、
                        // _updateAutoConnectで自身に関係したシーケンスを通過しているか管理
                        _updateAutoConnect = false;
                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(delegate
                            {
                                // UM_AUTO_CONNECT_FINISHED中に関数を実行すると2秒程待機が必要である為呼び出し関数をスレッド処理にて実行
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSensorUpdate());
                                succeeded = true;
                            }
                        );
                        // No _errorMessage is set here, so SensorUpdate shows no text before
                        // disconnecting.
                        if (!succeeded)
                        {
                            // アップデートモードまで到達できなかった場合
                            _result = SensorUpdateResult.Failed;
                            CloseProgressBarForm();
                        }
                        e.Done = true;
                    }
                    break;
                case teUSER_MESSAGES.UM_AUTO_CONNECT_FAILED:                 //AutoConnect失敗
                    int errorNumber = (int)e.LhsParam;
                    if (_updateAutoConnect)
                    {
                        // 追加したUserMessageが他左カメラ側のUserMessage発生時に誤動作するため、
                        // _updateAutoConnectで自身に関係したシーケンスを通過しているか管理
                        _updateAutoConnect = false;
                        bool needReconnect = false;
                        // With budget left, NEW_VERSION and DETECT_ANOTHER zero it and fail
                        // without retry; every other code, listed or not, spends one retry and
                        // reconnects. Trace with the budget of 1: the first failure drops it to 0
                        // and calls Reconnect; a second failure skips this block and ends in
                        // Failed. Without budget the failure path is taken directly.
                        if (0 < _reconnectRetryCount)
                        {
                            switch ((teCONNECT_ERRORS)errorNumber)
                            {
                                case teCONNECT_ERRORS.CONNECT_ERROR_NEW_VERSION:         // 新規検知
                                case teCONNECT_ERRORS.CONNECT_ERROR_DETECT_ANOTHER:      // 指定IP以外で検知
                                    _reconnectRetryCount = 0;
                                    break;
                                case teCONNECT_ERRORS.CONNECT_ERROR_OTHER:                // 予期しないタイミングでパケット受信
                                case teCONNECT_ERRORS.CONNECT_ERROR_OCCUPATION:           // 使用権取得失敗
                                case teCONNECT_ERRORS.CONNECT_ERROR_BOOTING:              // ブートモード、またはデバッグモード
                                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_DIRECT:       // 直接接続モード状態（該当カメラ未検知）
                                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_CHANGE:       // IPセット中（該当カメラ未検知）
                                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_UNDEFINE:     // 未定義（該当カメラ未検知）
                                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_SPECIFY:      // 指定IP以外のカメラのみ検知
                                case teCONNECT_ERRORS.CONNECT_ERROR_RETRY_OVER:           // 上記ケース以外のリトライオーバー
                                    _reconnectRetryCount--;
                                    needReconnect = true;
                                    break;
                                default:
                                    _reconnectRetryCount--;
                                    needReconnect = true;
                                    break;
                            }
                        }
                        if (needReconnect)
                        {
                            // Reconnect sets the flag again, so the next auto-connect result comes
                            // back to this handler.
                            Reconnect();
                        }
                        else
                        {
                            _result = SensorUpdateResult.Failed;
                            _errorMessage = StringResources.SID_MSG_SENSOR_UPDATE_RECONNECT_FAILED;
                            CloseProgressBarForm();
                        }
                        e.Done = true;
                    }
                    break;
                case teUSER_MESSAGES.UM_SENSOR_UPDATE_PROGRESS:       // ファーム書き込みプログレス状況更新
                    if (_frmProgressBar != null)
                    {
                        // Offset past the reboot share: a write progress of 40 gives 10 + 40 * 90
                        // / 100 = 46, and 100 gives 100.
                        _frmProgressBar.Value = PROGRESS_WEIGHT_REBOOT + ((int)e.LhsParam * PROGRESS_WEIGHT_UPDATE / INIT_PROGRESS);
                    }
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_SENSOR_UPDATE_COMPLETED:      // ファーム書き込み完了成功
                    // This is the only place _result becomes Succeeded.
                    _result = SensorUpdateResult.Succeeded;
                    CloseProgressBarForm();
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_SENSOR_UPDATE_FAILED:         // ファーム書き込みアンサー失敗
                    // Failed without an error text, like the write-start failure above.
                    _result = SensorUpdateResult.Failed;
                    CloseProgressBarForm();
                    e.Done = true;
                    break;
            }
        }

        /// <summary>
        /// Returns false only when the failure-path disconnect does not complete; cancel, success
        /// and a completed disconnect return true, the last two after AppCtrl.ForceClose. Any early
        /// return inside DoExecute leaves _result at Canceled, which Canceled and Successed then
        /// report.
        /// </summary>
        public bool SensorUpdate()
        {
            _result = SensorUpdateResult.Canceled;
            _errorMessage = null;
            
            DoExecute();
            if (_result == SensorUpdateResult.Succeeded)
            {
                // 完了メッセージ後にセンサとの再接続
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_SENSOR_UPDATE_COMPLETE, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Both the success and failure paths set Program.Reconnecting before forcing the
                // close; the canceled path does neither.
                Program.Reconnecting = true;
                AppCtrl.ForceClose();
            }
            else if (_result == SensorUpdateResult.Failed)
            {
                // _errorMessage is set only by reconnect failures; other failures disconnect
                // without showing text.
                if (_errorMessage != null)
                {
                    AppCtrl.ShowMessageBox(_errorMessage, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(delegate
                    {
                        // アップデートモードから抜けて通常モードに戻る。
                        // 失敗した場合、ファームウェアが書き戻されておらずアプリケーションの起動ができない為、
                        // 以下関数にて接続解除→再接続処理を行い本体ファームウェアを入れ直す
                        // センサの再接続
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcDisconnect());
                        succeeded = true;
                    }
                );

                // avlcDisconnect失敗時は通信が残りトラブルとなる為、再起動前に通信断する
                if (!succeeded)
                {
                    return false;
                }

                Program.Reconnecting = true;
                AppCtrl.ForceClose();
            }

            return true;
        }

        private void DoExecute()
        {
            string filePath;
            // The starting folder comes from the registry and is written back only after every
            // prompt has been accepted.
            string initialDirectrory = RegistryOperation.FileFileDlgDir_FirmUpdate.StringValue;
            using (AsOpenFileDialog dialog = new AsOpenFileDialog { InitialDirectory = initialDirectrory, Filter = StringResources.SID_FILE_DESCRIPTION_BIN })
            {
                // ファイル名を指定するダイアログを表示する
                if (DialogResult.Cancel == dialog.ShowDialog(_owner))
                {
                    // Cancel returns with _result still Canceled; any other result continues with
                    // the chosen file.
                    return;
                }
                // ファイル名を取得する
                filePath = dialog.FileName;
            }

            // 現在のカメラの状態を取得
            teCAMERA_STATES current = CameraUtility.GetCurrentCameraState();
            // Pre-sized to MAX_VERSION_STR_LENGTH + 1 null characters and passed to
            // avlcSensorPrepareUpdate; the same string is later shown as the new version in the
            // start prompt.
            string updateVersion = new string('\0', LogicCtrl.MAX_VERSION_STR_LENGTH + 1);
            bool commVersion = false;
            teERRI erri = teERRI.ERRI_NONE;
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
                {
                    // commVersion and erri come back through ref and are checked only if this call
                    // returns normally.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSensorPrepareUpdate(filePath, updateVersion, ref commVersion, ref erri));
                    succeeded = true;
                }
            );
            if (!succeeded)
            {
                // A failed preparation is Failed without text, so SensorUpdate still disconnects
                // and closes the application.
                _result = SensorUpdateResult.Failed;
                return;
            }
            // Any erri other than ERRI_NONE stops here with _result still Canceled; only
            // ERRI_FAW_NO_ENTRY shows a message.
            if (erri != teERRI.ERRI_NONE)
            {
                if (erri == teERRI.ERRI_FAW_NO_ENTRY)   // ファームウェア書き込み権無し
                {
                    AppCtrl.ShowMessageBox(ErriError.GetErriString(erri), StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }
            // In update mode the prompt shows the placeholder DEFAULT_VERSION as the current
            // version.
            string currentVersion = DEFAULT_VERSION;
            if (current != teCAMERA_STATES.CAMERA_STATE_SETTING_UPDATE)
            {
                // アップデートモード中フォルダは空の為、現状センサのアップデート前バージョン表示不可
                using (CameraOperationSettingAccessor accessor = new CameraOperationSettingAccessor())
                {
                    accessor.Load();
                    currentVersion = accessor.GetCurrentVersion();
                }
            }

            // Argument 0 is the current version and argument 1 the version reported by the
            // preparation.
            if (AppCtrl.ShowMessageBox(string.Format(StringResources.SID_SYSTEM_SETTING_MSG_UPDATE_START, currentVersion, updateVersion), StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }

            // commVersion is checked only after the user accepts the start prompt; false stops
            // with _result Canceled.
            if (!commVersion)    // 通信形式対応可否
            {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_SENSOR_UPDATE_INVALID_COMM_VER, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The backup prompt appears only outside update mode; declining it also leaves _result
            // Canceled.
            if (current != teCAMERA_STATES.CAMERA_STATE_SETTING_UPDATE)
            {
                // アップデートモード中でなければ、設定のBackUpを促す
                if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_SENSOR_UPDATE_CONFIRM_BATCH_BACKUP, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return;
                }
            }

            RegistryOperation.FileFileDlgDir_FirmUpdate.StringValue = Path.GetDirectoryName(filePath);

            // セグメントダウンロードを開始する
            BeginUpdate();
        }

        private void BeginUpdate()
        {
            // アップデートモードの初期化
            // アップデートモード中の時は下記アップデート開始動作を行わない
            bool succeeded = false;
            // The camera state is read again here. Outside update mode the sensor is switched to
            // update mode and the reboot and reconnect messages lead to the write; in update mode
            // the write starts at once, so the bar begins at the write share.
            ErrorHandler.WithErrorHandler(delegate
                {
                    teCAMERA_STATES current = CameraUtility.GetCurrentCameraState();
                    if (current != teCAMERA_STATES.CAMERA_STATE_SETTING_UPDATE)
                    {
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSensorToUpdateMode());
                    }
                    else
                    {
                        // アップデートモードでの行動に即時移行
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSensorUpdate());
                    }
                    succeeded = true;
                }
            );
            if (!succeeded)
            {
                // Failure happens before any form is shown, so SensorUpdate can act on it
                // immediately.
                _result = SensorUpdateResult.Failed;
                return;
            }

            // A taskbar entry is requested when there is no usable visible owner: null, disposed,
            // hidden or fully transparent.
            bool showInTaskBar = (_owner == null || _owner.IsDisposed) || !_owner.Visible || _owner.Opacity == 0D;
            // The dialog stays open until the handler closes the form; the handler nulls the
            // field, while the using block still disposes the instance it captured.
            using (_frmProgressBar = new FrmProgressBar { ShowInTaskbar = showInTaskBar, Message = StringResources.SID_SENSOR_UPDATE_PROGRESS, MaxValue = INIT_PROGRESS })
            {
                // プログレスバー表示（センサ再起動待機、センサ再接続待機、ファーム書き込みを含む）
                if (_owner != null && !_owner.IsDisposed)
                {
                    Program.MainWindow.ShowInTaskbarDialog(_frmProgressBar, _owner);
                }
                else
                {
                    AppCtrl.ShowDialog(_frmProgressBar);
                }
            }
        }

        private void CloseProgressBarForm()
        {
            if (_frmProgressBar != null)
            {
                // Clearing the field makes a second call, for example from Dispose after the
                // handler closed the form, do nothing.
                _frmProgressBar.Capture = false;
                _frmProgressBar.Close();
                _frmProgressBar = null;
            }
        }

        #region IDisposable メンバ

        void IDisposable.Dispose()
        {
            // A new delegate removes the earlier one because delegates compare by target and
            // method.
            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
            CloseProgressBarForm();
        }

        #endregion
    }
}
