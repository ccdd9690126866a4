/*
 * Chooses, stores and applies the application's display language. The choice is kept in
 * RegistryOperation.Language as an integer LCID and read back through LanguageLcid. LanguageLcid
 * accepts only the ten Lcid values and otherwise reports English (United States). A language
 * counts as available when FontManager reports a font for it and, for display names, when a
 * resource DLL named RESOURCES_DLL_NAME exists in a folder under Application.StartupPath named
 * after the culture from GetLocalizeCultureInfoFromLcid. UpdateLcid saves a new choice and reports
 * the result in a message box, while SetCurrentCulture applies an LCID to the calling thread;
 * these are separate calls.
 */
namespace Keyence.AS.ImagerApplication
{
    using Keyence.AS.ImagerApplication.Controllers;
    using Keyence.AS.ImagerApplication.Properties;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    internal static class CultureManager
    {
        /// <summary>
        /// File name probed for inside each culture folder to decide whether localized resources
        /// exist for that culture.
        /// </summary>
        private const string RESOURCES_DLL_NAME = "IV-Navigator.resources.dll";

        /// <summary>
        /// 言語LCID（レジストリの値）
        /// </summary>
        public static Lcid LanguageLcid
        {
            // Any registry value outside the ten listed LCIDs, including one that is not an Lcid
            // member at all, is reported as English (United States). A supported value is returned
            // as stored, read again from the registry.
            get
            {
                Lcid registryLcid = (Lcid)RegistryOperation.Language.IntValue;
                switch (registryLcid)
                {
                    case Lcid.ChineseTaiwan:
                    case Lcid.GermanGermany:
                    case Lcid.EnglishUnitedStates:
                    case Lcid.France:
                    case Lcid.Italy:
                    case Lcid.JapaneseJapan:
                    case Lcid.Korean:
                    case Lcid.ChineseChina:
                    case Lcid.Espanol:
                    case Lcid.Portugal:
                        return (Lcid)RegistryOperation.Language.IntValue;
                    default:
                        // 対応していない言語の場合はEnglish(United States)
                        return Lcid.EnglishUnitedStates;
                }
            }
            // An unsupported value is dropped without error, so the registry keeps its previous
            // value and the getter keeps returning it.
            set
            {
                switch (value)
                {
                    case Lcid.ChineseTaiwan:
                    case Lcid.GermanGermany:
                    case Lcid.EnglishUnitedStates:
                    case Lcid.France:
                    case Lcid.Italy:
                    case Lcid.JapaneseJapan:
                    case Lcid.Korean:
                    case Lcid.ChineseChina:
                    case Lcid.Espanol:
                    case Lcid.Portugal:
                        // 対応している言語が設定された場合
                        RegistryOperation.Language.IntValue = (int)value;
                        break;
                    default:
                        // 対応していない言語が設定された場合は、レジストリを設定しない
                        break;
                }
            }
        }

        /// <summary>
        /// 現在の言語をアプリケーションに適用する
        /// </summary>
        public static void SetCurrentCulture(Lcid lcid)
        {
            // Both the formatting culture and the UI culture are set, and only on the calling
            // thread; other threads keep their own cultures.
            Thread.CurrentThread.CurrentCulture = new CultureInfo((int)lcid);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)lcid);
        }

        /// <summary>
        /// 現在のアプリケーションの言語のLCIDを取得する
        /// (Thread.CurrentThread.CurrentUICultureに設定されている言語を取得する)
        /// </summary>
        public static Lcid GetCurrentCulture()
        {
            // The LCID is cast straight to Lcid, so an LCID outside the enum comes back as an
            // unnamed Lcid value rather than being mapped to English.
            return (Lcid)Thread.CurrentThread.CurrentUICulture.LCID;
        }

        /// <summary>
        /// Saves lcid only when FontManager.ExistCultureFont reports a font for it; otherwise
        /// nothing is written and false is returned. The resource DLL is not checked here. A value
        /// outside the ten supported ones passes through the LanguageLcid setter without being
        /// stored, yet true is still returned.
        /// </summary>
        public static bool SetDefaultCulture(Lcid lcid)
        {
            if (FontManager.ExistCultureFont(lcid) == false)
            {
                return false;
            }

            CultureManager.LanguageLcid = lcid;
            return true;
        }

        /// <summary>
        /// デフォルトの言語のLCIDを取得する
        /// </summary>
        public static Lcid GetDefaultCulture()
        {
            // Example: with an installed UI culture of 1041 the lookup yields JaJp,
            // CultureInfo(1041).Name is "ja-JP", and the probe is StartupPath\ja-JP\ plus
            // RESOURCES_DLL_NAME. The installed LCID itself, not the mapped one, is what gets
            // returned.
            CultureInfo culture = GetLocalizeCultureInfoFromLcid((Lcid)CultureInfo.InstalledUICulture.LCID);
            string resourcesDirPath = Path.Combine(Application.StartupPath, culture.Name);
            string resourcesDLLpath = Path.Combine(resourcesDirPath, RESOURCES_DLL_NAME);

            // An unlisted installed culture maps to en-US in the lookup, so the en-US folder is
            // probed; if that DLL exists, the unlisted installed LCID is returned as is.
            if (File.Exists(resourcesDLLpath))
            {
                // "言語名"フォルダにRESOURCES_DLL_NAMEが存在する場合は、
                // リソースがある言語と判断し、システムロケールを返す
                return (Lcid)CultureInfo.InstalledUICulture.LCID;
            }
            else
            {
                // 対応していない言語が設定された場合は、English(United States)を返す
                return Lcid.EnglishUnitedStates;
            }
        }

        /// <summary>
        /// LCIDからローカライズ用のカルチャーIDを返す
        /// </summary>
        /// <param name="lcid"></param>
        /// <returns></returns>
        private static CultureInfo GetLocalizeCultureInfoFromLcid(Lcid lcid)
        {
            // Some languages map to neutral cultures, so their folder names carry no region. For
            // example, GermanGermany (1031) becomes De (7), whose CultureInfo name is "de" rather
            // than "de-DE". Unlisted LCIDs fall back to EnUs.
            CultureId localizeCultureId = CultureId.EnUs;

            switch (lcid)
            {
                case Lcid.JapaneseJapan:
                    localizeCultureId = CultureId.JaJp;
                    break;
                case Lcid.EnglishUnitedStates:
                    localizeCultureId = CultureId.EnUs;
                    break;
                case Lcid.ChineseTaiwan:
                    localizeCultureId = CultureId.ZhCht;
                    break;
                case Lcid.GermanGermany:
                    localizeCultureId = CultureId.De;
                    break;
                case Lcid.Italy:
                    localizeCultureId = CultureId.It;
                    break;
                case Lcid.France:
                    localizeCultureId = CultureId.Fr;
                    break;
                case Lcid.Korean:
                    localizeCultureId = CultureId.KoKr;
                    break;
                case Lcid.ChineseChina:
                    localizeCultureId = CultureId.ZhChs;
                    break;
                case Lcid.Espanol:
                    localizeCultureId = CultureId.Es;
                    break;
                case Lcid.Portugal:
                    localizeCultureId = CultureId.Pt;
                    break;
                default:
                    localizeCultureId = CultureId.EnUs;
                    break;
            }

            return new CultureInfo((int)localizeCultureId);
        }

        /// <summary>
        /// 言語切り替え処理
        /// </summary>
        public static bool UpdateLcid(Lcid lcid, IWin32Window owner)
        {
            // The comparison uses the normalized registry value. Choosing the language already
            // saved returns false with no message. Choosing English while the registry holds an
            // unsupported value does the same, without writing anything.
            if (CultureManager.LanguageLcid != lcid)
            {
                // 選択言語へ切り替え
                if (CultureManager.SetDefaultCulture(lcid) == false)
                {
                    // 選択した言語に対応していない場合はエラーを表示する
                    AppCtrl.ShowMessageBox(owner,
                        StringResources.SID_MSG_NOT_SUPPORT_LANGUAGE,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    // Here the font check failed and the registry was left unchanged.
                    return false;
                }

                // 完了メッセージの表示
                AppCtrl.ShowMessageBox(owner,
                    string.Format(StringResources.SID_TS_LANGUAGE_MSG_COMPLETED, StringResources.SID_APPLICATION_NAME),
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);

                // True means the new LCID went to the setter and the completion message was shown.
                // The current thread's culture is not changed here, since SetCurrentCulture is not
                // called.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Performs the same probe as GetDefaultCulture but for a given language, after mapping it
        /// to its localization culture; an unlisted lcid therefore checks the en-US folder.
        /// </summary>
        public static bool ExistStringResouce(Lcid lcid)
        {
            CultureInfo culture = GetLocalizeCultureInfoFromLcid(lcid);
            string resourcesDirPath = Path.Combine(Application.StartupPath, culture.Name);
            string resourcesDLLpath = Path.Combine(resourcesDirPath, RESOURCES_DLL_NAME);

            if (File.Exists(resourcesDLLpath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Menu-item text naming the language, read in that language where possible.
        /// </summary>
        public static string GetLanguageMenuString(Lcid lcid)
        {
            return GetLanguageString(lcid, true);
        }

        /// <summary>
        /// Combo-box text naming the language, read in that language where possible.
        /// </summary>
        public static string GetLanguageNormalString(Lcid lcid)
        {
            return GetLanguageString(lcid, false);
        }

        /// <summary>
        /// Produces the name of lcid written in its own language by pointing the shared
        /// StringResources.Culture at lcid's culture before reading the string property. When the
        /// font or the resource DLL is missing, the English strings are read instead, so the name
        /// can still be drawn. isMenu picks between menu text and combo-box text.
        /// </summary>
        private static string GetLanguageString(Lcid lcid, bool isMenu)
        {
            // The caller's culture is saved so the finally block can restore it on every return
            // path and on an exception.
            CultureInfo cultureOld = StringResources.Culture;
            try
            {
                if (FontManager.ExistCultureFont(lcid) && ExistStringResouce(lcid))
                {
                    StringResources.Culture = CultureManager.GetLocalizeCultureInfoFromLcid(lcid);
                }
                else
                {
                    StringResources.Culture = CultureManager.GetLocalizeCultureInfoFromLcid(Lcid.EnglishUnitedStates);
                }

                switch (lcid)
                {
                    case Lcid.JapaneseJapan:
                        return isMenu
                                ? StringResources.SID_TS_JAPANESE
                                : StringResources.SID_SELECT_LANGUAGE_CMB_JAPANESE;
                    case Lcid.EnglishUnitedStates:
                        return isMenu
                                ? StringResources.SID_TS_ENGLISH
                                : StringResources.SID_SELECT_LANGUAGE_CMB_ENGLISH;
                    case Lcid.ChineseTaiwan:
                        return isMenu
                                ? StringResources.SID_TS_CHINESE_TAIWAN
                                : StringResources.SID_SELECT_LANGUAGE_CMB_CHINESE_TAIWAN;
                    case Lcid.GermanGermany:
                        return isMenu
                                ? StringResources.SID_TS_GERMAN
                                : StringResources.SID_SELECT_LANGUAGE_CMB_GERMAN;
                    case Lcid.Italy:
                        return isMenu
                                ? StringResources.SID_TS_ITALY
                                : StringResources.SID_SELECT_LANGUAGE_CMB_ITALY;
                    case Lcid.France:
                        return isMenu
                                ? StringResources.SID_TS_FRANCE
                                : StringResources.SID_SELECT_LANGUAGE_CMB_FRANCE;
                    case Lcid.Korean:
                        return isMenu
                                ? StringResources.SID_TS_KOREAN
                                : StringResources.SID_SELECT_LANGUAGE_CMB_KOREAN;
                    case Lcid.ChineseChina:
                        return isMenu
                                ? StringResources.SID_TS_CHINESE_SIMPLIFIED
                                : StringResources.SID_SELECT_LANGUAGE_CMB_CHINESE_SIMPLIFIED;
                    case Lcid.Espanol:
                        return isMenu
                                ? StringResources.SID_TS_ESPANOL
                                : StringResources.SID_SELECT_LANGUAGE_CMB_ESPANOL;
                    case Lcid.Portugal:
                        return isMenu
                                ? StringResources.SID_TS_PORTUGAL
                                : StringResources.SID_SELECT_LANGUAGE_CMB_PORTUGAL;
                    default:
                        // An lcid outside the ten cases yields an empty string; the culture is
                        // still switched and then restored.
                        return string.Empty;
                }
            }
            finally
            {
                StringResources.Culture = cultureOld;
            }
        }

        #region enum言語リソースの言語を表すenum

        /// <summary>
        /// Windows LCIDs passed to CultureInfo and stored in the registry; these ten are the only
        /// values LanguageLcid treats as supported.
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

        #endregion

        #region enum言語リソースのフォルダ名を表すenum

        /// <summary>
        /// カルチャーID
        /// </summary>
        private enum CultureId
        {
            /// <summary>
            /// Used only to build the resource folder name. JaJp, EnUs and KoKr equal their Lcid
            /// counterparts, while the other members hold different numbers.
            /// </summary>
            JaJp = 1041,
            EnUs = 1033,
            ZhChs = 4,
            ZhCht = 31748,
            De = 7,
            It = 16,
            Fr = 12,
            Es = 10,
            Pt = 22,
            KoKr = 1042,
        }

        #endregion
    }
}
