/*
 * Shows every value of CultureManager.Lcid in a drop-down list, each under the native name of the
 * culture with that numeric identifier. The current language is preselected. The form draws each
 * entry itself, so every name appears in the font that FontManager.GetLanguageFont gives for its
 * language. OK and Cancel close the dialog with their dialog results, and the caller then reads
 * SelectedLanguage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Models;
using Keyence.AS.IvpConverter.Properties;
using Keyence.AS.IvpConverter.Views.Common.Controls;

namespace Keyence.AS.IvpConverter.Views.Forms
{
    /// <summary>
    /// Dialog for choosing the display language; each language is listed under its own name, in its own font.
    /// </summary>
    internal class FrmSelectLanguage : Form
    {
        private readonly Label lblDescription = new Label();
        private readonly CustomComboBox cmbLanguage = new CustomComboBox();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();

        public FrmSelectLanguage()
        {
            lblDescription.SetBounds(12, 12, 260, 20);
            cmbLanguage.SetBounds(12, 36, 260, 24);
            cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            // Owner drawing is what makes the combo box raise DrawItem; without OwnerDrawFixed the
            // handler below is never called and the per-language fonts are not used.
            cmbLanguage.DrawMode = DrawMode.OwnerDrawFixed;
            cmbLanguage.DrawItem += cmbLanguage_DrawItem;
            btnOk.SetBounds(116, 72, 75, 25);
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(197, 72, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblDescription, cmbLanguage, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 109);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            Text = StringResources.SID_SELECT_LANGUAGE_TITLE;
            lblDescription.Text = StringResources.SID_SELECT_LANGUAGE_DESCRIPTION;
            btnOk.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;

            // Each entry pairs the Lcid value (Key) with its native name (Value), which lets
            // DisplayMember and ValueMember below bind by property name.
            var languages = new List<DictionaryEntry>();
            foreach (CultureManager.Lcid lcid in Enum.GetValues(typeof(CultureManager.Lcid)))
            {
                // The enum value is used directly as a culture identifier; a number that names no
                // known culture makes this constructor throw.
                languages.Add(new DictionaryEntry(lcid, new CultureInfo((int)lcid).NativeName));
            }
            cmbLanguage.DataSource = languages;
            cmbLanguage.ValueMember = "Key";
            cmbLanguage.DisplayMember = "Value";
            // FindIndex gives -1 when the current language is not in the list, and SelectedIndex
            // -1 leaves nothing selected.
            cmbLanguage.SelectedIndex = languages.FindIndex(entry => (CultureManager.Lcid)entry.Key == CultureManager.LanguageLcid);

            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// The language chosen in the list.
        /// </summary>
        public CultureManager.Lcid SelectedLanguage
        {
            // Because ValueMember is "Key", SelectedValue is the boxed Lcid of the chosen entry,
            // and the cast unboxes it.
            get { return (CultureManager.Lcid)cmbLanguage.SelectedValue; }
        }

        private void cmbLanguage_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to paint, such as an empty selection box; then
            // only the background and focus rectangle are drawn.
            if (e.Index >= 0)
            {
                var item = (DictionaryEntry)cmbLanguage.Items[e.Index];
                // The font is disposed right after each item is drawn, so this handler treats the
                // font it gets as its own.
                using (Font font = FontManager.GetLanguageFont((CultureManager.Lcid)item.Key))
                {
                    TextRenderer.DrawText(e.Graphics, (string)item.Value, font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
                }
            }
            e.DrawFocusRectangle();
        }
    }
}
