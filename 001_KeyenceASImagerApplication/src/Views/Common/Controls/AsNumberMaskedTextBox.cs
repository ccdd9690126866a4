/*
 * A text box that accepts only the digits 0–9. The base checks use the pattern "[0-9]", and
 * failures show the numeric error resource and then queue a select-all. Wrap errors are silenced.
 * WndProc also screens pastes: when the clipboard text is not made only of digits, the error tip
 * is shown and the paste is discarded. Other clipboard formats and all other messages go through
 * to the default handling.
 */
#region 使用ネームスペース
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
#endregion

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 整数入力制限テキストボックスクラス
    /// </summary>
    [Designer("System.Windows.Forms.Design.TextBoxDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [Description("整数入力制限テキストボックスクラス")]
    public class AsNumberMaskedTextBox : AsMaskedTextBoxBase
    {
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public AsNumberMaskedTextBox() : base()
        {
            // A one-character class, so signs, decimal points and spaces are all disallowed.
            RegexString = "[0-9]";
        }

        #region 基底クラスのメソッドオーバーライド

        /// <summary>
        /// Does nothing; no wrap characters are set here, so the wrap check never fails anyway.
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
            // The disallowed characters passed in are not shown; only the fixed numeric message
            // appears.
            ShowErrorToopTip(
                string.Empty,
                Properties.StringResources.SID_MASKED_TEXT_NUM_REGEX_ERROR);

            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }

        /// <summary>
        /// Only WM_PASTE is intercepted; every other message reaches the base unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //貼り付けメッセージの場合
            if (m.Msg == 0x0302 /*WM_PASTE: Const*/)
            {
                // The clipboard is read when the paste message arrives, before the text box
                // inserts anything.
                IDataObject cdod = Clipboard.GetDataObject();
                // With no clipboard object, or no text format, the paste goes to the default
                // handling.
                if (cdod != null && cdod.GetDataPresent(DataFormats.Text))
                {
                    string text = (string) cdod.GetData(DataFormats.Text);
                    
                    // 先頭から(0)末尾($)まで数値(+)か判断
                    if(!(Regex.IsMatch(text, "^[0-9]+$")))
                    {
                        // Only the pasted text is checked, not the text it would produce; empty or
                        // non-digit text is rejected.
                        ShowErrorToopTip(
                            string.Empty,
                            Properties.StringResources.SID_MASKED_TEXT_NUM_REGEX_ERROR);
                        // Returning without calling the base drops the paste.
                        return;
                    }
                }
            }
            // Default handling for valid digit pastes and all other messages.
            base.WndProc(ref m);
        }

        #endregion
    }
}
