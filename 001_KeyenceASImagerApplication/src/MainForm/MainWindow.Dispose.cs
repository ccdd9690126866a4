/*
 * Releases the window's resources on dispose: its custom fonts first, then the component
 * container, then the base form's resources.
 */
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.MainForm
{
    public partial class MainWindow : KeyDownManualForm, IUserMessage
    {
        protected override void Dispose(bool disposing)
        {
            // Fonts and components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (this._customFonts != null))
            {
                if (this._customFonts.Length > 0)
                {
                    foreach (Font font in this._customFonts)
                    {
                        font.Dispose();
                    }
                    // Clearing the reference stops a second Dispose from disposing these fonts
                    // again.
                    this._customFonts = null;
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
