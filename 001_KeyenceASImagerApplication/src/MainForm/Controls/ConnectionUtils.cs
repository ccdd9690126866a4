/*
 * Converts between .NET address types and the byte-pointer structures of the native wrapper, lists
 * local IPv4 interfaces, and lays out and finishes connection dialogs. GetLocalNetworkInterfaces
 * builds the entries that ShowNetworkInterfaces puts in a combo box, preselecting one with
 * SelectDefaultNetworkInterfaceIndex from values stored in the registry. SetLocalNetworkInterface
 * validates the chosen entry and gives it to a Connector. After a connect, EndConnect reports the
 * result and, on success, saves the interface and target that GetDefaultConnectTarget reads back
 * next time. Native check and connect codes are mapped to resource messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Controllers;

namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
    #region utils
    public static class ConnectionUtils
    {
        public static IPAddress EmptyIPAddressValue => IPAddress.Any;

        /// <summary>
        /// Reads exactly four bytes in order; for example, 192,168,0,10 gives 192.168.0.10. The
        /// pointer carries no length, so the caller must supply a buffer of at least four bytes.
        /// </summary>
        public static IPAddress ToIPAddress(SWIGTYPE_p_unsigned_char value)
        {
            BYTE_Array byteArray = BYTE_Array.frompointer(value);
            byte[] bytes = new byte[4];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byteArray.getitem(i);
            }

            return new IPAddress(bytes);
        }

        /// <summary>
        /// Same as ToIPAddress, but reads six bytes, the length of a MAC address.
        /// </summary>
        public static PhysicalAddress ToPhysicalAddress(SWIGTYPE_p_unsigned_char value)
        {
            BYTE_Array byteArray = BYTE_Array.frompointer(value);
            byte[] bytes = new byte[6];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byteArray.getitem(i);
            }

            return new PhysicalAddress(bytes);
        }

        /// <summary>
        /// Copies each byte into a newly allocated native array of the same length and returns that
        /// array in pointer form. A null array throws on bytes.Length.
        /// </summary>
        public static SWIGTYPE_p_unsigned_char ToSwigBytes(byte[] bytes)
        {
            BYTE_Array byteArray = new BYTE_Array(bytes.Length);
            for (int i = 0; i < bytes.Length; i++)
            {
                byteArray.setitem(i, bytes[i]);
            }

            return byteArray.cast();
        }

        public static SWIGTYPE_p_unsigned_char ToSwigBytes(IPAddress ip)
        {
            // An IPv4 address yields four bytes, but an IPv6 address would yield sixteen, which is
            // more than the four-byte readers here take back.
            return ToSwigBytes(ip.GetAddressBytes());
        }

        public static SWIGTYPE_p_unsigned_char ToSwigBytes(PhysicalAddress macAddress)
        {
            return ToSwigBytes(macAddress.GetAddressBytes());
        }

        public static tsNETWORK_ADDR ToNetworkAddr(IPAddress ip)
        {
            return new tsNETWORK_ADDR() { abyAddr = ToSwigBytes(ip) };
        }

        public static tsMAC_ADDR ToMacAddr(PhysicalAddress macAddress)
        {
            return new tsMAC_ADDR() { abyAddr = ToSwigBytes(macAddress) };
        }

        public static tsCONNECT_TARGET ToConnectTarget(IPAddress ip, int portNo)
        {
            // The cast to ushort truncates out-of-range ports; for example, 70000 becomes 4464
            // (70000 - 65536).
            return new tsCONNECT_TARGET() { sAddr = ToNetworkAddr(ip), wPortNo = (ushort)portNo };
        }

        public static tsNET_SETTING ToNetSetting(NetworkInterfaceInfo nicInfo)
        {
            return new tsNET_SETTING()
            {
                abyIP = ToSwigBytes(nicInfo.IPAddress),
                abyMask = ToSwigBytes(nicInfo.SubnetMask),
                abyGateway = ToSwigBytes(nicInfo.DefaultGatewayAddress == null ? EmptyIPAddressValue : nicInfo.DefaultGatewayAddress),
            };
        }

        // Gets the network interface information running on the local machine.
        public static List<NetworkInterfaceInfo> GetLocalNetworkInterfaces()
        {
            // Entries follow the enumeration order of interfaces and then their addresses. An
            // interface with two IPv4 addresses yields two entries sharing one description.
            List<NetworkInterfaceInfo> ret = new List<NetworkInterfaceInfo>();

            ErrorHandler.WithErrorHandler(() =>
            {
                // Ethernet ポート分繰り返し.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    IPInterfaceProperties ipIf = ni.GetIPProperties();

                    // ポートに割り当てられている IP アドレス分繰り返し.
                    foreach (UnicastIPAddressInformation ipAddrInfo in ipIf.UnicastAddresses)
                    {
                        IPAddress ipAddr = ipAddrInfo.Address;

                        // IPv4 のみ扱う.
                        if (ipAddr.AddressFamily == AddressFamily.InterNetwork)
                        {
                            IPAddress subnetMask = ipAddrInfo.IPv4Mask;

                            // IP, サブネットマスクが取得できる場合.
                            if (subnetMask != null && !subnetMask.Equals(EmptyIPAddressValue))
                            {
                                NetworkInterfaceInfo info = new NetworkInterfaceInfo();
                                info.Description = ni.Description;
                                info.IPAddress = ipAddr;
                                info.SubnetMask = subnetMask;

                                // デフォルトゲートウェイを取得.
                                GatewayIPAddressInformationCollection gatewayIPs = ipIf.GatewayAddresses;
                                // Only the first gateway of the interface is taken, and every
                                // address on that interface gets the same one. With no gateway,
                                // DefaultGatewayAddress stays null.
                                if (gatewayIPs.Count > 0)
                                {
                                    info.DefaultGatewayAddress = gatewayIPs[0].Address;
                                }

                                ret.Add(info);
                            }
                        }
                    }
                }
            });

            return ret;
        }

        // Gets the index of the default network interface from the given values.
        public static int SelectDefaultNetworkInterfaceIndex(List<NetworkInterfaceInfo> nicInfos)
        {
            // An empty list gives -1. ShowNetworkInterfaces assigns that as SelectedIndex, which
            // leaves the combo box with no selection.
            if (nicInfos.Count == 0)
            {
                return -1; // error
            }

            try
            {
                IPAddress ip = IPAddress.Parse(RegistryOperation.LocalNetworkInterfaceIPAddress.StringValue);
                IPAddress subnetMask = IPAddress.Parse(RegistryOperation.LocalNetworkInterfaceSubnetMask.StringValue);
                string defaultGatewayAddress = RegistryOperation.LocalNetworkInterfaceDefaultGateway.StringValue;
                IPAddress gatewayIP = (defaultGatewayAddress == string.Empty) ? null : IPAddress.Parse(defaultGatewayAddress);

                for (int i = 0; i < nicInfos.Count; i++)
                {
                    NetworkInterfaceInfo nicInfo = nicInfos[i];

                    // Compares IP address and subnet mask.
                    if (!nicInfo.IPAddress.Equals(ip) || (!nicInfo.SubnetMask.Equals(subnetMask)))
                    {
                        continue;
                    }

                    // Compares default gateway.
                    if (nicInfo.DefaultGatewayAddress == null)
                    {
                        if (gatewayIP == null)
                        {
                            return i; // found
                        }
                    }
                    else
                    {
                        if (gatewayIP != null && nicInfo.DefaultGatewayAddress.Equals(gatewayIP))
                        {
                            return i; // found
                        }
                    }
                }

                // not found
                return 0;
            }
            catch (FormatException)
            {
                // An unparsable stored IP or mask is treated like no match, and the first listed
                // interface is selected.
                return 0;
            }
        }

        // Formats the given IP address to a readable string.
        public static string FormatIPAddress(IPAddress ipAddress)
        {
            // Only the first four address bytes reach the format string, so the address is
            // expected to be IPv4.
            byte[] b = ipAddress.GetAddressBytes();
            return string.Format(StringResources.SID_CONNECTION_IP_ADDRESS_FORMAT, b[0], b[1], b[2], b[3]);
        }

        // Formats the given IP address, port number to a readable string.
        public static string FormatIPAddressAndPortNo(IPAddress ipAddress, int portNo)
        {
            return string.Format(StringResources.SID_CONNECTION_IP_ADDRESS_AND_PORT_NO_FORMAT, FormatIPAddress(ipAddress), portNo);
        }

        // Formats the given MAC address to a readable string.
        public static string FormatMacAddress(PhysicalAddress macAddress)
        {
            byte[] b = macAddress.GetAddressBytes();
            return string.Format(StringResources.SID_CONNECTION_MAC_ADDRESS_FORMAT, b[0], b[1], b[2], b[3], b[4], b[5]);
        }

        // Gets the default connect target port number.
        public static int GetDefaultConnectTargetPortNo()
        {
            // The accessor is loaded before the port is read, and the using block disposes it even
            // if Load or the read throws.
            using (ConnectionInfoAccessor hConnect = new ConnectionInfoAccessor())
            {
                hConnect.Load();
                return hConnect.GetDefaultPortNo();
            }
        }

        // Gets the default connect target IP address, port number.
        public static ConnectTargetInfo GetDefaultConnectTarget()
        {
            IPAddress ipAddress = null;
            int portNo = 0;
            bool result = false;

            try
            {
                ipAddress = IPAddress.Parse(RegistryOperation.ConnectTargetIPAddress.StringValue);
                portNo = ushort.Parse(RegistryOperation.ConnectTargetPortNo.StringValue);
                result = true;
            }
            catch (FormatException)
            {
                // do nothing.
            }

            // ipAddress must be null or IPv4 address.
            if (ipAddress != null && ipAddress.AddressFamily != AddressFamily.InterNetwork)
            {
                result = false;
            }

            // portNo must be in the uint16 range.
            if (portNo < 0 || ushort.MaxValue < portNo)
            {
                result = false;
            }

            // Any failure discards both values together. A valid stored port is then replaced by
            // the accessor default, because the stored address was unusable.
            if (!result)
            {
                ipAddress = null;
                portNo = GetDefaultConnectTargetPortNo();
            }

            return new ConnectTargetInfo() { IPAddress = ipAddress, PortNo = portNo };
        }

        // Saves the default connect target IP address, port number.
        public static void SaveDefaultConnectTarget(ConnectTargetInfo connectTargetInfo)
        {
            // A null address is saved as an empty string. GetDefaultConnectTarget fails to parse
            // it, so the next read yields a null IP and the default port, not the saved one.
            RegistryOperation.ConnectTargetIPAddress.StringValue = connectTargetInfo.IPAddress == null ? string.Empty : connectTargetInfo.IPAddress.ToString();
            RegistryOperation.ConnectTargetPortNo.StringValue = connectTargetInfo.PortNo.ToString();
        }

        // Gets the error message of the network parameter check.
        public static string GetNetworkParameterCheckErrorMessage(teNETWORK_CHECK_DETAILS checkDetail)
        {
            // Each check code maps to one resource message. NONE and any unlisted value return the
            // enum name itself, so a caller always gets some non-null text.
            switch (checkDetail)
            {
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_EXIST_IP:
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_EXIST_IP;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_IP:
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_IP;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_LIMITED_SUBNET:
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_LIMITED_SUBNET;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET:
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_SUBNET;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_CAMERA:  // check onto Camera side only.
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET;
                        
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_CAMERA:  // check onto Camera side only.
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP:  // check both side.
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_SAME_IP;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_LIMITED_PORT_NO:
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_LIMITED_PORT_NO;
                    
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR:  // check onto monitor side only.
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR;

                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR:  // check onto monitor side only.
                    return StringResources.SID_MSG_NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR;
                    
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE:
                default:
                    return checkDetail.ToString();
            }
        }

        // Gets the default button of the network parameter check message.
        public static MessageBoxDefaultButton GetNetworkParameterCheckDefaultButton(teNETWORK_CHECK_DETAILS checkDetail)
        {
            // The four gateway warnings use the second button as default, and all other codes use
            // the first. Which button that is depends on the MessageBoxButtons the caller shows.
            switch (checkDetail)
            {
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_CAMERA:  // check onto Camera side only.
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_CAMERA:  // check onto Camera side only.
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_GATEWAY_NOT_SET_MONITOR:  // check onto monitor side only.
                case teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_ILLEGAL_GATEWAY_MONITOR:  // check onto monitor side only.
                    return MessageBoxDefaultButton.Button2;

                default:
                    return MessageBoxDefaultButton.Button1;
            }
        }

        // Gets the error message of the connect.
        public static string GetConnectErrorMessage(teCONNECT_ERRORS connectError, teERRI erri)
        {
            // Only OTHER and OCCUPATION use erri, taking its text from the erri error table. Every
            // other code ignores erri.
            switch (connectError)
            {
                case teCONNECT_ERRORS.CONNECT_ERROR_OTHER:
                case teCONNECT_ERRORS.CONNECT_ERROR_OCCUPATION:
                    return Error.ErriError.GetErriString(erri);

                case teCONNECT_ERRORS.CONNECT_ERROR_NEW_VERSION:
                    // The message depends on whether the program is running in simulation mode.
                    return Program.OperationState.IsSimurating ? StringResources.SID_MSG_SIM_UPDATE_CONNECTING : StringResources.SID_MSG_MONITOR_UPDATE_CONNECTING;

                case teCONNECT_ERRORS.CONNECT_ERROR_BOOTING:
                    return StringResources.SID_MSG_CONNECT_ERROR_BOOTING;

                case teCONNECT_ERRORS.CONNECT_ERROR_DETECT_ANOTHER:
                    return StringResources.SID_MSG_CONNECT_ERROR_DETECT_ANOTHER;

                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_DIRECT:
                    return StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_DIRECT;

                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_CHANGE:
                    return StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_CHANGE;

                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_UNDEFINE:
                    return StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_UNDEFINE;

                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_SPECIFY:
                    return StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY;


                case teCONNECT_ERRORS.CONNECT_ERROR_RETRY_OVER:
                    return StringResources.SID_CONNECT_ERROR_MSG_RETRY_OVER;

                case teCONNECT_ERRORS.CONNECT_ERROR_NO_RESP_REBOOT_WAIT:
                    return StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_REBOOT_WAIT;

                default:
                    return "Unknown Connect Error: " + connectError;
            }
        }

        // Shows the local network interfaces in a list and selects the one used last time.
        public static void ShowNetworkInterfaces(ComboBox comboBox, List<NetworkInterfaceInfo> nicInfos)
        {
            // The list is cleared first so repeated calls do not stack entries, and each item
            // displays through NetworkInterfaceInfo.ToString. The items must be added before
            // SelectedIndex is set, since the index refers into them.
            comboBox.Items.Clear();
            foreach (NetworkInterfaceInfo nicInfo in nicInfos)
            {
                comboBox.Items.Add(nicInfo);
            }
            comboBox.SelectedIndex = SelectDefaultNetworkInterfaceIndex(nicInfos);
        }

        // Makes the interface chosen in the list the connector's local one; false if none is chosen or it cannot be used.
        public static bool SetLocalNetworkInterface(Connector connector, ComboBox comboBox)
        {
            // The "as" cast yields null when nothing is selected. The validation may show a
            // message box before returning false, and the connector is left unchanged on failure.
            NetworkInterfaceInfo nicInfo = comboBox.SelectedItem as NetworkInterfaceInfo;
            if (nicInfo == null || !ValidateMonitorNetworkInterfaceInfo(nicInfo))
            {
                return false;
            }
            connector.LocalNetworkInterfaceInfo = nicInfo;
            return true;
        }

        // Lays out a connection dialog: the description at the top, a row a caption and its value 30 pixels apart below it,
        // the buttons in one line at the bottom (connect and cancel at the right, one more at the left), and the dialog's frame.
        public static void LayOutConnectionForm(Form form, Label description, int descriptionHeight, Control[,] rows,
            Button connect, Button cancel, Button left = null)
        {
            // SuspendLayout and ResumeLayout(false) batch all the bound changes. With
            // AutoScaleMode set to None, the pixel positions below are used unscaled.
            form.SuspendLayout();
            description.SetBounds(12, 12, 436, descriptionHeight);
            List<Control> controls = new List<Control> { description };
            // Column 0 of rows is the caption and column 1 the value. Example: descriptionHeight
            // 40 gives a description bottom of 52 and a first row at 64. Two rows sit at 64 and
            // 94, top becomes 124, the buttons go at 130, and the client height is 167.
            int top = description.Bottom + 12;
            for (int i = 0; i < rows.GetLength(0); i++, top += 30)
            {
                rows[i, 0].SetBounds(12, top, 140, 20);
                // The value control sits 2 pixels higher than its caption. Labels and combo boxes
                // stretch 290 pixels to the right edge at 448, and other controls are 102 pixels
                // wide.
                rows[i, 1].SetBounds(158, top - 2, rows[i, 1] is Label || rows[i, 1] is ComboBox ? 290 : 102, 20);
                controls.Add(rows[i, 0]);
                controls.Add(rows[i, 1]);
            }
            // The optional left button is positioned only when given, while connect and cancel
            // stay right-aligned at 222 and 358.
            top += 6;
            left?.SetBounds(12, top, 130, 25);
            connect.SetBounds(222, top, 130, 25);
            cancel.SetBounds(358, top, 90, 25);
            cancel.DialogResult = DialogResult.Cancel;
            controls.AddRange(left == null ? new Control[] { connect, cancel } : new Control[] { left, connect, cancel });
            foreach (Control control in controls)
            {
                // TabIndex is the form's control count at the moment of adding, so tab order
                // follows this list and comes after any controls already on the form.
                control.TabIndex = form.Controls.Count;
                form.Controls.Add(control);
            }
            // Enter presses connect and Esc presses cancel. Because cancel carries
            // DialogResult.Cancel, clicking it closes the dialog without code.
            form.AcceptButton = connect;
            form.CancelButton = cancel;
            form.AutoScaleMode = AutoScaleMode.None;
            form.ClientSize = new System.Drawing.Size(460, top + 37);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = form.ShowInTaskbar = false;
            form.Name = form.GetType().Name;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ResumeLayout(false);
        }

        // Ends a connect from a connection dialog: the error of a failure, or the warnings of a success; after a success the
        // local interface and the target (if any) are kept for the next time, and the dialog closes with OK.
        public static void EndConnect(Form form, Connector connector, ConnectResult result, ConnectTargetInfo target)
        {
            // The result is reported before anything is saved. On failure nothing is saved and
            // DialogResult is untouched, so the dialog stays open for another try.
            ShowConnectResult(result);
            if (result.Succeeded)
            {
                connector.SaveLocalNetworkInterfaceInfo();
                if (target != null)
                {
                    SaveDefaultConnectTarget(target);
                }
                form.DialogResult = DialogResult.OK;
            }
        }

        // Reports a finished connect: the error of a failure, or the warnings of a success.
        private static void ShowConnectResult(ConnectResult result)
        {
            // Only one kind of report is shown, in priority order: erri error, then error message,
            // then warnings. Each warning gets its own message box.
            if (result.ErriErrorHappend)
            {
                Program.MainWindow.ShowErriError(result.Erri);
            }
            else if (result.HasErrorMessage)
            {
                AppCtrl.ShowMessageBox(result.ErrorMessage, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (result.HasWarningMessage)
            {
                foreach (string message in result.WarningMessages)
                {
                    AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        // Validates monitor network interface info.
        public static bool ValidateMonitorNetworkInterfaceInfo(NetworkInterfaceInfo networkInterfaceInfo)
        {
            // Check Subnet.
            byte[] maskBytes = networkInterfaceInfo.SubnetMask.GetAddressBytes();
            // An IPv4 mask has four bytes, so an entry whose mask is 16-byte IPv6 fails here
            // without showing a message.
            if (maskBytes == null || maskBytes.Length != 4)
            {
                return false;
            }
            if (maskBytes[0] == 255 && maskBytes[1] == 255 && maskBytes[2] == 255 && maskBytes[3] == 252)
            {
                AppCtrl.ShowMessageBox(
                    StringResources.SID_NIC_SETTING_ERROR_MSG_LIMITED_SUBNET,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );
                return false;
            }

            return true;
        }
    }
    #endregion

    #region data container
    // Network interface information.
    public class NetworkInterfaceInfo
    {
        public string Description { get; set; }
        public IPAddress IPAddress { get; set; }
        public IPAddress SubnetMask { get; set; }
        public IPAddress DefaultGatewayAddress { get; set; }

        /// <summary>
        /// Only Description gets a default; the three address properties start as null.
        /// </summary>
        public NetworkInterfaceInfo()
        {
            Description = string.Empty;
        }

        public override string  ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("[");
            sb.Append(IPAddress.ToString());
            sb.Append("]");
            sb.Append(Description);

            return sb.ToString();
        }
    }

    // Connect target information.
    public class ConnectTargetInfo
    {
        /// <summary>
        /// A null IPAddress means no saved target. SaveDefaultConnectTarget stores it as an empty
        /// string.
        /// </summary>
        public IPAddress IPAddress { get; set; }
        public int PortNo { get; set; }
    }
    #endregion
}
