/*
 * Collects camera error codes into two lists, one for disconnection errors and one for normal
 * errors, and drives each code through its own ErriError processing. ErrorProcess polls the camera
 * layer in a loop and checks disconnection errors before normal ones. For each code it reuses a
 * tracked ErriError or creates a new one, then calls Process. The loop ends when nothing is
 * pending, an error window is showing, or a dialog returns Abort. Each created error reports back
 * through erriError_NotifyProcess, which rechecks trigger errors, removes cleared entries,
 * notifies the main window and may clear the camera error or every entry. Polling-timer messages
 * from the main window reach each tracked error through UserMessage, so a window must be attached
 * by SetMainWindow for that progress to happen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.MainForm.Error
{
    public class ErriManager
    {
        /// <summary>
        /// Passed as the errorValidTime of the trigger error created in ErrorProcess; every other
        /// error is created with 0.
        /// </summary>
        private const int ERR_TRIG_CHECK_INTERVAL = 2000; // トリガケーブル確認インターバル

        /// <summary>
        /// Window whose UserMessage event this manager subscribes to and which receives
        /// NotifyErriError; it is used without a null check when an error's kind asks for
        /// main-window notification.
        /// </summary>
        private MainWindow _mainWindow;
        /// <summary>
        /// Trigger error kept apart from both lists. While it is non-null, ErrorProcess creates no
        /// other trigger error. It goes back to null only when the recheck in
        /// erriError_NotifyProcess finds the trigger error gone.
        /// </summary>
        private ErriError _triggerError = null;

        public Form OwnerForm { get; set; }

        public static bool IsDisconnectedError
        {
            get
            {
                teERRI eErri = teERRI.ERRI_NONE;
                // The peek signals success with 0, so true means both a successful peek and a
                // pending code other than ERRI_NONE; a failed peek gives false whatever the code
                // holds.
                bool peekSucceeded = (int)LogicCtrl.avlcPeekDisconnectedError(ref eErri) == 0;
                return peekSucceeded && !teERRI.ERRI_NONE.Equals(eErri);
            }
        }

        /// <summary>
        /// The shown callers look a code up with FindErriError before creating one, so a code is
        /// normally tracked once; disconnection entries are searched before normal ones.
        /// </summary>
        private readonly List<ErriError> _normalErrors = new List<ErriError>();
        private readonly List<ErriError> _disconnectErrors = new List<ErriError>();

        ///--------------------------------------------------------
        /// <summary>
        ///     エラーの処理を管理するクラスです。
        /// </summary>
        /// <param name="mainWindow">
        ///     メインウィンドウのメッセージウィンドウへアクセスする機能を担ったクラスです。
        /// </param>
        /// <param name="ownerForm">
        ///     エラー表示を行うダイアログ、メッセージボックスの所有者として設定するウィンドウです。
        /// </param>
        ///--------------------------------------------------------
        public ErriManager(MainWindow mainWindow, Form ownerForm)
        {
            // Attaches the UserMessage handler so that polling-timer messages start reaching the
            // tracked errors.
            SetMainWindow(mainWindow);
            OwnerForm = ownerForm;
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     保持しているリソースを開放します。
        /// </summary>
        ///--------------------------------------------------------
        public void Dispose()
        {
            if (_mainWindow != null)
            {
                // Detach first so no polling message arrives while or after the lists are emptied.
                _mainWindow.UserMessage -= UserMessage;
            }

            AllDeleteErrors();
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     アプリケーションが立ち上がったら最初に読み込まれるウィンドウをセットします。
        /// </summary>
        /// <param name = "form" />メインウィンドウ| 拡張ウィンドウ。
        ///--------------------------------------------------------
        public void SetMainWindow(MainWindow mainWindow)
        {
            if (mainWindow == null)
            {
                // Passing null detaches the handler from the current window, skipped if that
                // window is already disposed; a non-null window only gets the handler attached.
                if (_mainWindow != null && _mainWindow.IsDisposed == false)
                {
                    _mainWindow.UserMessage -= UserMessage;
                }
            }
            else
            {
                mainWindow.UserMessage += UserMessage;
            }

            _mainWindow = mainWindow;
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     エラーコードを処理します。
        /// </summary>
        /// <param name="teErri"></param>
        ///--------------------------------------------------------
        public void ShowErriError(teERRI teErri)
        {
            if (teERRI.ERRI_NONE != teErri)
            {
                // A code already tracked is reused; a new one is created as a normal, not
                // disconnected, error with a valid time of 0.
                ErriError erriError = FindErriError(teErri) ?? CreateErriError(teErri, false, 0);
                // An error whose processing already succeeded is not processed again.
                if (erriError.IsProcessSucceed == false)
                {
                    erriError.Process();
                }
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     設定されている表示順序から次の表示するエラー情報を返します。
        /// </summary>
        /// <returns></returns>
        ///--------------------------------------------------------
        public ErriError GetShowFront()
        {
            ErriError result = null;
            foreach (ErriError erriError in _disconnectErrors)
            {
                if (erriError != null)
                {
                    // The strict comparison keeps the first of equal ShowOrderNum values, and
                    // disconnection entries are scanned first. With orders 3 (disconnected) and 3
                    // (normal) the disconnected one is returned; with 3 and 5 the normal one is.
                    if (result == null || result.ShowOrderNum < erriError.ShowOrderNum)
                    {
                        result = erriError;
                    }
                }
            }
            foreach (ErriError erriError in _normalErrors)
            {
                if (erriError != null)
                {
                    if (result == null || result.ShowOrderNum < erriError.ShowOrderNum)
                    {
                        result = erriError;
                    }
                }
            }
            // A highest order of 0 counts as nothing to show, so null is returned both for empty
            // lists and for entries with no order number.
            if (result == null || result.ShowOrderNum == 0)
            {
                return null;
            }

            return result;
        }

        ///--------------------------------------------------------
        /// <summary>
        ///     エラーリストにあるエラー処理を実行します。
        /// </summary>
        ///--------------------------------------------------------
        public void ErrorProcess(Message msg)
        {
            // Only a trigger-error message seeds ERRI_TRIG; any other message starts the loop with
            // ERRI_NONE and goes straight to polling.
            teERRI eErri = (int)teUSER_MESSAGES.UM_TRIG_ERROR_OCCUR == msg.Msg ? teERRI.ERRI_TRIG : teERRI.ERRI_NONE;

            while (!Program.Aborting)
            {
                // トリガケーブルの確認
                if (_triggerError == null && teERRI.ERRI_TRIG == eErri)
                {
                    // If this trigger dialog ends with anything but Abort, the seed is reset and
                    // the loop starts over. On Abort it falls through to the checks below.
                    _triggerError = CreateErriError(teERRI.ERRI_TRIG, false, ERR_TRIG_CHECK_INTERVAL);
                    if (DialogResult.Abort != _triggerError.Process())
                    {
                        eErri = teERRI.ERRI_NONE;
                        continue;
                    }
                }

                // Stop while any tracked error window is open, so that no second error is raised
                // over it.
                if (IsShowingErriError())
                {
                    break;
                }

                // 切断時のエラーならナンバリング
                if (LogicCtrl.avlcPeekDisconnectedError(ref eErri) != 0)
                {
                    // 切断時エラーの取得に失敗した
                    break;
                }

                // The disconnection peek has overwritten eErri; a value other than ERRI_NONE is
                // handled here as a disconnected error, ahead of any normal error.
                if (teERRI.ERRI_NONE != eErri)
                {
                    ErriError erriError = FindErriError(eErri) ?? CreateErriError(eErri, true, 0);
                    // Stop if this error was already processed or its dialog returned Abort;
                    // otherwise the loop peeks again on the next pass.
                    if (erriError.IsProcessSucceed || DialogResult.Abort == erriError.Process())
                    {
                        break;
                    }
                }
                else
                {
                    // 切断時のエラーがないので、通常エラーを確認！
                    if (_disconnectErrors.Count != 0)
                    {
                        // Normal errors are polled only once no disconnection entry is tracked.
                        break;
                    }

                    // カメラからエラーを読み出して、優先度が一番高いエラーからナンバリングして返す。
                    if (LogicCtrl.avlcPeekError(ref eErri) != 0)
                    {
                        // エラー情報の取得に失敗した
                        break;
                    }

                    // No pending normal error ends the loop.
                    if (eErri == teERRI.ERRI_NONE)
                    {
                        break;
                    }
                    ErriError erriError = FindErriError(eErri) ?? CreateErriError(eErri, false, 0);
                    if (erriError.IsProcessSucceed || DialogResult.Abort == erriError.Process())
                    {
                        break;
                    }
                }

                // Clear the code so the next pass starts from ERRI_NONE and the trigger branch
                // cannot run on a leftover value.
                eErri = teERRI.ERRI_NONE;
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        /// ユーザメッセージを処理する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------
        public void UserMessage(object sender, MessageEventArgs e)
        {
            MessageGuiEventArgs guiEventArgs = e as MessageGuiEventArgs;
            // Only polling-timer GUI messages are handled; any other message is left untouched,
            // with Done unchanged.
            if (guiEventArgs != null && GuiUserMessages.PollingTimer == guiEventArgs.Message)
            {
                // pooling timer処理

                // エラーウィンドウ表示中にリセットヘッドが押されたことを監視するために、
                // ここで、ポーリングタイマを動作させる。
                int count = (int)guiEventArgs.LhsParam;

                // The tick count from LhsParam goes to every tracked error: disconnection entries
                // first, then normal ones, then the trigger error if there is one.
                foreach (ErriError erriError in _disconnectErrors)
                {
                    erriError.Progress(count);
                }
                foreach (ErriError erriError in _normalErrors)
                {
                    erriError.Progress(count);
                }
                if (_triggerError != null)
                {
                    _triggerError.Progress(count);
                }

                // Marks the polling message as handled.
                e.Done = true;
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        /// エラー通知処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------
        public void erriError_NotifyProcess(object sender, ErriNotifyProcessEventArgs e)
        {
            // Defaults to stopping the check; only a trigger error that the camera still reports
            // turns it back on.
            e.IsContinue = false;

            ErriError erriError = sender as ErriError;
            if (erriError != null)
            {
                bool happend = e.Happend;

                // For trigger-kind errors the camera is queried again, and a successful answer
                // decides the outcome. Still present keeps the check going; gone releases
                // _triggerError. If the query returns nonzero, neither IsContinue nor
                // _triggerError changes.
                if ((int)ErriError.ErrorProcessKind.Trigger == ((int)ErriError.ErrorProcessKind.MaskKind & (int)erriError.ProcessKind))
                {
                    // 状態を再確認して、継続チェックを継続・終了する

                    // カメラ状態の取得
                    if (LogicCtrl.avlcCheckCameraError(teERRI.ERRI_TRIG, ref happend) != 0)
                    {
                        // エラー状態の取得に失敗した
                    }
                    else
                    {
                        // エラー状態を取得できたら変更する
                        if (happend)
                        {
                            e.IsContinue = true;
                        }
                        else
                        {
                            // The trigger error is over, so a later trigger message lets
                            // ErrorProcess create a new one.
                            _triggerError = null;
                        }
                    }
                }
                else if (!happend && FindErriError(erriError.Erri) != null)
                {
                    // ビューア上のエラーリストをクリア
                    RemoveError(erriError);
                }

                // エラーの通知
                if ((int)ErriError.ErrorProcessKind.NotifyMainWindow == ((int)ErriError.ErrorProcessKind.MaskNotify & (int)erriError.ProcessKind))
                {
                    // メインウィンドウへエラーを通知する
                    MessageErriEventArgs ee = new MessageErriEventArgs(erriError.Erri,
                                                                       erriError.ProcessKind,
                                                                       e.DialogResult,
                                                                       happend);
                    // The main window's reply sets Done, which gates the delayed camera clear
                    // below; without the notify bit, Done keeps the value the caller put in the
                    // event.
                    _mainWindow.NotifyErriError(ee);
                    e.Done = ee.Done;
                }

                // Clearing happens only when the error is no longer present and no trigger recheck
                // is continuing.
                if (!happend && !e.IsContinue)
                {
                    // エラークリアしたかチェック
                    if ((int)ErriError.ErrorProcessKind.DelayClearError == ((int)ErriError.ErrorProcessKind.MaskClearError & (int)erriError.ProcessKind) && e.Done)
                    {
                        // カメラのエラーのクリア
                        LogicCtrl.avlcClearCameraError(erriError.Erri);

                        // ビューアでエラーフラグのある情報をクリア
                        LogicCtrl.avlcClearError(erriError.Erri);
                    }

                    // すべてのエラーをクリアするかチェック
                    if ((int)ErriError.ErrorProcessKind.AllDelete == ((int)ErriError.ErrorProcessKind.MaskDelete & (int)erriError.ProcessKind))
                    {
                        // Empties both lists; _triggerError is held outside them and is not
                        // affected.
                        AllDeleteErrors();
                    }
                }
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        /// エラーを生成して返します。
        /// </summary>
        /// <param name="eErri"></param>
        /// <param name="isDiscconected"></param>
        /// <param name="errorValidTime"></param>
        /// <returns></returns>
        ///--------------------------------------------------------
        public ErriError CreateErriError(teERRI eErri, bool isDiscconected, int errorValidTime)
        {
            // OwnerForm is read at creation time, so assigning the property later affects only
            // errors created afterwards.
            ErriError erriError = new ErriError(eErri, isDiscconected, errorValidTime, OwnerForm);
            // Every created error reports its outcome through erriError_NotifyProcess.
            erriError.NotifyProcess += erriError_NotifyProcess;

            AddError(erriError);

            return erriError;
        }
        ///--------------------------------------------------------
        /// <summary>
        /// エラーを検索して返します。
        /// </summary>
        /// <param name="eErri"></param>
        /// <returns></returns>
        ///--------------------------------------------------------
        public ErriError FindErriError(teERRI eErri)
        {
            // Disconnection entries are searched first and the first matching code is returned;
            // null when none match.
            foreach (ErriError erriError in _disconnectErrors)
            {
                if (erriError.Erri == eErri)
                {
                    return erriError;
                }
            }
            foreach (ErriError erriError in _normalErrors)
            {
                if (erriError.Erri == eErri)
                {
                    return erriError;
                }
            }

            return null;
        }
        ///--------------------------------------------------------
        /// <summary>
        /// エラー表示中のエラーかどうか返します。
        /// </summary>
        /// <returns></returns>
        ///--------------------------------------------------------
        public bool IsShowingErriError()
        {
            // True if any entry in either list reports IsShowing; _triggerError is not checked.
            foreach (ErriError erriError in _disconnectErrors)
            {
                if (erriError.IsShowing)
                {
                    return true;
                }
            }
            foreach (ErriError erriError in _normalErrors)
            {
                if (erriError.IsShowing)
                {
                    return true;
                }
            }

            return false;
        }
        #region プライベートメソッド
        ///--------------------------------------------------------
        /// <summary>
        ///     エラーの情報をリストに追加します。
        /// </summary>
        /// <param name="erriError">
        ///     エラー情報です。
        /// </param>
        ///--------------------------------------------------------
        private void AddError(ErriError erriError)
        {
            // The kind bits choose the list; a kind other than Disconnected or Normal, such as
            // Trigger, is stored in neither list.
            switch (ErriError.ErrorProcessKind.MaskKind & erriError.ProcessKind)
            {
                case ErriError.ErrorProcessKind.Disconnected:
                    _disconnectErrors.Add(erriError);
                    break;
                case ErriError.ErrorProcessKind.Normal:
                    _normalErrors.Add(erriError);
                    break;
            }
        }

        ///--------------------------------------------------------
        /// <summary>
        /// エラー情報をリストから削除します。
        /// </summary>
        /// <param name="erriError">
        ///     エラー情報です。
        /// </param>
        /// <returns>
        /// エラーの削除に成功すればtrue。
        /// </returns>
        ///--------------------------------------------------------
        private bool RemoveError(ErriError erriError)
        {
            bool result = false;
            // Removes the entry from the list that matches its kind bits; returns false when it
            // was not in that list or its kind belongs to neither list.
            switch (ErriError.ErrorProcessKind.MaskKind & erriError.ProcessKind)
            {
                case ErriError.ErrorProcessKind.Disconnected:
                    result = _disconnectErrors.Remove(erriError);
                    break;
                case ErriError.ErrorProcessKind.Normal:
                    result = _normalErrors.Remove(erriError);
                    break;
            }

            return result;
        }
        ///--------------------------------------------------------
        /// <summary>
        /// すべてのエラーをリストから削除する。
        /// </summary>
        ///--------------------------------------------------------
        private void AllDeleteErrors()
        {
            _disconnectErrors.Clear();
            _normalErrors.Clear();
        }
        #endregion
    }
}
