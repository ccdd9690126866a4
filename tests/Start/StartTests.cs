/*
 * Checks jobs and rules of the program's start. It covers how the command line is accepted, the
 * statistics and camera-setting exports, and how PasswordManager locks again on polling ticks. It
 * also covers how ConnectionUtils and Connector save and pick connect targets and local network
 * ports, and how a connection attempt finds the sensor. The constructor connects the sensor before
 * each test. Private members of Program and PasswordManager are reached through reflection, so the
 * tests can call the command-line check and backdate an unlock without waiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Xunit;

namespace Tests.Start
{
    /// <summary>The start's jobs and rules: the command line, the exports, the password lock and the connection addresses.</summary>
    public class StartTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts right after this
        /// initialize and connect. Tests that need another camera state switch to it themselves.
        /// </summary>
        public StartTests()
        {
            // A new sensor, connected, with one program.
            LogicCtrl.avlcInitializeLogicCtrl();
            LogicCtrl.avlcAutoConnect();
            Program.LoadGuiVersion();
        }

        /// <summary>
        /// The private static CheckCommandLine is called through reflection. The whole args array
        /// is wrapped in one object[], so Invoke passes it as the method's single string[]
        /// argument.
        /// </summary>
        private static bool CheckCommandLine(params string[] args)
        {
            MethodInfo check = typeof(Program).GetMethod("CheckCommandLine", BindingFlags.Static | BindingFlags.NonPublic);
            return (bool)check.Invoke(null, new object[] { args });
        }

        private static string TempFile(string extension)
        {
            // The "N" format gives 32 hex digits with no hyphens, so every call makes a fresh,
            // unique name. The caller deletes the file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, "VSSIM1\n");
            return path;
        }

        [Fact]
        public void CommandLine_StartsNormallyOrTheSimulatorOnOneExistingIvaFile()
        {
            // The extension is in upper case here, and in lower case in the refusal test, so the
            // check accepts either case.
            string iva = TempFile(".IVA");
            try
            {
                // SimulationIvaPath is static. It is cleared first so that a value left by another
                // test cannot pass the null check below.
                Program.SimulationIvaPath = null;
                // With only the program name, the start is normal and no simulation file is set.
                Assert.True(CheckCommandLine("ImagerApplication.exe"));
                Assert.Null(Program.SimulationIvaPath);

                // A path padded with spaces is accepted, and what is stored equals the unpadded
                // path.
                Assert.True(CheckCommandLine("ImagerApplication.exe", " " + iva + " "));
                Assert.Equal(iva, Program.SimulationIvaPath);
            }
            finally
            {
                Program.SimulationIvaPath = null;
                File.Delete(iva);
            }
        }

        [Fact]
        public void CommandLine_RefusesMissingFilesOtherExtensionsAndMoreArguments()
        {
            string iva = TempFile(".iva");
            string txt = TempFile(".txt");
            try
            {
                // This name ends in ".missing.iva" but no such file exists, so the correct
                // extension alone is not enough.
                Assert.False(CheckCommandLine("ImagerApplication.exe", Path.ChangeExtension(iva, ".missing.iva")));
                Assert.False(CheckCommandLine("ImagerApplication.exe", txt));
                // With the extension removed, the name points to a file that does not exist.
                Assert.False(CheckCommandLine("ImagerApplication.exe", Path.ChangeExtension(iva, null)));
                // Two file arguments are refused even though both name the same valid file.
                Assert.False(CheckCommandLine("ImagerApplication.exe", iva, iva));
                // A path containing a null character yields false rather than an exception
                // escaping the check.
                Assert.False(CheckCommandLine("ImagerApplication.exe", "a\0b.iva"));
            }
            finally
            {
                Program.SimulationIvaPath = null;
                File.Delete(iva);
                File.Delete(txt);
            }
        }

        [Fact]
        public void SummaryExport_WritesTheSensorsStatistics()
        {
            // The sensor is put into the running state before triggers are sent, so the three
            // triggers below are counted.
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_RUNNING);
            var info = new RunningInfoAccessor();
            info.SetInfoTypes(15, false);
            info.Load();
            // The expected count is the count read before the loop plus the three triggers sent in
            // it.
            uint triggers = info.GetTriggerCount() + 3;
            for (int i = 0; i < 3; i++)
            {
                LogicCtrl.avlcSendTrigger();
            }

            using (SummaryDataExport export = SummaryDataExport.CreateInstance())
            {
                Assert.True(export.InitDataExport());
                export.ReadStatisticsData();
                string[] rows = export.GetTextStatisticsData().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                // The fourth row holds the trigger count and the OK, NG and error totals.
                string[] counts = rows[3].Split('\t');
                Assert.Equal(triggers.ToString(), counts[2]);
                // Columns 3 to 5 add up to the trigger count, so each trigger is counted as
                // exactly one of OK, NG or error. For example, with 10 triggers, 7 OK, 2 NG and 1
                // error sum to 10.
                Assert.Equal(triggers, uint.Parse(counts[3]) + uint.Parse(counts[4]) + uint.Parse(counts[5]));
            }
        }

        [Fact]
        public void CameraSettingExport_ListsTheSensorsNameAndPrograms()
        {
            // Only the camera name is set; null leaves the security setting out of this call.
            LogicCtrl.avlcSetCameraSystemSetting("LINE-3", null);
            // A program is listed once it has a tool.
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            short tool = 0;
            LogicCtrl.avlcAddVsaSetting(teVSA_KIND.VSA_KIND_SHAPE, ref tool);
            LogicCtrl.avlcSetBankName(0, "CAPS-A");

            // The system data is read before the program data; the two texts are checked only
            // after both reads.
            CameraSettingExport export = CameraSettingExport.CreateInstance();
            export.ReadSystemData();
            LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_BANK_LIST);
            Assert.True(export.ReadSensorProgramData());
            LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING);

            Assert.Contains("LINE-3", export.GetTextSystemData());
            Assert.Contains("CAPS-A", export.GetTextBankData());
        }

        /// <summary>
        /// The unlock clock is backdated by writing the private _unlockStartTime field directly, so
        /// the 60 seconds can be tested without waiting for them.
        /// </summary>
        private static void SetUnlockStart(PasswordManager manager, DateTime start)
        {
            typeof(PasswordManager).GetField("_unlockStartTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, start);
        }

        /// <summary>
        /// The security setting is stored on the sensor before the manager is built. Passing
        /// changes.Add as the callback records every lock state the manager reports, in order.
        /// </summary>
        private static PasswordManager PasswordSensor(bool usePassword, List<bool> changes)
        {
            LogicCtrl.avlcSetCameraSystemSetting(null, new tsSECURITY_SETTING { bPassword = usePassword, acPassword = "1234" });
            return new PasswordManager(changes.Add);
        }

        [Fact]
        public void PasswordLock_LocksAgainSixtySecondsAfterAnUnlock()
        {
            var changes = new List<bool>();
            PasswordManager manager = PasswordSensor(true, changes);
            // A sensor that uses a password starts locked.
            Assert.True(manager.IsPasswordLocked);

            manager.IsPasswordLocked = false;
            manager.AutoLock = true;
            // 59 seconds after the unlock, the tick leaves the lock open.
            SetUnlockStart(manager, DateTime.Now.AddSeconds(-59));
            manager.NotifyPollingTick();
            Assert.False(manager.IsPasswordLocked);

            // At 60 seconds the tick locks again.
            SetUnlockStart(manager, DateTime.Now.AddSeconds(-60));
            manager.NotifyPollingTick();
            Assert.True(manager.IsPasswordLocked);
            // The last three reported states are: locked at the start, unlocked by the assignment,
            // and locked again by the tick.
            Assert.Equal(new[] { true, false, true }, changes.GetRange(changes.Count - 3, 3));
        }

        [Fact]
        public void PasswordLock_StaysOpenWithoutAutoLockOrPasswordAndRestartsItsClockOnUse()
        {
            var changes = new List<bool>();
            PasswordManager manager = PasswordSensor(true, changes);
            manager.IsPasswordLocked = false;

            // Without auto lock (the setting view) the lock stays open.
            SetUnlockStart(manager, DateTime.Now.AddSeconds(-120));
            manager.NotifyPollingTick();
            Assert.False(manager.IsPasswordLocked);

            // Turning auto lock on, or a check while unlocked, starts the 60 seconds again.
            manager.AutoLock = true;
            manager.NotifyPollingTick();
            Assert.False(manager.IsPasswordLocked);
            SetUnlockStart(manager, DateTime.Now.AddSeconds(-120));
            // A successful password check restarts the unlock clock, so the tick right after it
            // finds under 60 seconds gone, even though the clock was backdated by 120 seconds.
            Assert.True(manager.CheckUnlockPassword());
            manager.NotifyPollingTick();
            Assert.False(manager.IsPasswordLocked);

            // A sensor without a password cannot be locked.
            PasswordManager open = PasswordSensor(false, changes);
            open.IsPasswordLocked = true;
            Assert.False(open.IsUsePassword);
            Assert.False(open.IsPasswordLocked);
        }

        [Fact]
        public void SavedConnectTarget_IsReadBackOnlyAsAnIPv4AddressAndAPort()
        {
            // A valid IPv4 address and port are saved and read back unchanged.
            ConnectionUtils.SaveDefaultConnectTarget(new ConnectTargetInfo { IPAddress = IPAddress.Parse("192.0.2.20"), PortNo = 8600 });
            ConnectTargetInfo target = ConnectionUtils.GetDefaultConnectTarget();
            Assert.Equal(IPAddress.Parse("192.0.2.20"), target.IPAddress);
            Assert.Equal(8600, target.PortNo);

            // An IPv6 address, or a port that is not a number, gives no saved target and the sensor's default port.
            int defaultPort = ConnectionUtils.GetDefaultConnectTargetPortNo();
            ConnectionUtils.SaveDefaultConnectTarget(new ConnectTargetInfo { IPAddress = IPAddress.IPv6Loopback, PortNo = 8600 });
            target = ConnectionUtils.GetDefaultConnectTarget();
            Assert.Null(target.IPAddress);
            Assert.Equal(defaultPort, target.PortNo);

            // Writing the stored values directly gives a valid IPv4 address with a port that is
            // not a number. The address still comes back null, so both values must parse for a
            // target to be read.
            RegistryOperation.ConnectTargetIPAddress.StringValue = "192.0.2.20";
            RegistryOperation.ConnectTargetPortNo.StringValue = "port";
            Assert.Null(ConnectionUtils.GetDefaultConnectTarget().IPAddress);
        }

        [Fact]
        public void LocalNetworkPort_IsChosenByAddressMaskAndGatewayAndASensorMayNotUseItsAddress()
        {
            var ports = new List<NetworkInterfaceInfo>
            {
                new NetworkInterfaceInfo { IPAddress = IPAddress.Parse("192.0.2.1"), SubnetMask = IPAddress.Parse("255.255.255.0"), DefaultGatewayAddress = IPAddress.Parse("192.0.2.254") },
                new NetworkInterfaceInfo { IPAddress = IPAddress.Parse("198.51.100.1"), SubnetMask = IPAddress.Parse("255.255.255.0") },
            };
            // The callback does nothing; the tests use only the port list given here.
            var connector = new Connector(() => { }) { SelectableNetworkInterfaceInfos = ports };

            connector.LocalNetworkInterfaceInfo = ports[1];
            // Saving the second port and then asking for a default on the same list gives index 1.
            connector.SaveLocalNetworkInterfaceInfo();
            Assert.Equal(1, ConnectionUtils.SelectDefaultNetworkInterfaceIndex(ports));

            // The same address with a gateway the port does not have is not that port: the first one is offered.
            connector.LocalNetworkInterfaceInfo = new NetworkInterfaceInfo { IPAddress = ports[1].IPAddress, SubnetMask = ports[1].SubnetMask, DefaultGatewayAddress = IPAddress.Parse("198.51.100.254") };
            connector.SaveLocalNetworkInterfaceInfo();
            Assert.Equal(0, ConnectionUtils.SelectDefaultNetworkInterfaceIndex(ports));
            // An empty list has no port to offer and gives -1.
            Assert.Equal(-1, ConnectionUtils.SelectDefaultNetworkInterfaceIndex(new List<NetworkInterfaceInfo>()));

            Assert.True(connector.IsIPAddressUsedByLocalMachine(IPAddress.Parse("192.0.2.1")));
            Assert.False(connector.IsIPAddressUsedByLocalMachine(IPAddress.Parse("192.0.2.2")));
        }

        [Fact]
        public void NetworkConnection_FindsTheSensorOnlyAtItsAddress()
        {
            // The search runs with the main window up and the sensor running.
            Tests.Settings.SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_RUNNING, main =>
            {
                var connector = new Connector(() => { }) { LocalNetworkInterfaceInfo = new NetworkInterfaceInfo { IPAddress = IPAddress.Loopback, SubnetMask = IPAddress.Parse("255.0.0.0") } };
                ConnectResult result = connector.ConnectNetworkSpecify(new ConnectTargetInfo { IPAddress = IPAddress.Parse("127.0.0.9"), PortNo = 8500 });
                Assert.False(result.Succeeded);
                Assert.Equal(Keyence.AS.ImagerApplication.Properties.StringResources.SID_MSG_CONNECT_ERROR_NO_RESP_SPECIFY, result.ErrorMessage);

                IPAddress sensor;
                using (var info = new CameraSystemInfoAccessor())
                {
                    info.Load();
                    // The sensor's own address is read from its system info and converted from the
                    // address bytes.
                    sensor = ConnectionUtils.ToIPAddress(info.GetIpAddress().abyAddr);
                }
                // At the address the sensor reports for itself, the same call succeeds.
                Assert.True(connector.ConnectNetworkSpecify(new ConnectTargetInfo { IPAddress = sensor, PortNo = 8500 }).Succeeded);
                // Called inside the job, while the main window still exists, after the successful
                // connection.
                Program.DisposeOperationState();
            });
        }
    }
}
