/*
 * A general-purpose masked text box whose allowed-character regex and error tooltip texts are all
 * set from outside through properties. ValidCharsRegexString reads and writes the base RegexString
 * directly, so a new value takes effect at the next CheckString call. When the regex check fails,
 * the tooltip shows only the header text if no character-list text is set. Otherwise the header
 * becomes the balloon title and the list becomes the message, then all text is selected.
 */
#region 使用ネームスペース
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 入力制限テキストボックスクラス
    /// </summary>
    [Designer("System.Windows.Forms.Design.TextBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [Description("入力制限テキストボックスクラス")]
    public class AsMaskedTextBox : AsMaskedTextBoxBase
    {
        /// <summary>
        /// 利用可能な文字（正規表現）
        /// </summary>
        public string ValidCharsRegexString
        {
            get
            {
                return RegexString;
            }
            set
            {
                // An empty value turns the regex check off, because GetNotRegexString returns null
                // when RegexString is empty.
                RegexString = value;
            }
        }

        /// <summary>
        /// エラー時に表示するツールチップメッセージ【ヘッダ】
        /// </summary>
        public string RegexErrorToolTipString
        { get; set; }

        /// <summary>
        /// エラー時に表示するツールチップメッセージ【利用可能文字列記述リスト】
        /// </summary>
        public string RegexErrorToolTipCharListString
        { get; set;}

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public AsMaskedTextBox()
        {
            // Starting both texts as empty keeps null out of the tooltip calls in
            // RegexStringErrorProc.
            RegexErrorToolTipString = string.Empty;
            RegexErrorToolTipCharListString = string.Empty;
        }

        #region AsMaskedTextBoxBase
        /// <summary>
        /// 正規表現エラー時の処理
        /// </summary>
        /// <param name="notRegexString">入力禁止文字</param>
        protected override void RegexStringErrorProc(string notRegexString)
        {
            // 先頭or利用可能文字がない場合は ヘッダのみ
            if(string.IsNullOrEmpty(RegexErrorToolTipCharListString))
            {
                // With an empty title, ShowErrorToopTip skips SetMessagePosition and shows the
                // header as plain message text.
                ShowErrorToopTip(
                    string.Empty,
                    RegexErrorToolTipString);
            }
            else
            {
                // A non-empty title makes the base spread the list text out with spaces and pad it
                // to the title's width.
                ShowErrorToopTip(
                    RegexErrorToolTipString,
                    RegexErrorToolTipCharListString);
            }

            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }
        #endregion
    }
}
