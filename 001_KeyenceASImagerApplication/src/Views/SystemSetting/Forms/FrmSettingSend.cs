/*
 * Runs a modal dialog that sends a chosen settings file to the connected camera. Construct asks
 * the operator to confirm, asks for an unlock password when the dialog is read-only, and then asks
 * for the file. In this class, Construct is the only place that sets _filePath, which Load then
 * uses to read the file's bank count, name, I/O type and camera network, and to show its
 * thumbnails. On Send, btnSend_Click checks the choices, stops the camera, starts the recovery and
 * shows a progress dialog. MainWindow_UserMessage then moves the bar and, on the finish or failure
 * message, closes it and sets the result. _cameraState and _changeCameraState, set during the
 * send, let OnCompleted and FormClosed return the camera to its earlier state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
	public class FrmSettingSend : Form
	{
		/// <summary>
		/// Length of the name buffer. avlcGetRecoverDataInfo is told the buffer is MAX_BUFF_LEN + 1
		/// long.
		/// </summary>
		protected const short MAX_BUFF_LEN = 16;
		private const int ICON_WARNING_WIDTH = 40;
		private const int ICON_WARNING_HEIGHT = 40;
		/// <summary>
		/// Weights of the four recovery steps on the progress bar. Together they give a maximum of
		/// 1 + 33 + 33 + 1 = 68, and OnRecoverCameraMemoryProgress maps each step and sub-step into
		/// that range.
		/// </summary>
		private const int RECOVER_STEP_CHECK_COUNT = 1;
		private const int RECOVER_STEP_TRANSFER_COUNT = 33;
		private const int RECOVER_STEP_CONFIRM_COUNT = 33;
		private const int RECOVER_STEP_CONFIRM_ALL_COUNT = 1;
		protected string _filePath;
		protected uint _bankFlags;
		protected short _bankNum;
		protected readonly string _name;
		/// <summary>
		/// Error reported for the file by avlcGetRecoverDataInfo. Anything other than
		/// RECOVER_FILE_ERROR_NONE makes CheckRecoverDataInfo fail.
		/// </summary>
		protected teRECOVER_FILE_ERRORS _err;
		/// <summary>
		/// Extra data read from the file: the I/O type and the camera network settings. The
		/// send-all checks, the option display and UpdateDefaultConnectTarget all read it, and
		/// Dispose releases it.
		/// </summary>
		protected tsRECOVER_EXTEND_INFO _recoverExtendInfo;
		private FrmProgressBar _frmProgressBar;
		private FilePictureLoader _filePictureLoader;
		private bool _connected;
		/// <summary>
		/// Camera state read just before the send stops the camera. It stays at CAMERA_STATE_MAX
		/// until then, and it is the state restored afterwards.
		/// </summary>
		private teCAMERA_STATES _cameraState;
		private bool _changeCameraState;
		private readonly bool _readOnly;
		private readonly ImageDisplayPanel _imageDisplayPanel;
		private readonly Form _owerForm;
		/// <summary>
		/// Last recovery step reported by a progress message. The failure handler reads it to tell
		/// a failure during transfer from other failures.
		/// </summary>
		private teRECOVER_STEPS _recoverStep;

		/// <summary>
		/// Chooses the dialog class. FrmSettingSendV2 is used when simulating or when the GUI
		/// version is at least GUI_VERSION_200; otherwise this class is used.
		/// </summary>
		public static FrmSettingSend CreateInstance(bool readOnly, ImageDisplayPanel imageDisplayPanel,
			Form owerForm)
		{
			// Simuration only
			if (Program.OperationState.IsSimurating)
				return new FrmSettingSendV2(readOnly, imageDisplayPanel, owerForm);

			var guiVersion = Program.GuiVersion;
			if (LogicCtrl.GUI_VERSION_200 <= guiVersion)
				return new FrmSettingSendV2(readOnly, imageDisplayPanel, owerForm);

			return new FrmSettingSend(readOnly, imageDisplayPanel, owerForm);
		}

		private void FrmSettingSend_Load(object sender, EventArgs e)
		{
			// The handler added here is removed in FormClosed. Until then, every recovery message
			// raised by the main window reaches this form.
			Program.MainWindow.UserMessage += MainWindow_UserMessage;

			SetStringTable();

			ClearOptionSetting();

			// Draws the system warning icon into a 40 by 40 bitmap for the option group. The
			// Graphics object is disposed once drawing ends, and the bitmap stays with the picture
			// box.
			var icon = new Bitmap(ICON_WARNING_WIDTH, ICON_WARNING_HEIGHT);
			var graphics = Graphics.FromImage(icon);
			graphics.DrawIcon(SystemIcons.Warning, 0, 0);
			graphics.Dispose();
			picWarning.Image = icon;

			// Reads the file's recovery info. On failure the form is made fully transparent before
			// Close, so it is not seen while it closes.
			if (!CheckRecoverDataInfo())
			{
				Opacity = 0;
				Close();
				return;
			}
			txtFilePath.Text = _filePath;
			txtBankCount.Text = _bankNum.ToString();
			txtMonitorName.Text = _name;

			ShowOptionSetting();
			// Sets the loaded file as the source for FileIoUtility's comparison. btnSend_Click
			// pairs it with SetDestFileAndCompareFile on the same path.
			if (!FileIoUtility.SetSrcFileForCompareFile(_filePath))
			{
				Close();
				return;
			}

			_filePictureLoader = new FilePictureLoader(_filePath);
			pictureLayoutPanel.PictureLoader = _filePictureLoader;
			// A file whose thumbnails fail to load also ends the dialog before the operator can
			// send.
			if (!pictureLayoutPanel.LoadThumbnailPicture())
			{
				Opacity = 0;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FrmSettingSend_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Skips all cleanup once the form has been disposed.
			if (IsDisposed)
				return;

			// OK is set both after a completed send and after a failure message, so either one
			// runs this password update.
			if (DialogResult == DialogResult.OK)
				Program.PasswordManager.UpdatePasswordSettting(false);

			// Returns the camera to its pre-send state whenever the send stopped it, whether it
			// succeeded or was abandoned.
			if (_changeCameraState)
			{
				ErrorHandler.WithErrorHandler(() =>
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(_cameraState));
				});
			}
			Program.MainWindow.UserMessage -= MainWindow_UserMessage;
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			try
			{
				// Read once, so every check and the recovery call below see the same send-all
				// choice.
				var sendAll = SendAllSelected;
				// Image drawing is cleared for the whole send. The finally block and both end
				// messages turn it back off.
				if (null != _imageDisplayPanel)
					_imageDisplayPanel.ImageDrawClear = true;

				// Only a send-all writes the I/O type and network settings, so only then are they
				// checked first.
				if (sendAll)
				{
					if (CameraUtility.IsIoTypeUndefined(_recoverExtendInfo.eIoType))
					{
						// Setting None keeps the dialog open so the operator can correct the choice.
						DialogResult = DialogResult.None;
						AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CAMERA_RESTORE_SETTING_IOTYPE_UNDEFINED,
							StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					if (!CheckNetworkSetting())
					{
						DialogResult = DialogResult.None;
						return;
					}
				}

				// The dialog result is held at None so the form stays open while ConfirmForSendAll
				// runs and while the progress dialog waits for the finish message.
				if (sendAll)
				{
					DialogResult = DialogResult.None;
					if (!ConfirmForSendAll())
						return;
				}

				if (!FileIoUtility.SetDestFileAndCompareFile(_filePath))
					return;

				// Rejects a file that avlcCheckIvaFile reports as incompatible or unreadable
				// before the camera is touched.
				if (!CheckIvaCompatible(_filePath))
					return;

				var succeeded = false;
				ErrorHandler.WithErrorHandler(() =>
				{
					// Saves the connection flag and current state first, so the state can be
					// restored after the camera is switched to the stopped setting state.
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref _connected, ref _cameraState));
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));

					// Set once the camera is stopped, before the readOnly confirmation, so a refusal
					// below still has FormClosed put the camera back into the state read just above.
					// OnCompleted uses it too.
					_changeCameraState = true;

					// In read-only mode, MainWindow.OnChangedToSetting must return true or the
					// send stops here. succeeded stays false, so no progress dialog appears.
					if (_readOnly && !MainWindow.OnChangedToSetting(this, _cameraState))
						return;

					// Starts the recovery. Its progress, completion and failure are handled in
					// MainWindow_UserMessage while the progress dialog below is open.
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcRecoverCameraMemory(_filePath, _bankFlags, sendAll));

					succeeded = true;
				});
				if (!succeeded)
					return;

				// Resets the step before any progress message arrives.
				_recoverStep = teRECOVER_STEPS.RECOVER_STEP_CHECK;
				// The field keeps the progress dialog so the message handler can move its bar and
				// close it. ShowDialog returns once the handler closes it.
				using (_frmProgressBar = new FrmProgressBar())
				{
					_frmProgressBar.Message = StringResources.SID_SETTING_SEND_DOING;
					_frmProgressBar.MaxValue = RECOVER_STEP_CHECK_COUNT + RECOVER_STEP_TRANSFER_COUNT
						+ RECOVER_STEP_CONFIRM_COUNT + RECOVER_STEP_CONFIRM_ALL_COUNT;

					AppCtrl.ShowDialog(_frmProgressBar);
				}
			}
			finally
			{
				if (null != _imageDisplayPanel)
					_imageDisplayPanel.ImageDrawClear = false;
			}
		}

		/// <summary>
		/// Hook for a final confirmation before a send-all. Returning false cancels the send and
		/// leaves the dialog open. This class always agrees.
		/// </summary>
		protected virtual bool ConfirmForSendAll()
		{
			return true;
		}

		private void MainWindow_UserMessage(object sender, MessageEventArgs e)
		{
			switch (e.Message)
			{
				// The send finished: the progress dialog is closed, the image is refreshed, and
				// OnCompleted decides whether the dialog closes with OK.
				case teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_FINISHED:
					if (null != _frmProgressBar && _frmProgressBar.Visible)
						_frmProgressBar.Close();
					if (null != _imageDisplayPanel)
						_imageDisplayPanel.ImageDrawClear = false;
					Program.MainWindow.NewImage();

					var completed = OnCompleted();
					e.Done = true;
					// The send button carries no DialogResult: Mono raises the close events as soon as
					// a modal form's DialogResult is set, which would end this form before the send.
					if (completed)
						DialogResult = DialogResult.OK;
					break;
				case teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_PROGRESS:
					// LhsParam carries the step and RhsParam the sub-step inside it.
					OnRecoverCameraMemoryProgress((int)e.LhsParam, (int)e.RhsParam);
					e.Done = true;
					break;
				case teUSER_MESSAGES.UM_RECOVER_CAMERA_MEMORY_FAILED:
					if (null != _frmProgressBar && _frmProgressBar.Visible)
						_frmProgressBar.Close();
					// When the failure code is 3, the step was transfer, and the source file no
					// longer exists, the main window disconnects. This form's result is left as it
					// is and the image is not refreshed.
					if (3 == (int)e.LhsParam
						&& teRECOVER_STEPS.RECOVER_STEP_TRANSFER == _recoverStep
						&& !File.Exists(_filePath))
					{
						Program.MainWindow.Disconnect();
						e.Done = true;
						break;
					}

					if (null != _imageDisplayPanel)
						_imageDisplayPanel.ImageDrawClear = false;
					Program.MainWindow.NewImage();
					e.Done = true;
					// Any other failure still closes the dialog with OK after the image is
					// refreshed.
					DialogResult = DialogResult.OK;
					break;
			}
		}

		protected FrmSettingSend(bool readOnly, ImageDisplayPanel imageDisplayPanel, Form owerForm)
		{
			InitializeComponent();

			FontManager.SetCultureFont(this);

			_bankFlags = 0;
			_bankNum = 0;
			// Read-only field, so only the constructor assigns it. It is the buffer handed to
			// avlcGetRecoverDataInfo for the name and is shown in the name fields.
			_name = new string('\0', MAX_BUFF_LEN);
			_err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;

			_readOnly = readOnly;
			_imageDisplayPanel = imageDisplayPanel;
			_owerForm = owerForm;

			_connected = false;
			// CAMERA_STATE_MAX marks that no state has been read yet. _changeCameraState stays
			// false until the camera is actually stopped.
			_cameraState = teCAMERA_STATES.CAMERA_STATE_MAX;
			_changeCameraState = false;
		}

		/// <summary>
		/// Reads the check box live. ClearOptionSetting unchecks it at load, so a send-all is off
		/// until the operator picks it.
		/// </summary>
		protected bool SendAllSelected { get { return chkSendAll.Checked; } }

		/// <summary>
		/// Must succeed before the form is shown, since Load reads the path it sets. It returns
		/// false when the operator declines, fails the password check or cancels the file dialog.
		/// </summary>
		public bool Construct()
		{
			var filePath = GetSendDataFile(_readOnly);
			if (string.IsNullOrEmpty(filePath))
				return false;
			_filePath = filePath;
			return true;
		}

		private string GetSendDataFile(bool readOnly)
		{
			Form owerForm = null;
			// A disposed owner form is dropped, and the confirmation box opens without an owner.
			if (null != _owerForm && !_owerForm.IsDisposed)
				owerForm = _owerForm;
			var messageFormat = readOnly
				? StringResources.SID_MSG_CONFIRM_USB_STORAGE_RESTORE_RUNNING
				: StringResources.SID_MSG_CONFIRM_USB_STORAGE_RESTORE_SETTING;
			// The second button is the default, so pressing Enter on the Yes/No confirmation
			// answers No and returns an empty path.
			if (AppCtrl.ShowMessageBox(owerForm, messageFormat, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo,
				MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes) 
				return string.Empty;
			if (readOnly && !Program.PasswordManager.CheckUnlockPassword())
				return string.Empty;

			using (var openFileDialog = new AsOpenFileDialog
			{
				Filter = StringResources.SID_FILE_DESCRIPTION_IVA,
				InitialDirectory = RegistryOperation.FileFileDlgDir_Iva.StringValue
			})
			{
				if (DialogResult.Cancel == openFileDialog.ShowDialog())
					return string.Empty;

				var filePath = openFileDialog.FileName;
				// Saves the chosen folder in the registry so the next file dialog opens there.
				RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(filePath);
				return filePath;
			}
		}

		private void OnRecoverCameraMemoryProgress(int progress, int subProgress)
		{
			// The step is stored even when it matches none of the cases. For example, TRANSFER
			// with subProgress 0 sets the bar to 1 + 0 + 1 = 2, and CONFIRM with subProgress 32
			// sets it to 1 + 33 + 32 + 1 = 67.
			_recoverStep = (teRECOVER_STEPS) progress;
			switch (_recoverStep)
			{
				case teRECOVER_STEPS.RECOVER_STEP_CHECK:
					if (null != _frmProgressBar)
						_frmProgressBar.Value = RECOVER_STEP_CHECK_COUNT;
					break;
				case teRECOVER_STEPS.RECOVER_STEP_TRANSFER:
					if (null != _frmProgressBar)
						_frmProgressBar.Value = RECOVER_STEP_CHECK_COUNT + subProgress + 1;
					break;
				case teRECOVER_STEPS.RECOVER_STEP_CONFIRM:
					if (null != _frmProgressBar)
						_frmProgressBar.Value = RECOVER_STEP_CHECK_COUNT + RECOVER_STEP_TRANSFER_COUNT + subProgress + 1;
					break;
				case teRECOVER_STEPS.RECOVER_STEP_CONFIRM_ALL:
					if (null != _frmProgressBar)
						_frmProgressBar.Value = RECOVER_STEP_CHECK_COUNT + RECOVER_STEP_TRANSFER_COUNT
							+ RECOVER_STEP_CONFIRM_COUNT + RECOVER_STEP_CONFIRM_ALL_COUNT;
					break;
			}
			if (null != _frmProgressBar)
				_frmProgressBar.Refresh();
		}

		private bool CheckIvaCompatible(string filePath)
		{
			// ファイルの互換性チェックと機種名表示
			var modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
			var err = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
			var succeeded = false;
			ErrorHandler.WithErrorHandler(() =>
			{
				// The model name buffer is one longer than MAX_MODEL_STR_LENGTH. The trailing null
				// padding is stripped before the name is shown in the message.
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckIvaFile(filePath, true, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
				if (err == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
					succeeded = true;
			});
			// Only the compatibility error gets a message here. Every other failure returns false
			// quietly.
			if (!succeeded || teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE != err)
			{
				if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == err)
				{
					var message = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE),
						modelName.Replace("\0", string.Empty));
					AppCtrl.ShowMessageBox(this, message, StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return succeeded;
		}

		protected virtual bool CheckRecoverDataInfo()
		{
			var modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
			_err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
			// A fresh info object is created for each read, and the old one is not disposed here.
			_recoverExtendInfo = new tsRECOVER_EXTEND_INFO();
			var succeeded = false;
			ErrorHandler.WithErrorHandler(() =>
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRecoverDataInfo(_filePath, ref _bankFlags, ref _bankNum,
					_name, (short)(MAX_BUFF_LEN + 1),
					modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1),
					ref _err, _recoverExtendInfo));
				succeeded = true;
			});
			if (!succeeded || teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE != _err)
			{
				if (teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE == _err)
				{
					var message = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE),
						modelName.Replace("\0", string.Empty));
					AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return false;
			}

			return true;
		}

		private bool CheckNetworkSetting()
		{
			// A file without camera network settings leaves the network alone, so there is nothing
			// to check.
			if (!_recoverExtendInfo.sCameraNetwork.bEnable)
				return true;

			var succeeded = false;
			var sameSetting = false;
			ErrorHandler.WithErrorHandler(() =>
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareCameraNetwork(
					_recoverExtendInfo.sCameraNetwork.bEnable,
					_recoverExtendInfo.sCameraNetwork.sSetting,
					_recoverExtendInfo.sCameraNetwork.wPortNo, ref sameSetting));
				succeeded = true;
			});
			if (!succeeded)
				return false;
			// When the camera already has the file's network settings, the send goes ahead without
			// further checks.
			if (sameSetting)
				return true;

			var localNetworkInterfaceInfo = Program.OperationState.Connector.LocalNetworkInterfaceInfo;
			var connector = Program.OperationState.Connector;
			var sensorNetwork = _recoverExtendInfo.sCameraNetwork;
			using (var monitorSetting = ConnectionUtils.ToNetSetting(localNetworkInterfaceInfo))
			{
				connector.UpdateSelectableNetworkInterfaceInfos();
				// The list of local interfaces is refreshed first, so a file IP that this PC uses
				// is caught against current addresses.
				if (connector.IsIPAddressUsedByLocalMachine(ConnectionUtils.ToIPAddress(sensorNetwork.sSetting.abyIP)))
				{
					AppCtrl.ShowMessageBox(StringResources.SID_NETWORK_CHECK_RESULT_MSG_PC_USING_IP,
						StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				return CheckNetworkParameter(sensorNetwork.sSetting, sensorNetwork.wPortNo, monitorSetting);
			}
		}

		private bool CheckNetworkParameter(tsNET_SETTING sensorSetting, ushort sensorPortNo, tsNET_SETTING monitorSetting)
		{
			// Reads the setting version from the camera network settings so the parameter check
			// can use it.
			tsSETTING_VERSION settingVersion = null;
			using (var accessor = new CameraNetworkSettingAccessor())
			{
				accessor.Load();
				settingVersion = accessor.GetSettingVersion();
			}

			var succeeded = false;
			ErrorHandler.WithErrorHandler(() =>
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcInitConnectionInfo(monitorSetting));
				// Starts the parameter check. Its result comes back through
				// UM_CHECK_NETWORK_PARAMETER_FINISHED or FAILED while the progress dialog below is
				// open.
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckNetworkParameter(true, sensorSetting, sensorPortNo, true, monitorSetting, settingVersion));
				succeeded = true;
			});

			if (!succeeded)
				return false;

			succeeded = false;
			var checkResult = teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG;
			var checkDetail = teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE;

			using (var frmProgressBar = new FrmProgressBar
			{
				Message = StringResources.SID_CONNECTION_NETWORK_PARAMETER_CHECKING
			})
			{
				// Closes the progress dialog on either message. Only the finished message stores
				// the result and detail and sets succeeded, so a failed message makes the method
				// return false.
				EventHandler<MessageEventArgs> messageHandler = (sender, e) =>
				{
					switch (e.Message)
					{
						case teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FINISHED:
							checkResult = (teNETWORK_CHECK_RESULTS)(int)e.LhsParam;
							checkDetail = (teNETWORK_CHECK_DETAILS)(int)e.RhsParam;
							succeeded = true;
							frmProgressBar.Close();
							e.Done = true;
							break;
						case teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FAILED:
							frmProgressBar.Close();
							e.Done = true;
							break;
					}
				};

				Program.MainWindow.UserMessage += messageHandler;
				try
				{
					AppCtrl.ShowDialog(frmProgressBar, this);
				}
				finally
				{
					// The handler is removed even if ShowDialog throws, so later messages cannot
					// reach a disposed progress dialog.
					Program.MainWindow.UserMessage -= messageHandler;
				}
			}
			if (!succeeded)
				return false;

			// OK passes, NG warns and refuses, and WARNING lets the operator go on with OK. The
			// default button of that question depends on the detail. Any other result refuses.
			switch (checkResult)
			{
				case teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_OK:
					return true;
				case teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG:
					AppCtrl.ShowMessageBox(this, GetNetworkParameterCheckErrorMessage(checkDetail),
						StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				case teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_WARNING:
					return (DialogResult.OK == AppCtrl.ShowMessageBox(this,
						GetNetworkParameterCheckErrorMessage(checkDetail), StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
						ConnectionUtils.GetNetworkParameterCheckDefaultButton(checkDetail)));
				default:
					return false;
			}
		}

		/// <summary>
		/// Maps each check detail to its message. NONE and any unlisted detail fall back to the
		/// enum name.
		/// </summary>
		private static string GetNetworkParameterCheckErrorMessage(teNETWORK_CHECK_DETAILS checkDetail)
		{
			switch (checkDetail)
			{
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_EXIST_IP:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_EXIST_IP;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_IP:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_IP;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_LIMITED_SUBNET:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_SUBNET;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_CAMERA:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_CAMERA:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_LIMITED_PORT_NO:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR:
					return StringResources.SID_MSG_IVA_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR;
				case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE:
				default:
					return checkDetail.ToString();
			}
		}

		/// <summary>
		/// Shows the completion message. After a send-all it also restores the camera state,
		/// disconnects, marks the program as reconnecting and calls AppCtrl.ForceClose, then saves
		/// the file's network as the default connect target.
		/// </summary>
		protected virtual bool OnCompleted()
		{
			AppCtrl.ShowMessageBox(this, SendAllSelected
				? StringResources.SID_CAMERA_REBOOT_MESSAGE_BOX_RESTORE_ALL_COMPLETED
				: StringResources.SID_SETTING_SEND_MSG_COMPLETED,
				StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);

			var succeeded = false;
			ErrorHandler.WithErrorHandler(() =>
			{
				if (SendAllSelected)
				{
					// An inner handler is used so that a failed state restore still lets the
					// disconnect below run.
					if (_changeCameraState)
					{
						ErrorHandler.WithErrorHandler(() =>
						{
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(_cameraState));
						});
					}
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcDisconnect());
					Program.Reconnecting = true;

					AppCtrl.ForceClose();
				}

				succeeded = true;
			});

			if (succeeded && SendAllSelected)
				UpdateDefaultConnectTarget();

			return succeeded;
		}

		protected void UpdateDefaultConnectTarget()
		{
			// Only a file that carries camera network settings changes the saved default target.
			// Its IP and port become the next connection target.
			if (_recoverExtendInfo.sCameraNetwork.bEnable)
			{
				var connectTarget = new ConnectTargetInfo
				{
					IPAddress = ConnectionUtils.ToIPAddress(_recoverExtendInfo.sCameraNetwork.sSetting.abyIP),
					PortNo = _recoverExtendInfo.sCameraNetwork.wPortNo
				};
				ConnectionUtils.SaveDefaultConnectTarget(connectTarget);
			}
		}

		private void SetStringTable()
		{
			lblFilePath.Text = StringResources.SID_SETTING_SEND_LBL_FILE_PATH;
			lblMonitorName.Text = StringResources.SID_SETTING_SEND_SENSOR_NAME;
			lblBankCount.Text = StringResources.SID_SETTING_SEND_LBL_BANK_CNT;
			grpOption.Text = StringResources.SID_SETTING_SEND_GRP_OPTION;
			chkSendAll.Text = StringResources.SID_SETTING_SEND_CHK_SEND_ALL;
			lblIOTypeTitle.Text = string.Format(StringResources.SID_IO_TYPE_LABEL, string.Empty);
			lblIPAddressTitle.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_IPADDRESS;
			lblSubnetMaskTitle.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_SUBNETMASK;
			lblDefaultGatewayTitle.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_GATEWAY;
			lblPortNoTitle.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_PORT;
			lblCameraNameTitle.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_CAMERA_NAME;
			btnSend.Text = StringResources.SID_SETTING_SEND_BTN_SEND;
			btnCancel.Text = StringResources.SID_BTN_CANCEL;
			Text = StringResources.SID_SETTING_SEND_TITLE;
		}

		/// <summary>
		/// Empties every option value and unchecks send-all. Load calls it before the file is read,
		/// so a failed read leaves nothing stale.
		/// </summary>
		private void ClearOptionSetting()
		{
			chkSendAll.Checked = false;
			lblIOTypeValue.Text = string.Empty;
			lblIPAddressValue.Text = string.Empty;
			lblSubnetMaskValue.Text = string.Empty;
			lblDefaultGatewayValue.Text = string.Empty;
			lblPortNoValue.Text = string.Empty;
			lblCameraNameValue.Text = string.Empty;
		}

		/// <summary>
		/// Virtual so subclasses can fill the protected value labels in their own way. The name
		/// shown is the same one shown in the name box.
		/// </summary>
		protected virtual void ShowOptionSetting()
		{
			lblIOTypeValue.Text = CameraUtility.IoTypeToString(_recoverExtendInfo.eIoType);
			ShowOptionSettingNetwork();
			lblCameraNameValue.Text = _name;
		}

		protected virtual void ShowOptionSettingNetwork()
		{
			var sensorNetwork = _recoverExtendInfo.sCameraNetwork;
			if (sensorNetwork.bEnable)
			{
				lblIPAddressValue.Text = ConnectionUtils.FormatIPAddress(
					ConnectionUtils.ToIPAddress(sensorNetwork.sSetting.abyIP));
				lblSubnetMaskValue.Text = ConnectionUtils.FormatIPAddress(
					ConnectionUtils.ToIPAddress(sensorNetwork.sSetting.abyMask));
				var ipAddress = ConnectionUtils.ToIPAddress(sensorNetwork.sSetting.abyGateway);
				// A gateway equal to ConnectionUtils.EmptyIPAddressValue is shown as undefined
				// rather than as an address.
				lblDefaultGatewayValue.Text = ipAddress.Equals(ConnectionUtils.EmptyIPAddressValue)
					? StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE
					: ConnectionUtils.FormatIPAddress(ipAddress);
				lblPortNoValue.Text = sensorNetwork.wPortNo.ToString();
			}
			else
			{
				lblIPAddressValue.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
				lblSubnetMaskValue.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
				lblDefaultGatewayValue.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
				lblPortNoValue.Text = ConnectionUtils.GetDefaultConnectTargetPortNo().ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the recovery info object that CheckRecoverDataInfo created, along with the
			// designer components.
			if (disposing && _recoverExtendInfo != null)
				_recoverExtendInfo.Dispose();
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		private Label lblFilePath;
		private Label lblMonitorName;
		private TextBox txtFilePath;
		private TextBox txtMonitorName;
		private Label lblBankCount;
		private TextBox txtBankCount;
		private GroupBox grpOption;
		private PictureBox picWarning;
		private Button btnSend;
		private Button btnCancel;
		private ThumbnailPictureLayoutPanel pictureLayoutPanel;
		private Label lblSubnetMaskTitle;
		private Label lblIPAddressTitle;
		private Label lblIOTypeTitle;
		private CheckBox chkSendAll;
		private Label lblPortNoTitle;
		private Label lblDefaultGatewayTitle;
		private Label lblCameraNameTitle;
		/// <summary>
		/// These value labels are protected so subclasses can set them when they override the
		/// display methods.
		/// </summary>
		protected Label lblIPAddressValue;
		protected Label lblIOTypeValue;
		protected Label lblPortNoValue;
		protected Label lblDefaultGatewayValue;
		protected Label lblSubnetMaskValue;
		protected Label lblCameraNameValue;

		/// <summary>
		/// The cancel button closes with DialogResult.Cancel, but the send button has no result of
		/// its own. Load and FormClosed are wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblFilePath = new System.Windows.Forms.Label();
			this.lblMonitorName = new System.Windows.Forms.Label();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.txtMonitorName = new System.Windows.Forms.TextBox();
			this.lblBankCount = new System.Windows.Forms.Label();
			this.txtBankCount = new System.Windows.Forms.TextBox();
			this.grpOption = new System.Windows.Forms.GroupBox();
			this.lblCameraNameValue = new System.Windows.Forms.Label();
			this.lblCameraNameTitle = new System.Windows.Forms.Label();
			this.lblPortNoValue = new System.Windows.Forms.Label();
			this.lblPortNoTitle = new System.Windows.Forms.Label();
			this.lblDefaultGatewayValue = new System.Windows.Forms.Label();
			this.lblDefaultGatewayTitle = new System.Windows.Forms.Label();
			this.lblSubnetMaskValue = new System.Windows.Forms.Label();
			this.lblSubnetMaskTitle = new System.Windows.Forms.Label();
			this.lblIPAddressValue = new System.Windows.Forms.Label();
			this.lblIPAddressTitle = new System.Windows.Forms.Label();
			this.lblIOTypeValue = new System.Windows.Forms.Label();
			this.lblIOTypeTitle = new System.Windows.Forms.Label();
			this.chkSendAll = new System.Windows.Forms.CheckBox();
			this.picWarning = new System.Windows.Forms.PictureBox();
			this.btnSend = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pictureLayoutPanel = new Keyence.AS.ImagerApplication.Views.Common.Controls.ThumbnailPictureLayoutPanel();
			this.grpOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFilePath
			// 
			this.lblFilePath.AutoSize = true;
			this.lblFilePath.Location = new System.Drawing.Point(13, 11);
			this.lblFilePath.Name = "lblFilePath";
			this.lblFilePath.Size = new System.Drawing.Size(58, 12);
			this.lblFilePath.TabIndex = 0;
			this.lblFilePath.Text = "ファイルパス";
			// 
			// lblMonitorName
			// 
			this.lblMonitorName.AutoSize = true;
			this.lblMonitorName.Location = new System.Drawing.Point(13, 35);
			this.lblMonitorName.Name = "lblMonitorName";
			this.lblMonitorName.Size = new System.Drawing.Size(41, 12);
			this.lblMonitorName.TabIndex = 1;
			this.lblMonitorName.Text = "機器名";
			// 
			// txtFilePath
			// 
			this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFilePath.Location = new System.Drawing.Point(126, 8);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.ReadOnly = true;
			this.txtFilePath.Size = new System.Drawing.Size(584, 19);
			this.txtFilePath.TabIndex = 2;
			this.txtFilePath.TabStop = false;
			this.txtFilePath.Text = "C:\\sample.iva";
			// 
			// txtMonitorName
			// 
			this.txtMonitorName.Location = new System.Drawing.Point(126, 32);
			this.txtMonitorName.Name = "txtMonitorName";
			this.txtMonitorName.ReadOnly = true;
			this.txtMonitorName.Size = new System.Drawing.Size(278, 19);
			this.txtMonitorName.TabIndex = 3;
			this.txtMonitorName.TabStop = false;
			this.txtMonitorName.Text = "NO NAME";
			// 
			// lblBankCount
			// 
			this.lblBankCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBankCount.Location = new System.Drawing.Point(462, 34);
			this.lblBankCount.Name = "lblBankCount";
			this.lblBankCount.Size = new System.Drawing.Size(160, 15);
			this.lblBankCount.TabIndex = 4;
			this.lblBankCount.Text = "プログラム数";
			this.lblBankCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBankCount
			// 
			this.txtBankCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankCount.Location = new System.Drawing.Point(628, 32);
			this.txtBankCount.Name = "txtBankCount";
			this.txtBankCount.ReadOnly = true;
			this.txtBankCount.Size = new System.Drawing.Size(82, 19);
			this.txtBankCount.TabIndex = 5;
			this.txtBankCount.TabStop = false;
			this.txtBankCount.Text = "000";
			// 
			// grpOption
			// 
			this.grpOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpOption.Controls.Add(this.lblCameraNameValue);
			this.grpOption.Controls.Add(this.lblCameraNameTitle);
			this.grpOption.Controls.Add(this.lblPortNoValue);
			this.grpOption.Controls.Add(this.lblPortNoTitle);
			this.grpOption.Controls.Add(this.lblDefaultGatewayValue);
			this.grpOption.Controls.Add(this.lblDefaultGatewayTitle);
			this.grpOption.Controls.Add(this.lblSubnetMaskValue);
			this.grpOption.Controls.Add(this.lblSubnetMaskTitle);
			this.grpOption.Controls.Add(this.lblIPAddressValue);
			this.grpOption.Controls.Add(this.lblIPAddressTitle);
			this.grpOption.Controls.Add(this.lblIOTypeValue);
			this.grpOption.Controls.Add(this.lblIOTypeTitle);
			this.grpOption.Controls.Add(this.chkSendAll);
			this.grpOption.Controls.Add(this.picWarning);
			this.grpOption.Location = new System.Drawing.Point(12, 211);
			this.grpOption.Name = "grpOption";
			this.grpOption.Size = new System.Drawing.Size(461, 157);
			this.grpOption.TabIndex = 6;
			this.grpOption.TabStop = false;
			this.grpOption.Text = "設定転送オプション";
			// 
			// lblCameraNameValue
			// 
			this.lblCameraNameValue.AutoSize = true;
			this.lblCameraNameValue.Location = new System.Drawing.Point(230, 131);
			this.lblCameraNameValue.Name = "lblCameraNameValue";
			this.lblCameraNameValue.Size = new System.Drawing.Size(46, 12);
			this.lblCameraNameValue.TabIndex = 12;
			this.lblCameraNameValue.Text = "DUMMY";
			// 
			// lblCameraNameTitle
			// 
			this.lblCameraNameTitle.AutoSize = true;
			this.lblCameraNameTitle.Location = new System.Drawing.Point(61, 131);
			this.lblCameraNameTitle.Name = "lblCameraNameTitle";
			this.lblCameraNameTitle.Size = new System.Drawing.Size(47, 12);
			this.lblCameraNameTitle.TabIndex = 11;
			this.lblCameraNameTitle.Text = "機器名：";
			// 
			// lblPortNoValue
			// 
			this.lblPortNoValue.AutoSize = true;
			this.lblPortNoValue.Location = new System.Drawing.Point(230, 113);
			this.lblPortNoValue.Name = "lblPortNoValue";
			this.lblPortNoValue.Size = new System.Drawing.Size(35, 12);
			this.lblPortNoValue.TabIndex = 10;
			this.lblPortNoValue.Text = "63000";
			// 
			// lblPortNoTitle
			// 
			this.lblPortNoTitle.AutoSize = true;
			this.lblPortNoTitle.Location = new System.Drawing.Point(61, 113);
			this.lblPortNoTitle.Name = "lblPortNoTitle";
			this.lblPortNoTitle.Size = new System.Drawing.Size(41, 12);
			this.lblPortNoTitle.TabIndex = 9;
			this.lblPortNoTitle.Text = "PORT：";
			// 
			// lblDefaultGatewayValue
			// 
			this.lblDefaultGatewayValue.AutoSize = true;
			this.lblDefaultGatewayValue.Location = new System.Drawing.Point(230, 95);
			this.lblDefaultGatewayValue.Name = "lblDefaultGatewayValue";
			this.lblDefaultGatewayValue.Size = new System.Drawing.Size(41, 12);
			this.lblDefaultGatewayValue.TabIndex = 8;
			this.lblDefaultGatewayValue.Text = "未設定";
			// 
			// lblDefaultGatewayTitle
			// 
			this.lblDefaultGatewayTitle.AutoSize = true;
			this.lblDefaultGatewayTitle.Location = new System.Drawing.Point(61, 95);
			this.lblDefaultGatewayTitle.Name = "lblDefaultGatewayTitle";
			this.lblDefaultGatewayTitle.Size = new System.Drawing.Size(108, 12);
			this.lblDefaultGatewayTitle.TabIndex = 7;
			this.lblDefaultGatewayTitle.Text = "デフォルトゲートウェイ：";
			// 
			// lblSubnetMaskValue
			// 
			this.lblSubnetMaskValue.AutoSize = true;
			this.lblSubnetMaskValue.Location = new System.Drawing.Point(230, 77);
			this.lblSubnetMaskValue.Name = "lblSubnetMaskValue";
			this.lblSubnetMaskValue.Size = new System.Drawing.Size(41, 12);
			this.lblSubnetMaskValue.TabIndex = 6;
			this.lblSubnetMaskValue.Text = "未設定";
			// 
			// lblSubnetMaskTitle
			// 
			this.lblSubnetMaskTitle.AutoSize = true;
			this.lblSubnetMaskTitle.Location = new System.Drawing.Point(61, 77);
			this.lblSubnetMaskTitle.Name = "lblSubnetMaskTitle";
			this.lblSubnetMaskTitle.Size = new System.Drawing.Size(81, 12);
			this.lblSubnetMaskTitle.TabIndex = 5;
			this.lblSubnetMaskTitle.Text = "サブネットマスク：";
			// 
			// lblIPAddressValue
			// 
			this.lblIPAddressValue.AutoSize = true;
			this.lblIPAddressValue.Location = new System.Drawing.Point(230, 59);
			this.lblIPAddressValue.Name = "lblIPAddressValue";
			this.lblIPAddressValue.Size = new System.Drawing.Size(41, 12);
			this.lblIPAddressValue.TabIndex = 4;
			this.lblIPAddressValue.Text = "未設定";
			// 
			// lblIPAddressTitle
			// 
			this.lblIPAddressTitle.AutoSize = true;
			this.lblIPAddressTitle.Location = new System.Drawing.Point(61, 59);
			this.lblIPAddressTitle.Name = "lblIPAddressTitle";
			this.lblIPAddressTitle.Size = new System.Drawing.Size(57, 12);
			this.lblIPAddressTitle.TabIndex = 3;
			this.lblIPAddressTitle.Text = "IPアドレス：";
			// 
			// lblIOTypeValue
			// 
			this.lblIOTypeValue.AutoSize = true;
			this.lblIOTypeValue.Location = new System.Drawing.Point(230, 41);
			this.lblIOTypeValue.Name = "lblIOTypeValue";
			this.lblIOTypeValue.Size = new System.Drawing.Size(28, 12);
			this.lblIOTypeValue.TabIndex = 2;
			this.lblIOTypeValue.Text = "NPN";
			// 
			// lblIOTypeTitle
			// 
			this.lblIOTypeTitle.AutoSize = true;
			this.lblIOTypeTitle.Location = new System.Drawing.Point(61, 41);
			this.lblIOTypeTitle.Name = "lblIOTypeTitle";
			this.lblIOTypeTitle.Size = new System.Drawing.Size(52, 12);
			this.lblIOTypeTitle.TabIndex = 1;
			this.lblIOTypeTitle.Text = "I/O形式：";
			// 
			// chkSendAll
			// 
			this.chkSendAll.AutoSize = true;
			this.chkSendAll.Location = new System.Drawing.Point(15, 18);
			this.chkSendAll.Name = "chkSendAll";
			this.chkSendAll.Size = new System.Drawing.Size(134, 16);
			this.chkSendAll.TabIndex = 0;
			this.chkSendAll.Text = "以下の設定を転送する";
			this.chkSendAll.UseVisualStyleBackColor = true;
			// 
			// picWarning
			// 
			this.picWarning.Location = new System.Drawing.Point(15, 43);
			this.picWarning.Name = "picWarning";
			this.picWarning.Size = new System.Drawing.Size(40, 40);
			this.picWarning.TabIndex = 1;
			this.picWarning.TabStop = false;
			// 
			// btnSend
			// 
			this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSend.Location = new System.Drawing.Point(479, 338);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(114, 30);
			this.btnSend.TabIndex = 7;
			this.btnSend.Text = "送信する";
			this.btnSend.UseVisualStyleBackColor = true;
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(596, 338);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(114, 30);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// pictureLayoutPanel
			// 
			this.pictureLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureLayoutPanel.AutoScroll = true;
			this.pictureLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pictureLayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureLayoutPanel.Location = new System.Drawing.Point(19, 57);
			this.pictureLayoutPanel.Name = "pictureLayoutPanel";
			this.pictureLayoutPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pictureLayoutPanel.Size = new System.Drawing.Size(691, 148);
			this.pictureLayoutPanel.TabIndex = 9;
			this.pictureLayoutPanel.WrapContents = false;
			// 
			// FrmSettingSend
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(722, 377);
			this.Controls.Add(this.pictureLayoutPanel);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.grpOption);
			this.Controls.Add(this.txtBankCount);
			this.Controls.Add(this.lblBankCount);
			this.Controls.Add(this.txtMonitorName);
			this.Controls.Add(this.txtFilePath);
			this.Controls.Add(this.lblMonitorName);
			this.Controls.Add(this.lblFilePath);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSettingSend";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "設定データ送信";
			this.Load += new System.EventHandler(this.FrmSettingSend_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSettingSend_FormClosed);
			this.grpOption.ResumeLayout(false);
			this.grpOption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
