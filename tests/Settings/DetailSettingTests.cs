using System.Windows.Forms;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Xunit;

namespace Tests.Settings
{
    /// <summary>The detail setting form as the setting view opens it, its OK sending what was set to the sensor.</summary>
    public class DetailSettingTests
    {
        /// <summary>Clicks the button on the tab it stands on, as the user does.</summary>
        private static void Click(Control form, string name)
        {
            var button = (Button)form.Controls.Find(name, true)[0];
            for (var parent = button.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page) { ((TabControl)page.Parent).SelectedTab = page; }
            }
            button.PerformClick();
        }

        [Fact]
        public void CameraNameAndCorrections_ReachTheSensorOnOk()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                using (var panel = new ImageDisplayPanel(CameraVersion.CameraVersion1))
                using (var form = FrmSystemSetting.CreateInstance(CameraVersion.CameraVersion1, false, panel))
                {
                    form.Show();
                    SettingsSensor.Answering(() => Click(form, "btnCameraNameSetting"), dialog =>
                    {
                        dialog.Controls.Find("txtCameraName", true)[0].Text = "LINE 2";
                        Click(dialog, "btnOK");
                    });
                    ((CheckBox)form.Controls.Find("chkTrapezoid", true)[0]).Checked = true;
                    ((CheckBox)form.Controls.Find("chkWhiteBalance", true)[0]).Checked = true;
                    SettingsSensor.Answering(() => Click(form, "btnOk"));
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                using (var system = new CameraSystemSettingAccessor())
                using (var install = new InstallSettingAccessor())
                {
                    system.Load();
                    install.Load();
                    Assert.Equal("LINE 2", system.GetCameraName());
                    Assert.NotEqual(teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF, install.GetTrapezoidDir());
                    Assert.True(install.GetWhiteBalanceState());
                }
            });
        }
    
        [Fact]
        public void FieldNetworkDialog_ChangingTheProtocolAsksForARestartAndHandsOnTheChoice()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                using (var dialog = FrmFieldNetworkSetting.CreateInstance(teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE,
                                                                          teFIELD_NETWORK_DATA_HANDSHAKE.FIELD_NETWORK_DATA_HANDSHAKE_DISABLE))
                {
                    dialog.Show();
                    ((RadioButton)dialog.Controls.Find("rdbProtocolEthernetIP", true)[0]).Checked = true;
                    SettingsSensor.Answering(() => Click(dialog, "btnOK"));

                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    Assert.True(dialog.CameraRebooting);
                    Assert.Equal(teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_ETHERNET_IP, dialog.FieldNetworkProtocol);
                }
            });
        }

        [Fact]
        public void NetworkChange_WithAnEmptyPartOfTheSubnetMask_IsRefused()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                using (var dialog = FrmNetworkSettingChange.CreateInstance())
                {
                    dialog.Show();
                    var ok = (Button)dialog.Controls.Find("btnOk", true)[0];
                    Assert.True(ok.Enabled);

                    dialog.Controls.Find("txtSubnetMask", true)[0].Controls.Find("txtFourth", true)[0].Text = string.Empty;
                    ok.PerformClick();

                    Assert.False(ok.Enabled);
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
            });
        }
    
        [Fact]
        public void TrapezoidCorrection_TheAngleSetInItsDialogIsKeptByTheSensor()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                int angle = 0;
                using (var panel = new ImageDisplayPanel(CameraVersion.CameraVersion1))
                using (var form = FrmSystemSetting.CreateInstance(CameraVersion.CameraVersion1, false, panel))
                {
                    form.OwnerImagePanel = panel;
                    form.Show();
                    SettingsSensor.Answering(() => Click(form, "btnTrapezoidModify"), dialog =>
                    {
                        if (dialog is FrmTrapezoidModification)
                        {
                            var slider = (TrackBar)dialog.Controls.Find("tbVertical", true)[0];
                            slider.Value = angle = slider.Maximum;
                            Click(dialog, "btnOK");
                        }
                    });
                    SettingsSensor.Answering(() => Click(form, "btnOk"));
                }
                using (var install = new InstallSettingAccessor())
                {
                    install.Load();
                    Assert.NotEqual(0, angle);
                    Assert.Equal(angle * 10, install.GetTrapezoidVertical());
                }
            });
        }
    }
}
