/*
 * Extends the camera network settings dialog with PROFINET handling. When the camera network
 * setting is disabled, the address fields are blanked and only the port is filled in. Reset and
 * change both read the stored connection type and field network protocol. Under PROFINET on a
 * network connection, the user is asked to confirm a camera reboot, and the dialog closes with
 * CameraRebooting set. DoChangeSetting decides _rebootRequired, and OnSettingChanged reads it, so
 * DoChangeSetting must run first.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
	public class FrmNetworkSettingChangeV2 : FrmNetworkSettingChange
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Cleared at the start of every DoChangeSetting call, so a cancelled or failed attempt
		/// does not carry a reboot decision forward.
		/// </summary>
		private bool _rebootRequired;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Text = "FrmNetworkSettingChangeV2";
		}

		public FrmNetworkSettingChangeV2()
		{
			InitializeComponent();
		}

		protected override void ShowSetting()
		{
			if (_cameraNetworkSetting.GetEnabled())
			{
				base.ShowSetting();
				return;
			}

			// Disabled setting: addresses are shown blank instead of loaded, the port still comes
			// from the stored setting, and the UI state is then refreshed.
			txtIpAddress.SetStringEmpty();
			txtSubnetMask.SetStringEmpty();
			txtDefaultGateway.SetStringEmpty();

			txtPortNo.Text = _cameraNetworkSetting.GetPortNo().ToString();

			AdjustUiState();
		}

		protected override void ResetSetting()
		{
			// Only a network connection that uses PROFINET takes the reboot path. Every other
			// combination keeps the base reset.
			bool interfaceInUse = IsConnectionTypeNetwork() && IsFieldNetworkProtocolProfinet();

			if (interfaceInUse)
			{
				if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING,
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
				{
					return;
				}

				bool succeeded = false;
				ErrorHandler.WithErrorHandler(() =>
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcInitializeCameraNetwork());
					succeeded = true;
				});

				// The succeeded flag is set only after initialization returns inside
				// WithErrorHandler. Otherwise the dialog stays open and nothing is flagged.
				if (!succeeded)
				{
					return;
				}

				CameraRebooting = true;
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				base.ResetSetting();
			}
		}

		protected override bool DoChangeSetting(ConnectTargetInfo connectTargetInfo)
		{
			_rebootRequired = false;
			bool checkForProfinet = false;
			// Stays NONE unless the PROFINET check below runs and reports something else.
			var profinetNetworkCheckResult = tePROFINET_NETWORK_CHECK_RESULTS.PROFINET_NETWORK_CHECK_RESULT_NONE;

			bool succeeded = false;
			ErrorHandler.WithErrorHandler(() =>
			{
				checkForProfinet = IsFieldNetworkProtocolProfinet();
				if (checkForProfinet)
				{
					using (var profinetSetting = ConnectionUtils.ToNetSetting(new NetworkInterfaceInfo
					{
						IPAddress = connectTargetInfo.IPAddress,
						SubnetMask = new System.Net.IPAddress(txtSubnetMask.GetTextByte()),
						DefaultGatewayAddress = txtDefaultGateway.IsEmpty ? ConnectionUtils.EmptyIPAddressValue : new System.Net.IPAddress(txtDefaultGateway.GetTextByte())
					}))
					{
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckNetworkParameterForProfinet(profinetSetting, ref profinetNetworkCheckResult));
					}
				}
				succeeded = true;
			});

			if (!succeeded)
			{
				return false;
			}

			// A reboot is needed only when all three hold: PROFINET is active, the entered values
			// differ from the camera's current network (see IsSettingChanged), and the connection
			// type is network.
			_rebootRequired = checkForProfinet && IsSettingChanged() && IsConnectionTypeNetwork();

			if (checkForProfinet)
			{
				string message = null;

				if (_rebootRequired)
				{
					message = StringResources.SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING;
				}

				// An illegal gateway replaces the plain reboot message with a gateway warning,
				// using the reboot wording when a reboot is also required. For NONE, the reboot
				// message, if any, stays as it is.
				switch (profinetNetworkCheckResult)
				{
					case tePROFINET_NETWORK_CHECK_RESULTS.PROFINET_NETWORK_CHECK_RESULT_ILLEGAL_GATEWAY_CAMERA:
						message = _rebootRequired
							? StringResources.SID_MSG_CONFIRM_REBOOT_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET
							: StringResources.SID_MSG_CAMERA_NETWORK_SETTING_ILLEGAL_GATEWAY_FOR_PROFINET;
						break;

					case tePROFINET_NETWORK_CHECK_RESULTS.PROFINET_NETWORK_CHECK_RESULT_NONE:
						break;
				}

				// With no message, no prompt appears. Cancel returns false, so the base change
				// never runs.
				if (message != null && AppCtrl.ShowMessageBox(message,
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
				{
					return false;
				}
			}

			return base.DoChangeSetting(connectTargetInfo);
		}

		protected override void OnSettingChanged(ConnectTargetInfo connectTargetInfo)
		{
			// The reconnect target is kept for after the reboot, and the dialog closes instead of
			// continuing with the base handling.
			if (_rebootRequired)
			{
				ReconnectTarget = connectTargetInfo;
				CameraRebooting = true;
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				base.OnSettingChanged(connectTargetInfo);
			}
		}

		private ushort GetInputPortNo()
		{
			ushort portNo;
			// Non-numeric, out-of-range or zero text all give 0. For example, "8500" gives 8500,
			// while "70000" and "0" both give 0.
			return ushort.TryParse(txtPortNo.Text, out portNo) && (portNo != 0) ? portNo : (ushort)0;
		}

		private bool IsSettingChanged()
		{
			var newPortNo = GetInputPortNo();

			var connectTargetInfo = new ConnectTargetInfo
			{
				IPAddress = new System.Net.IPAddress(txtIpAddress.GetTextByte()),
				PortNo = newPortNo
			};

			var newNetSetting = ConnectionUtils.ToNetSetting(new NetworkInterfaceInfo
			{
				IPAddress = connectTargetInfo.IPAddress,
				SubnetMask = new System.Net.IPAddress(txtSubnetMask.GetTextByte()),
				DefaultGatewayAddress = txtDefaultGateway.IsEmpty ? ConnectionUtils.EmptyIPAddressValue : new System.Net.IPAddress(txtDefaultGateway.GetTextByte())
			});

			bool isEqual = false;
			// Compares the entered address, mask, gateway and port with the camera's network
			// settings. An empty gateway field is sent as ConnectionUtils.EmptyIPAddressValue.
			ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareCameraNetwork(true, newNetSetting, newPortNo, ref isEqual));
			return !isEqual;
		}

		private static bool IsConnectionTypeNetwork()
		{
			// Loads the stored connection type fresh on every call and disposes the accessor
			// afterwards.
			using (var connectionInfoAccessor = new ConnectionInfoAccessor())
			{
				connectionInfoAccessor.Load();
				return connectionInfoAccessor.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK;
			}
		}

		private static bool IsFieldNetworkProtocolProfinet()
		{
			using (var accessor = new FieldNetworkAccessor())
			{
				accessor.Load();
				return accessor.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET;
			}
		}
	}
}
