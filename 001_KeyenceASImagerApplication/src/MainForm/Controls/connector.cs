/*
 * Starts connection attempts in several modes. Each Connect method builds an operation object,
 * makes it Program.OperationState and calls its Connect with this connector; on failure it
 * disposes the operation and clears the state. ReconnectNetworkSpecify instead uses a temporary
 * operation and leaves the state alone. The connector also holds the chosen local interface and
 * the selectable ones, which the address check and registry save use.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views;
using StringResources = Keyence.AS.ImagerApplication.Properties.StringResources;
using ErrorHandler = Keyence.AS.ImagerApplication.Exceptions.ErrorHandler;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
	public class Connector
	{
		public ConnectedDelegate ConnectedEventHandler { get; private set; }
		public NetworkInterfaceInfo LocalNetworkInterfaceInfo { get; set; }
		public List<NetworkInterfaceInfo> SelectableNetworkInterfaceInfos { get; set; }

		public Connector(ConnectedDelegate connected)
		{
			ConnectedEventHandler = connected;
			SelectableNetworkInterfaceInfos = new List<NetworkInterfaceInfo>();
		}

		public void UpdateSelectableNetworkInterfaceInfos()
		{
			SelectableNetworkInterfaceInfos = ConnectionUtils.GetLocalNetworkInterfaces();
		}

		/// <summary>
		/// The chosen interface is checked first, skipped when null, then every selectable
		/// interface.
		/// </summary>
		public bool IsIPAddressUsedByLocalMachine(IPAddress ipAddress)
		{
			if(LocalNetworkInterfaceInfo != null && ipAddress.Equals(LocalNetworkInterfaceInfo.IPAddress))
			{
				return true;
			}
			foreach(NetworkInterfaceInfo nii in SelectableNetworkInterfaceInfos)
			{
				if (ipAddress.Equals(nii.IPAddress))
				{
					return true;
				}
			}
			return false;
		}

		public void SaveLocalNetworkInterfaceInfo()
		{
			// LocalNetworkInterfaceInfo must be set; a missing gateway is stored as an empty
			// string.
			RegistryOperation.LocalNetworkInterfaceIPAddress.StringValue = LocalNetworkInterfaceInfo.IPAddress.ToString();
			RegistryOperation.LocalNetworkInterfaceSubnetMask.StringValue = LocalNetworkInterfaceInfo.SubnetMask.ToString();
			RegistryOperation.LocalNetworkInterfaceDefaultGateway.StringValue = LocalNetworkInterfaceInfo.DefaultGatewayAddress == null ? string.Empty : LocalNetworkInterfaceInfo.DefaultGatewayAddress.ToString();
		}

#region Connect methods
		/// <summary>
		/// Connectボタンクリック時の接続処理
		/// リロード用
		/// CmLUファイルパスを指定する
		/// </summary>
		public ConnectResult ConnectSimulatorLoadFile(string filePath)
		{
			//接続確認用リロード用に文字列をセットする
			OperationSimuratorLoadFile operationSimuratorLoadFile = new OperationSimuratorLoadFile();
			operationSimuratorLoadFile.SetFilePath(filePath);
			// The operation becomes the current state before Connect runs and is removed again
			// below if connecting fails.
			Program.OperationState = operationSimuratorLoadFile;
			ConnectResult result = operationSimuratorLoadFile.Connect(this);

			if (false == result.Succeeded)
			{
				// Only this path shows errors itself: the native-error dialog for ErriError, or a
				// message box for a Failed result with a message. A cancel shows nothing.
				if (result.ErriErrorHappend)
				{
					Program.MainWindow.ShowErriError(result.Erri);
				}
				else if (result.HasErrorMessage)
				{
					AppCtrl.ShowMessageBox(result.ErrorMessage, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}

				Program.OperationState.Dispose();
				Program.OperationState = null;
			}

			return result;
		}

		public ConnectResult ConnectDirect()
		{
			IPAddress autoAssignIp = null;
			// Prepares the native layer for a direct connection on the chosen interface and asks
			// it for the auto-assigned address. If that query fails, autoAssignIp stays null.
			ErrorHandler.WithErrorHandler(() =>
				{
					tsNET_SETTING netSetting = ConnectionUtils.ToNetSetting(LocalNetworkInterfaceInfo);
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcInitConnectionInfo(netSetting));
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetConnectionInfo(teCONNECTION_TYPES.CONNECTION_TYPE_DIRECT, null));
					tsNETWORK_ADDR autoAssignIpForLogicCtrl = new tsNETWORK_ADDR();
					teRET_CODE result = LogicCtrl.avlcGetAutoAssignIP(autoAssignIpForLogicCtrl, netSetting);
					if (result != teRET_CODE.RET_CODE_SUCCESS)
					{
						return;
					}
					autoAssignIp = ConnectionUtils.ToIPAddress(autoAssignIpForLogicCtrl.abyAddr);
				});

			if (null == autoAssignIp)
			{
				return new ConnectResult { ResultType = ConnectResultType.Failed };
			}

			// An auto-assigned address that belongs to a local interface fails with a message
			// instead of connecting.
			foreach (NetworkInterfaceInfo item in ConnectionUtils.GetLocalNetworkInterfaces())
			{
				if (autoAssignIp.Equals(item.IPAddress))
				{
					return new ConnectResult { ResultType = ConnectResultType.Failed, ErrorMessage = StringResources.SID_MSG_CONNECT_ERROR_DETECT_ANOTHER };
				}
			}

			OperationPractice operationPractice = new OperationPractice();
			Program.OperationState = operationPractice;
			ConnectResult result2 = operationPractice.Connect(this);
			if (false == result2.Succeeded)
			{
				Program.OperationState.Dispose();
				Program.OperationState = null;
			}
			return result2;
		}

		public ConnectResult ConnectNetworkSpecify(ConnectTargetInfo connectTargetInfo)
		{
			OperationPracticeNetworkSpecify operation = new OperationPracticeNetworkSpecify
																		  {
																			  TargetAddress = connectTargetInfo.IPAddress,
																			  TargetPortNo = connectTargetInfo.PortNo,
																			  Reconnecting = false
																		  };
			Program.OperationState = operation;
			ConnectResult result = operation.Connect(this);
			if (false == result.Succeeded)
			{
				Program.OperationState.Dispose();
				Program.OperationState = null;
			}
			return result;
		}

		/// <summary>
		/// The operation is disposed after Connect whatever the result, and Program.OperationState
		/// is not changed.
		/// </summary>
		public ConnectResult ReconnectNetworkSpecify(ConnectTargetInfo connectTargetInfo)
		{
			using (OperationPracticeNetworkSpecify operation = new OperationPracticeNetworkSpecify
			{
				TargetAddress = connectTargetInfo.IPAddress,
				TargetPortNo = connectTargetInfo.PortNo,
				Reconnecting = true
			})
			{
				return operation.Connect(this);
			}
		}

		public ConnectResult ConnectNetworkUndefine(PhysicalAddress targetMacAddress, NetworkInterfaceInfo targetNetworkInterfaceInfo, int targetPortNo)
		{
			OperationPracticeNetworkUndefine operation = new OperationPracticeNetworkUndefine
															 {
																 TargetMacAddress = targetMacAddress,
																 TargetNetworkInterfaceInfo = targetNetworkInterfaceInfo,
																 TargetPortNo = targetPortNo
															 };
			Program.OperationState = operation;
			ConnectResult result = operation.Connect(this);
			if (false == result.Succeeded)
			{
				Program.OperationState.Dispose();
				Program.OperationState = null;
			}
			return result;
		}

		public ConnectResult ReconnectAfterReboot(NetworkInterfaceInfo currentNii, List<NetworkInterfaceInfo> selectableNiis)
		{
			// The given interface selection replaces the stored one before connecting, so the
			// operation sees it through this connector.
			LocalNetworkInterfaceInfo = currentNii;
			SelectableNetworkInterfaceInfos = selectableNiis;
			OperationRecconectAfterReboot operation = new OperationRecconectAfterReboot();
			Program.OperationState = operation;
			ConnectResult result = operation.Connect(this);
			if (false == result.Succeeded)
			{
				Program.OperationState.Dispose();
				Program.OperationState = null;
			}
			return result;
		}
#endregion
	}
}
