using System.Windows.Forms;
using System.Drawing;

namespace Keyence.AS.IvpConverter.Models
{
    /// <summary>
    /// <para> Helps to manage the fonts of GUI. </para>
    /// </summary>
    internal static class FontManager
    {
        #region Public delegates

        #endregion

        #region Public events

        #endregion

        #region Private delegates

        #endregion

        #region Private events

        #endregion

        #region Public constants

        /// <summary>
        /// Font size scale.
        /// </summary>
        private const float FONT_SIZE_SCALE = 100F;

        /// <summary>
        /// The string for English font name.
        /// </summary>
        public const string FONT_NAME_EN_US = "Microsoft Sans Serif";

        /// <summary>
        /// The string for German font name.
        /// </summary>
        public const string FONT_NAME_DE = "Microsoft Sans Serif";

        /// <summary>
        /// The string for Japanese font name.
        /// </summary>
        public const string FONT_NAME_JA_JP = "MS UI Gothic";

        /// <summary>
        /// The string for Chinese (China) font name.
        /// </summary>
        public const string FONT_NAME_ZH_CHS = "宋体";

        /// <summary>
        /// The string for Chinese (Taiwan) font name.
        /// </summary>
        public const string FONT_NAME_ZH_CHT = "新細明體";

        /// <summary>
        /// The string for Italy font name.
        /// </summary>
        public const string FONT_NAME_IT = "Microsoft Sans Serif";

        /// <summary>
        /// The string for France font name.
        /// </summary>
        public const string FONT_NAME_FR = "Microsoft Sans Serif";

        /// <summary>
        /// The string for Espanol font name.
        /// </summary>
        public const string FONT_NAME_ES = "Microsoft Sans Serif";

        /// <summary>
        /// The string for Portugal font name.
        /// </summary>
        public const string FONT_NAME_PT = "Microsoft Sans Serif";

        /// <summary>
        /// The string for Korean font name.
        /// </summary>
        public const string FONT_NAME_KO_KR = "Gulim";

        /// <summary>
        /// The value for English font size.
        /// </summary>
        public const int FONT_SIZE_EN_US = 825;

        /// <summary>
        /// The value for German font size.
        /// </summary>
        public const int FONT_SIZE_DE = 825;

        /// <summary>
        /// The value for Japanese font size.
        /// </summary>
        public const int FONT_SIZE_JA_JP = 900;

        /// <summary>
        /// The value for Chinese (China) font size.
        /// </summary>
        public const int FONT_SIZE_ZH_CHS = 900;

        /// <summary>
        /// The value for Chinese (Taiwan) font size.
        /// </summary>
        public const int FONT_SIZE_ZH_CHT = 900;

        /// <summary>
        /// The value for Italy font size.
        /// </summary>
        public const int FONT_SIZE_IT = 825;

        /// <summary>
        /// The value for France font size.
        /// </summary>
        public const int FONT_SIZE_FR = 825;

        /// <summary>
        /// The value for Espanol font size.
        /// </summary>
        public const int FONT_SIZE_ES = 825;

        /// <summary>
        /// The value for Portugal font size.
        /// </summary>
        public const int FONT_SIZE_PT = 825;

        /// <summary>
        /// The value for Korean font size.
        /// </summary>
        public const int FONT_SIZE_KO_KR = 900;

        #endregion

        #region Public constructors

        #endregion

        #region Public destructors

        #endregion

        #region Public classes

        #endregion

