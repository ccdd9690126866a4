/*
 * Shows a dialog that backs up a camera's memory to a file the user chooses, optionally with
 * logged images, and first shows how much space the backup needs. The static CreateInstance
 * methods pick a simulator form, a FrmBackUpV2 form or this class. Construct then records the
 * camera state and switches a running camera to its USB running state, and OnClosing switches it
 * back. When shown, the form reads size, bank and log counts from LogicCtrl behind a loading bar.
 * Execute asks for a path, starts the backup and opens a progress bar, while progress, completion,
 * cancel and failure arrive as main window messages that update or close that bar and set this
 * form's DialogResult.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    /// <summary>
    /// The constructors are protected, so callers get instances from CreateInstance. Construct
    /// should run before the form is shown, because OnClosing only restores the camera state that
    /// Construct saved; without it _cameraState stays CAMERA_STATE_MAX and nothing is restored.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "GUIクラスは密結合になるのでOMITする。")]
    public class FrmBackUp : Form
    {
        /// <summary>
        /// 単位変換用定数
        /// </summary>
        private const int UNIT_CONVERSION = 1024;
        /// <summary>
        /// 単位切り上げ用定数
        /// </summary>
        private const int UNIT_CELLING = 100;
        /// <summary>
        /// フラグパターン：オン
        /// </summary>
        private const int FLG_TRUE = 1;
        /// <summary>
        /// フラグパターン：オフ
        /// </summary>
        private const int FLG_FALSE = 0;
        /// <summary>
        /// ログバックアップ取得数：ログ取得しない
        /// </summary>
        private const int NO_LOG = -1;

        /// <summary>
        /// コンポーネント一覧
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 説明ラベル
        /// </summary>
        private System.Windows.Forms.Label lblDescriptionBackUp;
        /// <summary>
        /// 「ログ画像を保存する」チェックボックス
        /// </summary>
        protected System.Windows.Forms.CheckBox chkSaveImageLog;
        /// <summary>
        /// 必要サイズラベル
        /// </summary>
        private System.Windows.Forms.Label lblNeedSize;
        /// <summary>
        /// 実行ボタン
        /// </summary>
        private System.Windows.Forms.Button btnExcute;
        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// IV2 データサイズ 画像保存しないペイン数 - 1 (1:カレント)
        /// </summary>
        protected uint _size1;
        /// <summary>
        /// IV2 データサイズ 画像保存ペイン数 - 1
        /// </summary>
        protected uint _size2;
        /// <summary>
        /// IV2 ペイン情報フラグ
        /// </summary>
        protected uint _bankFlags;
        /// <summary>
        /// IV2 保存ログ数
        /// </summary>
        protected short _logCount;
        /// <summary>
        /// IV2 画像保存ペイン数
        /// </summary>
        protected uint _counter;

        /// <summary>
        /// 保存先ファイルパス
        /// </summary>
        private string _saveFilePath;
        /// <summary>
        /// カメラから取得するログ数
        /// </summary>
        private short _getLogCount;
        /// <summary>
        /// データサイズ
        /// </summary>
        private double _sizeNow;
        /// <summary>
        /// プログレスバーフォーム
        /// </summary>
        protected FrmProgressBar _frmProgressBar;
        /// <summary>
        /// バックアップ前のカメラ状態
        /// </summary>
        private teCAMERA_STATES _cameraState;
        /// <summary>
        /// カメラ接続状態
        /// </summary>
        private bool _connected;
        /// <summary>
        /// ログ画像を強制的にバックアップする場合はTrue
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily", Justification = "完全な初期化を行ないたいのでOmitしない。")]
        private readonly bool? _isForceSaveImageLog = null;
        /// <summary>
        /// キャンセルボタンを表示するならTrue。
        /// </summary>
        private readonly bool _isShowCancel;
        /// <summary>
        /// USBメモリに対応するため、USBメモリバックアップフラグを追加
        /// </summary>
        private bool _isVerify;

        #region "WinForm 自動生成コード"

        //Form は、コンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "WinForm")]
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose call, not when the finalizer path
            // passes disposing as false.
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナで必要です。  
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "WinForm")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackUp));
            this.lblDescriptionBackUp = new System.Windows.Forms.Label();
            this.chkSaveImageLog = new System.Windows.Forms.CheckBox();
            this.lblNeedSize = new System.Windows.Forms.Label();
            this.btnExcute = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescriptionBackUp
            // 
            this.lblDescriptionBackUp.AccessibleDescription = null;
            this.lblDescriptionBackUp.AccessibleName = null;
            resources.ApplyResources(this.lblDescriptionBackUp, "lblDescriptionBackUp");
            this.lblDescriptionBackUp.Font = null;
            this.lblDescriptionBackUp.Name = "lblDescriptionBackUp";
            // 
            // chkSaveImageLog
            // 
            this.chkSaveImageLog.AccessibleDescription = null;
            this.chkSaveImageLog.AccessibleName = null;
            resources.ApplyResources(this.chkSaveImageLog, "chkSaveImageLog");
            this.chkSaveImageLog.BackgroundImage = null;
            this.chkSaveImageLog.Font = null;
            this.chkSaveImageLog.Name = "chkSaveImageLog";
            this.chkSaveImageLog.UseVisualStyleBackColor = true;
            this.chkSaveImageLog.CheckedChanged += new System.EventHandler(this.chkSaveImageLog_CheckedChanged);
            // 
            // lblNeedSize
            // 
            this.lblNeedSize.AccessibleDescription = null;
            this.lblNeedSize.AccessibleName = null;
            resources.ApplyResources(this.lblNeedSize, "lblNeedSize");
            this.lblNeedSize.Font = null;
            this.lblNeedSize.Name = "lblNeedSize";
            // 
            // btnExcute
            // 
            this.btnExcute.AccessibleDescription = null;
            this.btnExcute.AccessibleName = null;
            resources.ApplyResources(this.btnExcute, "btnExcute");
            this.btnExcute.BackgroundImage = null;
            this.btnExcute.Font = null;
            this.btnExcute.Name = "btnExcute";
            this.btnExcute.UseVisualStyleBackColor = true;
            this.btnExcute.Click += new System.EventHandler(this.btnExcute_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmBackUp
            // 
            this.AcceptButton = this.btnExcute;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExcute);
            this.Controls.Add(this.lblNeedSize);
            this.Controls.Add(this.chkSaveImageLog);
            this.Controls.Add(this.lblDescriptionBackUp);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackUp";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// バックアップ上書き確認メッセージ
        /// </summary>
        public string OverwriteMessage { get; set; }

        #region イベントハンドラ

        /// <summary>
        /// フォームロード時に呼ばれるイベント
        /// </summary>
        /// <param name="e">イベント情報</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "返却型EventArgにメッセージが無いため。")]
        protected override void OnLoad(EventArgs e)
        {
            // In the designer the method returns before the main window subscription and string
            // setup, so design-time rendering does not touch Program.MainWindow.
            if (this.DesignMode)
            {
                return;
            }
            base.OnLoad(e);
            // The backup reports progress and results through main window messages, so this
            // handler must be attached before Execute starts a backup; OnClosing detaches it
            // again.
            Program.MainWindow.UserMessage += this.MainWindow_UserMessage;
            this.SetStringTable();
            // The form stays invisible until OnShownProcess has the size figures and sets Opacity
            // back to 1, so the user never sees an empty size label.
            this.Opacity = 0;
        }

        /// <summary>
        /// ダイアログが表示された
        /// </summary>
        /// <param name="e">イベント</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "WinForm")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "GUIクラスは密結合になるのでOMITする。")]
        protected override void OnShown(EventArgs e)
        {
            // This loading bar is separate from _frmProgressBar and lives only while the backup
            // data info is read.
            using (FrmProgressBar frmProgressBar = new FrmProgressBar { Message = StringResources.SID_MESSAGE_STORAGE_BACKUP_DATA_INFO })
            {
                bool succeeded = false;
                try
                {
                    // Shows the loading bar and disables this form so it cannot be closed while
                    // the LogicCtrl call below blocks.
                    this.ShowBackupDataInfoLoading(frmProgressBar);
                    ErrorHandler.WithErrorHandler(
                        delegate
                        {
                            // The call fills _size1, _size2, _bankFlags, _logCount and _counter by
                            // ref; Execute and the size label both depend on these values.
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBackupDataInfo(ref _size1, ref _size2, ref _bankFlags, ref _logCount, ref _counter));
                            // succeeded becomes true only if the delegate reaches this line, that
                            // is, only if VerifyAvlc returns normally after the LogicCtrl call.
                            succeeded = true;
                        });
                }
                finally
                {
                    // Runs in finally so the form is re-enabled and the loading bar closed even
                    // when the read throws.
                    this.CloseBackupDataInfoLoading(frmProgressBar);
                }

                // 失敗した場合は、フォームを閉じて終了
                if (!succeeded)
                {
                    // On failure the form closes before OnShownProcess and base.OnShown run, so
                    // the dialog never becomes visible.
                    this.Close();
                    return;
                }
            }


            // Runs only after a successful read, because it turns the fetched sizes into the label
            // text.
            this.OnShownProcess();

            base.OnShown(e);
        }

        /// <summary>
        /// ダイアログが表示された 後続処理
        /// </summary>
        protected virtual void OnShownProcess()
        {
            // When no forced value was given, the checkbox follows the saved registry state, where
            // any value other than 0 counts as checked; otherwise the forced value wins.
            this.chkSaveImageLog.Checked =
                (this._isForceSaveImageLog == null) ?
                    (RegistryOperation.FileBackupSaveImageLogState.IntValue != FLG_FALSE) :
                    (bool)this._isForceSaveImageLog;
            if (this._isForceSaveImageLog != null)
            {
                // A forced choice is shown but locked so the user cannot change it.
                this.chkSaveImageLog.Enabled = false;
            }
            // With image logs the _size2 figure is used, otherwise _size1, scaled by
            // GetSizeString; chkSaveImageLog_CheckedChanged repeats this whenever the box changes.
            this._sizeNow = this.GetSizeString(chkSaveImageLog.Checked ? (ulong)this._size2 : (ulong)this._size1);
            this.lblNeedSize.Text = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    StringResources.SID_BACKUP_LBL_NEED_SIZE,
                    this._sizeNow);
            // Makes the form visible now that its contents are filled in, matching the Opacity 0
            // set in OnLoad.
            this.Opacity = 1;
        }

        /// <summary>
        /// フォーム クローズの直前に呼ばれるイベント
        /// </summary>
        /// <param name="e">イベント情報</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "WinForm")]
        protected override void OnClosing(CancelEventArgs e)
        {
            // A disposed form skips the camera state restore and the unsubscribe and only lets the
            // base class finish closing.
            if (this.IsDisposed)
            {
                base.OnClosing(e);
                return;
            }

            // UI状態を戻す
            ErrorHandler.WithErrorHandler(
                delegate
                {
                    // メモリバックアップの場合状態を変更したので、元に戻す。
                    if (this._cameraState == teCAMERA_STATES.CAMERA_STATE_RUNNING)
                    {
                        // _cameraState holds the state Construct saw before it switched a running
                        // camera to CAMERA_STATE_RUNNING_USB, so this puts the camera back into
                        // running.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(this._cameraState));
                    }
                });

            // Detaches the handler so a closed form no longer receives backup messages from the
            // main window.
            Program.MainWindow.UserMessage -= this.MainWindow_UserMessage;
            base.OnClosing(e);
        }
        #endregion

        #region コントロールイベントハンドラ

        /// <summary>
        /// 実行ボタン が押された
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void btnExcute_Click(object sender, EventArgs e)
        {
            // The button only starts Execute; the dialog stays open until a backup message closes
            // it.
            this.Execute();
        }

        #endregion

        #region メソッド
        /// <summary>
        /// バックアップを実行する
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes", Justification = "Disposeを実施しているパターンはユーザーが「キャンセル」「OK(正常)」の２パターンあるため。")]
        protected virtual void Execute()
        {
            // frmのインスタンス生成直後から、収録する場合があるのでformのインスタンス生成後にセット
            // ユーザー保管場所取得
            this._isVerify = false;
            // The starting folder comes from the registry and is handed to CreateDirectory by ref,
            // so the dialog opens in whatever path that helper leaves in the variable.
            string backupDirUser = this.LoadBackUpDir();
            FileIoUtility.CreateDirectory(ref backupDirUser);

            // The proposed file name is the current local time in yyyyMMdd_HHmmss form, and
            // DefaultExt adds the iva extension when the user types none.
            using (var showDialog = new AsSaveFileDialog
                {
                    Filter = StringResources.SID_FILE_DESCRIPTION_IVA,
                    InitialDirectory = backupDirUser,
                    FileName = DateTime.Now.ToString(@"yyyyMMdd_HHmmss", System.Globalization.CultureInfo.CurrentCulture),
                    PathTooLongMessage = StringResources.SID_BACKUP_SAVE_FAILD,
                    PathTooLongTitle = StringResources.SID_APPLICATION_NAME,
                    DefaultExt = "iva",
                })
            {
                // Hook for subclasses to adjust the dialog before it opens; the base version does
                // nothing.
                this.SetAsSaveFileDialogProperty(showDialog);

                // The loop shows the save dialog again after every failed backup start, until the
                // user cancels or a start succeeds.
                DialogResult result = DialogResult.None;
                while (DialogResult.OK != result && DialogResult.Cancel != result)
                {
                    result = showDialog.ShowDialog();
                    if (DialogResult.Cancel == result)
                    {
                        // Cancelling the save dialog leaves Execute without saving the folder or
                        // opening the progress bar, so the backup dialog stays open for another
                        // try.
                        return;
                    }

                    // The path is stored in a field because SaveBackUpDir and the completion
                    // handler in MainWindow_UserMessage need it later.
                    this._saveFilePath = showDialog.FileName;
                    //データ保存後にレジストリに保存する。
                    if (this._isForceSaveImageLog == null)
                    {
                        // The checkbox choice is saved only when it was not forced, so a forced
                        // value never overwrites the user's remembered setting.
                        RegistryOperation.FileBackupSaveImageLogState.IntValue = (chkSaveImageLog.Checked ? FLG_TRUE : FLG_FALSE);
                    }
                    // Without image logs the log count sent to the camera is NO_LOG (-1); with
                    // them it is the _logCount read in OnShown.
                    this._getLogCount = chkSaveImageLog.Checked ? this._logCount : (short)NO_LOG;
                    // This only starts the backup. Its progress and outcome come back as main
                    // window messages handled in MainWindow_UserMessage while the progress bar
                    // below is open.
                    if (this.ExecuteBackupMemory(this._saveFilePath, this._bankFlags, this._getLogCount, this._counter))
                    {
                        // Setting OK before break keeps result consistent with the loop condition;
                        // break exits the loop either way.
                        result = DialogResult.OK;
                        break;
                    }

                    // No is neither OK nor Cancel, so the loop opens the save dialog again and the
                    // user can choose another path.
                    result = DialogResult.No;
                }
            }

            //ユーザーフォルダ保存
            this.SaveBackUpDir(this._saveFilePath);
            // The using keeps its own reference to the new bar, so it is still disposed after
            // CloseProgressBarForm sets the field to null.
            using (this._frmProgressBar = new FrmProgressBar())
            {
                // OnBackUpCameraMemoryProgress later replaces this message with the same text plus
                // a step figure.
                this._frmProgressBar.Message = StringResources.SID_BACKUP_MSG_PROGRESS;
                // _isShowCancel comes from the constructor; the overloads without that argument
                // pass true.
                this._frmProgressBar.ShowCancel = this._isShowCancel;
                //進捗バーのプログレスはコールバック関数で最大数が変更されるため初期0で初期化しておく。
                this._frmProgressBar.MaxValue = 0;
                // The bar's cancel only asks LogicCtrl to stop; the
                // UM_BACKUP_CAMERA_MEMORY_CANCELED message then closes the bar.
                this._frmProgressBar.Canceled += this.BackupCancel;

                // Blocks until a finished, canceled or failed message closes the bar through
                // CloseProgressBarForm.
                AppCtrl.ShowDialog(this._frmProgressBar, this);
            }
        }

        /// <summary>
        /// バックアップ先ユーザーディレクトリを読み込む。
        /// </summary>
        /// <returns>ユーザーディレクトリ</returns>
        protected virtual string LoadBackUpDir()
        {
            // Subclasses may override this to read the folder from another place.
            return RegistryOperation.FileFileDlgDir_Iva.StringValue;
        }

        /// <summary>
        /// バックアップ先ユーザーディレクトリを保存する。
        /// </summary>
        /// <param name="saveFilePath">バックアップファイル</param>
        protected virtual void SaveBackUpDir(string saveFilePath)
        {
            // Only the folder part of the chosen file is stored, and Execute uses it as the next
            // starting folder.
            RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(saveFilePath);
        }

        /// <summary>
        /// Sets the AsSaveFileDialog object's own property before executing.
        /// </summary>
        /// <param name="fileDialog">showDialog</param>
        protected virtual void SetAsSaveFileDialogProperty(AsSaveFileDialog fileDialog)
        {
            // Dummy Implementation to inherit.
        }

        /// <summary>
        /// Execution the Backup memory.
        /// </summary>
        /// <param name="saveFilePath">Save file path</param>
        /// <param name="bankFlags">bank flags</param>
        /// <param name="getLogCount">get log count</param>
        /// <param name="counter">save logs's bank counter</param>
        /// <returns>True:Succeeded, False:Failed.</returns>
        protected virtual bool ExecuteBackupMemory(string saveFilePath, uint bankFlags, short getLogCount, uint counter)
        {
            // Same pattern as OnShown: succeeded turns true only when VerifyAvlc returns normally,
            // and false makes Execute show the save dialog again.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                       delegate
                       {
                           // bankFlags and counter come straight from avlcGetBackupDataInfo;
                           // getLogCount is either that call's log count or NO_LOG.
                           ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupCameraMemory(saveFilePath, bankFlags, getLogCount, counter));
                           succeeded = true;
                       });
            return succeeded;
        }

        /// <summary>
        /// Backup memory finished.
        /// </summary>
        /// <param name="saveFilePath">Save file path</param>
        /// <returns>True:Succeeded, False:Failed.</returns>
        protected virtual bool BackupMemoryFinished(string saveFilePath)
        {
            // Hook called after a completed backup; returning false makes the dialog close with
            // DialogResult.No instead of OK. The base version always reports success.
            return true;
        }

        /// <summary>
        /// バックアップキャンセル処理
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void BackupCancel(object sender, EventArgs e)
        {
            // Any error from the cancel request goes to ErrorHandler; a cancel that is accepted is
            // confirmed later by the canceled message.
            ErrorHandler.WithErrorHandler(
                       delegate
                       {
                           // Requests that LogicCtrl stop the running backup.
                           ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelBackupCameraMemory());
                       });
        }
        #endregion

        /// <summary>
        /// メインフォームからのメッセージを受け取る
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">メッセージ</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "後続処理に渡す情報がVerifyが当たっているか否か程度の情報しか無いため。")]
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // e.Done is set for each backup message handled here; other messages fall through to
            // default untouched.
            switch (e.Message)
            {
                // A finished backup shows the completion message and then closes this form with a
                // result that depends on BackupMemoryFinished.
                case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_FINISHED:
                    // ここでprogress form がdisposing している途中で表示すると、「キャンセル」ボタンが表示される。
                    this.CloseProgressBarForm();
                    // The message box is owned by this form and appears only after the progress
                    // bar has been closed.
                    AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_USB_BACKUP_COMPLETED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // A false result from the hook turns a completed backup into DialogResult.No
                    // for the caller.
                    if (!this.BackupMemoryFinished(this._saveFilePath))
                    {
                        e.Done = true;
                        this.DialogResult = DialogResult.No;
                        this.Close();
                        break;
                    }

                    // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                    e.Done = true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                // LhsParam carries the step and RhsParam its figure; both go to
                // OnBackUpCameraMemoryProgress.
                case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_PROGRESS:
                    this.OnBackUpCameraMemoryProgress((long)e.LhsParam, (long)e.RhsParam);
                    e.Done = true;
                    break;
                // A cancel only closes the progress bar; this form stays open so the user can
                // start again.
                case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_CANCELED:
                    this.CloseProgressBarForm();
                    e.Done = true;
                    break;
                // A failure always closes the progress bar and this form with DialogResult.No.
                case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_FAILED:
                    this.CloseProgressBarForm();
                    // _isVerify is set once the BACKUP_STEP_DATA_ALL step has been reported; a
                    // failure before that closes without the warning.
                    if (this._isVerify)
                    {
                        // Verifyまで行って失敗した場合、Message表示。
                        // こちらももprogress form がdisposing している途中で表示すると、「キャンセル」ボタンが表示される。
                        AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_USB_BACKUP_FAILED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    e.Done = true;
                    this.DialogResult = DialogResult.No;
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// バックアップ処理中のステップの処理
        /// </summary>
        /// <param name="lLhsParam">当該ステップのステップ番号</param>
        /// <param name="lRhsparam">バンク数情報</param>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily", Justification = "読み違えないように意味を込めて変数を用意する。")]
        private void OnBackUpCameraMemoryProgress(long lLhsParam, long lRhsparam)
        {
            // Each step rebuilds the whole bar message from SID_BACKUP_MSG_PROGRESS, five spaces
            // and a formatted figure, so messages never pile up.
            switch ((teBACKUP_STEPS)lLhsParam)
            {
                // The figure is three times RhsParam, capped at 96: RhsParam 10 gives 30, and 40
                // gives 120, which is capped to 96.
                case teBACKUP_STEPS.BACKUP_STEP_BANK:
                    this._frmProgressBar.Message =
                        StringResources.SID_BACKUP_MSG_PROGRESS +
                        "     " + string.Format(
                                          System.Globalization.CultureInfo.CurrentCulture,
                                          StringResources.SID_BACKUP_PROGRESS_MSG_SETTING,
                                          Math.Min(96L, (3 * lRhsparam)));
                    this._frmProgressBar.Refresh();
                    break;
                // Once all banks are done the figure is fixed at 96, the same cap as above.
                case teBACKUP_STEPS.BACKUP_STEP_BANK_ALL:
                    this._frmProgressBar.Message =
                        StringResources.SID_BACKUP_MSG_PROGRESS +
                        "     " + string.Format(
                                          System.Globalization.CultureInfo.CurrentCulture,
                                          StringResources.SID_BACKUP_PROGRESS_MSG_SETTING,
                                          96);
                    this._frmProgressBar.Refresh();
                    break;
                // The common step shows 100, taken from UNIT_CELLING.
                case teBACKUP_STEPS.BACKUP_STEP_COMMON:
                    this._frmProgressBar.Message =
                        StringResources.SID_BACKUP_MSG_PROGRESS +
                        "     " + string.Format(
                                          System.Globalization.CultureInfo.CurrentCulture,
                                          StringResources.SID_BACKUP_PROGRESS_MSG_SETTING,
                                          UNIT_CELLING);
                    this._frmProgressBar.Refresh();
                    break;
                // Image log progress shows RhsParam unchanged, in the image message instead of the
                // setting message.
                case teBACKUP_STEPS.BACKUP_STEP_PICTURE_LOG:
                    this._frmProgressBar.Message =
                        StringResources.SID_BACKUP_MSG_PROGRESS +
                        "     " + string.Format(
                                          System.Globalization.CultureInfo.CurrentCulture,
                                          StringResources.SID_BACKUP_PROGRESS_MSG_IMAGE,
                                          lRhsparam);
                    this._frmProgressBar.Refresh();
                    break;
                // Marks that the data step has passed, so a later failure message shows the
                // warning box.
                case teBACKUP_STEPS.BACKUP_STEP_DATA_ALL:
                    this._isVerify = true;
                    break;
                // These steps leave the bar unchanged.
                case teBACKUP_STEPS.BACKUP_STEP_PICTURE_LOG_ALL:
                case teBACKUP_STEPS.BACKUP_STEP_VERIFY:
                    break;
            }
        }

        /// <summary>
        /// 「ログ画像を保存する」 CheckのCheckedChangedイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void chkSaveImageLog_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes the needed size for the new checkbox state, with the same _size2 or
            // _size1 choice as OnShownProcess.
            this._sizeNow = this.GetSizeString(chkSaveImageLog.Checked ? (ulong)this._size2 : this._size1);
            this.lblNeedSize.Text = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    StringResources.SID_BACKUP_LBL_NEED_SIZE,
                    this._sizeNow);
        }

        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        /// <param name="isForceSaveImageLog">
        /// 画像ログを強制的に保存する場合は true、選択させる場合は false。null の場合は強制的に切り替えない。
        /// アイコンの切り替わりで使用する。
        /// </param>
        /// <param name="isShowCancel">プログレスバーの「キャンセル」ボタンを表示する場合は <c>true</c>。</param>
        /// <param name="isTopMost">面前表示するなら true。</param>
        /// <returns><see cref="FrmBackUp"/> のインスタンス。</returns>
        public static FrmBackUp CreateInstance(bool? isForceSaveImageLog, bool isShowCancel, bool isTopMost)
        {
            // The simulator form is chosen before any GUI version check, and it receives only
            // isShowCancel and isTopMost.
            if (Program.OperationState.IsSimurating)
            {
                return FrmBackUpSim.CreateInstance(isShowCancel, isTopMost);
            }

            int guiVersion = GetGuiVersion();
            // Version GUI_VERSION_200 or higher gets FrmBackUpV2; lower versions, and a version
            // that cannot be loaded, get this class.
            if (guiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new FrmBackUpV2(isForceSaveImageLog, isShowCancel)
                {
                    TopMost = isTopMost,
                };
            }

            return new FrmBackUp(isForceSaveImageLog, isShowCancel)
            {
                TopMost = isTopMost,
            };
        }

        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        /// <param name="isForceSaveImageLog">
        /// 画像ログを強制的に保存する場合は true、選択させる場合は false。null の場合は強制的に切り替えない。
        /// アイコンの切り替わりで使用する。
        /// </param>
        /// <returns><see cref="FrmBackUp"/> のインスタンス。</returns>
        public static FrmBackUp CreateInstance(bool? isForceSaveImageLog)
        {
            // Same choice as the overload above, without TopMost and with the cancel button shown
            // by default.
            if (Program.OperationState.IsSimurating)
            {
                return FrmBackUpSim.CreateInstance();
            }

            int guiVersion = GetGuiVersion();
            if (guiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new FrmBackUpV2(isForceSaveImageLog);
            }
            return new FrmBackUp(isForceSaveImageLog);
        }

        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        /// <returns><see cref="FrmBackUp"/> のインスタンス。</returns>
        public static FrmBackUp CreateInstance()
        {
            // Same choice again, with no forced image log choice.
            if (Program.OperationState.IsSimurating)
            {
                return FrmBackUpSim.CreateInstance();
            }

            int guiVersion = GetGuiVersion();
            if (guiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new FrmBackUpV2();
            }
            return new FrmBackUp();
        }

        /// <summary>
        /// GUI Version を取得する。
        /// </summary>
        /// <returns>GUI Version</returns>
        private static int GetGuiVersion()
        {
            // The cached version is used when present; otherwise one load is tried.
            bool hasValue = Program.HasGuiVersion;
            if (false == hasValue)
            {
                hasValue = Program.LoadGuiVersion();
            }

            // If loading fails the version falls back to GUI_VERSION_100, which selects this class
            // in CreateInstance.
            int guiVersion = LogicCtrl.GUI_VERSION_100;
            if (hasValue)
            {
                guiVersion = Program.GuiVersion;
            }

            return guiVersion;
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="isForceSaveImageLog">ログ画像を強制的にバックアップする場合はTrue</param>
        /// <param name="isShowCancel">キャンセルボタンを表示するならTrue。</param>
        protected FrmBackUp(bool? isForceSaveImageLog, bool isShowCancel)
        {
            // InitializeComponent must run first because FontManager.SetCultureFont works on the
            // controls it creates.
            this.InitializeComponent();
            FontManager.SetCultureFont(this);
            this._size1 = 0;
            this._size2 = 0;
            this._bankFlags = 0;
            this._logCount = 0;
            this._counter = 0;
            this._saveFilePath = string.Empty;
            // NO_LOG until Execute picks a real count from the checkbox.
            this._getLogCount = NO_LOG;
            this._isForceSaveImageLog = isForceSaveImageLog;
            this._isShowCancel = isShowCancel;
            this._connected = false;
            // CAMERA_STATE_MAX is not CAMERA_STATE_RUNNING, so OnClosing restores nothing unless
            // Construct has stored a running state.
            this._cameraState = teCAMERA_STATES.CAMERA_STATE_MAX;
            this._isVerify = false;
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="isForceSaveImageLog">ログ画像を強制的にバックアップする場合はTrue</param>
        protected FrmBackUp(bool? isForceSaveImageLog)
            :
            this(isForceSaveImageLog, true)
        {
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        protected FrmBackUp()
            :
            this(null, true)
        {
        }

        /// <summary>
        /// 映像を取得
        /// </summary>
        /// <returns>成功フラグ</returns>
        public bool Construct()
        {
            // Construct reports success only if both camera calls pass VerifyAvlc; a caller should
            // not show the form when it returns false.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(
                delegate
                {
                    // Stores the connection flag and the state before any change; OnClosing later
                    // reads _cameraState to undo the switch.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref this._connected, ref this._cameraState));
                    if (this._cameraState == teCAMERA_STATES.CAMERA_STATE_RUNNING)
                    {
                        // Only a running camera is switched; other states are left alone, and
                        // OnClosing leaves them alone too.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_RUNNING_USB));
                    }

                    succeeded = true;
                });

            return succeeded;
        }

        /// <summary>
        /// 言語毎のStringの設定
        /// </summary>
        private void SetStringTable()
        {
            // 説明
            this.lblDescriptionBackUp.Text = StringResources.SID_BACKUP_MSG_DESCRIPTION;
            // ログ画像を保存する
            this.chkSaveImageLog.Text = StringResources.SID_BACKUP_CHK_SAVE_IMGLOG;
            // 実行
            this.btnExcute.Text = StringResources.SID_BACKUP_BTN_EXCUTE;
            // 閉じる
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;

            // The window title is set last, after the control texts.
            this.Text = StringResources.SID_BACKUP_TITLE;
        }

        /// <summary>
        /// 単位換算した文字列を取得する
        /// </summary>
        /// <param name="size">サイズ</param>
        /// <returns>正規化された数値</returns>
        private double GetSizeString(ulong size)
        {
            // Divides by 1024 and rounds up to two decimals: 1000 gives 0.9765625, then 97.65625,
            // ceiling 98, result 0.98; 1536 gives exactly 1.5.
            double size2 = size / (double)UNIT_CONVERSION;
            size2 = Math.Ceiling(size2 * UNIT_CELLING);
            return size2 / UNIT_CELLING;
        }

        /// <summary>
        /// プログレスバーフォームを閉じる
        /// </summary>
        private void CloseProgressBarForm()
        {
            // Several messages can try to close the bar, so the null and IsDisposed checks make
            // repeat calls do nothing.
            if (this._frmProgressBar != null && !this._frmProgressBar.IsDisposed)
            {
                // Releases mouse capture held by the bar before it closes.
                this._frmProgressBar.Capture = false;
                this._frmProgressBar.Close();
                // Clearing the field makes later calls skip; the bar's disposal is left to the
                // using in Execute.
                this._frmProgressBar = null;
            }
        }

        /// <summary>
        /// データサイズの読み込みダイアログを表示する。
        /// </summary>
        /// <param name="frm">ダイアログにするフォーム。</param>
        protected virtual void ShowBackupDataInfoLoading(FrmProgressBar frm)
        {
            // Shows the bar modelessly over the form that contains this control, and repaints it
            // at once so it is visible before the blocking LogicCtrl call.
            AppCtrl.Show(frm, this.FindForm());
            frm.Refresh();

            // 閉じるボタンを無効に設定
            this.Enabled = false;
        }

        /// <summary>
        /// データサイズの読み込みダイアログを閉じる。
        /// </summary>
        /// <param name="frm">ダイアログ。</param>
        protected virtual void CloseBackupDataInfoLoading(FrmProgressBar frm)
        {
            // 閉じるボタンを有効に設定
            this.Enabled = true;

            // The form is re-enabled before the bar closes, so it can respond again when control
            // returns to OnShown.
            frm.Close();
        }
    }
}
