/*
 * Gives the sensor a camera name, then runs the sensor initialize operation through
 * SettingsSensor.Answering, which confirms every message box it raises. Reading the name back
 * afterwards shows whether the sensor's settings were reset.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Xunit;

namespace Tests.Settings
{
    /// <summary>The sensor menu's operations, as the main window runs them.</summary>
    public class SensorOperationTests
    {
        [Fact]
        public void SensorInitialize_ResetsTheSettingsOnTheSensor()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                LogicCtrl.avlcSetCameraSystemSetting("LINE A", null);
                using (var operation = SensorInitializeOperation.CreateInstance(main))
                {
                    // Answering answers each prompt with Yes or OK, so the initialize goes ahead
                    // without waiting for a user.
                    SettingsSensor.Answering(operation.InitializeSensorSettings);
                }
                using (var system = new CameraSystemSettingAccessor())
                {
                    system.Load();
                    // After the reset, the name "LINE A" set above is replaced by "SENSOR".
                    Assert.Equal("SENSOR", system.GetCameraName());
                }
            });
        }
    }
}