        #region Public structs

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the language font which is deduced from current culture name.
        /// </summary>
        public static Font CultureFont
        {
            // Stays SystemFonts.DefaultFont until CreateCultureFont has run.
            get { return _cultureFont; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Set the specified control font to language font.
        /// </summary>
        /// <param name="control">Indicates the specified control to be set.</param>
        public static void SetCultureFont(Control control)
        {
            // Assigning only on inequality avoids needless font change events and relayouts when
            // the font is already set.
            if (!control.Font.Equals(_cultureFont))
            {
                control.Font = _cultureFont;
            }
        }

        /// <summary>
        /// Set the specified tool strip item font to language font.
        /// </summary>
        /// <param name="toolStripItem">Indicates the specified tool strip item to be set.</param>
        public static void SetCultureFont(ToolStripItem toolStripItem)
        {
            if (!toolStripItem.Font.Equals(_cultureFont))
            {
                toolStripItem.Font = _cultureFont;
            }
        }

        /// <summary>
        /// Determine whether the specified culture has font mapping.
        /// </summary>
        /// <param name="lcid">Indicates the CultureInfo.LCID of the specified culture.</param>
        public static bool ExistCultureFont(CultureManager.Lcid lcid)
        {
            // Builds a trial font and compares its family names. GDI+ substitutes another family
            // for a missing one, so a name mismatch means the requested font is not installed.
            FontInfo fontInfo = GetFontInfo(lcid);
            using (Font font = CreatFont(fontInfo))
            {
                // The family name is checked in both US English and the target language, because a
                // localized name such as a CJK family can match under either.
                string fontFamilyNameUs = font.FontFamily.GetName((int)CultureManager.Lcid.EnglishUnitedStates);
                string fontFamilyNameSpecific = font.FontFamily.GetName((int)lcid);
                if (fontInfo.FontFamilyName == fontFamilyNameUs || fontInfo.FontFamilyName == fontFamilyNameSpecific)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Create the font map which depends on the current culture.
        /// </summary>
        public static void CreateCultureFont()
        {
            // Falls back to the system default font when the culture's font is not installed.
            CultureManager.Lcid lcid = CultureManager.GetCurrentCulture();
            if (ExistCultureFont(lcid))
            {
                _cultureFont = CreatFont(GetFontInfo(lcid));
            }
            else
            {
                _cultureFont = SystemFonts.DefaultFont;
            }
        }

        #endregion

        #region Protected methods

        #endregion

        #region Private classes

        #endregion

        #region Private structs

        /// <summary>
        /// Indicate the font information.
        /// </summary>
        private struct FontInfo
        {
            /// <summary>
            /// Font family name.
            /// </summary>
            public readonly string FontFamilyName;

            /// <summary>
            /// Font size.
            /// </summary>
            public readonly float FontSize;

            /// <summary>
            /// Initialize a new instance of the <see cref="FontManager.FontInfo"/> struct.
            /// </summary>
            /// <param name="fontFamilyName">Family font name.</param>
            /// <param name="fontSize">Font size.</param>
            public FontInfo(string fontFamilyName, float fontSize)
            {
                this.FontFamilyName = fontFamilyName;
                this.FontSize = fontSize;
            }
        }

        #endregion

        #region Private constructors

        #endregion

        #region Private destructors

        #endregion

        #region Private properties

        #endregion

        #region Private methods

        /// <summary>
        /// Get the font infomation of the specified culture.
        /// </summary>
        /// <param name="lcid">Indicates the CultureInfo.LCID of the specified culture.</param>
        /// <returns>Return a FontInfo struct, which includes information about font family name and font size.</returns>
        private static FontInfo GetFontInfo(CultureManager.Lcid lcid)
        {
            switch (lcid)
            {
                case CultureManager.Lcid.EnglishUnitedStates:
                    // Sizes are kept as integers in hundredths of a point. For example, 825 / 100
                    // gives 8.25 pt and 900 gives 9 pt.
                    return new FontInfo(RegistryOperation.FontEnUsName.StringValue, RegistryOperation.FontEnUsSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.GermanGermany:
                    return new FontInfo(RegistryOperation.FontDeName.StringValue, RegistryOperation.FontDeSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.JapaneseJapan:
                    return new FontInfo(RegistryOperation.FontJaJpName.StringValue, RegistryOperation.FontJaJpSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.ChineseChina:
                    return new FontInfo(RegistryOperation.FontZhChsName.StringValue, RegistryOperation.FontZhChsSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.ChineseTaiwan:
                    return new FontInfo(RegistryOperation.FontZhChtName.StringValue, RegistryOperation.FontZhChtSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Italy:
                    return new FontInfo(RegistryOperation.FontItName.StringValue, RegistryOperation.FontItSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.France:
                    return new FontInfo(RegistryOperation.FontFrName.StringValue, RegistryOperation.FontFrSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Espanol:
                    return new FontInfo(RegistryOperation.FontEsName.StringValue, RegistryOperation.FontEsSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Portugal:
                    return new FontInfo(RegistryOperation.FontPtName.StringValue, RegistryOperation.FontPtSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Korean:
                    return new FontInfo(RegistryOperation.FontKoKrName.StringValue, RegistryOperation.FontKoKrSize.IntValue / FONT_SIZE_SCALE);
                // The default font's own family and size are used, so the check in
                // ExistCultureFont normally passes for cultures that are not listed.
                default:    // If other culture, return the system default font.
                    return new FontInfo(SystemFonts.DefaultFont.FontFamily.Name, SystemFonts.DefaultFont.SizeInPoints);
            }
        }

        /// <summary>
        /// Create a font with the specified font infomation.
        /// </summary>
        /// <param name="fontInfo">Font information contained FontFamilyName and FontSize.</param>
        /// <returns>Return a font created with the specified font infomation.</returns>
        private static Font CreatFont(FontInfo fontInfo)
        {
            // The caller owns and must dispose the returned font.
            Font font = new Font(fontInfo.FontFamilyName, fontInfo.FontSize);
            return font;
        }

        /// <summary>
        /// 获取指定语言的字体.
        /// </summary>
        /// <param name="lcid">语言 Id.</param>
        /// <returns>返回指定语言的字体, 指定语言没有字符映射则返回英文字体.</returns>
        public static Font GetLanguageFont(CultureManager.Lcid lcid)
        {
            // Only a language that has both an installed font and string resources gets its own
            // font. Otherwise the US English font is returned.
            if (ExistCultureFont(lcid) && CultureManager.ExistStringResouce(lcid))
            {
                return CreatFont(GetFontInfo(lcid));
            }
            else
            {
                // Returns a new font that the caller must dispose.
                return CreatFont(GetFontInfo(CultureManager.Lcid.EnglishUnitedStates));
            }
        }

        #endregion

        #region Public fields

        #endregion

        #region Private fields

        /// <summary>
        /// Font depends on the current culture infomation.
        /// </summary>
        private static Font _cultureFont = SystemFonts.DefaultFont;

        #endregion
    }
}
