/*
 * Tests open the system setting form and its dialogs while SettingsSensor.WithMainWindow provides
 * a main window with the sensor stopped in setting. They act on controls found by name and then
 * read back through the accessors what the sensor holds. Clicks that can open dialogs run inside
 * SettingsSensor.Answering, whose callback is handed the dialogs that open and, where more than
 * one can appear, tells them apart by type. WithDetailSetting builds the form, runs the test's job
 * and ends with OK or Cancel. Shown selects the tabs around a control so that Button.PerformClick,
 * which acts only on a button that can be selected, really clicks.
 */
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
        /// <summary>The control, on its tab shown as the user opens it.</summary>
        private static Control Shown(Control form, string name)
        {
            // Throws when no control has the name, so a renamed control fails at the search.
            var control = form.Controls.Find(name, true)[0];
            for (var parent = control.Parent; parent != null; parent = parent.Parent)
            {
                // Every tab page on the way up becomes its tab control's selected tab, so a
                // control inside nested tabs is on visible pages at each level.
                if (parent is TabPage page) { ((TabControl)page.Parent).SelectedTab = page; }
            }
            return control;
        }

        private static void Click(Control form, string name)
        {
            ((Button)Shown(form, name)).PerformClick();
        }

        /// <summary>Opens the detail setting form, lets the job work in it, and presses its OK (or its Cancel, which closes it as ShowDialog does).</summary>
        private static void WithDetailSetting(System.Action<Form> job, bool cancel = false)
        {
            // The panel is made before the form and handed to it, and both are disposed when the
            // job ends.
            using (var panel = new ImageDisplayPanel(CameraVersion.CameraVersion1))
            using (var form = FrmSystemSetting.CreateInstance(CameraVersion.CameraVersion1, false, panel))
            {
                form.OwnerImagePanel = panel;
                form.Show();
                // The job runs on the shown form before OK or Cancel is pressed.
                job(form);
                SettingsSensor.Answering(() => Click(form, cancel ? "btnCancel" : "btnOk"));
                // The form is shown modeless, and a modeless form is not closed by setting
                // DialogResult. On Cancel it is closed explicitly, inside Answering because
                // closing can open dialogs.
                if (cancel) { SettingsSensor.Answering(form.Close); }
                Assert.Equal(cancel ? DialogResult.Cancel : DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void CameraNameAndTrapezoidCorrectionUse_ReachTheSensorOnOk()
        {
            // The name is set in the camera name dialog, and trapezoid correction is switched on
            // in the detail form. Both must reach the sensor only through the form's OK.
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                WithDetailSetting(form =>
                {
                    SettingsSensor.Answering(() => Click(form, "btnCameraNameSetting"), dialog =>
                    {
                        dialog.Controls.Find("txtCameraName", true)[0].Text = "LINE 2";
                        Click(dialog, "btnOK");
                    });
                    ((CheckBox)form.Controls.Find("chkTrapezoid", true)[0]).Checked = true;
                });
                using (var system = new CameraSystemSettingAccessor())
                using (var install = new InstallSettingAccessor())
                {
                    system.Load();
                    install.Load();
                    Assert.Equal("LINE 2", system.GetCameraName());
                    // Any direction other than off shows the correction was switched on.
                    Assert.NotEqual(teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF, install.GetTrapezoidDir());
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
                    // CameraRebooting and FieldNetworkProtocol are what the dialog hands on to its
                    // caller after OK.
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
                    // The OK button starts enabled, so its disabling below comes from the empty
                    // part of the mask.
                    Assert.True(ok.Enabled);

                    // The subnet mask box holds its own child text boxes, and only its fourth part
                    // is emptied.
                    dialog.Controls.Find("txtSubnetMask", true)[0].Controls.Find("txtFourth", true)[0].Text = string.Empty;
                    ok.PerformClick();

                    Assert.False(ok.Enabled);
                    // DialogResult stays None, so the refused change leaves the dialog open.
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
            });
        }
    
        [Fact]
        public void TrapezoidCorrection_TheAngleSetInItsDialogIsKeptByTheSensor()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                // angle stays 0 unless the callback met the trapezoid dialog. The assert that it
                // is not 0 shows the dialog was actually answered.
                int angle = 0;
                WithDetailSetting(form =>
                {
                    ((CheckBox)form.Controls.Find("chkTrapezoid", true)[0]).Checked = true;
                    SettingsSensor.Answering(() => Click(form, "btnTrapezoidModify"), dialog =>
                    {
                        if (dialog is FrmTrapezoidModification)
                        {
                            var slider = (TrackBar)dialog.Controls.Find("tbVertical", true)[0];
                            // The slider's maximum is taken as the angle, whatever that maximum
                            // is.
                            slider.Value = angle = slider.Maximum;
                            Click(dialog, "btnOK");
                        }
                    });
                });
                using (var install = new InstallSettingAccessor())
                {
                    install.Load();
                    Assert.NotEqual(0, angle);
                    // The sensor keeps the angle times ten; for example, a slider value of 5 would
                    // read back as 50.
                    Assert.Equal(angle * 10, install.GetTrapezoidVertical());
                }
            });
        }
    
        [Fact]
        public void Cancel_BringsBackWhatTheTrapezoidDialogAndTheDetailSettingSent()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                WithDetailSetting(form =>
                {
                    ((CheckBox)form.Controls.Find("chkTrapezoid", true)[0]).Checked = true;
                    SettingsSensor.Answering(() => Click(form, "btnTrapezoidModify"), dialog =>
                    {
                        if (dialog is FrmTrapezoidModification)
                        {
                            ((TrackBar)Shown(dialog, "tbBrightness")).Value = 70;
                            Click(dialog, "btnCancel");
                        }
                    });
                    ((CheckBox)form.Controls.Find("chkWhiteBalance", true)[0]).Checked = true;
                    ((RadioButton)form.Controls.Find("rdbPictureReverse", true)[0]).Checked = true;
                }, cancel: true);
                using (var shooting = new ShootingConditionAccessor())
                using (var install = new InstallSettingAccessor())
                {
                    shooting.Load();
                    install.Load();
                    // The asserted values are what the sensor should hold when the test starts:
                    // brightness 50, correction off, no white balance, no reversal.
                    Assert.Equal(50, shooting.GetBrightLevel());
                    Assert.Equal(teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF, install.GetTrapezoidDir());
                    Assert.False(install.GetWhiteBalanceState());
                    Assert.False(install.GetPictureReverseState());
                }
            });
        }

        [Fact]
        public void BackupThenRestore_SendsTheSavedProgramsBackToTheSensor()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "settings-backup.iva");
            // The backup file is deleted first, so the existence check below proves this backup
            // wrote it.
            System.IO.File.Delete(file);
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                // Bank 0's name is set before the backup and changed after it, so reading the
                // first name back after the restore shows the saved programs were sent.
                LogicCtrl.avlcSetBankName(0, "LINE B");
                WithDetailSetting(form =>
                {
                    SettingsSensor.Answering(() => Click(form, "btnSaveSettings"), dialog =>
                    {
                        // The backup dialog is executed, and any other dialog is a file chooser
                        // pointed at the backup file.
                        if (dialog is FrmBackUp) { Click(dialog, "btnExcute"); }
                        else { SettingsSensor.ChooseFile(dialog, file); }
                    });
                    Assert.True(System.IO.File.Exists(file));

                    LogicCtrl.avlcSetBankName(0, "OTHER");
                    SettingsSensor.Answering(() => Click(form, "btnLoadSettings"), dialog =>
                    {
                        // The send dialog sends, and any other dialog is a file chooser pointed at
                        // the same file.
                        if (dialog is FrmSettingSend) { Click(dialog, "btnSend"); }
                        else { SettingsSensor.ChooseFile(dialog, file); }
                    });
                });
                using (var banks = new SelectBankAccessor())
                {
                    banks.Load();
                    Assert.Equal("LINE B", banks.GetBankName(0));
                }

                // Sent from the running sensor while a result has not gone out to the FTP server, the switch to setting
                // is refused; closing the dialog then sets the sensor running again.
                using (var ftp = new FtpSettingAccessor())
                {
                    ftp.Load();
                    // FTP is switched on with the sensor's current FTP setting before the sensor
                    // is set running.
                    LogicCtrl.avlcSetFtpSetting(true, ftp.GetSetting());
                }
                LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_RUNNING);
                // The variable is set only around the send and cleared in finally, so later tests
                // don't see it.
                System.Environment.SetEnvironmentVariable("SENSOR_STANDIN_FTP_UNSENT", "1");
                try
                {
                    using (var panel = new ImageDisplayPanel(CameraVersion.CameraVersion1))
                    using (var send = FrmSettingSend.CreateInstance(true, panel, main))
                    {
                        // Construct must succeed; the file chooser it opens is answered with the
                        // backup file.
                        SettingsSensor.Answering(() => Assert.True(send.Construct()), dialog => SettingsSensor.ChooseFile(dialog, file));
                        SettingsSensor.Answering(send.Show);
                        // The send is refused while the sensor is running, and the dialog stays
                        // for the Cancel that follows.
                        SettingsSensor.Answering(() => Click(send, "btnSend"));
                        Click(send, "btnCancel");
                    }
                }
                finally { System.Environment.SetEnvironmentVariable("SENSOR_STANDIN_FTP_UNSENT", null); }
                // state starts at CAMERA_STATE_MAX, so the assert fails unless avlcGetCameraState
                // fills in the running state.
                bool connected = false;
                var state = teCAMERA_STATES.CAMERA_STATE_MAX;
                LogicCtrl.avlcGetCameraState(ref connected, ref state);
                Assert.Equal(teCAMERA_STATES.CAMERA_STATE_RUNNING, state);
            });
        }
    }
}
