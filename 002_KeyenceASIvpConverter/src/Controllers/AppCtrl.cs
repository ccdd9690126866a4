using System;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Properties;

namespace Keyence.AS.IvpConverter.Controllers
{
    /// <summary>
    /// Application-wide name, resource conventions and error handling of the converter.
    /// </summary>
    internal static class AppCtrl
    {
        /// <summary>
        /// Prefix of every key of the string table; an error text is looked up as this prefix plus the
        /// teERRI member name.
        /// </summary>
        public const string StringResourcePrefix = "SID_";

        /// <summary>
        /// Name shown in the title bar and as the caption of every message box.
        /// </summary>
        public static string AppName
        {
            get { return StringResources.SID_APPLICATION_NAME; }
        }

        /// <summary>
        /// Runs the action; an exception it throws is shown in a message box instead of ending the program.
        /// </summary>
        public static void WithErrorHandler(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
