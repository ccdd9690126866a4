/*
 * Opens the program list and the import dialog with the main window running on a sensor in
 * setting-stopped state, and operates their controls as a user would. Each test then reads the
 * sensor's program table again through SelectBankAccessor to confirm the change took effect.
 */
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.BankList;
using Keyence.AS.ImagerApplication.Views.BankList.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Xunit;

namespace Tests.Settings
{
    /// <summary>The program list and its import dialog, as the setting view opens them.</summary>
    public class BankListTests
    {
        [Fact]
        public void ChoosingAProgramInTheList_SelectsItOnTheSensorAndHandsItOn()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                // Starts from program 0, so a result of 2 can only come from the list.
                LogicCtrl.avlcSelectBank(0);
                using (var list = FrmBankList.CreateInstance(CameraVersion.CameraVersion1, teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING))
                {
                    list.Show();
                    ((ThumbnailPictureLayoutPanel)list.Controls.Find("flpThumbnail", true)[0]).ActiveLogIndex = 2;
                    ((Button)list.Controls.Find("btnBankChange", true)[0]).PerformClick();

                    Assert.Equal(DialogResult.OK, list.DialogResult);
                    Assert.Equal(2, list.GetChangedBankNo());
                }
                // A fresh accessor reads what the sensor now holds, not what the dialog reported.
                using (var banks = new SelectBankAccessor())
                {
                    banks.Load();
                    Assert.Equal(2, banks.GetActiveBankNumber());
                }
            });
        }

        [Fact]
        public void ImportFromASettingFile_CopiesItsProgramIntoTheChosenOne()
        {
            string file = Path.Combine(Path.GetTempPath(), "settings-import.iva");
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                LogicCtrl.avlcSetBankName(0, "LINE A");
                // Backs up the sensor memory, after program 0 has been named LINE A, to the file
                // that the dialog will import.
                LogicCtrl.avlcBackupCameraMemory(file, 1, 0, 0);
                // Program 4 is the import destination handed to the dialog.
                using (var dialog = FrmImportBank.CreateInstance(4))
                {
                    dialog.Show();
                    // The browse click runs inside SettingsSensor.Answering, and its callback
                    // picks the backup file in the chooser.
                    SettingsSensor.Answering(() => ((Button)dialog.Controls.Find("btnRef", true)[0]).PerformClick(),
                                             chooser => SettingsSensor.ChooseFile(chooser, file));
                    SettingsSensor.Answering(() => ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick());
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
                using (var banks = new SelectBankAccessor())
                {
                    banks.Load();
                    // Program 4 is now configured and carries the imported name.
                    Assert.True(banks.GetConfigured(4));
                    Assert.Equal("LINE A", banks.GetBankName(4));
                }
            });
        }
    }
}
