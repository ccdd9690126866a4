/*
 * Sets up a text box whose allowed characters form one regex character class. The class is built
 * from digits, ASCII letters, a fixed set of symbols, plus extra characters chosen by the current
 * culture: half-width katakana for Japanese, or U+00A0–U+00FF for the listed European cultures.
 * The base class checks the text against this class one character per match. Surrogate-pair
 * failures and regex failures both show the same ANSI error resource in the tooltip, then queue a
 * select-all.
 */
#region 使用ネームスペース
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
#endregion
namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// AnsiCode入力制限テキストボックスクラス
    /// </summary>
    [Designer("System.Windows.Forms.Design.TextBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [Description("AnsiCode入力制限テキストボックスクラス")]
    public class AsAnsiCodeMaskedTextBox : AsMaskedTextBoxBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsAnsiCodeMaskedTextBox()
            : base()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("0-9A-Za-z");
            // Inside the brackets the escaped hyphen is a literal "-", not a range, and the
            // leading space is an allowed character.
            sb.Append(" ()+\\-.=_!#$%&\'@");
            switch (CultureManager.GetCurrentCulture())
            {
                case CultureManager.Lcid.JapaneseJapan:// : 日本語
                    sb.Append("､｡ｦ-ﾝﾞﾟ");
                    break;
                case CultureManager.Lcid.EnglishUnitedStates:	// ": 英語 ( 米国 )
                case CultureManager.Lcid.GermanGermany:	// 	: ドイツ語 ( ドイツ )
                case CultureManager.Lcid.France:	// ": フランス語 ( フランス )
                case CultureManager.Lcid.Italy:	//	: イタリア語 ( イタリア )
                case CultureManager.Lcid.Portugal:	// : ポルトガル語 ( ポルトガル )
                case CultureManager.Lcid.Espanol:	//	: スペイン語 ( スペイン )
                    sb.Append("\\u00A0-\\u00FF");
                    break;
                default:
                    // Any other culture gets only the ASCII part of the class.
                    break;
            }
            // Closing the single class means each match is exactly one character, which
            // GetNotRegexString relies on when it compares the match count with the text length.
            sb.Append("]");
            RegexString = sb.ToString();
        }

        /// <summary>
        /// サロゲートペア検出時の処理
        /// </summary>
        protected override void SurrogatePairStringProc(string surrogatePairString)
        {
            //リソース文字列
            ShowErrorToopTip(
                "",
                Properties.StringResources.SID_MASKED_TEXT_ANSI_REGEX_ERROR);

            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }

        /// <summary>
        /// 正規表現エラー時の処理
        /// </summary>
        /// <param name="notRegexString">入力禁止文字</param>
        protected override void RegexStringErrorProc(string notRegexString)
        {
            // The text passed in is not shown; only the fixed resource message appears.
            ShowErrorToopTip(
                string.Empty,
                Properties.StringResources.SID_MASKED_TEXT_ANSI_REGEX_ERROR);

            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }
    }
}
