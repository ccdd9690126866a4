/*
 * Builds a small fixed-size dialog in code: a description label above a list of file paths, and
 * one Close button. Enter and Escape both trigger that button, and it ends the dialog with OK. The
 * caller sets ErrorFilePaths before showing the dialog. Each assignment replaces what the list
 * holds, so setting it twice shows only the second list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Models;
using Keyence.AS.IvpConverter.Properties;

namespace Keyence.AS.IvpConverter.Views.Forms
{
    /// <summary>
    /// Lists the files that a conversion could not convert.
    /// </summary>
    internal class FrmErrorFiles : Form
    {
        private readonly Label lblDescription = new Label();
        private readonly ListBox lstFiles = new ListBox();
        private readonly Button btnClose = new Button();

        public FrmErrorFiles()
        {
            lblDescription.SetBounds(12, 12, 456, 20);
            lblDescription.Text = StringResources.SID_ERROR_FILES_DESCRIPTION;
            lstFiles.SetBounds(12, 36, 456, 200);
            // Full paths can be wider than the 456-pixel box; the horizontal scrollbar lets them
            // be read instead of cut off.
            lstFiles.HorizontalScrollbar = true;
            btnClose.SetBounds(393, 246, 75, 25);
            btnClose.Text = StringResources.SID_BTN_CLOSE;
            btnClose.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { lblDescription, lstFiles, btnClose });
            // The one button serves as both accept and cancel, so Enter and Escape each close the
            // dialog with OK.
            AcceptButton = CancelButton = btnClose;
            ClientSize = new Size(480, 283);
            Text = Controllers.AppCtrl.AppName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// The full paths of the files that failed, in the order they were processed.
        /// </summary>
        public List<string> ErrorFilePaths
        {
            set
            {
                lstFiles.Items.Clear();
                // ListBox.Items.AddRange takes an array, hence ToArray. A null list throws at this
                // call, and an empty list leaves the box empty.
                lstFiles.Items.AddRange(value.ToArray());
            }
        }
    }
}
