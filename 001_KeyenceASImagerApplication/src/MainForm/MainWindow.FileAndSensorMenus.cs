/*
 * Exports the camera settings and the summary data to UTF-16 text files, and handles the
 * simulator's end, save and open-file menus, the end-online menu with its optional sensor reboot,
 * sensor initialize and update, and menu items that only raise static events. Both exports follow
 * the same path: read the data, show a save dialog in a loop, and write the file behind a progress
 * form while the main window is disabled. The loop runs again after any write failure and stops
 * only on success or Cancel. The simulator menus and the end-online menu first ask whether to save
 * or reboot, then call Disconnect. End-online can instead close the application to reconnect after
 * the reboot.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Running;
using Keyence.AS.ImagerApplication.Views.Setting;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using Keyence.AS.ImagerApplication.Views.Simulator.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.MainForm
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class MainWindow : KeyDownManualForm, IUserMessage
    {
        #region 変数初期化
        /// <summary>
        /// Exports the camera settings to a text file of the user's choice. The save dialog reopens
        /// after each failed write. A failure to switch the draw mode or to read the sensor program
        /// data ends the export with a warning.
        /// </summary>
        private void tsMenuItemExportSetting_Click(object sender, EventArgs e)
        {
            // The last export folder is read from the registry and only written back after a
            // successful save, so a failed or cancelled export keeps the old folder.
            string saveDir = RegistryOperation.FileFileDlgDir_CameraSetting.StringValue;
            //オブジェクト作成
            FileIoUtility.CreateDirectory(ref saveDir);
            // The default name gets a timestamp, for example IVSensorSetting20240131_235959.
            // DefaultExt adds ".txt" when the user types a name without an extension.
            using (AsSaveFileDialog dialog = new AsSaveFileDialog
            {
                FileName = "IVSensorSetting" + DateTime.Now.ToString("yyyyMMdd_HHmmss"),
                InitialDirectory = saveDir,
                Filter = StringResources.SID_FILE_DESCRIPTION_TXT,
                Title = StringResources.SID_TS_EXPORT_SYSYTEM_SETTING_TITLE,
                PathTooLongMessage = StringResources.SID_BACKUP_SAVE_FAILD,
                PathTooLongTitle = StringResources.SID_APPLICATION_NAME,
                DefaultExt = "txt",
            })
            {
                //保存ダイアログ
                DialogResult backupDlgResult = DialogResult.None;
                // backupDlgResult starts as None and is set to No by both catch blocks, which
                // keeps the loop going and shows the dialog again. Only a successful write (OK) or
                // Cancel ends the loop.
                while ((DialogResult.OK != backupDlgResult) && (DialogResult.Cancel != backupDlgResult))
                {
                    backupDlgResult = dialog.ShowDialog();
                    //「キャンセル」ならば抜ける
                    if (DialogResult.Cancel == backupDlgResult)
                    {
                        // Returning here leaves the draw mode alone, because it has not been
                        // changed yet on this pass.
                        return;
                    }

                    {
                        // WithErrorHandler runs the lambda and, judging by how succeeded is used,
                        // handles any error inside it. If the lambda stops early, succeeded stays
                        // false and that is the only sign of failure.
                        bool succeeded = false;
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            // The draw mode is switched to the bank list before
                            // CameraSettingExport reads its data, and it is switched back to
                            // sensor selecting on every path that follows.
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_BANK_LIST));
                            succeeded = true;
                        });
                        // Even when switching to the bank list failed, the mode is set back to
                        // sensor selecting before the warning, so the display does not stay half
                        // switched.
                        if (!succeeded)
                        {
                            //エラーを取得（あってもなくてもDRAW_MODEは戻すため処理は継続する）
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                            AppCtrl.ShowMessageBox(this, StringResources.SID_TS_EXPORT_SETTING_FAILD,
                                StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The method returns here instead of reopening the dialog, because the
                            // failure lies in the camera state, not in the chosen file.
                            return;
                        }
                    }
                    //カメラ設定出力クラス生成
                    CameraSettingExport cExport = CameraSettingExport.CreateInstance();
                    // The system data and the sensor program data are read again on every pass of
                    // the loop, so each retry writes fresh values. Only the sensor program read
                    // reports success.
                    cExport.ReadSystemData();
                    // If the read fails, the draw mode is restored and the export ends. Nothing
                    // has been written yet, so no file is left behind.
                    if (!cExport.ReadSensorProgramData())
                    {
                        //エラーを取得（あってもなくてもDRAW_MODEは戻すため処理は継続する）
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                        AppCtrl.ShowMessageBox(this, StringResources.SID_TS_EXPORT_SETTING_FAILD,
                            StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //エラーを取得（あってもなくてもDRAW_MODEは戻すため処理は継続する）
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));

                    //読み込み中処理
                    using (FrmProgressBar prog = new FrmProgressBar
                    {
                        Message = StringResources.SID_TS_EXPORT_SETTING_DOING,
                        StartPosition = FormStartPosition.CenterScreen,
                        ShowCancel = false
                    })
                    {
                        // These locals are declared outside the try so that the catch block can
                        // still see saveName and fileAlready for cleanup.
                        string saveName = string.Empty; // 保存ファイル名
                        bool fileAlready = false; // 保存ファイルが存在するか
                        StreamWriter satisticsFile = null; // 保存ファイルのストリーム
                        Encoding satisticsFileEncode = Encoding.Unicode; // ファイルのエンコード
                        try
                        {
                            // dialog.FileName is the full path chosen in the save dialog.
                            saveName = dialog.FileName; // 保存ファイルパス
                            // Encoding.GetEncoding("utf-16") gives little-endian UTF-16 whose
                            // preamble is the byte order mark, and StreamWriter writes that mark
                            // at the start of the new file.
                            satisticsFileEncode = Encoding.GetEncoding("utf-16"); // ファイルのエンコードを設定(UnicodeBOMWithoutはBOMがつかなくなるのでuft-16)
                            // The progress form is shown and repainted before the main window is
                            // disabled. Otherwise its message would not appear while the writing
                            // blocks the UI thread.
                            AppCtrl.Show(prog, this);
                            //メニューを表示してから処理を行う。
                            prog.Refresh();
                            this.Enabled = false;
                            // fileAlready is taken before the StreamWriter creates or truncates
                            // the file, so the IOException handler can tell a file it created from
                            // a file that was there before.
                            fileAlready = File.Exists(saveName);
                            // With append set to false, an existing file is overwritten. System
                            // data comes first and bank data second, each followed by a line
                            // break.
                            using (satisticsFile = new StreamWriter(saveName, false, satisticsFileEncode))
                            {
                                satisticsFile.WriteLine(cExport.GetTextSystemData());
                                satisticsFile.WriteLine(cExport.GetTextBankData());
                                satisticsFile.Close();
                            }
                            //パスを保存
                            RegistryOperation.FileFileDlgDir_CameraSetting.StringValue = Path.GetDirectoryName(saveName);
                            //読み込み終了処理
                            this.Enabled = true;
                            // The form is re-enabled and the progress form is closed before the
                            // completion message, so the message box is not hidden behind the
                            // progress window. The finally block repeats both steps for the error
                            // paths.
                            prog.Close();

                            //通知
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_MSG_COMPLETED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK);
                            // The follow-up check runs only after the file is written and the user
                            // has closed the completion message.
                            OnSettingExportCompeted();
                            // Setting OK ends the save-dialog loop after the using blocks unwind.
                            backupDlgResult = DialogResult.OK;
                        }
                        catch (IOException)
                        {
                            //ファイルが開けません。再度確認してください。
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_SETTING_FAILD, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Only a file created by this failed attempt is deleted. A file that
                            // existed before is kept. A failure to delete is only written to the
                            // error stream, so the warning already shown stays the only message.
                            if (!fileAlready && File.Exists(saveName))
                                try
                                { File.Delete(saveName); }
                                catch (Exception ex)
                                { Console.Error.WriteLine(ex.StackTrace); }
                            // No is neither OK nor Cancel, so the loop reopens the save dialog for
                            // another try.
                            backupDlgResult = DialogResult.No;
                        }
                        catch
                        {
                            //エラーメッセージを表示する
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_SETTING_FAILD, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Any other exception gets the same warning and retry, but the partly
                            // written file is not removed.
                            backupDlgResult = DialogResult.No;
                        }
                        finally
                        {
                            // This runs on every path of the try. It re-enables the main window
                            // even when an exception fired before the success path reached its own
                            // re-enable.
                            this.Enabled = true;
                            prog.Close();
                            prog.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定エクスポート完了時処理
        /// </summary>
        private void OnSettingExportCompeted()
        {
            // In simulation there is no real camera to check, so the Profinet name warning is
            // skipped.
            if (Program.OperationState.IsSimurating)
            {
                return;
            }
            if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                OnSettingExportCompetedV2();
            }
        }

        /// <summary>
        /// 設定エクスポート完了時処理（GuiVersion2.0.0.0以降用）
        /// </summary>
        private void OnSettingExportCompetedV2()
        {
            // フィールドネットワーク設定読み込み
            using (FieldNetworkAccessor fieldNetwork = new FieldNetworkAccessor())
            {
                // Both accessors have to Load before their getters are used, and both are disposed
                // by their using blocks.
                fieldNetwork.Load();
                // プロトコルがProfinet
                if (fieldNetwork.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
                {
                    // カメラ情報読み込み
                    using (CameraSystemInfoAccessor cameraInfo = new CameraSystemInfoAccessor())
                    {
                        // The camera information is loaded only when the protocol is Profinet.
                        cameraInfo.Load();

                        // カメラ名が最大文字数ある場合
                        if (cameraInfo.GetCameraName().Length == LogicCtrl.MAX_MN_STR_LENGTH)
                        {
                            // 警告ダイアログ表示
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK,
                                StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// サマリデータ出力メニュー選択処理
        /// </summary>
        private void tsMenuItemExportData_Click(object sender, EventArgs e)
        {
            //出力実行
            ExecuteSummaryDataExport();
        }

        /// <summary>
        /// サマリデータ出力メニュー選択処理(シミュレータ）
        /// </summary>
        private void tsMenuItemExportDataSim_Click(object sender, EventArgs e)
        {
            //サマリデータ出力チェック
            if (SummaryDataExportSim.CheckValidSummaryData(this))
            {
                //出力実行
                ExecuteSummaryDataExport();
            }
        }

        /// <summary>
        /// サマリデータ出力実行
        /// </summary>
        private void ExecuteSummaryDataExport()
        {
            // The history is fetched through avlcGetHistory only while the inspection settings
            // view is current. If that call fails, the export is abandoned before any dialog
            // opens.
            if (_vsasettingView == _currentView)
            {
                // 現在表示している画面が検査設定の場合は統計処理を実行させてから表示する
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetHistory());
                    succeeded = true;
                });
                if (!succeeded)
                {
                    // Returning here leaves no dialog or file behind.
                    return;
                }
            }

            //サマリデータ出力クラス生成
            SummaryDataExport export = SummaryDataExport.CreateInstance();
            //データ読込
            if (!export.InitDataExport()) return;
            //読込
            export.ReadHistGramData();
            // The histogram and statistics are read once, before the dialog. Every retry of the
            // save loop writes the same data.
            export.ReadStatisticsData();
            //保存ダイアログ
            string saveDir = RegistryOperation.FileFileDlgDir_SummaryData.StringValue;
            //オブジェクト作成
            FileIoUtility.CreateDirectory(ref saveDir);
            // Same dialog setup as the setting export, but the default name starts with
            // SummaryData, and it uses the summary-data registry folder.
            using (AsSaveFileDialog dialog = new AsSaveFileDialog
            {
                FileName = "SummaryData" + DateTime.Now.ToString("yyyyMMdd_HHmmss"),
                InitialDirectory = saveDir,
                Filter = StringResources.SID_FILE_DESCRIPTION_TXT,
                Title = StringResources.SID_TS_EXPORT_STATISTICS_TITLE,
                PathTooLongMessage = StringResources.SID_BACKUP_SAVE_FAILD,
                PathTooLongTitle = StringResources.SID_APPLICATION_NAME,
                DefaultExt = "txt",
            })
            {
                // Works like the loop in the setting export: a failed write sets No and the dialog
                // reopens, while OK or Cancel ends the loop.
                DialogResult backupDlgResult = DialogResult.None;
                while ((DialogResult.OK != backupDlgResult) && (DialogResult.Cancel != backupDlgResult))
                {
                    // Cancel here leaves without touching the camera, because nothing was changed
                    // before the dialog.
                    backupDlgResult = dialog.ShowDialog();

                    //「キャンセル」ならば抜ける
                    if (DialogResult.Cancel == backupDlgResult)
                    {
                        return;
                    }
                    //読み込み中処理
                    using (FrmProgressBar prog = new FrmProgressBar
                    {
                        Message = StringResources.SID_TS_EXPORT_DATA_DOING,
                        StartPosition = FormStartPosition.CenterScreen,
                        ShowCancel = false,
                    })
                    {
                        // Same cleanup bookkeeping as the setting export: the path, and whether
                        // the file existed before the write.
                        string saveName = string.Empty; // 保存ファイル名
                        bool fileAlready = false; // 保存ファイルが存在するか
                        StreamWriter satisticsFile = null; // 保存ファイルのストリーム
                        Encoding satisticsFileEncode = Encoding.Unicode; // ファイルのエンコード
                        try
                        {
                            saveName = dialog.FileName; // 保存ファイルパス
                            // UTF-16 is used here too, so the file starts with a byte order mark.
                            satisticsFileEncode = Encoding.GetEncoding("utf-16"); // ファイルのエンコードを設定(UnicodeBOMWithoutはBOMがつかなくなるのでuft-16)
                            // The progress form is shown and refreshed before the window is
                            // disabled, so it paints before the blocking write.
                            AppCtrl.Show(prog, this);
                            //メニューを表示してから処理を行う。
                            prog.Refresh();
                            this.Enabled = false;
                            // fileAlready is checked before the StreamWriter opens the file in
                            // overwrite mode.
                            fileAlready = File.Exists(saveName);
                            // Unlike the setting export, these are Write calls, so no line breaks
                            // are added between the blocks. Statistics text comes first, then the
                            // histogram text.
                            using (satisticsFile = new StreamWriter(saveName, false, satisticsFileEncode))
                            {
                                satisticsFile.Write(export.GetTextStatisticsData());
                                satisticsFile.Write(export.GetTextHistGramData());
                                satisticsFile.Close();
                            }
                            //パスを保存
                            RegistryOperation.FileFileDlgDir_SummaryData.StringValue = Path.GetDirectoryName(saveName);
                            //読込終了処理
                            this.Enabled = true;
                            // The form is re-enabled and the progress form closed before the
                            // completion message. The finally block does the same on every path.
                            prog.Close();

                            //通知
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_MSG_COMPLETED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK);
                            // OK ends the loop. Unlike the setting export, no follow-up check runs
                            // after the summary export.
                            backupDlgResult = DialogResult.OK;
                        }
                        catch (IOException)
                        {
                            //ファイルが開けません。再度確認してください。
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_DATA_FAILD, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Only a file created by this attempt is deleted, and an error while
                            // deleting is just logged to the error stream.
                            if (!fileAlready && File.Exists(saveName))
                                try
                                { File.Delete(saveName); }
                                catch (Exception ex)
                                { Console.Error.WriteLine(ex.StackTrace); }
                            // No sends the loop back to the save dialog.
                            backupDlgResult = DialogResult.No;
                        }
                        catch
                        {
                            //エラーメッセージを表示する
                            AppCtrl.ShowMessageBox(this,
                                StringResources.SID_TS_EXPORT_DATA_FAILD, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Other failures also retry, without removing the file.
                            backupDlgResult = DialogResult.No;
                        }
                        finally
                        {
                            // Always runs, so the main window is never left disabled after an
                            // exception.
                            this.Enabled = true;
                            prog.Close();
                            prog.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 統計情報メニュー選択処理  カメラ非接続時に表示するヒストグラム
        /// </summary>
        private void tsMenuItemViewStatisticsInfoSim_Click(object sender, EventArgs e)
        {
            // The histogram form is disposed when the using block ends, whether or not Construct
            // succeeded.
            using (FrmSummaryHistogram histgram = new FrmSummaryHistogram())
            {
                // 画面生成
                if (histgram.Construct(this))
                {
                    // While the modal histogram is open, the settings view's image panel is set to
                    // clear its drawing. The flag is reset after the dialog closes, and
                    // UpdatedData redraws the view as it was before.
                    _vsasettingView.ImageDisplayPanel.ImageDrawClear = true;
                    // モーダルウィンドウ表示
                    AppCtrl.ShowDialog(histgram, this);
                    _vsasettingView.ImageDisplayPanel.ImageDrawClear = false;
                    // 前回の表示に戻す
                    _vsasettingView.UpdatedData();
                }
            }
        }
        #region 追加関数

        /// <summary>
        /// Simulator終了時の処理
        /// </summary>
        private void tsMenuItemEndSim_Click(object sender, EventArgs e)
        {
            // EndSimulatorSaveSetting returns Yes or No when the user saved or chose not to save,
            // or when nothing changed. In those cases the session is disconnected. Cancel and
            // Abort keep the session open, and Abort also covers not simulating and a current view
            // that is not the simulator settings view.
            switch (EndSimulatorSaveSetting())
            {
                case DialogResult.Yes:
                case DialogResult.No:
                    Disconnect();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ビルトインセンサイメージャアプリケーションベースで記録された内容をカメラから削除する。
        /// </summary>
        /// <returns>削除実行結果。削除が必要な場合のみ結果が返る。</returns>
        private EndOnlineResult EndOnline()
        {
            // This result is returned as built when nothing has to be done at the end of the
            // session. The caller reads only CameraRebooting and CloseCanceled from it.
            EndOnlineResult result = new EndOnlineResult();

            // シミュレーション時は何もしない
            if (Program.OperationState.IsSimurating)
            {
                return result;
            }

            // The GUI version is loaded on demand. If loading fails, versionRead stays false and
            // the V2 handling is skipped.
            bool versionRead = Program.HasGuiVersion;
            if (!versionRead)
            {
                versionRead = Program.LoadGuiVersion(false);
            }
            // GUI version 2.0.0.0以降は個別処理を行う（2.1.1.0のみ処理を行うわけではない）
            if (versionRead && Program.GuiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return EndOnlineV2();
            }

            return result;
        }


        /// <summary>
        /// GUI Version 2.0.0.0以降用の切断時処理
        /// </summary>
        private EndOnlineResult EndOnlineV2()
        {
            // Each early return below hands back this unchanged result, so the caller just
            // disconnects.
            EndOnlineResult result = new EndOnlineResult();

            // CDC接続が遮断されている場合は何もしない。
            if (_disconnectedMessageReceived)
            {
                // Once the disconnect message has been received, the camera cannot be queried, so
                // no prompt is shown.
                return result;
            }

            // カメラ状態（メモリ書き込みが完了しているか）取得
            bool memoryWritten = false;
            // CAMERA_STATE_MAX is only an initial value. It is overwritten by avlcGetCameraState,
            // and a non-zero return from that call means failure.
            teCAMERA_STATES cameraState = teCAMERA_STATES.CAMERA_STATE_MAX;
            if (LogicCtrl.avlcGetCameraState(ref memoryWritten, ref cameraState) != 0)
            {
                return result;
            }

            // メモリ書き込みが完了していない場合は何もしない
            if (!memoryWritten)
            {
                // Without a finished memory write there is nothing to apply by rebooting, so the
                // normal disconnect goes ahead.
                return result;
            }

            // GetType here is the accessor's own method, which returns the connection type. Both
            // accessors are loaded before they are read and disposed at the end of the block.
            using (ConnectionInfoAccessor connectInfo = new ConnectionInfoAccessor())
            using (FieldNetworkAccessor fieldNetwork = new FieldNetworkAccessor())
            {
                connectInfo.Load();
                fieldNetwork.Load();

                // LAN接続、かつCAMERA_FIELD_NETWORK_PNIOの場合は確認ダイアログを表示する
                if (connectInfo.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK
                    && fieldNetwork.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
                {
                    // Yes reboots the sensor, No disconnects without rebooting, and Cancel keeps
                    // the session open. Unlike most prompts in this file, it uses MessageBox.Show
                    // directly, not AppCtrl.ShowMessageBox.
                    DialogResult selectedValue = MessageBox.Show(
                        this, StringResources.SID_CONFIRM_MSG_CAMERA_REBOOT_FOR_RESTART_PROFINET,
                        StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (selectedValue == DialogResult.Yes)
                    {
                        // The camera is put into the setting-stopped state before the reboot
                        // command, unless it is already in that state.
                        if (cameraState != teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED)
                        {
                            if (LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED) != 0)
                            {
                                // If the state change or the reboot call fails, the result stays
                                // unflagged and the caller falls back to a plain disconnect.
                                return result;
                            }
                        }

                        if (LogicCtrl.avlcRebootSensor() != 0)
                        {
                            return result;
                        }

                        // CameraRebooting is set only after avlcRebootSensor returned 0.
                        result.CameraRebooting = true;
                    }
                    else if (selectedValue == DialogResult.Cancel)
                    {
                        // A new result is built with only CloseCanceled set, which tells the
                        // caller to stay connected.
                        result = new EndOnlineResult
                        {
                            CloseCanceled = true
                        };
                        return result;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Simulator保存設定の内容を保存するか
        /// </summary>
        /// <returns>
        /// Yes:保存
        /// No:保存しない
        /// Cancel:キャンセル
        /// </returns>
        private DialogResult EndSimulatorSaveSetting()
        {
            // The current view must be the simulator settings view. It is used below both for the
            // image panel and for reloading the simulator file text.
            VsaSettingViewSim settingView = _currentView as VsaSettingViewSim;
            //シミュレートしていない場合もしくは検査設定画面ではない場合は処理終了
            if (!Program.OperationState.IsSimurating || settingView == null)
            {
                // Abort means there is nothing to ask. Every caller in this file treats it like
                // Cancel and does nothing.
                return DialogResult.Abort;
            }

            bool succeeded = false;
            UInt32 changed = 0;
            // avlcCompareSimulatorSetting fills changed with bit flags, and zero means no
            // differences. If the comparison fails, the method returns Abort without asking the
            // user.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareSimulatorSetting(ref changed));
                succeeded = true;
            });
            if (!succeeded)
            {
                return DialogResult.Abort;
            }

            // With no changes, Yes is returned without a prompt, so callers go ahead as if the
            // settings had been saved.
            DialogResult result = DialogResult.Yes;
            if (changed != 0)
            {
                result = AppCtrl.ShowMessageBox(
                            this, StringResources.SID_SETTING_CHANGED_SIM, StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes opens the backup dialog, No is passed through, and any other answer (the
                // Cancel button or closing the box) becomes Cancel.
                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            ImageDisplayPanel displayPanel = settingView.ImageDisplayPanel;
                            // The image drawing is cleared while the backup dialog is open. The
                            // finally block restores it even when Construct fails and the method
                            // returns Abort.
                            displayPanel.ImageDrawClear = true;
                            try
                            {
                                //バックアップの結果を取得するため
                                using (FrmBackUp formBackUp = FrmBackUp.CreateInstance())
                                {
                                    if (!formBackUp.Construct())
                                    {
                                        return DialogResult.Abort;
                                    }

                                    // Bit 0 alone decides whether the overwrite message replaces
                                    // the dialog's default. For example, changed = 3 sets it,
                                    // while changed = 2 still shows the prompt but keeps the
                                    // default message.
                                    if ((changed & 0x0001) != 0)
                                    {
                                        formBackUp.OverwriteMessage = StringResources.SID_MSG_SIM_SAVE_DIALOG_IMAGE_LOG_MODIFYED;
                                    }

                                    // Only OK counts as a completed save. After that the view
                                    // reloads its simulator file text and the result stays Yes.
                                    // Any other outcome turns the result into Cancel, so the
                                    // caller does not disconnect.
                                    DialogResult formBackUpResult = ShowInTaskbarDialog(formBackUp, this);
                                    //バックアップ時にリストアされている
                                    if (formBackUpResult == DialogResult.OK)
                                    {
                                        settingView.ReloadSimulatorFileText();
                                    }
                                    else
                                    {
                                        result = DialogResult.Cancel;
                                    }
                                }
                            }
                            finally
                            {
                                displayPanel.ImageDrawClear = false;
                            }
                        }
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        result = DialogResult.Cancel;
                        break;
                }
            }
            // The answer after mapping: Yes, No or Cancel, or Abort if the backup form could not
            // be built.
            DialogResult returnValue = result;

            return returnValue;
        }

        /// <summary>
        /// Simulator画像ファイルメニュー選択処理
        /// </summary>
        private void tsMenuItemOpenIva_Click(object sender, EventArgs e)
        {
            // A new .iva file can be chosen only after the current simulator settings were saved,
            // declined, or found unchanged.
            switch (EndSimulatorSaveSetting())
            {
                case DialogResult.Yes:
                case DialogResult.No:
                    using (AsOpenFileDialog fileDialog = new AsOpenFileDialog
                    {
                        InitialDirectory = RegistryOperation.FileFileDlgDir_Iva.StringValue,
                        Filter = StringResources.SID_FILE_DESCRIPTION_IVA
                    })
                    {
                        // The open dialog reopens until CheckIvaFile accepts the chosen file.
                        // Cancel leaves without disconnecting, even if the settings were already
                        // saved.
                        do
                        {
                            if (DialogResult.Cancel == fileDialog.ShowDialog())
                            {
                                return;
                            }
                        } while (CheckIvaFile(fileDialog.FileName) == false);
                        // The new path is stored before Disconnect runs.
                        Program.SimulationIvaPath = fileDialog.FileName;
                    }
                    Disconnect();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Simulator保存　メニュー選択処理
        /// </summary>
        private void tsMenuItemSaveSim_Click(object sender, EventArgs e)
        {
            // Does nothing unless the simulator settings view is current. Otherwise it runs the
            // view's own save-button handler with this menu's sender and arguments.
            VsaSettingViewSim runningView = _currentView as VsaSettingViewSim;
            if (runningView != null)
            {
                runningView.btnSaveIva_Click(sender, e);
            }
        }

        /// <summary>
        /// 終了メニュー選択処理
        /// </summary>
        private void tsMenuItemEnd_Click(object sender, EventArgs e)
        {
            //終了
            Close();
        }
        #endregion

        #region イベント

        /// <summary>
        /// 統計情報メニューの選択状態が変更されたときに発生します。
        /// </summary>
        [Browsable(true), Category("アクション"),
            Description("統計情報メニューの選択状態が変更されたときに発生します。")
        ]
        public static event System.EventHandler StatisticsInfoClicked = null;

        /// <summary>
        /// 統計情報メニュー選択処理
        /// </summary>
        private void tsMenuItemViewStatisticsInfo_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (StatisticsInfoClicked != null)
            {
                // The event is static, so handlers subscribed from any view are called, and the
                // call is skipped when there are no subscribers.
                StatisticsInfoClicked(sender, e);
            }
        }

        /// <summary>
        /// ツール情報メニューの選択状態が変更されたときに発生します。
        /// </summary>
        [Browsable(true), Category("アクション"),
            Description("ツール情報メニューの選択状態が変更されたときに発生します。")
        ]
        public static event System.EventHandler ToolInfoClicked = null;

        /// <summary>
        /// ツール情報メニュー選択処理
        /// </summary>
        private void tsMenuItemViewToolInfo_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (ToolInfoClicked != null)
            {
                // Same pattern as the statistics event: the static event is raised only when it
                // has subscribers.
                ToolInfoClicked(sender, e);
            }
        }

        /// <summary>
        /// オンライン終了メニュー選択処理
        /// </summary>
        private void tsMenuItemDisconnect_Click(object sender, EventArgs eventArgs)
        {
            // EndOnline decides which of three outcomes follows: stay connected (CloseCanceled),
            // close the application to reconnect after the reboot (CameraRebooting), or a normal
            // disconnect.
            EndOnlineResult result = EndOnline();
            if (result.CloseCanceled)
            {
                // Cancel in the reboot prompt keeps the session open.
                return;
            }

            if (result.CameraRebooting)
            {
                // リブートさせる
                Program.Reconnecting = true;
                // Program.Reconnecting is set before ForceClose, which marks this close as part of
                // a reconnect rather than a plain exit.
                AppCtrl.ForceClose();
            }
            else
            {
                // オンラインを終了させる
                Disconnect();
            }
        }

        /// <summary>
        /// 統計情報をリセットが選択されたときに発生します。
        /// </summary>
        public static event System.EventHandler ResetStatisticsClicked = null;

        /// <summary>
        /// リセットメニュー選択処理
        /// </summary>
        private void tsMenuItemResetStatistics_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (ResetStatisticsClicked != null)
            {
                // Only raises the static reset event. This method does not reset anything itself.
                ResetStatisticsClicked(sender, e);
            }
        }

        /// <summary>
        /// センサ初期化メニュー選択処理
        /// </summary>
        private void tsMenuItemInitializeSensor_Click(object sender, EventArgs e)
        {
            // SettingReLoad is subscribed before InitializeSensorSettings runs, so reload
            // notifications raised during the initialization reach it. The operation object is
            // disposed right after it returns.
            using (SensorInitializeOperation operation = SensorInitializeOperation.CreateInstance(this))
            {
                operation.SettingReLoad += SettingReLoad;
                operation.InitializeSensorSettings();
            }
        }

        /// <summary>
        /// Handler for the operation's SettingReLoad event. After a reload it re-runs the password
        /// setting check with false.
        /// </summary>
        private void SettingReLoad(object sender, EventArgs e)
        {
            // アップデートのチェック
            Program.PasswordManager.UpdatePasswordSettting(false);
        }

        /// <summary>
        /// センサ更新メニュー選択処理
        /// </summary>
        private void tsMenuItemSensorUpdate_Click(object sender, EventArgs e)
        {
            // The bool returned by SensorUpdate is not used by this menu handler.
            SensorUpdate();
        }

        /// <summary>
        /// カメラのファームアップを実行する
        /// 内部処理で確認ダイアログを表示し、続行の選択時にファームアップを実行する
        /// </summary>
        /// <returns>処理がキャンセルされた場合はfalse、それ以外はtrueを返却する</returns>
        private bool SensorUpdate()
        {
            // The operation shows its own confirmation dialog and is disposed when the update
            // ends.
            using (SensorUpdateOperation update = new SensorUpdateOperation(this))
            {
                bool result = update.SensorUpdate();

                // コマンドの実行がに失敗した
                if (!result)
                {
                    // A failed command is reported as true, the same as success. Only a cancelled
                    // update returns false.
                    return true;
                }

                // 処理がキャンセルされた
                if (update.Canceled)
                {
                    // False is returned only when the update reports itself as cancelled, which
                    // means the user declined the confirmation dialog.
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 小さく表示が選択されたときに発生します。
        /// </summary>
        public static event System.EventHandler SmallClicked = null;

        /// <summary>
        /// 小さく表示メニュー選択処理
        /// </summary>
        private void tsMenuItemSmall_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (SmallClicked != null)
            {
                // Only raises the static event. The zoom change itself is up to the subscribers.
                SmallClicked(sender, e);
            }
        }

        /// <summary>
        /// 大きく表示が選択されたときに発生します。
        /// </summary>
        public static event System.EventHandler LargeClicked = null;

        /// <summary>
        /// 大きく表示メニュー選択処理
        /// </summary>
        private void tsMenuItemLarge_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (LargeClicked != null)
            {
                // Only raises the static event, with this menu's sender and arguments.
                LargeClicked(sender, e);
            }
        }

        /// <summary>
        /// 画面全体に表示が選択されたときに発生します。
        /// </summary>
        public static event System.EventHandler FitClicked = null;

        /// <summary>
        /// 画面に合わせて表示メニュー選択処理
        /// </summary>
        private void tsMenuItemFit_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (FitClicked != null)
            {
                // Only raises the static event, like the small and large display handlers.
                FitClicked(sender, e);
            }
        }

        /// <summary>
        /// 検査中に選択中のタスク番号が変わったときに発生します。
        /// </summary>
        public static event System.EventHandler SelectedIndexChanged = null;

        /// <summary>
        /// 結果画面の表示変更メニュー(通過)選択(中)処理
        /// </summary>
        private void tsMenuItemDisplayPatternThrough_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (SelectedIndexChanged != null)
            {
                // The display pattern is set before the event is raised, so subscribers read the
                // new pattern. Without subscribers the pattern is not changed at all.
                SetDisplayPattern(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_THROUGH);
                SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// 結果画面の表示変更メニュー(簡易)選択(中)処理
        /// </summary>
        private void tsMenuItemDisplayPatternSimple_Click(object sender, EventArgs e)
        {
            //選択状態が変更されたときに発生します。
            if (SelectedIndexChanged != null)
            {
                // The Simple menu item selects the FRAME pattern. As with the Through item,
                // nothing changes when the event has no subscribers.
                SetDisplayPattern(teVSA_DISPLAY_PATTERNS.VSA_DISP_PATTERN_FRAME);
                SelectedIndexChanged(sender, e);
            }
        }
        #endregion
        #endregion
    }
}
