using System;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Models;
using Keyence.AS.IvpConverter.Views;

namespace Keyence.AS.IvpConverter
{
    internal static class Program
    {
        /// <summary>
        /// Reads the stored settings, applies the stored language and its font, runs the main window and
        /// stores the settings again when it closes.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            RegistryOperation.Read();
            CultureManager.SetCurrentCulture(CultureManager.LanguageLcid);
            FontManager.CreateCultureFont();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());

            RegistryOperation.Write();
        }
    }
}
