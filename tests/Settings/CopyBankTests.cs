/*
 * Copies program 0, named LINE A, into program 3 through FrmCopyBank, then checks the dialog and
 * the sensor's program table.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.BankList.Forms;
using Xunit;

namespace Tests.Settings
{
    /// <summary>Copying a program through its dialog, with the main window taking the sensor's messages.</summary>
    public class CopyBankTests
    {
        [Fact]
        public void CopyToAnEmptyProgram_MakesItAConfiguredCopyAndSelectsIt()
        {
            SettingsSensor.WithMainWindow(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, main =>
            {
                LogicCtrl.avlcSetBankName(0, "LINE A");
                using (var dialog = FrmCopyBank.CreateInstance(0))
                {
                    dialog.Show();
                    var dest = (ComboBox)dialog.Controls.Find("cboDest", true)[0];
                    // The destination is picked by program index, not by its position in the list.
                    foreach (BankListData item in dest.Items)
                    {
                        if (item.Index == 3) { dest.SelectedItem = item; }
                    }
                    ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                    // Lets queued window messages run before the dialog's selection is read.
                    Application.DoEvents();

                    Assert.Equal(3, dialog.SelectedDestIndex);
                }
            });
            // Checked after WithMainWindow has returned, so the copy and the selection of program
            // 3 must persist on the sensor without the window.
            using (var banks = new SelectBankAccessor())
            {
                banks.Load();
                Assert.True(banks.GetConfigured(3));
                Assert.Equal("LINE A", banks.GetBankName(3));
                Assert.Equal(3, banks.GetActiveBankNumber());
            }
        }
    }
}
