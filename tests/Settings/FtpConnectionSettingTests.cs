/*
 * Drives the FTP connection dialog through its named controls, the way a user would. SensorSetting
 * reads the current FTP setting from the connected sensor. Edit opens the dialog on a setting,
 * lets the test type into its boxes and presses OK. The first test sends the edited setting back
 * to the sensor and reloads it to compare. The second test checks that OK is refused while a part
 * of the address is blank. Both tests run inside SettingsSensor.WithMainWindow, so the sensor is
 * connected and stopped before any setting is read.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Xunit;

namespace Tests.Settings
{
    /// <summary>The FTP connection dialog on the sensor's FTP setting, as the detail setting hands it in and sends it.</summary>
    public class FtpConnectionSettingTests
    {
        /// <summary>
        /// Names of the four address boxes, in order: box i holds part i of the dotted address, and
        /// ShownAddress joins them in this same order.
        /// </summary>
        private static readonly string[] AddressBoxes = { "txtFirst", "txtSecond", "txtThird", "txtFourth" };

        /// <summary>
        /// Each call loads the setting afresh through a new accessor, so a call made after
        /// avlcSetFtpSetting sees what was sent.
        /// </summary>
        private static tsFTP_SETTING SensorSetting()
        {
            using (var accessor = new FtpSettingAccessor())
            {
                accessor.Load();
                return accessor.GetSetting();
            }
        }

        /// <summary>Opens the dialog on the setting, lets fill change its fields and returns how the dialog ended.</summary>
        private static DialogResult Edit(tsFTP_SETTING setting, Action<Form> fill)
        {
            using (var dialog = FrmFtpConnectionSetting.CreateInstance(false))
            {
                // The setting is assigned before Show, and fill runs after it, so the typing lands
                // in controls that already exist.
                dialog.Setting = setting;
                dialog.Show();
                fill(dialog);
                ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                // Lets the messages queued by the click run before DialogResult is read.
                Application.DoEvents();
                return dialog.DialogResult;
            }
        }

        private static void Type(Form dialog, string name, string text)
        {
            // With true, Find also searches nested containers. The [0] throws if no control has
            // that name, which fails the test at this line.
            dialog.Controls.Find(name, true)[0].Text = text;
        }

        private static string ShownAddress(tsFTP_SETTING setting)
        {
            string shown = null;
            Edit(setting, dialog => shown = string.Join(".", Array.ConvertAll(AddressBoxes, b => dialog.Controls.Find(b, true)[0].Text)));
            return shown;
        }

        [Fact]
        public void ServerSetByTheDialog_IsShownAgainFromTheSensor()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                var setting = SensorSetting();
                Assert.Equal(DialogResult.OK, Edit(setting, dialog =>
                {
                    string[] address = { "192", "168", "0", "50" };
                    for (int i = 0; i < address.Length; i++) { Type(dialog, AddressBoxes[i], address[i]); }
                    Type(dialog, "txtPortNo", "2121");
                    Type(dialog, "txtUserName", "line1");
                }));
                // This sends the same object that was handed to the dialog. The port check after
                // the reload passes only if OK wrote the typed values back into that object.
                LogicCtrl.avlcSetFtpSetting(true, setting);

                var stored = SensorSetting();
                Assert.Equal(2121, stored.sConnection.wPortNo);
                Assert.Equal("192.168.0.50", ShownAddress(stored));
            });
        }

        [Fact]
        public void ServerAddressWithAnEmptyPart_IsRefusedAndTheSettingKept()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                var setting = SensorSetting();
                Assert.NotEqual(DialogResult.OK, Edit(setting, dialog =>
                {
                    Type(dialog, "txtFirst", "10");
                    Type(dialog, "txtFourth", string.Empty);
                    Type(dialog, "txtPortNo", "21");
                }));
                // The typed port 21 did not reach the handed-in setting, so its port is still the
                // 0 it held before the dialog opened.
                Assert.Equal(0, setting.sConnection.wPortNo);
            });
        }
    }
}
