/*
 * Handles the menu commands of the tool auto-tuning screen: saving registered images to an IVM
 * file, counting registered images across tools, adding images from monitor logs or IVA/IVP files,
 * deleting a registered image, and showing an image or the registered master. Most device calls go
 * through LogicCtrl inside ErrorHandler.WithErrorHandler. A local succeeded flag is set as the
 * delegate's last statement, so it is true only when every call before it completed. Deleting one
 * of several images backs up TAT data, starts tuning with the DELETED type and sets
 * _isDeletePicture. TunineFileSuccess later reads and clears that flag, restores the TAT backup
 * when the message reports failure, and shows the finish message. State shared across calls
 * includes _selectFileName, _addImageType, _frmSelectLogPicture, _frmProgressBar and
 * _isLogProgress.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    /// <summary>
	/// ツール自動チューニング管理クラス
    /// </summary>
    public partial class ToolAutoTuningManager : StateList<ToolAutoTuningManager.State>
    {
        #region [ Process ]

        /// <summary>IVMファイル保存ボタンクリック</summary>
        private void SaveIvmFile()
        {
            //IVMファイルを保存がNOの場合は何もしない
            if (System.Windows.Forms.DialogResult.No == AppCtrl.ShowMessageBox(
                StringResources.SID_IVM_SAVE_MSG_IVM_SAVE,
                StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question)) return;

            //ファイルを保存先
            string dataPath = RegistryOperation.FileFileDlgDir_Ivm.StringValue;
            // dataPath is passed by ref, so the dialog's initial directory is whatever value
            // CreateDirectory leaves in the variable, not necessarily the raw registry value.
            FileIoUtility.CreateDirectory(ref dataPath);

            DialogResult drSaveFileDialog;
            FrmProgressBar frmProgressBar;
            // The suggested file name comes from the setting only when an IVM file was loaded and
            // the TAT target exists; in every other case the default name is used.
            using (AsSaveFileDialog fileDialog
                = new AsSaveFileDialog
                {
                    Filter = StringResources.SID_FILE_DESCRIPTION_IVM,
                    InitialDirectory = dataPath,
                    FileName = (IsLoadIvmFile && IsTatFileTargetExsit)
                        ? GetIvmFileName(FileNameType.SettingFileName)
                        : GetIvmFileName(FileNameType.DefaultFileName),
                    //[File IO パス長文字数制限]
                    PathTooLongMessage = StringResources.SID_BACKUP_SAVE_FAILD,
                    PathTooLongTitle = StringResources.SID_APPLICATION_NAME,
                    DefaultExt = "ivm"
                })
            {
                // The loop reopens the dialog until a save succeeds (OK) or the user cancels; a
                // failed save sets No, which keeps the loop going.
                drSaveFileDialog = DialogResult.None;
                while ((DialogResult.OK        != drSaveFileDialog)
                        && (DialogResult.Cancel != drSaveFileDialog))
                {
                    //ダイアログの表示
                    drSaveFileDialog = fileDialog.ShowDialog();

                    //ダイアログで「Cancel」が選択された時にウィンドウを閉じる
                    if (DialogResult.Cancel == drSaveFileDialog)
                    {
                        // Cancel leaves at once, so the registry directory is not updated and no
                        // progress form is created.
                        return;
                    }

                    //ファイル保存中の[進捗表示]
                    frmProgressBar = new FrmProgressBar
                    {
                        Message = StringResources.SID_IVM_SAVE_FILE_SAVING,
                        StartPosition = FormStartPosition.CenterScreen,
                        ShowCancel = false,
                        MaxValue = 0
                    };
                    // The form has no cancel button and MaxValue 0; Refresh paints it before the
                    // save call, which runs on this same thread and blocks it.
                    AppCtrl.Show(frmProgressBar);
                    frmProgressBar.Refresh();

                    // succeeded becomes true only if the save call and its verification both
                    // complete inside the delegate.
                    bool succeeded = false;
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        string targetPath = fileDialog.FileName;
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSaveIvmRegisteredImage(targetPath));
                        succeeded = true;
                    });

                    // The progress form is closed and disposed on both success and failure, before
                    // the result is checked.
                    frmProgressBar.Close();
                    frmProgressBar.Dispose();
                    frmProgressBar = null;

                    if (succeeded)
                    {
                        // OK ends the loop, and the chosen file's folder is stored as the starting
                        // directory for the next save.
                        drSaveFileDialog = DialogResult.OK;
                        //次回表示時のディレクトリを保持
                        RegistryOperation.FileFileDlgDir_Ivm.StringValue = Path.GetDirectoryName(fileDialog.FileName);
                    }
                    else
                    {
                        // No is neither OK nor Cancel, so the same dialog is shown again, still
                        // holding the last chosen file name.
                        drSaveFileDialog = DialogResult.No;
                    }
                }
            }
        }

        /// <summary>
        /// 母数の取得
        /// </summary>
        /// <returns>母数</returns>
        private int GetFileImageCount()
        {
            // Sums OK and NG registered images over every valid color-area, monochrome-area and
            // shape tool by making each one active in turn. For example, tool 2 with 3 OK and 1 NG
            // plus tool 5 with 2 OK and 0 NG gives 6.
            int totalImageCount;

            //TATファイルのカウント用のOKNG数
            totalImageCount = 0;

            // Both accessors are loaded first so that the active index and the per-tool validity
            // and type read below are current.
            _registeredImageAc.Load();
            _vsaSettingAc.Load();
            short oldIndex = _registeredImageAc.GetVsaIndex();
            // Indices run from 1 to VSA_MAX_NUM - 1, so index 0 is never counted.
            for (short i = 1; i < LogicCtrl.VSA_MAX_NUM; i++)
            {
                if (!_vsaSettingAc.GetValid(i))
                {
                    continue;
                }

                // break keeps the three area and shape kinds, and continue skips every other kind.
                switch (_vsaSettingAc.GetType(i))
                {
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    case teVSA_KIND.VSA_KIND_SHAPE:
                        break;
                    default:
                        continue;
                }

                // The delegate captures regIndex, a copy made inside this iteration, rather than
                // the loop variable i itself.
                short regIndex = i;

                bool succeeded = false;
                //エラーハンドリングの実行
                ErrorHandler.WithErrorHandler(delegate
                {
                    LogicCtrl.avlcSetRegressionImageActiveVsaNumber(regIndex);
                    succeeded = true;
                });
                // If switching the active tool fails, 0 is returned at once, the same value as
                // having no images, and the restore step below is not reached.
                if (!succeeded)
                {
                    return 0;
                }

                // Reloading after the switch makes the OK and NG counts belong to the newly active
                // tool.
                _registeredImageAc.Load();
                totalImageCount += _registeredImageAc.GetCountOK() + _registeredImageAc.GetCountNG();
            }

            // The active tool read before the loop is set back unless GetVsaIndex returned 255.
            if (oldIndex != 255)
            {
                // 元のツール番号に戻す
                ErrorHandler.WithErrorHandler(delegate
                {
                    LogicCtrl.avlcSetRegressionImageActiveVsaNumber(oldIndex);
                });
            }

            return totalImageCount;
        }

        /// <summary>
        /// 画像追加のメニュークリック
		/// </summary>
        /// <param name="isReload">再読み込みが必要か</param>
		/// <returns>画像登録が完了したか</returns>
        public bool MenuAddLogImage(bool isReload)
        {
            // _isLogProgress is reset here. If it becomes true while the selection form is shown,
            // regression is not started now and _isFromMenuAddLogImage records the request
            // instead.
            _isLogProgress = false;
            SelectPicture = ShowFrmSelectLogPicture(isReload);
            if (SelectPicture != null)
            {
                if (_isLogProgress == false)
                {
                    SelectPicture.RegressionFinishHandler = RegressionFinishHandler;
                    SelectPicture.RegressionExecute();
                }
                else
                {
                    _isFromMenuAddLogImage = true;
                }

                return true;
            }

            // Form info is cleared only when no picture was selected; a selection returns true
            // without clearing it.
            ClearFormInfo();

            return false;
        }
        /// <summary>
        /// 画像追加のメニュークリック
		/// </summary>
        /// <param name="isReload">再読み込みが必要か</param>
		/// <returns>画像登録が完了したか</returns>
        public bool MenuAddFileImage(bool isReload)
        {
            using (AsOpenFileDialog ofd = new AsOpenFileDialog
            {
                InitialDirectory = RegistryOperation.FileFileDlgDir_IvaIvp.StringValue,
                Filter = StringResources.SID_FILE_DESCRIPTION_IVA_IVP + "|"
                            + StringResources.SID_FILE_DESCRIPTION_IVA + "|"
                            + StringResources.SID_FILE_DESCRIPTION_IVP
            })
            {
                bool showDialog;
                DialogResult ret;
                // With no remembered file, the dialog is always shown and a reload is forced.
                if (string.IsNullOrEmpty(_selectFileName))
                {
                    showDialog = true;
                    isReload = true;
                }
                else
                {
                    // With a remembered file, the dialog is shown only if the last added type was
                    // IVP; otherwise the same file is registered again without asking.
                    ofd.FileName = _selectFileName;
                    showDialog = _addImageType == AddImageType.Ivp;
                }
                while (true)
                {
                    // Skipping the dialog is treated as OK, so the remembered file goes straight
                    // to registration.
                    ret = showDialog ? ofd.ShowDialog(_frmToolAutoTuning) : DialogResult.OK;
                    if (DialogResult.OK != ret)
                    {
                        break;
                    }
                    _selectFileName = ofd.FileName;
                    // After the first attempt, reload and the dialog are forced for every later
                    // pass.
                    ret = FileToRegistPicture(ofd.FileName, isReload, showDialog);
                    isReload = true;
                    showDialog = true;
                    // Cancel and Retry from registration both reopen the dialog. Abort and any
                    // other result return true. Only a non-OK result from the dialog itself leaves
                    // the loop and returns false.
                    if (DialogResult.Cancel == ret)
                    {
                        continue;
					}
                    if (DialogResult.Abort == ret)
                    {
                        return true;
                    }
                    if (DialogResult.Retry == ret)
                    {
                        continue;
                    }
                    return true;
                }
            }

            ClearFormInfo();

            return false;
        }

		/// <summary>
		/// 自動チューニング画面で削除ボタンを押下してプログレスバーの取消を選択した際の処理
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベント データを格納している EventArgs</param>
		private void DeleteTatCancel(object sender, EventArgs e)
		{
			// 実行中の画像削除を取消
			ErrorHandler.WithErrorHandler(delegate
			{
				// Runs when the deletion progress form raises Canceled and asks the device to stop
				// the file-based auto-tuning started by MenuDeleteImage.
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelAutoTuningFromFile()
				);
			});
		}

        /// <summary>
        /// 画像削除メニュー
        /// </summary>
        /// <returns>実行結果</returns>
        public bool MenuDeleteImage()
        {
            //選択表示中の画像（存在しない場合）
            RegressionPicture activePicture = _pnlToolAutoTuning.GetActivePicture();
            // Without a selected picture, the user is told to select one and nothing is deleted.
            if (activePicture == null)
            {
                AppCtrl.ShowMessageBox(_frmToolAutoTuning,
                    StringResources.SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_MSG_SELECT_PIC,
                    StringResources.SID_APPLICATION_NAME);
                return false;
            }

            // 登録画像数に応じて確認メッセージを切り替える
            _registeredImageAc.Load();
            // A total of 1 or less means this deletion empties the registration, so a different
            // confirmation text is used; No is the default button.
            string message = _registeredImageAc.GetTotalCount() <= 1 ? StringResources.SID_MSG_TAT_DELETE_REGISTERED_IMAGE_ALL : StringResources.SID_MSG_TAT_DELETE_REGISTERED_IMAGE;
			if (AppCtrl.ShowMessageBox(_frmToolAutoTuning,
										message,
										StringResources.SID_APPLICATION_NAME,
										MessageBoxButtons.YesNo,
										MessageBoxIcon.Question,
										MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The count is checked again from the same loaded accessor, so both checks agree
                // on which branch runs.
                if (_registeredImageAc.GetTotalCount() <= 1)
                {
                    AppCtrl.ShowMessageBox(_frmToolAutoTuning,
                        StringResources.SID_MSG_TAT_REGISTERED_IMAGE_ALL_REMOVED,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    // On this path, any failed step returns false, but steps that already
                    // completed (such as the device-side delete) stay applied.
                    bool succeeded = false;
                    //エラーハンドリングの実行
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        //指定の適正画像を削除する。
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteRegisteredImage(activePicture.TuningIndex));
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        return false;
                    }

                    //レギュレーション画像UI削除
                    DeletePicture(activePicture);
                    // The UI picture is removed and IsImageChanged is set before the bank setting
                    // is recovered and the registration cleared.
                    IsImageChanged = true;

                    succeeded = false;
                    //エラーハンドリングの実行
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        //指定VSA番号の設定を復元
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverBankSetting(false, ActiveToolData.VsaNo));

                        //全ての登録適正画像を削除する。
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearRegistration());
                        //ツールの設定変更フラグをクリア
                        ActiveToolData.IsSettingChanged = false;
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        return false;
                    }

                    //適正画像削除プログレスバー
                    using (_frmProgressBar = new FrmProgressBar
                    {
                        Message = StringResources.SID_STEP_CHANGER_CANCELING,
                    })
                    {
                        // The modal progress form here shows the canceling message and is disposed
                        // when its dialog closes.
                        AppCtrl.ShowDialog(_frmProgressBar);
                    }
                }
                else
                {
                    // With more than one image, the delete is followed by a TAT backup and a
                    // re-tuning of the remaining images.
                    bool succeeded = false;

                    //エラーハンドリングの実行
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        //指定の適正画像を削除する。
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteRegisteredImage(activePicture.TuningIndex));
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        return false;
                    }

                    //レギュレーション画像UI削除
                    DeletePicture(activePicture);
                    IsImageChanged = true;

                    succeeded = false;

                    //エラーハンドリングの実行
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        //TATデータのバックアップを行う。
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupTATData());
                        // The backup is taken before tuning starts, so that TunineFileSuccess can
                        // recover the TAT data if the tuning reports failure.
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        return false;
                    }

                    succeeded = false;

                    //エラーハンドリングの実行
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        //削除後の登録画像で自動チューニングを実行する。
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoTuningFromFile(teTUNING_TYPES.TUNING_TYPE_DELETED));
                        // Tuning runs with the DELETED type on the images left after the delete.
                        succeeded = true;
                    });
                    if (!succeeded)
                    {
                        return false;
                    }

                    //画像削除中フラグ
                    _isDeletePicture = true;

                    //適正画像削除プログレスバー
                    using (_frmProgressBar = new FrmProgressBar
                    {
                        Message = StringResources.SID_TAT_PANEL_DELETING,
                        MaxValue = 0,
                        ShowCancel = false
                    })
                    {
                        // 「取消」をキャンセルイベントにバインド
						_frmProgressBar.Canceled += new EventHandler(DeleteTatCancel);

						// ShowDialog blocks until the form is closed elsewhere; the Canceled event
						// is bound to DeleteTatCancel even though ShowCancel is false.
						AppCtrl.ShowDialog(_frmProgressBar);
                    }
                }
            }
            else
            {
                return false;
            }

            // true is reached only after the user answered Yes and every device call on the chosen
            // path succeeded.
            return true;
        }

        /// <summary>
        /// 画像表示のメニュークリック
        /// </summary>
        public void MenuDisplayImage()
        {
            //選択表示中の適正画像
            RegressionPicture activePicture = _pnlToolAutoTuning.GetActivePicture();
            // Without a selected picture, only the prompt is shown and form info is not cleared.
            if (activePicture == null)
            {
                AppCtrl.ShowMessageBox(_frmToolAutoTuning,
                    StringResources.SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_MSG_SELECT_PIC,
                    StringResources.SID_APPLICATION_NAME);
                return;
            }

            //適正画像のダイアログを表示
            ShowPictureDisplay(activePicture);
            // Form info is cleared after the picture dialog closes.
            ClearFormInfo();
        }

        /// <summary>
        /// マスタ参照のメニュークリック
        /// </summary>
        public void MenuDisplayMaster()
        {
            // The master view shows the judgment text and the result image, is not a test run, and
            // uses ONE_TOOL_MAX_TAT_PROGRESS as its judgment value, marked valid.
            ToolAutoTuningVsaInfo toolVsaInfo = new ToolAutoTuningVsaInfo(ActiveToolData, false)
            {
                vsaOutlineControl = { JudgmentTextVisible = true },
                ResultImageVisible = true,
                IsTestRun = false
            };

            //テスト実行の最終判定結果を設定
            toolVsaInfo.vsaOutlineControl.JudgmentValue = ONE_TOOL_MAX_TAT_PROGRESS;
            toolVsaInfo.vsaOutlineControl.InvalidJudgment = false;

            using (FrmTestRun frmTestRun
                = FormFactory.CreateFrmTestRunInstance(CameraVersion, FrmTestRun.Type.MasterDisp, toolVsaInfo, _tatImagePanel))
            {
                frmTestRun.TabStop = false;
                frmTestRun.Text = StringResources.SID_AUTO_TUNE_BTN_MASTER_BROWSE;

                bool succeeded = false;

                //エラーハンドリングの実行
                ErrorHandler.WithErrorHandler(delegate
                {
                    // If SetMode returns false or does not complete, the method returns, the form
                    // is disposed by the using block, and the state restore below is skipped.
                    if (frmTestRun.SetMode(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, teDRAW_MODE.DRAW_MODE_REGISTERED_MASTER))
                        succeeded = true;
                });

                if (!succeeded)
                    return;

                // Form info is loaded before the modal dialog and saved after it, so changes made
                // in the dialog are kept.
                LoadFormInfo(frmTestRun);

                AppCtrl.ShowDialog(frmTestRun);

                SaveFormInfo(frmTestRun);
            }
            //設定停止状態・センサ選択の描画モードに戻す
            OwnerImagePanel.ShowMessageRegressionUnregistration = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                // After the dialog, the camera goes back to setting-stopped and the draw mode back
                // to sensor selecting.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
            });

            ClearFormInfo();
        }

        /// <summary>
        /// ログファイルの選択
        /// </summary>
		/// <param name="reload">リロード</param>
        /// <returns>選択適正画像</returns>
        private RegressionPicture ShowFrmSelectLogPicture(bool reload)
        {
            RegressionPicture picture = null;
            // The selection form is reused between calls unless a reload is asked for or none
            // exists yet; an old one is disposed before it is replaced.
            if (reload || _frmSelectLogPicture == null)
            {
                if (_frmSelectLogPicture != null)
                {
                    _frmSelectLogPicture.Dispose();
                }

                // The form may add only the free slots, MAX_REGIST_NUM minus the images already
                // shown; with a limit of 20 and 5 images, that is 15.
                _frmSelectLogPicture = new FrmSelectLogPicture(MAX_REGIST_NUM - _pnlToolAutoTuning.ImageCount);
            }

            // These handlers are attached only while the dialog is open and removed afterwards, so
            // a reused form does not collect duplicate subscriptions.
            _getPictureLogProgress += _frmSelectLogPicture.ThumbnailSimLogPictureLayoutPanel.ProgressThumbnailPicture;
            _getPictureLogFinished += _frmSelectLogPicture.ThumbnailSimLogPictureLayoutPanel.FinishedThumbnailPicture;
            _getPictureLogCanceled += _frmSelectLogPicture.ThumbnailSimLogPictureLayoutPanel.CanceledThumbnailPicture;

            LoadFormInfo(_frmSelectLogPicture);

            DialogResult dr = AppCtrl.ShowDialog(_frmSelectLogPicture, _frmToolAutoTuning);
            if (DialogResult.OK == dr)
            {
                // A picture is built from the selected list as a monitor-log regression only on
                // OK; any other result returns null.
                picture = SimPictureResisted<RegressionPicture>(_frmSelectLogPicture.RegressionPictureList, RegressionType.MonitorLog);
            }

            SaveFormInfo(_frmSelectLogPicture);

            _getPictureLogProgress -= _frmSelectLogPicture.ThumbnailSimLogPictureLayoutPanel.ProgressThumbnailPicture;
            _getPictureLogFinished -= _frmSelectLogPicture.ThumbnailSimLogPictureLayoutPanel.FinishedThumbnailPicture;
            _getPictureLogCanceled -= _frmSelectLogPicture.ThumbnailSimLogPictureLayoutPanel.CanceledThumbnailPicture;

            return picture;
        }

        /// <summary>
        /// ツール用ファイルを判定する
        /// </summary>
		/// <param name="e">WMプライベートメッセージ　メッセージ受け取る引数</param>
        /// <returns>ツール用ファイルの判定</returns>
        private bool TunineFileSuccess(MessageEventArgs e)
        {
            // The result is true except on the deletion path, where a failure report makes it
            // depend on whether the TAT recovery succeeded.
            bool succeeded = true;

            //画像削除後の場合
            if (_isDeletePicture)
            {
                // The flag is cleared first, so a later message is not treated as a deletion
                // result again.
                _isDeletePicture = false;

                //処理が失敗した場合
                if ((Int32)e.LhsParam == 0)
                {
                    // A zero LhsParam marks failure. The backup taken in MenuDeleteImage is
                    // restored, and succeeded then reports the recovery, not the tuning.
                    succeeded = false;

                    //エラーハンドリングの実行
                    ErrorHandler.WithErrorHandler(delegate
                    {
                        //保持しているTATデータを復元
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverTATData());
                        succeeded = true;
                    });
                }

                //登録適正画像を更新
                _pnlToolAutoTuning.UpdateRegisteredImageInfo();
            }

            // The finish message is shown for every call, whether or not a deletion was pending.
            ShowAutoTuneFinishMsg(e, AutoTuneMessage.MessageType.ImageDelete, _frmAutoTuneRegist);

            if (_frmToolAutoTuning != null)
            {
                // If the screen form exists, its buttons are re-enabled and its finish handler
                // runs with empty event arguments.
                _frmToolAutoTuning.ButtonEnabled(true);
                _frmToolAutoTuning.AutoTuneFinishedHandler(null, new ParamEventArgs());
            }

            return succeeded;
        }
        #endregion
    }
}
