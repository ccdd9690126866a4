using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Controllers;
using Keyence.AS.IvpConverter.Properties;

namespace Keyence.AS.IvpConverter.Models
{
    /// <summary>
    /// The display language: the stored choice (RegistryOperation.Language) and the culture of the running
    /// program.
    /// </summary>
    internal static class CultureManager
    {
        /// <summary>
        /// Windows LCIDs of the languages the converter offers.
        /// </summary>
        public enum Lcid
        {
            JapaneseJapan = 1041,
            EnglishUnitedStates = 1033,
            ChineseChina = 2052,
            ChineseTaiwan = 1028,
            GermanGermany = 1031,
            Italy = 1040,
            France = 1036,
            Espanol = 3082,
            Portugal = 1046,
            Korean = 1042,
        }

        /// <summary>
        /// The stored language; a stored value that is not one of <see cref="Lcid"/> gives English.
        /// </summary>
        public static Lcid LanguageLcid
        {
            get
            {
                Lcid lcid = (Lcid)RegistryOperation.Language.IntValue;
                return Enum.IsDefined(typeof(Lcid), lcid) ? lcid : Lcid.EnglishUnitedStates;
            }
        }

        /// <summary>
        /// Applies the language to the calling thread: formatting and the resources it loads.
        /// </summary>
        public static void SetCurrentCulture(Lcid lcid)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo((int)lcid);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)lcid);
        }

        /// <summary>
        /// The language of the resources now in use (the UI culture of the calling thread).
        /// </summary>
        public static Lcid GetCurrentCulture()
        {
            return (Lcid)Thread.CurrentThread.CurrentUICulture.LCID;
        }

        /// <summary>
        /// The language of the system when the converter has its strings, else English.
        /// </summary>
        public static Lcid GetDefaultCulture()
        {
            Lcid lcid = (Lcid)CultureInfo.InstalledUICulture.LCID;
            return Enum.IsDefined(typeof(Lcid), lcid) && ExistStringResouce(lcid) ? lcid : Lcid.EnglishUnitedStates;
        }

        /// <summary>
        /// True when the string table exists in this language itself (not through a fallback).
        /// </summary>
        public static bool ExistStringResouce(Lcid lcid)
        {
            return StringResources.ResourceManager.GetResourceSet(new CultureInfo((int)lcid), true, false) != null;
        }

        /// <summary>
        /// Stores a newly chosen language, which applies from the next start, and says so. Returns false
        /// when the language was already the stored one.
        /// </summary>
        public static bool UpdateLcid(Lcid lcid, IWin32Window owner)
        {
            if (LanguageLcid == lcid)
            {
                return false;
            }

            RegistryOperation.Language.IntValue = (int)lcid;
            MessageBox.Show(owner, string.Format(StringResources.SID_MSG_LANGUAGE_CHANGED, AppCtrl.AppName),
                AppCtrl.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
