using System.Windows.Forms;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Xunit;

namespace Tests.Settings
{
    /// <summary>The detail setting form as the setting view opens it, its OK sending what was set to the sensor.</summary>
    public class DetailSettingTests
    {
        private static void Click(Control form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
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
    }
}
