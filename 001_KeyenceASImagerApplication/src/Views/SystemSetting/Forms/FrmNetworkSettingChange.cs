/*
 * A modal dialog for viewing and changing the camera's IP address, subnet mask, default gateway
 * and port, or for resetting them. Load creates and loads two accessors that every later handler
 * reads, so it must run before Shown, ShowSetting or any button handler. AdjustUiState keeps the
 * OK and reset buttons and the placeholder boxes consistent with the fields and the Resetting
 * flag. OK either resets the camera network, or checks, compares and saves the new values and then
 * reconnects when the current connection is over the network. The parameter check waits for a
 * UserMessage from the main window while a progress dialog is shown.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    public partial class FrmNetworkSettingChange : KeyDownManualForm
    {
        /// <summary>
        /// Created and loaded in the Load handler and disposed in Dispose; its connection type
        /// decides whether Shown shows a message, whether reset asks for confirmation and whether a
        /// reconnect follows a change.
        /// </summary>
        ConnectionInfoAccessor _connectionInfo;
        /// <summary>
        /// Source of the current camera network values, the default port and the setting version;
        /// like _connectionInfo it is null until Load runs.
        /// </summary>
        protected CameraNetworkSettingAccessor _cameraNetworkSetting;

        /// <summary>
        /// Only the reset button sets this, and nothing here sets it back to false, so once reset
        /// mode starts the dialog stays in it until closed.
        /// </summary>
        protected bool Resetting { get; private set; }
        /// <summary>
        /// Set by ResetSetting to whether the connection was over the network when the reset
        /// succeeded.
        /// </summary>
        public bool Disconnecting { get; set; }
        public bool CameraRebooting { get; protected set; }
        public ConnectTargetInfo ReconnectTarget { get; protected set; }

        /// <summary>
        /// The constructor is protected, so forms come from here: the simulator variant while
        /// simulating, the V2 form when the GUI version is at least GUI_VERSION_200, otherwise this
        /// class.
        /// </summary>
        public static FrmNetworkSettingChange CreateInstance()
        {
            if ( Program.OperationState.IsSimurating ) {
                return Simulator.ForSim.FrmNetworkSettingChangeSim.CreateInstance();
            }
            if ( Program.GuiVersion >= LogicCtrl.GUI_VERSION_200 ) {
                return new FrmNetworkSettingChangeV2();
            }
            return new FrmNetworkSettingChange();
        }

        protected FrmNetworkSettingChange()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that the controls it adjusts already exist.
            FontManager.SetCultureFont( this );
        }

        private void FrmNetworkSettingChange_Load( object sender, EventArgs e )
        {
            // Accessors and resource strings are not touched in the designer.
            if ( this.DesignMode ) {
                return;
            }

            // Localized texts first, then the accessors, which must be loaded before ShowSetting
            // reads them.
            this.SetStringTable();

            this._connectionInfo = new ConnectionInfoAccessor();
            this._connectionInfo.Load();
            this._cameraNetworkSetting = new CameraNetworkSettingAccessor();
            this._cameraNetworkSetting.Load();

            this.ShowSetting();
        }

        protected virtual void FrmNetworkSettingChange_Shown( object sender, EventArgs e )
        {
            if ( this.DesignMode ) {
                return;
            }
            // The enum values are compared as int; a direct connection only produces an
            // information message and does not block editing.
            if ( (int)this._connectionInfo.GetType() == (int)teCONNECTION_TYPES.CONNECTION_TYPE_DIRECT ) {
                AppCtrl.ShowMessageBox( StringResources.SID_MSG_CAMERA_NETWORK_SETTING_DIRECT, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
        }

        /// <summary>
        /// Replaces the designer's literal texts with the resource strings; virtual so derived
        /// forms can add their own labels.
        /// </summary>
        protected virtual void SetStringTable()
        {
            this.Text = StringResources.SID_NETWORK_SETTING_CHANGE_TITLE;
            this.lblIpAddress.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_IPADDRESS;
            this.lblSubnetMask.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_SUBNETMASK;
            this.lblDefaultGateway.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_GATEWAY;
            this.lblPortNo.Text = StringResources.SID_SYSTEM_SETTING_LBL_MONITOR_PORT;
            this.txtUndefinedIpAddress.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
            this.txtUndefinedSubnetMask.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
            this.txtUndefinedDefaultGateway.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
            this.btnOk.Text = StringResources.SID_BTN_OK;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
            this.btnNetworkReset.Text = StringResources.SID_SYSTEM_SETTING_BTN_NETWORK_RESET;
        }

        protected virtual void ShowSetting()
        {
            // When the camera has no enabled network setting, the three address boxes are cleared
            // and the port shows the default.
            if ( this._cameraNetworkSetting.GetEnabled() ) {
                tsNET_SETTING sensorSetting = this._cameraNetworkSetting.GetNetwork();
                // The camera stores each address as a byte array, which is turned into an
                // IPAddress so its dotted text can fill the split boxes.
                System.Net.IPAddress sensorIP = ConnectionUtils.ToIPAddress( sensorSetting.abyIP );
                System.Net.IPAddress subnet = ConnectionUtils.ToIPAddress( sensorSetting.abyMask );
                System.Net.IPAddress defaultGateway = ConnectionUtils.ToIPAddress( sensorSetting.abyGateway );
                UInt16 sensorPortNo = this._cameraNetworkSetting.GetPortNo();

                this.txtIpAddress.SetTextSplitPoint( sensorIP.ToString() );
                this.txtSubnetMask.SetTextSplitPoint( subnet.ToString() );
                // A gateway equal to EmptyIPAddressValue is shown blank rather than as an address;
                // DoChangeSetting maps a blank box back to the same value.
                if ( defaultGateway.Equals( ConnectionUtils.EmptyIPAddressValue ) ) {
                    this.txtDefaultGateway.SetStringEmpty();
                }
                else {
                    this.txtDefaultGateway.SetTextSplitPoint( defaultGateway.ToString() );
                }
                this.txtPortNo.Text = sensorPortNo.ToString();
            }
            else {
                this.txtIpAddress.SetStringEmpty();
                this.txtSubnetMask.SetStringEmpty();
                this.txtDefaultGateway.SetStringEmpty();
                this.txtPortNo.Text = this._cameraNetworkSetting.GetDefaultPortNo().ToString();
            }
            // Called last so the buttons reflect the values just loaded.
            this.AdjustUiState();
        }

        /// <summary>
        /// Called after every field change as well as from ShowSetting and the reset button.
        /// </summary>
        protected void AdjustUiState()
        {
            this.btnNetworkReset.Enabled = !this.Resetting;
            // In reset mode OK is always enabled; otherwise IP and mask must be IsFilled, the
            // gateway either IsEmpty or IsFilled, and the port non-empty. For example, a gateway
            // box that is neither empty nor filled keeps OK disabled even with valid IP and mask.
            this.btnOk.Enabled = this.Resetting ||
                                 (this.txtIpAddress.IsFilled && this.txtSubnetMask.IsFilled &&
                                  (this.txtDefaultGateway.IsEmpty || this.txtDefaultGateway.IsFilled) &&
                                  this.txtPortNo.Text != string.Empty);

            // Each editable address box paired with its disabled placeholder box that shows the
            // undefined-value text.
            var pairs = new[]
             {
                 new { Defined = (Control)this.txtIpAddress, Undefined = (Control)this.txtUndefinedIpAddress },
                 new { Defined = (Control)this.txtSubnetMask, Undefined = (Control)this.txtUndefinedSubnetMask },
                 new { Defined = (Control)this.txtDefaultGateway, Undefined = (Control)this.txtUndefinedDefaultGateway },
             };
            foreach ( var pair in pairs ) {
                // In reset mode the real box is hidden and disabled; this method never shows it
                // again.
                if ( this.Resetting ) {
                    pair.Defined.Enabled = false;
                    pair.Defined.Visible = false;
                }
                // The placeholder is updated only when its visibility differs from Resetting; it
                // takes the real box's location and size so it appears in its place.
                if ( pair.Undefined.Visible != this.Resetting ) {
                    pair.Undefined.Enabled = false;
                    pair.Undefined.Visible = this.Resetting;
                    pair.Undefined.Location = pair.Defined.Location;
                    pair.Undefined.Size = pair.Defined.Size;
                }
            }

            if ( this.Resetting ) {
                // The reset uses the default port, so the field shows it and is locked.
                this.txtPortNo.Text = this._cameraNetworkSetting.GetDefaultPortNo().ToString();
                this.txtPortNo.Enabled = false;
            }
        }

        private void btnNetworkReset_Click( object sender, EventArgs e )
        {
            // Only switches the form into reset mode; nothing reaches the camera until OK is
            // pressed.
            this.Resetting = true;
            this.AdjustUiState();
        }

        private void btnOk_Click( object sender, EventArgs e )
        {
            // In reset mode the edited fields are ignored and OK runs the reset.
            if ( this.Resetting ) {
                this.ResetSetting();
                return;
            }

            this.ChangeSetting();
        }

        protected virtual void ResetSetting()
        {
            // Confirmation is asked only for a network connection; with any other type the reset
            // runs without a prompt and Disconnecting ends up false.
            var disconnecting = (this._connectionInfo.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK);
            if ( disconnecting &&
                 AppCtrl.ShowMessageBox( StringResources.SID_SYSTEM_SETTING_MSG_NETWORK_RESET, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes ) {
                return;
            }
            bool succeeded = false;
            // succeeded becomes true only if VerifyAvlc returns normally; otherwise the dialog
            // stays open.
            ErrorHandler.WithErrorHandler( () => {
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcInitializeCameraNetwork() );
                succeeded = true;
            } );
            if ( !succeeded ) {
                return;
            }
            this.Disconnecting = disconnecting;
            // Closing with OK after a successful reset lets the caller act on Disconnecting.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ChangeSetting()
        {
            // Each guard returns without a message and leaves the dialog open.
            if ( !this.txtPortNo.CheckString( false ) ) {
                return;
            }

            // The PC's own network interface is needed later for the monitor-side setting, so
            // without one nothing is changed.
            NetworkInterfaceInfo pcSetting = Program.OperationState.Connector.LocalNetworkInterfaceInfo;
            if ( pcSetting == null ) {
                return;
            }

            if ( !this.txtIpAddress.IsFilled ||
                 !this.txtSubnetMask.IsFilled ||
                 !(this.txtDefaultGateway.IsEmpty || this.txtDefaultGateway.IsFilled) ) {
                return;
            }

            ushort portNo;
            // TryParse into ushort rejects anything above 65535, and 0 is rejected explicitly, so
            // only 1 to 65535 get through.
            if ( !ushort.TryParse( this.txtPortNo.Text, out portNo ) || portNo == 0 ) {
                return;
            }

            // Only the IP address and port form the reconnect target; mask and gateway are read
            // again in DoChangeSetting.
            var connectTargetInfo = new ConnectTargetInfo {
                IPAddress = new System.Net.IPAddress( this.txtIpAddress.GetTextByte() ),
                PortNo = portNo
            };

            // OnSettingChanged runs only after the new values were saved to the camera.
            if ( !this.DoChangeSetting( connectTargetInfo ) ) {
                return;
            }
            this.OnSettingChanged( connectTargetInfo );
        }

        /// <summary>
        /// Returns true only when the settings were checked and saved; a false return means the
        /// dialog is still open, unless the compare step closed it.
        /// </summary>
        protected virtual bool DoChangeSetting( ConnectTargetInfo connectTargetInfo )
        {
            var sensorPortNo = (ushort)connectTargetInfo.PortNo;
            NetworkInterfaceInfo pcSetting = Program.OperationState.Connector.LocalNetworkInterfaceInfo;
            // A blank gateway box becomes EmptyIPAddressValue, the same value ShowSetting treats
            // as no gateway.
            tsNET_SETTING sensorSetting = ConnectionUtils.ToNetSetting( new NetworkInterfaceInfo {
                IPAddress = connectTargetInfo.IPAddress,
                SubnetMask = new System.Net.IPAddress( this.txtSubnetMask.GetTextByte() ),
                DefaultGatewayAddress =
                            this.txtDefaultGateway.IsEmpty
                                ? ConnectionUtils.EmptyIPAddressValue
                                : new System.Net.IPAddress( this.txtDefaultGateway.GetTextByte() )
            } );
            tsNET_SETTING monitorSetting = ConnectionUtils.ToNetSetting( pcSetting );

            Connector connector = Program.OperationState.Connector;
            // The local interface list is refreshed first so the check below sees the PC's current
            // addresses.
            connector.UpdateSelectableNetworkInterfaceInfos();
            if ( connector.IsIPAddressUsedByLocalMachine( connectTargetInfo.IPAddress ) ) {
                AppCtrl.ShowMessageBox( StringResources.SID_NETWORK_CHECK_RESULT_MSG_PC_USING_IP, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }

            // Shows its own messages, so a false result here needs none.
            if ( !this.CheckNetworkParameter( sensorSetting, sensorPortNo, monitorSetting ) ) {
                return false;
            }

            bool succeeded = false;
            bool compareResult = false;
            ErrorHandler.WithErrorHandler( () => {
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcCompareCameraNetwork( true, sensorSetting, sensorPortNo, ref compareResult ) );
                succeeded = true;
            } );
            if ( !succeeded ) {
                return false;
            }
            // When the compare reports true, the form closes as Cancel without saving, and false
            // keeps OnSettingChanged from running.
            if ( compareResult ) {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return false;
            }
            succeeded = false;
            ErrorHandler.WithErrorHandler( () => {
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcSaveCameraNetwork( sensorSetting, sensorPortNo ) );
                succeeded = true;
            } );
            if ( !succeeded ) {
                return false;
            }
            return true;
        }

        protected virtual void OnSettingChanged( ConnectTargetInfo connectTargetInfo )
        {
            // Only a network connection is reconnected; other connection types just store the
            // target and close.
            if ( this._connectionInfo.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK ) {
                // ネットワーク情報を変更後にカメラアクセスすると、
                // カメラアクセスの度にSessionIdが変わるので、カメラ切断する
                using ( var cameraSystemInfo = new CameraSystemInfoAccessor() ) {
                    cameraSystemInfo.Load();
                    // The six MAC bytes are copied into locals before reconnecting, so the
                    // comparison uses the values read before the second Load.
                    var sensorMacAddress = BYTE_Array.frompointer( cameraSystemInfo.GetMacAddress().abyAddr );
                    byte sensorMacAddress_0 = sensorMacAddress.getitem( 0 );
                    byte sensorMacAddress_1 = sensorMacAddress.getitem( 1 );
                    byte sensorMacAddress_2 = sensorMacAddress.getitem( 2 );
                    byte sensorMacAddress_3 = sensorMacAddress.getitem( 3 );
                    byte sensorMacAddress_4 = sensorMacAddress.getitem( 4 );
                    byte sensorMacAddress_5 = sensorMacAddress.getitem( 5 );
                    // Reconnects to the new IP address and port that were just saved.
                    ConnectResult connectResult = Program.OperationState.Connector.ReconnectNetworkSpecify( connectTargetInfo );
                    if ( connectResult.Succeeded ) {
                        cameraSystemInfo.Load();
                        BYTE_Array newMacAddress = BYTE_Array.frompointer( cameraSystemInfo.GetMacAddress().abyAddr );
                        // A different MAC after reconnect means the device at the new address is
                        // not the same camera; the target is still saved and the main window
                        // disconnects, and this path returns without closing the dialog.
                        if ( sensorMacAddress_0 != newMacAddress.getitem( 0 ) ||
                             sensorMacAddress_1 != newMacAddress.getitem( 1 ) ||
                             sensorMacAddress_2 != newMacAddress.getitem( 2 ) ||
                             sensorMacAddress_3 != newMacAddress.getitem( 3 ) ||
                             sensorMacAddress_4 != newMacAddress.getitem( 4 ) ||
                             sensorMacAddress_5 != newMacAddress.getitem( 5 ) ) {
                            AppCtrl.ShowMessageBox( StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error );
                            ConnectionUtils.SaveDefaultConnectTarget( connectTargetInfo );
                            Program.MainWindow.Disconnect();
                            return;
                        }
                        ConnectionUtils.SaveDefaultConnectTarget( connectTargetInfo );
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else {
                        // An Erri error is shown by the main window; otherwise any error message
                        // goes to a warning box, and the application is then force-closed in both
                        // cases.
                        if ( connectResult.ErriErrorHappend ) {
                            Program.MainWindow.ShowErriError( connectResult.Erri );
                        }
                        else if ( connectResult.HasErrorMessage ) {
                            AppCtrl.ShowMessageBox( connectResult.ErrorMessage, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        }
                        // ネットワーク情報の変更後にReconnectを呼び出して失敗しても
                        // カメラ情報は更新され、カメラを探せなくなるので強制的に終了する。
                        Program.Reconnecting = true;
                        AppCtrl.ForceClose();
                    }
                }
            }
            else {
                ConnectionUtils.SaveDefaultConnectTarget( connectTargetInfo );
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary> ネットワークパラメータチェックを実行する </summary>
        private bool CheckNetworkParameter( tsNET_SETTING sensorSetting, UInt16 sensorPortNo, tsNET_SETTING monitorSetting )
        {
            // Two phases: start the check on the camera side, then wait for its result while a
            // progress dialog is shown.
            tsSETTING_VERSION settingVersion = this._cameraNetworkSetting.GetSettingVersion();
            bool succeeded = false;
            ErrorHandler.WithErrorHandler( () => {
                // モニタからカメラにアクセスできないことを確認する為、仮のモニタIP情報を設定しておく
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcInitConnectionInfo( monitorSetting ) );
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcCheckNetworkParameter( true, sensorSetting, sensorPortNo, true, monitorSetting, settingVersion ) );
                succeeded = true;
            } );
            if ( !succeeded ) {
                return false;
            }

            succeeded = false;
            // checkResult stays NG unless the finished message arrives, but succeeded decides
            // first whether it is used at all.
            teNETWORK_CHECK_RESULTS checkResult = teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG;
            teNETWORK_CHECK_DETAILS checkDetail = teNETWORK_CHECK_DETAILS.NETWORK_CHECK_DETAIL_NONE;
            using ( var progressBar = new FrmProgressBar {
                Message = StringResources.SID_CONNECTION_NETWORK_PARAMETER_CHECKING
            } ) {
                // ダイアログ(モーダル)表示中は、OnTimerTickが動かないので、
                // メッセージを処理するようにしなければならない。
                // （イベントを起こす必要がある）
                EventHandler<MessageEventArgs> handler = ( sender, e ) => {
                    // The result and detail arrive as the two message parameters and are cast to
                    // their enums; the failed message closes the dialog with succeeded still
                    // false.
                    if ( e.Message == teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FINISHED ) {
                        checkResult = (teNETWORK_CHECK_RESULTS)(int)e.LhsParam;
                        checkDetail = (teNETWORK_CHECK_DETAILS)(int)e.RhsParam;
                        succeeded = true;
                        progressBar.Close();
                        e.Done = true;
                    }
                    else if ( e.Message == teUSER_MESSAGES.UM_CHECK_NETWORK_PARAMETER_FAILED ) {
                        progressBar.Close();
                        e.Done = true;
                    }
                };
                // Subscribed before the modal dialog opens so a result arriving during it is
                // caught, and removed in finally even if ShowDialog throws.
                Program.MainWindow.UserMessage += handler;
                try {
                    AppCtrl.ShowDialog( progressBar );
                }
                finally {
                    Program.MainWindow.UserMessage -= handler;
                }
            }
            // If the progress dialog closed without the finished message, the check counts as
            // failed with no message.
            if ( !succeeded ) {
                return false;
            }
            if ( checkResult == teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_OK ) {
                return true;
            }
            else if ( checkResult == teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_NG ) {
                AppCtrl.ShowMessageBox( ConnectionUtils.GetNetworkParameterCheckErrorMessage( checkDetail ),
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return false;
            }
            else if ( checkResult == teNETWORK_CHECK_RESULTS.NETWORK_CHECK_RESULT_WARNING ) {
                // A warning lets the user go on with OK; the default button depends on the detail,
                // and any other answer stops the change.
                if ( AppCtrl.ShowMessageBox( ConnectionUtils.GetNetworkParameterCheckErrorMessage( checkDetail ),
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                    ConnectionUtils.GetNetworkParameterCheckDefaultButton( checkDetail ) ) != DialogResult.OK ) {
                    return false;
                }
                return true;
            }

            // Any result other than OK, NG or WARNING stops the change.
            return false;
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtIpAddress_ValueChanged( object sender, EventArgs e )
        {
            // Each address box change re-evaluates whether OK can be pressed.
            this.AdjustUiState();
        }

        private void txtSubnetMask_ValueChanged( object sender, EventArgs e )
        {
            this.AdjustUiState();
        }

        private void txtDefaultGateway_ValueChanged( object sender, EventArgs e )
        {
            this.AdjustUiState();
        }

        private void txtPortNo_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Digits and backspace pass through; setting Handled drops every other typed
            // character.
            if ( '0' <= e.KeyChar && e.KeyChar <= '9' || e.KeyChar == '\b' ) {
                // 0～9、BackSpaceのみ許可
            }
            else {
                e.Handled = true;
            }
        }

        private void txtPortNo_TextChanged( object sender, EventArgs e )
        {
            // The port field must be non-empty for OK to be enabled, so each edit re-checks the
            // buttons.
            this.AdjustUiState();
        }

        private void txtPortNo_Validated( object sender, EventArgs e )
        {
            // An empty field is left empty, which keeps OK disabled.
            if ( this.txtPortNo.Text != string.Empty ) {
                uint portNo;
                if ( uint.TryParse( this.txtPortNo.Text, out portNo ) ) {
                    // Values are clamped into 1 to 65535: "0" or "00000" becomes "1", "70000"
                    // becomes "65535"; text that does not parse as uint is cleared. Each change
                    // raises TextChanged, which calls AdjustUiState again.
                    if ( portNo < 1u ) {
                        this.txtPortNo.Text = ((ushort)1).ToString();
                    }
                    else if ( portNo > 65535u ) {
                        this.txtPortNo.Text = ((ushort)65535).ToString();
                    }
                }
                else {
                    this.txtPortNo.Text = string.Empty;
                }
            }
        }

    }
}
