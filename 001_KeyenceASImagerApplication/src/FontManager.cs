/*
 * Chooses one shared UI font for the current display language. The font family name and size for
 * each supported language are read through RegistryOperation. A font is used only if the requested
 * family actually resolved on this machine; otherwise the system default font is used.
 * CreateCultureFont must run before SetCultureFont has anything to apply other than
 * SystemFonts.DefaultFont. SetCultureFont then assigns that single shared Font instance to each
 * control or tool strip item. Sizes are stored as integers scaled by 100 and divided back into
 * points when read. GetLanguageFont instead builds a separate font for any requested language,
 * falling back to the English settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.MainForm;

namespace Keyence.AS.ImagerApplication
{
    /// <summary>
    /// 指定した文化圏・国のフォント一覧。
    /// </summary>
    internal static class FontManager
    {
        /// <summary>
        /// フォントサイズ → ポイント変換時のスケールアップ値。
        /// </summary>
        private const float FONT_SIZE_SCALE = 100f;

        /// <summary>
        /// En-us (Default)フォント名。
        /// </summary>
        public const string FONT_NAME_EN_US = "Microsoft Sans Serif";

        /// <summary>
        /// De-deフォント名。
        /// </summary>
        public const string FONT_NAME_DE = "Microsoft Sans Serif";

        /// <summary>
        /// Ja-jpフォント名。
        /// </summary>
        public const string FONT_NAME_JA_JP = "MS UI Gothic";

        /// <summary>
        /// Zh-chsフォント名。
        /// </summary>
        public const string FONT_NAME_ZH_CHS = "宋体";

        /// <summary>
        /// Zh-chtフォント名。
        /// </summary>
        public const string FONT_NAME_ZH_CHT = "新細明體";

        /// <summary>
        /// It-itフォント名。
        /// </summary>
        public const string FONT_NAME_IT = "Microsoft Sans Serif";

        /// <summary>
        /// Fr-frフォント名。
        /// </summary>
        public const string FONT_NAME_FR = "Microsoft Sans Serif";

        /// <summary>
        /// Es-esフォント名。
        /// </summary>
        public const string FONT_NAME_ES = "Microsoft Sans Serif";

        /// <summary>
        /// Pt-ptフォント名。
        /// </summary>
        public const string FONT_NAME_PT = "Microsoft Sans Serif";

        /// <summary>
        /// Ko-krフォント名。
        /// </summary>
        public const string FONT_NAME_KO_KR = "Gulim";

        /// <summary>
        /// En-usフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_EN_US = (int)(8.25f * FONT_SIZE_SCALE);

        /// <summary>
        /// De-deフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_DE = (int)(8.25f * FONT_SIZE_SCALE);

        /// <summary>
        /// Ja-Ja_jpフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_JA_JP = (int)(9f * FONT_SIZE_SCALE);

        /// <summary>
        /// Zh-chsフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_ZH_CHS = (int)(9f * FONT_SIZE_SCALE);

        /// <summary>
        /// Zh-chtフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_ZH_CHT = (int)(9f * FONT_SIZE_SCALE);

        /// <summary>
        /// It-itフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_IT = (int)(8.25f * FONT_SIZE_SCALE);

        /// <summary>
        /// Fr-frフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_FR = (int)(8.25f * FONT_SIZE_SCALE);

        /// <summary>
        /// Es-esフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_ES = (int)(8.25f * FONT_SIZE_SCALE);

        /// <summary>
        /// Pt-ptフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_PT = (int)(8.25f * FONT_SIZE_SCALE);

        /// <summary>
        /// Ko-krフォントサイズ。
        /// </summary>
        public const int FONT_SIZE_KO_KR = (int)(9f * FONT_SIZE_SCALE);

        /// <summary>
        /// 格納フォント。
        /// </summary>
        private static Font _cultureFont = SystemFonts.DefaultFont;

        /// <summary>
        /// 文化圏・国のフォント情報を格納した構造体。
        /// </summary>
        private struct FontInfo
        {
            /// <summary>
            /// Compared in ExistCultureFont against the family names that the created font actually
            /// resolved to.
            /// </summary>
            public readonly string FontFamilyName;
            /// <summary>
            /// Already in points: the stored integer has been divided by the scale.
            /// </summary>
            public readonly float FontSize;

            public FontInfo(string fontFamilyName, float fontSize)
            {
                this.FontFamilyName = fontFamilyName;
                this.FontSize = fontSize;
            }
        }

        /// <summary>
        /// 格納されている文化圏・国番号に対応したフォントを返す。
        /// </summary>
        public static Font CultureFont
        {
            get
            {
                return _cultureFont;
            }
        }

        /// <summary>
        /// 指定した文化圏・国番号に対応したフォントを設定する。
        /// </summary>
        /// <param name="control">フォント設定を行うコントロール</param>
        public static void SetCultureFont(Control control)
        {
            //////////////////////////////touch panel support start//////////////////////////////
            //FontのCloneができないため、
            //格納しているフォントをそのまま設定します。
            //格納されているフォントは
            //アプリ終了時にDisposeされるため
            //問題ないです。
            if (!control.Font.Equals(_cultureFont))
            {
                // The shared instance is assigned only when the fonts differ, so a control already
                // using an equal font is left untouched.
                control.Font = _cultureFont;
            }
            //////////////////////////////touch panel support end//////////////////////////////
        }

        /// <summary>
        /// 指定した文化圏・国番号に対応したフォントを設定する。
        /// </summary>
        /// <param name="toolStripItem">フォント設定を行うコントロール</param>
        public static void SetCultureFont(ToolStripItem toolStripItem)
        {
            //////////////////////////////touch panel support start//////////////////////////////
            //FontのCloneができないため、
            //格納しているフォントをそのまま設定します。
            //格納されているフォントは
            //アプリ終了時にDisposeされるため
            //問題ないです。
            if (!toolStripItem.Font.Equals(_cultureFont))
            {
                // Same rule as the Control overload, applied to a tool strip item.
                toolStripItem.Font = _cultureFont;
            }
            //////////////////////////////touch panel support end//////////////////////////////
        }

        /// <summary>
        /// 指定した言語IDの文化圏・国に対応したフォントが存在するかを返す。<br/>
        /// 指定した言語IDの文化圏・国のフォントが存在しない場合は、
        /// 英語フォントが取得できるか？へのインターフェイスとして機能する。
        /// </summary>
        /// <param name="lcid">言語ID情報</param>
        /// <returns>指定した言語IDの文化圏・国に対応したフォントが存在し、
        /// 指定した言語IDの文化圏・国のフォント(指定フォントがない場合は、システム文字の状態)
        /// に切り替えてもUIが崩れないレベルのフォントが取得できる場合は真。</returns>
        public static bool ExistCultureFont(CultureManager.Lcid lcid)
        {
            // When a family name is not installed, System.Drawing.Font substitutes another family.
            // The check detects this by comparing the requested name with the resolved family's
            // names.
            FontInfo fontInfo = GetFontInfo(lcid);
            // The probe font is disposed at the end of the block. Only the boolean result is kept.
            using (Font font = CreatFont(fontInfo))
            {
                // 1033 is the English (United States) language ID. The second lookup uses the enum
                // value of lcid as a language ID, so a localized family name also counts as a
                // match.
                string englishFontFamilyName = font.FontFamily.GetName(1033);
                string regionalFontFamilyName = font.FontFamily.GetName((int)lcid);

                //レジストリに記述された
                //文化圏・国用のフォントがあるか？
                if ((fontInfo.FontFamilyName == englishFontFamilyName) ||
                     (fontInfo.FontFamilyName == regionalFontFamilyName))
                {
                    return true;
                }

                //文化圏・国のフォントは設置されていないが、
                //フォールバック機能を用いて、英語に差し替える
                return false;
            }
        }

        /// <summary>
        /// 現在の表示言語に対応する文化圏・国のフォントを生成する。<br/>
        /// 文化圏・国のフォントが存在しない場合は、
        /// 英語フォントが取得できるか？へのインターフェイスとして機能する。
        /// </summary>
        public static void CreateCultureFont()
        {
            CultureManager.Lcid lcid = CultureManager.GetCurrentCulture();

            if (ExistCultureFont(lcid))
            {
                // A new Font is built from the same settings that passed the check. On failure the
                // shared system default is used instead.
                _cultureFont = CreatFont(GetFontInfo(lcid));
            }
            else
            {
                _cultureFont = SystemFonts.DefaultFont;
            }
        }

        /// <summary>
        /// 指定された言語IDに対応したフォント情報を取得する。
        /// </summary>
        /// <param name="lcid">文化圏・国の言語ID</param>
        /// <returns>指定した言語IDに対応したフォント情報</returns>
        private static FontInfo GetFontInfo(CultureManager.Lcid lcid)
        {
            // Each supported language reads its own family name and scaled size. Example: a stored
            // size of 900 becomes 900 / 100f = 9 points, and 825 becomes 8.25 points.
            switch (lcid)
            {
                case CultureManager.Lcid.JapaneseJapan:		//日本語
                    return new FontInfo(RegistryOperation.FontJaJpName.StringValue, RegistryOperation.FontJaJpSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.EnglishUnitedStates:	//米国
                    return new FontInfo(RegistryOperation.FontEnUsName.StringValue, RegistryOperation.FontEnUsSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.GermanGermany:		//ドイツ
                    return new FontInfo(RegistryOperation.FontDeName.StringValue, RegistryOperation.FontDeSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.ChineseChina:		//中国
                    return new FontInfo(RegistryOperation.FontZhChsName.StringValue, RegistryOperation.FontZhChsSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.ChineseTaiwan:		//台湾
                    return new FontInfo(RegistryOperation.FontZhChtName.StringValue, RegistryOperation.FontZhChtSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Italy:				//イタリア
                    return new FontInfo(RegistryOperation.FontItName.StringValue, RegistryOperation.FontItSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.France:			//フランス
                    return new FontInfo(RegistryOperation.FontFrName.StringValue, RegistryOperation.FontFrSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Espanol:			//エスパニョール
                    return new FontInfo(RegistryOperation.FontEsName.StringValue, RegistryOperation.FontEsSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Portugal:			//ポルトガル
                    return new FontInfo(RegistryOperation.FontPtName.StringValue, RegistryOperation.FontPtSize.IntValue / FONT_SIZE_SCALE);
                case CultureManager.Lcid.Korean:			//韓国
                    return new FontInfo(RegistryOperation.FontKoKrName.StringValue, RegistryOperation.FontKoKrSize.IntValue / FONT_SIZE_SCALE);
                default:									//その他言語(→システム文字)
                    // Unlisted languages take the system default font's family and its size in
                    // points, with no scaling.
                    return new FontInfo(SystemFonts.DefaultFont.FontFamily.Name, SystemFonts.DefaultFont.SizeInPoints);
            }
        }

        /// <summary>
        /// フォント情報からフォントを生成する。
        /// </summary>
        /// <param name="fontInfo">フォント情報</param>
        /// <returns>生成したフォント</returns>
        private static Font CreatFont(FontInfo fontInfo)
        {
            // A stored size of 0 yields 0 points, which the Font constructor rejects with
            // ArgumentException.
            Font font = new Font(fontInfo.FontFamilyName, fontInfo.FontSize);

            return font;
        }

        /// <summary>
        /// 指定した文化圏・国用のフォントを返す。
        /// </summary>
        /// <param name="lcid">取得する文化圏・国の言語ID情報</param>
        /// <returns>指定の文化圏・国用のフォント</returns>
        /// <remarks>実行環境に文化圏・国用のフォントがない場合は、英語フォントを返す。</remarks>
        public static Font GetLanguageFont(CultureManager.Lcid lcid)
        {
            // Also requires string resources for the language. Otherwise the English registry
            // settings are used, and they are not checked here with ExistCultureFont. Each call
            // returns a new Font that is not stored, so the caller holds the only reference.
            if (ExistCultureFont(lcid) && CultureManager.ExistStringResouce(lcid))
            {
                return CreatFont(GetFontInfo(lcid));
            }
            else
            {
                return CreatFont(GetFontInfo(CultureManager.Lcid.EnglishUnitedStates));
            }
        }
    }
}
