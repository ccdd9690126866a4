/*
 * Renames program 1 through FrmEditBankName and checks both the dialog's result and the name the
 * sensor holds afterwards. Rename sets up the connection, state and program name again on each
 * call, so every attempt starts from LINE A. SensorBankName reads the name back through a fresh
 * SelectBankAccessor.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.BankList.Forms;
using Xunit;

namespace Tests.Settings
{
    /// <summary>Renaming a program through its dialog, with the main window taking the sensor's messages.</summary>
    public class EditBankNameTests
    {
        private static string SensorBankName(short bank)
        {
            using (var banks = new SelectBankAccessor())
            {
                banks.Load();
                return banks.GetBankName(bank);
            }
        }

        /// <summary>Types the name into the dialog of program 1 and presses OK; returns how the dialog ended.</summary>
        private static DialogResult Rename(string name)
        {
            LogicCtrl.avlcInitializeLogicCtrl();
            LogicCtrl.avlcAutoConnect();
            LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED);
            LogicCtrl.avlcSetBankName(1, "LINE A");
            using (var main = new MainWindow(Screen.PrimaryScreen))
            using (var dialog = FrmEditBankName.CreateInstance(new BankListData { Index = 1, BankName = "LINE A" }))
            {
                // The dialog runs while Program.MainWindow points at this window, and the finally
                // block clears it before the using statement disposes the window.
                Program.MainWindow = main;
                try
                {
                    dialog.Show();
                    dialog.Controls.Find("txtBankName", true)[0].Text = name;
                    ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                    // Processes queued window messages before DialogResult is read.
                    Application.DoEvents();
                    return dialog.DialogResult;
                }
                finally
                {
                    Program.MainWindow = null;
                }
            }
        }

        [Fact]
        public void NewName_ReachesTheSensorAndSelectsTheProgram()
        {
            Assert.Equal(DialogResult.OK, Rename("LINE B"));

            Assert.Equal("LINE B", SensorBankName(1));
            using (var banks = new SelectBankAccessor())
            {
                banks.Load();
                // Renaming also makes program 1 the active program.
                Assert.Equal(1, banks.GetActiveBankNumber());
            }
        }

        [Fact]
        public void NameWithAFileNameCharacterOrALineBreak_IsRefusedAndNotSent()
        {
            // A slash keeps the dialog open with no result, and the sensor keeps the old name.
            Assert.Equal(DialogResult.None, Rename("LINE/B"));
            Assert.Equal("LINE A", SensorBankName(1));

            // A line break is refused in the same way; Rename writes LINE A again first, so this
            // check does not depend on the previous attempt.
            Assert.Equal(DialogResult.None, Rename("LINE\r\nB"));
            Assert.Equal("LINE A", SensorBankName(1));
        }
    }
}
