/*
 * Builds a fixed About dialog in code. It shows the application icon, the application name, and a
 * version line made by putting the assembly version into a localized format string. One OK button
 * answers both Enter and Escape.
 */
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Models;
using Keyence.AS.IvpConverter.Properties;

namespace Keyence.AS.IvpConverter.Views.Forms
{
    /// <summary>
    /// The version screen: the program's name and the version of its assembly.
    /// </summary>
    internal class VersionInfomation : Form
    {
        private readonly PictureBox picIcon = new PictureBox();
        private readonly Label lblName = new Label();
        private readonly Label lblVersion = new Label();
        private readonly Button btnOk = new Button();

        public VersionInfomation()
        {
            picIcon.SetBounds(12, 12, 32, 32);
            picIcon.Image = Resources.IvpFileConvertIcon;
            lblName.SetBounds(56, 12, 216, 20);
            lblName.Text = Controllers.AppCtrl.AppName;
            lblVersion.SetBounds(56, 34, 216, 20);
            lblVersion.Text = string.Format(StringResources.SID_VERSION_FORMAT, typeof(VersionInfomation).Assembly.GetName().Version);
            btnOk.SetBounds(197, 66, 75, 25);
            btnOk.Text = StringResources.SID_BTN_OK;
            btnOk.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { picIcon, lblName, lblVersion, btnOk });
            AcceptButton = CancelButton = btnOk;
            ClientSize = new Size(284, 103);
            Text = StringResources.SID_VERSION_TITLE;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FontManager.SetCultureFont(this);
        }
    }
}
