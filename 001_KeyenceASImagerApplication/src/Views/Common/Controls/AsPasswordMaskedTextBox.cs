/*
 * Two password boxes. AsPasswordMaskedTextBox masks input with '*' and allows only ASCII letters
 * and digits. It ignores wrap errors, shows no regex error while disabled, and discards every
 * WM_PASTE before the default handling, so nothing can be pasted. AsPasswordMaskedTextBoxEx
 * inherits all of that and exposes the pattern and the tooltip texts as properties hidden from the
 * designer's property grid. Its regex error uses the same header and character-list rule as
 * AsMaskedTextBox.
 */
#region 使用ネームスペース
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    #region パスワード入力用テキストボックスクラス
    /// <summary>
    /// Password入力制限テキストボックスクラス
    /// </summary>
    [Designer("System.Windows.Forms.Design.TextBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [Description("Password入力制限テキストボックスクラス")]
    public class AsPasswordMaskedTextBox : AsMaskedTextBoxBase
    {
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public AsPasswordMaskedTextBox()
        {
            // Every typed character is shown as '*'.
            PasswordChar = '*';
            // A one-character class of ASCII letters and digits; symbols and spaces fail the regex
            // check.
            RegexString = "[0-9A-Za-z]";
        }

        #region AsMaskedTextBoxBase
        /// <summary>
        /// ラップ文字列エラー時の処理
        /// </summary>
        protected override void WrappedStringErrorProc()
        {
            //何も処理を行わない
        }

        /// <summary>
        /// 正規表現エラー時の処理
        /// </summary>
        /// <param name="notRegexString">入力禁止文字</param>
        protected override void RegexStringErrorProc(string notRegexString)
        {
            // エラーツールチップを表示しない
            if (!Enabled)
            {
                // A disabled box shows no tip and takes no select-all, but CheckString still
                // returns false.
                return;
            }

            // The disallowed characters are not shown, so the masked input is not revealed in the
            // tip.
            ShowErrorToopTip(
                string.Empty,
                Properties.StringResources.SID_MASKED_TEXT_PASS_REGEX_ERROR);
            
            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }
        #endregion

        #region 基底クラスのメソッドオーバーライド
        /// <summary>
        /// 0x0302 is WM_PASTE, as the inline comment says; all other messages go to the base.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //貼り付けメッセージの場合
            if(m.Msg == 0x0302 /*WM_PASTE: Const*/)
            {
                //貼り付けを行わずに返る
                return;
            }
            // Only reached by messages other than a paste.
            base.WndProc(ref m);
        }
        #endregion
    }
    #endregion

    #region 任意パスワード入力用テキストボックスクラス
    /// <summary>
    /// Password入力制限テキストボックスクラス(各種プロパティ設定可能版)
    /// </summary>
    [Designer("System.Windows.Forms.Design.TextBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [Description("Password入力制限テキストボックスクラス(各種プロパティ設定可能版)")]
    public class AsPasswordMaskedTextBoxEx : AsPasswordMaskedTextBox
    {
        /// <summary>
        /// 利用可能な文字（正規表現）
        /// </summary>
        [Browsable(false)]
        public string ValidCharsRegexString
        {
            get
            {
                // Reads the same pattern field that CheckString uses.
                return RegexString;
            }
            set
            {
                // Replaces the "[0-9A-Za-z]" set by the parent constructor, which runs first; an
                // empty value turns the regex check off.
                RegexString = value;
            }
        }

        /// <summary>
        /// エラー時に表示するツールチップメッセージ【ヘッダ】
        /// </summary>
        [Browsable(false)]
        public string RegexErrorToolTipString
        { get; set; }

        /// <summary>
        /// エラー時に表示するツールチップメッセージ【利用可能文字列記述リスト】
        /// </summary>
        [Browsable(false)]
        public string RegexErrorToolTipCharListString
        { get; set; }

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public AsPasswordMaskedTextBoxEx()
        {
            // Empty starting texts keep null out of the tooltip calls.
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
            // エラーツールチップを表示しない
            if (!Enabled)
            {
                // Same disabled rule as the parent: no tip and no select-all.
                return;
            }

            // 先頭or利用可能文字がない場合は ヘッダのみ
            if (string.IsNullOrEmpty(RegexErrorToolTipCharListString))
            {
                // No list text, so only the header is shown, with no title.
                ShowErrorToopTip(
                    string.Empty,
                    RegexErrorToolTipString);
            }
            else
            {
                // The header becomes the title, so the base spaces out the list text and pads it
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
    #endregion
}
