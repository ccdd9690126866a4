/*
 * Switches the main window between its running and setting views and does the camera work a switch
 * may need: a password check, saving the network setting on a network-undefined first load,
 * reading the camera state, committing bank settings to flash when leaving the running view, and
 * waiting for FTP transfers before setting mode. ChangeView drives this sequence. It calls
 * OnChangedToSetting, which hands cameras of GUI version 2.00 or later to OnChangingToSettingV2.
 * LoadView rebuilds both views for a camera version and wires their events into the window. Other
 * helpers fill menu texts, fonts, language checks and the menu strip, and the Erri region picks
 * the front error form and exposes a synchronized error event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Setting;
using Keyence.AS.ImagerApplication.Views.Running;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using System.Collections.Generic;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.MainForm.Controls;

namespace Keyence.AS.ImagerApplication.MainForm
{
	public partial class MainWindow : KeyDownManualForm, IUserMessage
	{
		#region Definition of Private Method

		/// <summary>
		/// Returns true when the requested view ends up active, or when the password is refused
		/// while a view is already open. It returns false when the switch fails or the window
		/// disconnects. The steps run in a fixed order: password, network save, camera state read,
		/// flash commit, setting-mode stop, and only then the view swap. Everything before the swap
		/// can cancel the switch while the old view is still intact.
		/// </summary>
		private bool ChangeView(BaseView viewChange, object viewState)
		{
			// The same view is already showing in the same state, so there is nothing to do.
			// viewState is typed object, so == compares references here.
			if (_currentView == viewChange && _currentView != null && viewState == _currentView.CurrentState)
			{
				return true;
			}
			//設定モード変更する場合はtrue
			bool isChangeSettingMode = (viewChange as Keyence.AS.ImagerApplication.Views.Setting.VsaSettingView != null);

			// -- Setting/Running Mode 切替時のパスワード入力 --
			OperationPracticeNetworkUndefine operationMode = Program.OperationState as OperationPracticeNetworkUndefine;

			// A password is asked for when leaving the running view, when entering setting mode,
			// or on a first load in network-undefined operation. Simulation skips the check.
			if (Program.OperationState != null && !Program.OperationState.IsSimurating && (_currentView is Keyence.AS.ImagerApplication.Views.Running.RunningView || isChangeSettingMode || !_isLoaded && !isChangeSettingMode && operationMode != null)
			)
			{
				// The first flag is true only for a loaded window moving to a non-setting view;
				// the second is true only before the first load.
				if (!Program.PasswordManager.CheckUnlockPassword(
					_isLoaded && !isChangeSettingMode,
					!_isLoaded,
					true)) {
					// A refused password on first load leaves no view to show, so the connection
					// is dropped and false is returned. Otherwise the current view simply stays.
					if (_currentView == null) {
						Disconnect();
						return false;
					}
					return true;
				}
			}

			// -- ネットワーク設定の保存＆Reset（Network Undefine 時のみ）--
			if (!_isLoaded && operationMode != null)
			{
				// On a network-undefined first load, the chosen interface and port are written to
				// the camera; the port is narrowed to ushort by the cast.
				NetworkInterfaceInfo networkSetting = operationMode.TargetNetworkInterfaceInfo;
				ushort portNo = (ushort)operationMode.TargetPortNo;
				bool succeeded = false;
				// VerifyAvlc checks the camera call's result code inside
				// ErrorHandler.WithErrorHandler.
				ErrorHandler.WithErrorHandler(delegate {
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcSaveCameraNetwork(ConnectionUtils.ToNetSetting(networkSetting), portNo));
					succeeded = true;
				});
			}

			// -- カメラ状態取得 --
			if (!_isLoaded) {
				// Restores the window state saved in the registry, casting the stored integer
				// straight to FormWindowState.
				WindowState = (FormWindowState)RegistryOperation.FormMainFormStatus.IntValue;
			}
			// CAMERA_STATE_MAX remains if the query does not set prevState. IsCameraStateRunning
			// returns false for it, so the FTP wait would be skipped.
			teCAMERA_STATES prevState = teCAMERA_STATES.CAMERA_STATE_MAX;
			ErrorHandler.WithErrorHandler(delegate {
				bool isRegistering = false;
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref isRegistering, ref prevState));
			});

			// Leaving the running view stops the camera and commits bank settings to flash.
			// Meanwhile a progress form is shown and the window is disabled.
			if (_currentView is Keyence.AS.ImagerApplication.Views.Running.RunningView)
			{
				// Save bank info to flash before stop
				using (FrmProgressBar frm = new FrmProgressBar())
				{
					frm.Message = StringResources.SID_MSG_CONFIRM_BANK_SETTING_ONLY_FLASH_FOR_STOP;
					frm.StartPosition = FormStartPosition.CenterScreen;
					frm.ShowCancel = false;

					try
					{
						AppCtrl.Show(frm, this);
						// Refresh paints the message before the blocking camera calls run on this
						// thread.
						frm.Refresh();

						Enabled = false;
						ErrorHandler.WithErrorHandler(delegate
						{
							// Stop camera
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));

							// Confirm BANK setting only flash
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmBankSettingOnlyFlash());
						});
					}
					finally
					{
						// finally re-enables the window and closes the progress form even when the
						// calls throw.
						Enabled = true;
						frm.Close();
					}
				}
			}

			// -- カメラ停止要求（設定モードへの切り替えのみ）--
			if (isChangeSettingMode && !OnChangedToSetting(this, prevState))
			{
				// A failed stop or FTP wait cancels the switch before the current view is torn
				// down.
				return false;
			}

			// -- 画面切替 --
			{
				// The previous view is kept so it can be constructed again if the new one fails.
				BaseView prevView = _currentView;
				if (prevView != null && !prevView.IsDisposed) {
					prevView.Destruct();
				}

				// At this point the old view is already destructed, so a null or disposed target
				// leaves no current view and reports failure.
				if (viewChange == null || viewChange.IsDisposed) {
					_currentView = null;
					return false;
				}

				// Non-setting views turn auto-lock on and lock the password immediately; the
				// setting view turns auto-lock off.
				if (!isChangeSettingMode) {
					Program.PasswordManager.AutoLock = true;
					Program.PasswordManager.IsPasswordLocked = true;
				} else {
					Program.PasswordManager.AutoLock = false;
				}

				_currentView = viewChange;

				//ランニング画面の場合は、メインストリップを表示させない
				ShowMainStrip(_currentView.ShowMainStrip);

				// When Construct fails, the new view is destructed and the previous view is
				// constructed again with the same viewState. The password lock matching that
				// view's type is then restored.
				if (!_currentView.Construct(viewState)) {
					_currentView.Destruct();
					_currentView = prevView;
					if (_currentView != null)
					{
						_currentView.Construct(viewState);
					}

					if (_currentView is Keyence.AS.ImagerApplication.Views.Setting.VsaSettingView)
					{
						Program.PasswordManager.AutoLock = false;
					}
					else
					{
						Program.PasswordManager.AutoLock = true;
						Program.PasswordManager.IsPasswordLocked = true;
					}

					return false;
				}

				// Reapplies the saved statistics, tool info, running image and manual trigger
				// visibility from the registry. Each Click handler is called directly with its
				// menu item and null args, so it acts on the Checked value just set.
				if (!_currentView.IsDisposed) {
					tsMenuItemViewStatisticsInfo.Checked = Convert.ToBoolean(RegistryOperation.FormVisibleStatistics.IntValue);
					tsMenuItemViewStatisticsInfo_Click(tsMenuItemViewStatisticsInfo, null);

					tsMenuItemViewToolInfo.Checked = Convert.ToBoolean(RegistryOperation.FormVisibleToolInfo.IntValue);
					tsMenuItemViewToolInfo_Click(tsMenuItemViewToolInfo, null);

					bool isRunningImageVisible = Convert.ToBoolean(RegistryOperation.FormVisibleRunningImage.IntValue);
					bool isManualTriggerVisible = Convert.ToBoolean(RegistryOperation.FormVisibleManualTrigger.IntValue);

					tsMenuItemRunningImageShow.Checked = isRunningImageVisible;
					// The Show and Hide items are kept as opposite checks of one stored flag.
					tsMenuItemRunningImageHide.Checked = !isRunningImageVisible;

					tsMenuItemManualTriggerButtonShow.Checked = isManualTriggerVisible;
					tsMenuItemManualTriggerButtonHide.Checked = !isManualTriggerVisible;

					ChangeRunningImageVisible(isRunningImageVisible);
					ChangeManualTriggerVisible(isManualTriggerVisible);
				}

				return true;
			}
		}

		/// <summary>
		/// カメラ状態が実行状態ならtrueを返す。
		/// </summary>
		private static bool IsCameraStateRunning(teCAMERA_STATES cameraState) {
			// Only these three states count as running; any other value, including
			// CAMERA_STATE_MAX, returns false.
			switch (cameraState) {
			case teCAMERA_STATES.CAMERA_STATE_RUNNING:
			case teCAMERA_STATES.CAMERA_STATE_RUNNING_CONFIG:
			case teCAMERA_STATES.CAMERA_STATE_RUNNING_USB:
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// 実行モードから設定モードに切り替える時に呼ばれる処理
		/// </summary>
		/// <param name="owner">自分の持ち主のコントロール</param>
		/// <param name="prevState">変更前のカメラ状態</param>
		/// <returns>成功したらtrue</returns>
		public static bool OnChangedToSetting(System.Windows.Forms.Control owner, teCAMERA_STATES prevState)
		{
			// In simulation no stop is done and the switch succeeds.
			if (Program.OperationState.IsSimurating) {
				return true;
			}

			// Cameras below GUI_VERSION_200 succeed at once through the short-circuit; others go
			// through OnChangingToSettingV2.
			return Program.GuiVersion < LogicCtrl.GUI_VERSION_200 || OnChangingToSettingV2(owner, prevState);
		}

		/// <summary>
		/// GUI通信版数2.00以上のカメラで実行モードから設定モードに切り替える時に呼ばれる処理
		/// </summary>
		/// <param name="owner">自分の持ち主のコントロール</param>
		/// <param name="prevState">変更前のカメラ状態</param>
		/// <returns>成功したらtrue</returns>
		private static bool OnChangingToSettingV2(System.Windows.Forms.Control owner, teCAMERA_STATES prevState) {
			// Only a camera that was running before the switch is checked for pending FTP
			// transfers.
			if (!IsCameraStateRunning(prevState)) {
				return true;
			}

			// -- FTP転送の動作結果をカメラに取りに行く要求が行われているかチェック --
			bool ftpEnabled;
			// The FTP setting is read inside using, so the accessor is disposed before any camera
			// call.
			using (FtpSettingAccessor fsa = new FtpSettingAccessor()) {
				fsa.Load();
				ftpEnabled = fsa.GetEnabled();
			}
			if (!ftpEnabled) {
				return true;
			}

			// -- カメラ停止要求 --
			ErrorHandler.Action wait = null;
			{
				// succeeded is set only after both calls, so it stays false if the delegate stops
				// early.
				bool succeeded = false;
				ushort restCount = 0;
				ErrorHandler.WithErrorHandler(delegate {
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckFtpTransfer(ref restCount));
					succeeded = true;
				});
				if (!succeeded) {
					return false;
				}
				// restCount is the number of transfers still pending. Zero falls through to return
				// true without waiting.
				if (restCount != 0) {
					succeeded = false;
					if (wait == null) {
						wait = delegate {
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcWaitFtpTransfer());
							succeeded = true;
						};
					}
					// Starts the wait on the camera; progress and results then arrive as user
					// messages, handled below.
					ErrorHandler.WithErrorHandler(wait);
					if (!succeeded) {
						return false;
					}

					// --  FTP転送の結果を待つ --
					using (FrmProgressBar frm = new FrmProgressBar()) {
						frm.StartPosition = FormStartPosition.CenterScreen;
						string progressMessageFormat = StringResources.SID_WAIT_FTP_TRANSFER_PROGRESS;
						// The progress text is formatted with the pending count. For example, a
						// restCount of 3 fills the format's placeholder with 3.
						frm.Message = String.Format(progressMessageFormat, restCount);
						frm.MessageLabelHeight = 89;
						frm.ShowCancel = true;
						// Cancel asks the camera to abort the wait; the resulting ABORTED message
						// closes the dialog.
						frm.Canceled += delegate {
							ErrorHandler.WithErrorHandler(delegate {
								ErrorHandler.VerifyAvlc(LogicCtrl.avlcAbortWaitFtpTransfer());
							});
						};
						bool ftpTransferSucceeded = false;

						// Closes the dialog on FINISHED, FAILED or ABORTED, and rewrites the text
						// on PROGRESS. Setting e.Done marks the message as handled. FAILED leaves
						// ftpTransferSucceeded false, which cancels the switch to setting mode,
						// while ABORTED counts as success.
						EventHandler<MessageEventArgs> onFtpTransfer = (object sender, MessageEventArgs e) =>
						{
							switch (e.Message)
							{
							case teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_FINISHED: // カメラに転送結果を要求し、正常終了したことを受け取った
								ftpTransferSucceeded = true;
								frm.Close();
								e.Done = true;
								break;

							case teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_FAILED:   // カメラに転送結果を要求し、正常終了しているがに失敗を受け取った
								frm.Close();
								e.Done = true;
								break;

							case teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_PROGRESS: // カメラに転送結果を要求し、転送中であることを受け取った
								// LhsParam carries the count shown in the updated progress text.
								IntPtr progressCount = e.LhsParam;
								frm.Message = String.Format(progressMessageFormat, progressCount);
								e.Done = true;
								break;

							case teUSER_MESSAGES.UM_WAIT_FTP_TRANSFER_ABORTED:  // 結果待ち動作を中断した
								ftpTransferSucceeded = true;
								frm.Close();
								e.Done = true;
								break;
							}
						};

						// Subscribed before ShowDialog so messages during the modal loop reach the
						// handler, and removed in finally so the closure over this form is
						// released.
						Program.MainWindow.UserMessage += onFtpTransfer;
						try {
							AppCtrl.ShowDialog(frm, owner);
						}
						finally {
							Program.MainWindow.UserMessage -= onFtpTransfer;
						}
						// The result is set by whichever completion message closed the dialog.
						return ftpTransferSucceeded;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Disposes both existing views and creates fresh ones for cameraVersion. The running view
		/// is created only outside simulation, so each later use of _runningView is null-guarded.
		/// Both views send ChangingView to CurrentView_ChangingView and report image display menu
		/// changes to the two menu update handlers.
		/// </summary>
		private void LoadView(CameraVersion cameraVersion)
		{
			// 画像表示以外の場所に、Parentが親にしているPanelが有ると
			// フォーカスの関係でParentをFormにしている画面がうごかなくなる為
			// 以下の処理で次の画面を開く前にPanelを削除しなければならない
			if (_runningView != null)
			{
				// Removed from the form's Controls before disposal, as the comment above requires.
				Controls.Remove(_runningView);
				_runningView.Dispose();
				_runningView = null;
			}

			if (_vsasettingView != null)
			{
				Controls.Remove(_vsasettingView);
				_vsasettingView.Dispose();
				_vsasettingView = null;
			}

			if (!Program.OperationState.IsSimurating)
			{
				_runningView = ViewFactory.CreateRunningViewInstance(cameraVersion);
				_runningView.ChangingView += this.CurrentView_ChangingView;
			}

			_vsasettingView = ViewFactory.CreateVsaSettingViewInstance(cameraVersion);
			_vsasettingView.ChangingView += this.CurrentView_ChangingView;

			//高さを調整してもビジュアル上見えないので、画面内に配置してから
			//visibleをfalseにする方式で調整している
			_vsasettingView.Dock = System.Windows.Forms.DockStyle.Fill;
			// The setting view is docked to fill its panel and starts hidden.
			_vsasettingView.Visible = false;

			if (_runningView != null)
				pnlMain.Controls.Add(_runningView);

			pnlMain.Controls.Add(_vsasettingView);

			if (_runningView != null)
				_runningView.ImageDisplayPanel.MenuStateChanged += TsMenuItemUpdate;

			_vsasettingView.ImageDisplayPanel.MenuStateChanged += TsMenuItemUpdate;

			if (_runningView != null)
				_runningView.ImageDisplayPanel.MenuStateSaveImageChanged += TsMenuItemSaveImageUpdate;

			_vsasettingView.ImageDisplayPanel.MenuStateSaveImageChanged += TsMenuItemSaveImageUpdate;
		}

		/// <summary>
		/// Fills each menu item's text from StringResources; language items instead take their text
		/// from CultureManager for their Lcid.
		/// </summary>
		private void SetStringTable()
		{
			tsMenuItemFile.Text = StringResources.SID_TS_FILE;
			tsMenuItemSave.Text = StringResources.SID_TS_SAVE;
			tsMenuItemOpen.Text = StringResources.SID_TS_OPEN;
			tsMenuItemExport.Text = StringResources.SID_TS_EXPORT;
			tsMenuItemExportSetting.Text = StringResources.SID_TS_EXPORT_SETTING;
			tsMenuItemExportData.Text = StringResources.SID_TS_EXPORT_DATA;
			tsMenuItemExportDataSim.Text = StringResources.SID_TS_EXPORT_DATA_SIM;
			tsMenuItemEnd.Text = StringResources.SID_TS_END;

			tsMenuItemOpenSim.Text = StringResources.SID_TS_OPEN_SIM;
			tsMenuItemSaveSim.Text = StringResources.SID_TS_SAVE_SIM;
			tsMenuItemEndSim.Text = StringResources.SID_TS_END_SIM;

			tsMenuItemView.Text = StringResources.SID_TS_VIEW;
			tsMenuItemViewStatisticsInfo.Text = StringResources.SID_TS_DATA_INFO;
			tsMenuItemViewToolInfo.Text = StringResources.SID_TS_TOOL_INFO;

			tsMenuItemViewStatisticsInfoSim.Text = StringResources.SID_TS_RUN_DATA_INFO_SIM;
			tsMenuItemRuningSimulationHelp.Text = StringResources.SID_TS_SIMULATION_HELP;
			tsMenuItemRuningSimulationHelpShow.Text = StringResources.SID_TS_SHOW;
			tsMenuItemRuningSimulationHelpHide.Text = StringResources.SID_TS_HIDE;

			tsMenuItemSensor.Text = StringResources.SID_TS_SENSOR;
			tsMenuItemDisconnect.Text = StringResources.SID_TS_DISCONNECT;
			tsMenuItemResetStatistics.Text = StringResources.SID_TS_RESET_STATISTICS;
			tsMenuItemInitializeSensor.Text = StringResources.SID_TS_INITILIZE_SETTING;
			tsMenuItemSensorUpdate.Text = StringResources.SID_TS_UPDATE;

			tsMenuItemImage.Text = StringResources.SID_TS_IMAGE;
			tsMenuItemZoom.Text = StringResources.SID_TS_ZOOM;
			tsMenuItemSmall.Text = StringResources.SID_TS_SMALL;
			tsMenuItemLarge.Text = StringResources.SID_TS_LARGE;
			tsMenuItemFit.Text = StringResources.SID_TS_FIT;
			tsMenuItemDisplayPattern.Text = StringResources.SID_TS_DISPLAY_PATTERN;
			tsMenuItemDisplayPatternThrough.Text = StringResources.SID_TS_DISPLAY_PATTERN_STANDARD;
			tsMenuItemDisplayPatternSimple.Text = StringResources.SID_TS_DISPLAY_PATTERN_WINDOW;
			tsMenuItemDisplayPatternZone.Text = StringResources.SID_TS_DISPLAY_PATTERN_TREATMENT;
			tsMenuItemDisplayPatternZone1.Text = StringResources.SID_TS_DISPLAY_PATTERN_TREATMENT_1;
			tsMenuItemDisplayPatternZone2.Text = StringResources.SID_TS_DISPLAY_PATTERN_TREATMENT_2;
			tsMenuItemManualTrigger.Text = StringResources.SID_TS_MANUAL_TRIGGER;
			tsMenuItemCapture.Text = StringResources.SID_TS_CAPTURE;
			tsMenuItemSaveImage.Text = StringResources.SID_TS_SAVE_IMAGE;
			tsMenuItemSaveFolder.Text = StringResources.SID_TS_SAVE_FOLDER;
			tsMenuItemSaveFolderChange.Text = StringResources.SID_TS_CONFIGER_SAVE_IMAGE_DIR;

			tsMenuItemSetting.Text = StringResources.SID_TS_SETTING;
			tsMenuItemManualTriggerButton.Text = StringResources.SID_TS_MANUAL_TRIGGER_BUTTON;
			tsMenuItemManualTriggerButtonShow.Text = StringResources.SID_TS_SHOW;
			tsMenuItemManualTriggerButtonHide.Text = StringResources.SID_TS_HIDE;
			tsMenuItemRunningImage.Text = StringResources.SID_TS_RUNNNIG_IMAGE;
			tsMenuItemRunningImageShow.Text = StringResources.SID_TS_SHOW;
			tsMenuItemRunningImageHide.Text = StringResources.SID_TS_HIDE;

			tsMenuItemLanguage.Text = StringResources.SID_TS_LANGUAGE;
			tsMenuItemLanguageJapanese.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.JapaneseJapan);
			tsMenuItemLanguageEnglish.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.EnglishUnitedStates);
			tsMenuItemLanguageChineseTaiwan.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.ChineseTaiwan);
			tsMenuItemLanguageChineseChina.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.ChineseChina);
			tsMenuItemLanguageGerman.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.GermanGermany);
			// multi-language
			tsMenuItemLanguageItaly.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.Italy);
			tsMenuItemLanguageFrance.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.France);
			tsMenuItemLanguageEspanol.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.Espanol);
			tsMenuItemLanguagePortugal.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.Portugal);
			tsMenuItemLanguageKorean.Text = CultureManager.GetLanguageMenuString(CultureManager.Lcid.Korean);

			tsMenuItemWindow.Text = StringResources.SID_TS_WINDOW;
			tsMenuItemProgramList.Text = StringResources.SID_TS_PROGRAM_LIST;
			tsMenuItemImageLogs.Text = StringResources.SID_TS_IMAGE_HISTORY;
			tsMenuItemIoSetting.Text = StringResources.SID_TS_IO_SETTING;
			tsMenuItemDetailSetting.Text = StringResources.SID_TS_DETAIL_SETTING;

			tsMenuItemHelp.Text = StringResources.SID_TS_HELP;
			tsMenuItemManual.Text = StringResources.SID_TS_MANUAL;
			tsMenuItemVersion.Text = StringResources.SID_TS_VERSION;
		}

		/// <summary>
		/// Each language item gets FontManager's font for its own Lcid. The same fonts are kept in
		/// _customFonts, one per language item in the same order.
		/// </summary>
		private void SetCustomFont()
		{
			#region メニューのフォント設定

			//設定するフォントは、表示言語名のフォント
			tsMenuItemLanguageJapanese.Font = FontManager.GetLanguageFont(CultureManager.Lcid.JapaneseJapan);
			tsMenuItemLanguageEnglish.Font = FontManager.GetLanguageFont(CultureManager.Lcid.EnglishUnitedStates);
			tsMenuItemLanguageChineseTaiwan.Font = FontManager.GetLanguageFont(CultureManager.Lcid.ChineseTaiwan);
			tsMenuItemLanguageChineseChina.Font = FontManager.GetLanguageFont(CultureManager.Lcid.ChineseChina);
			tsMenuItemLanguageGerman.Font = FontManager.GetLanguageFont(CultureManager.Lcid.GermanGermany);
			// multi-language
			tsMenuItemLanguageItaly.Font = FontManager.GetLanguageFont(CultureManager.Lcid.Italy);
			tsMenuItemLanguageFrance.Font = FontManager.GetLanguageFont(CultureManager.Lcid.France);
			tsMenuItemLanguageEspanol.Font = FontManager.GetLanguageFont(CultureManager.Lcid.Espanol);
			tsMenuItemLanguagePortugal.Font = FontManager.GetLanguageFont(CultureManager.Lcid.Portugal);
			tsMenuItemLanguageKorean.Font = FontManager.GetLanguageFont(CultureManager.Lcid.Korean);

			_customFonts = new Font[] {
				 //多言語
				tsMenuItemLanguageJapanese.Font	
				,tsMenuItemLanguageEnglish.Font	
				,tsMenuItemLanguageChineseTaiwan.Font
				,tsMenuItemLanguageChineseChina.Font	
				,tsMenuItemLanguageGerman.Font
				,tsMenuItemLanguageItaly.Font
				,tsMenuItemLanguageFrance.Font
				,tsMenuItemLanguageEspanol.Font
				,tsMenuItemLanguagePortugal.Font
				,tsMenuItemLanguageKorean.Font
			};
			#endregion
		}

		//ランニングの画面の場合は、MainStripは表示させない
		private void ShowMainStrip(bool show)
		{
			// Adds or removes menuStrip only when needed, so repeated calls with the same value
			// change nothing.
			if (show)
			{
				if (!Controls.Contains(menuStrip))
				{
					Controls.Add(menuStrip);
				}
			}
			else
			{
				if (Controls.Contains(menuStrip))
					Controls.Remove(menuStrip);
			}
		}

		/// <summary>
		/// Checks the one item whose Lcid equals lcid. An Lcid with no item leaves all ten items
		/// unchecked.
		/// </summary>
		private void SetLanguageMenu(CultureManager.Lcid lcid)
		{
			// language menu
			tsMenuItemLanguageJapanese.Checked = (CultureManager.Lcid.JapaneseJapan == lcid);
			tsMenuItemLanguageEnglish.Checked = (CultureManager.Lcid.EnglishUnitedStates == lcid);
			tsMenuItemLanguageChineseTaiwan.Checked = (CultureManager.Lcid.ChineseTaiwan == lcid);
			tsMenuItemLanguageChineseChina.Checked = (CultureManager.Lcid.ChineseChina == lcid);
			tsMenuItemLanguageGerman.Checked = (CultureManager.Lcid.GermanGermany == lcid);
			// multi-language
			tsMenuItemLanguageItaly.Checked = (CultureManager.Lcid.Italy == lcid);
			tsMenuItemLanguageFrance.Checked = (CultureManager.Lcid.France == lcid);
			tsMenuItemLanguageEspanol.Checked = (CultureManager.Lcid.Espanol == lcid);
			tsMenuItemLanguagePortugal.Checked = (CultureManager.Lcid.Portugal == lcid);
			tsMenuItemLanguageKorean.Checked = (CultureManager.Lcid.Korean == lcid);
		}

		#endregion

		#region Erri Error

		/// <summary>
		/// Forwards to the erri manager; before that manager exists, the call does nothing.
		/// </summary>
		public void ShowErriError(teERRI teErri)
		{
			if (_erriManager != null)
			{
				_erriManager.ShowErriError(teErri);
			}
		}

		/// <summary>
		/// Picks the error form with the higher ShowOrderNum from the erri manager's front form and
		/// _frmOftenChangedOccur; a null or disposed form takes no part. For example, an erri form
		/// at 5 and an often-changed form at 7 returns the often-changed form. A final order number
		/// of 0 returns null even if a form was found.
		/// </summary>
		public Form GetShowFrontErrorForm()
		{
			Form frmRet = null;
			uint min = Convert.ToUInt32(0x00000000);

			if (_erriManager != null)
			{
				ErriError error = _erriManager.GetShowFront();
				if (error != null)
				{
					if ((error.Form != null) && (!error.Form.IsDisposed))
					{
						frmRet = error.Form;
						min = error.ShowOrderNum;
					}
				}
			}

			if (_frmOftenChangedOccur != null)
			{
				if (!_frmOftenChangedOccur.IsDisposed)
				{
					// The strict < keeps the erri form when the numbers are equal.
					if ((frmRet == null) || (min < _frmOftenChangedOccur.ShowOrderNum))
					{
						frmRet = _frmOftenChangedOccur;
						min = _frmOftenChangedOccur.ShowOrderNum;
					}
				}
			}

			if (min != Convert.ToUInt32(0x00000000))
				return frmRet;
			else
				return null;
		}

		/// <summary>
		/// Add and remove are marked Synchronized, which locks on this window, so subscribers
		/// changing from several threads do not lose updates to _erriErrorHandler.
		/// </summary>
		public event EventHandler<MessageErriEventArgs> ErriError
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { _erriErrorHandler += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { _erriErrorHandler -= value; }
		}
		#endregion
	}
}
