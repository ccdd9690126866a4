using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Tests.Navi;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Xunit;

namespace Tests.Resources
{
    public class ResourcesTests
    {
        [Fact]
        public void FormattedTexts_CarryWhatTheirCallersFillIn()
        {
            // As the sensor search shows a sensor on another port, and the program list names a program.
            Assert.Equal("10.1.2.3:8500", ConnectionUtils.FormatIPAddressAndPortNo(IPAddress.Parse("10.1.2.3"), 8500));
            Assert.Equal("00-1A-2B-3C-4D-5E", ConnectionUtils.FormatMacAddress(PhysicalAddress.Parse("001A2B3C4D5E")));
            var program = new BankListData { Index = 3, BankName = "Work", Configured = true };
            Assert.Equal("03 Work", program.DisplayName);
        }

        [Fact]
        public void ToolEditorLaidOutFromItsResources_KeepsOkAndCancelInTheWizardsColumn()
        {
            // The column the wizard gives a tool's editor in a 960x720 main window; the editor fills it.
            NaviWizardTests.ConnectInSetting();
            NaviWizardTests.PrepareMasterAndTool();
            NaviWizardTests.InWizard(navi =>
            {
                // On its tool step with the tool's editor open.
                NaviWizardTests.NextStep(navi, 2);
                ((Button)navi.Controls.Find("btnEdit", true)[0]).PerformClick();
                Application.DoEvents();
                foreach (string name in new[] { "btnOK", "btnCancel" })
                {
                    Control button = navi.Controls.Find(name, true)[0];
                    Rectangle shown = navi.RectangleToClient(button.RectangleToScreen(button.ClientRectangle));
                    Assert.True(button.Visible && navi.ClientRectangle.Contains(shown), name + " at " + shown);
                }
            }, new Size(960, 720));
        }
    }
}
