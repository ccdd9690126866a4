/*
 * An abstract TextBox base that checks its text against rules set by subclasses and reports
 * failures in a balloon tooltip. CheckString runs the checks in a fixed order: surrogate pairs,
 * CR/LF, wrap characters, then the RegexString character class. It stops at the first failure and,
 * when asked, calls the matching overridable error handler. Subclasses set RegexString and
 * WrappedCharacters in their constructors and must implement RegexStringErrorProc. When
 * IsValidateCheck is on, OnValidating cancels on failure, and ProcessDialogKey turns the check off
 * while Escape is handled. The tooltip and _toopTipShowedFlag are shared state, and key presses,
 * validation and disposal all clear them.
 */
#region 使用ネームスペース
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;
#endregion

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// その他テキストボックス基底クラス
    /// </summary>
    public abstract class AsMaskedTextBoxBase : TextBox
    {
        #region 基底クラス定義:フィールド/エラー有(継承禁止)
        /// <summary>エラーツールチップ表示時間</summary>
        protected const int TOOLTIP_SHOWTIME_ERROR = 3000;

        /// <summary>正規表現検索文字</summary>
        protected string RegexString = String.Empty;

        /// <summary>ラップ文字</summary>
        protected char[] WrappedCharacters = new char[0];

        /// <summary>ツールチップのPopup表示用フラグ</summary>
        private bool _toopTipShowedFlag = false;
        #endregion

        /// <summary>
        /// 正規表現エラー時の処理
        /// </summary>
        /// <param name="notRegexString">入力禁止文字</param>
        protected abstract void RegexStringErrorProc(string notRegexString);

        //エラー表示用ツールチップ
        private readonly ToolTip _toolTip = new ToolTip();

        #region プロパティ
        /// <summary>
        /// Validate時チェック実行有無の取得・設定
        /// </summary>
        [Description("Validate時チェック実行有無の取得・設定")]
        [Browsable(true)]
        [Category("動作")]
        [DefaultValue(false)]
        public bool IsValidateCheck { get; set; }

        /// <summary>
        /// ラップ文字列
        /// </summary>
        protected string WrappedString
        {
            get
            {
                // Gives the wrap characters as one string for the wrap error message; the default
                // empty array gives an empty string.
                return new string(WrappedCharacters);
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected AsMaskedTextBoxBase()
        {
            //ImeModeON時にツールチップ表示が行なわれないように
            ImeMode = ImeMode.Off;

            // Balloon style with no initial delay for the error tip.
            _toolTip.IsBalloon = true;
            _toolTip.InitialDelay = 0;      // 初回表示時間
            // After ShowErrorToopTip sets the flag, later popups (such as the hover tip registered
            // by SetToolTip) are cancelled until HideErrorToopTip clears it.
            _toolTip.Popup += _toolTip_Popup;
        }

        #region オーバーライド
        /// <summary>
        /// Disposeオーバーライド
        /// </summary>
        /// <param name="disposing">
        /// falseの場合はfinalizerから呼び出された事を意味するので、
        /// 他のオブジェクトの参照に触れるべきではない</param>
        protected override void Dispose(bool disposing)
        {
            // The ToolTip is a managed object, so it is only touched on the disposing path and not
            // from a finalizer.
            if (disposing)
            {
                HideErrorToopTip();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// OnKeyPressオーバーライド
        /// </summary>
        /// <param name="e">KeyPressEventArgsイベント引数</param>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // ツールチップ消去
            HideErrorToopTip();

            // The error tip is cleared before normal key handling, so an old message disappears as
            // soon as the user types.
            base.OnKeyPress(e);
        }
        
        /// <summary>
        /// OnValidatingオーバーライド
        /// </summary>
        /// <param name="e">CancelEventArgsイベント引数</param>
        protected override void OnValidating(CancelEventArgs e)
        {
            // ツールチップ消去
            HideErrorToopTip();

            // Validate時かつCheckString実行許可時にチェック実行
            if (IsValidateCheck && !CheckString(Text, true))
            {
                // Cancelling keeps focus in the box. CheckString was called with true, so the
                // error tip and select-all have already been queued.
                e.Cancel = true;
            }
            // The base is called even after cancelling, so Validating subscribers still run.
            base.OnValidating(e);
        }

        /// <summary>
        /// ProcessDialogKeyのオーバーライド
        /// </summary>
        /// <param name="keyData">特殊キー押下イベント</param>
        /// <returns>falseの場合はコントロールでキーが押されていない</returns>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            // ESCの場合アプリケーションを閉じるメソッドが走るためバリデーションを止める
            if (IsValidateCheck && ((int)System.Windows.Forms.Keys.Escape == ((int)keyData & (int)System.Windows.Forms.Keys.Escape)))
            {
                // Validate時チェック実行有無を無効にする
                IsValidateCheck = false;

                // ESCの処理を走らせる
                bool returnValue = base.ProcessDialogKey(keyData);
                
                // Validate時チェック実行有無を有効にする
                IsValidateCheck = true;

                // The flag was true on entry, because this branch requires it, so setting it back
                // to true restores the state after the Escape handling, during which validation
                // could not cancel.
                return returnValue;
            }
            else
            {
                // All other keys use the default dialog-key handling, with validation left
                // unchanged.
                return base.ProcessDialogKey(keyData);
            }
        }
        #endregion
        
        #region イベント
        /// <summary>
        /// ツールチップのPopup
        /// </summary>
        /// <param name="sender">イベントに接続しているオブジェクト</param>
        /// <param name="e">PopupEventArgs引数</param>
        private void _toolTip_Popup(object sender, PopupEventArgs e)
        {
            // The flag is true only between ShowErrorToopTip and the next HideErrorToopTip.
            if(_toopTipShowedFlag)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region メソッド(基底クラス定義用:protected + 重複可)

        #region メソッド:コード変換

        /// <summary>
        /// Byteから文字列に変換
        /// </summary>
        /// <param name="convertByte">Byte取得データ</param>
        /// <returns>文字列</returns>
        public static string ConvertByteToString(byte[] convertByte)
        {
            // Each byte becomes the char with the same numeric value (0–255), one char per byte,
            // with no code page involved; for example {0x41, 0xE9} gives "Aé".
            char[] convertChar = new char[convertByte.Length];
            for (int nIdexByte = 0; nIdexByte < convertByte.Length; nIdexByte++)
            {
                convertChar[nIdexByte] = Convert.ToChar(convertByte[nIdexByte]);
            }

            return new string(convertChar);
        }

        /// <summary>
        /// 文字列からByte変換
        /// </summary>
        /// <param name="convertString">
        /// 文字列取得データ
        /// </param>
        /// <returns>Byte配列</returns>
        public static Byte[] ConvertStringToByte(string convertString)
        {
            //UNICODE(2) * 文字列長(n文字)
            Byte[] convertByte = new Byte[convertString.Length * 2];
            // Counts how many bytes are actually written into the buffer, which is sized at two
            // bytes per character.
            int nConvertCount = 0;
            for (int nIdexByte = 0; nIdexByte < convertString.Length; nIdexByte++)
            {
                // Byte positions 3 down to 0 are tested from high to low; a char holds 16 bits, so
                // positions 3 and 2 are always zero.
                for (int nIdexByteShift = 3; 0 <= nIdexByteShift; nIdexByteShift--)
                {
                    int maskByte = convertString[nIdexByte] & (0xFF << (8 * nIdexByteShift));
                    // Zero bytes are dropped, so 'A' (0x0041) gives {0x41}, 0x82A0 gives {0x82,
                    // 0xA0}, 0x0100 gives only {0x01}, and '\0' gives nothing.
                    if (maskByte != 0)
                    {
                        convertByte[nConvertCount++] = (Byte)(maskByte >> (8 * nIdexByteShift));
                    }
                }
            }

            // Trims the buffer to the bytes actually written; this undoes the packing done by
            // GetEncodeChar.
            Byte[] copyReturnByte = new Byte[nConvertCount];
            Array.Copy(convertByte, 0, copyReturnByte, 0, nConvertCount);

            return copyReturnByte;
        }

        /// <summary>
        /// 文字列のデコード(ジェネリック)
        /// </summary>
        /// <param name="decodeByte">デコードするバイト列</param>
        /// <returns>デコードした文字列</returns>
        public static String GetDecodeString(byte[] decodeByte)
        {
            // The code page comes from the current thread's UI culture, so the same bytes can
            // decode differently under another culture.
            System.Text.Encoding encoding = Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.ANSICodePage);

            return encoding.GetString(decodeByte);
        }

        /// <summary>
        /// 文字列のデコード(ジェネリック)
        /// </summary>
        /// <param name="decodeByte">デコードする文字列</param>
        /// <returns>デコードした文字列</returns>
        public static String GetDecodeString(string decodeByte)
        {
            // Expects chars packed with one code-page character per char (as GetEncodeChar
            // produces), unpacks them to bytes, then decodes them.
            return GetDecodeString(ConvertStringToByte(decodeByte));
        }
        
        /// <summary>
        /// 文字列のエンコード(ジェネリック)
        /// </summary>
        /// <param name="encodeString">エンコードする文字列</param>
        /// <returns>エンコードしたバイト列</returns>
        public static Byte[] GetEncodeByte(string encodeString)
        {
            // Uses the encoding's default fallback, so characters the code page cannot map do not
            // throw here.
            System.Text.Encoding encoding = Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.ANSICodePage);

            return encoding.GetBytes(encodeString.ToCharArray());
        }

        /// <summary>
        /// 文字列のエンコード(ジェネリック)
        /// </summary>
        /// <param name="encodeString">エンコードする文字列</param>
        /// <returns>エンコードした文字列</returns>
        public static char[] GetEncodeChar(string encodeString)
        {
            // Encoding
            System.Text.Encoding encoding = Encoding.GetEncoding(
                //UIﾃﾞﾌｫﾙﾄｺｰﾄﾞﾍﾟｰｼﾞ取得
                System.Threading.Thread.CurrentThread.CurrentUICulture.TextInfo.ANSICodePage,
                //例外をスローするように設定
                new EncoderExceptionFallback(),
                new DecoderExceptionFallback());

            // 変換できない文字がある場合は例外
            char[] encodeChars;
            byte[] encodeBytes;
            encodeChars = encodeString.ToCharArray();
            // Because of the exception fallbacks, a character the UI code page cannot map makes
            // GetBytes throw instead of being replaced.
            encodeBytes = encoding.GetBytes(encodeChars);

            // 結果を格納
            char[] encodingChars = new char[encodeChars.Length];

            // 1文字ごとに文字数を取得、結果を連結
            for (int i = 0, byteIndex = 0; i < encodeChars.Length; i++)
            {
                // i番目の文字が何バイトに変換されるか
                int byteCount = encoding.GetByteCount(encodeChars, i, 1);

                // 上位バイトから順に連結してchar型に変換
                int tempChar = 0x00;
                // The first byte of a character goes into the highest position; for example a
                // double-byte result {0x82, 0xA0} becomes 0x82A0, while single-byte 'A' stays
                // 0x41.
                for (int j = byteCount - 1; 0 <= j; j--)
                {
                    // byteIndex moves on by each character's byte count, so it stays in step with
                    // the combined encodeBytes array.
                    tempChar = tempChar | (encodeBytes[byteIndex++] << (8 * j));
                }

                // Each character's code-page bytes are packed into one char, so the result has the
                // same length as the input.
                encodingChars[i] = (char)tempChar;
            }

            return encodingChars;
        }

        #endregion メソッド:コード変換
        
        /// <summary>
        /// チェック実行メソッド
        /// </summary>
        /// <param name="isErrorProcess">
        /// T:エラー処理を実行、F:エラー処理呼び出し元に委譲
        /// </param>
        /// <returns>
        /// T:チェックOK、F:チェックエラー
        /// </returns>
        public bool CheckString(bool isErrorProcess)
        {
            // Checks the control's current Text.
            return CheckString(Text, isErrorProcess);
        }

        /// <summary>
        /// チェック実行メソッド
        /// </summary>
        /// <param name="checkString">チェック実行文字列</param>
        /// <param name="isErrorProcess">
        /// T:エラー処理を実行、F:エラー処理呼び出し元に委譲
        /// </param>
        /// <returns>
        /// T:チェックOK、F:チェックエラー
        /// </returns>
        public bool CheckString(string checkString, bool isErrorProcess)
        {
            // checkString must not be null, because it is enumerated here before any other check.
            string surrogatePairString = GetSurrogatePairString(checkString);
            // No surrogate elements gives an empty string, never null, so comparing with
            // string.Empty is enough.
            if(string.Empty != surrogatePairString)
            {
                if(isErrorProcess)
                {
                    SurrogatePairStringProc(surrogatePairString);
                }
                // Returning at the first failure means only one error handler runs, in the fixed
                // order of the checks.
                return false;
            }

            // 改行コードのチェック
            if (!CheckInvalidCode(checkString))
            {
                if (isErrorProcess)
                {
                    // Both CR and LF are rejected here, before the wrap and regex checks run.
                    InvalidCodeProc();
                }

                return false;
            }

            // ラップ文字列チェック実施
            if (IsWrappedString(checkString))
            {
                // ラップ文字列エラー処理実施
                if(isErrorProcess)
                {
                    // Wrap characters are checked before the regex, so a character that fails both
                    // reports only the wrap error.
                    WrappedStringErrorProc();
                }
                return false;
            }

            // 正規表現チェック実施
            string notRegexString = GetNotRegexString(checkString);
            // Null means every character matched, the text was empty, or RegexString is empty.
            if (null != notRegexString)
            {
                // 正規表現エラー処理実施
                if (isErrorProcess)
                {
                    RegexStringErrorProc(notRegexString);
                }
                return false;
            }
            
            // True only when all four checks pass.
            return true;
        }

        /// <summary>
        /// TextBoxのテキスト全選択を実施する
        /// </summary>
        public void TextAllSelect()
        {
            // テキスト全選択状態にする
            Focus();
            // The error handlers call this through BeginInvoke, so focus and selection happen
            // after the current event (for example Validating) has finished.
            SelectAll();
        }

        /// <summary>
        /// 指定した文字列が正規表現に適合していない文字列を取得する
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        /// <returns></returns>
        public string GetNotRegexString(string checkString)
        {
            // Null here means there is nothing to report: the text is empty or no pattern is set.
            if (String.IsNullOrEmpty(checkString) || String.IsNullOrEmpty(RegexString))
            {
                return null;
            }

            // Regexクラスをインスタンス化
            Regex regex = new Regex(RegexString, RegexOptions.CultureInvariant | RegexOptions.Singleline);

            // 指定された文字列で正規表現で指定した文字が含まれているか
            System.Text.RegularExpressions.MatchCollection matchesCollect = regex.Matches(checkString);

            // 含まれていない場合
            if (0 == matchesCollect.Count)
            {
                // No match at all means the whole input is disallowed and is returned as it is.
                return checkString;
            }

            //含まれてもすべて正規表現に適合している場合
            if (checkString.Length == matchesCollect.Count)
            {
                // This works because each match is one character; for example "[0-9]" on "123"
                // gives 3 matches for length 3.
                return null;
            }

            // 照合した文字列のみを配列にする
            char[] regexMatchCharList = new char[matchesCollect.Count];
            for (int count = 0; count < matchesCollect.Count; count++)
            {
                // Only the first character of each match is kept, which covers the whole match for
                // a single-character class.
                regexMatchCharList[count] = matchesCollect[count].Value[0];
            }

            // 照合した文字を削除（削除後にSystem.ArgumentOutOfException発生するため巻き戻し）
            for (int regexCheckCharCount = 0; regexCheckCharCount < regexMatchCharList.Length; regexCheckCharCount++)
            {
                for (int checkCount = 0; checkCount < checkString.Length; checkCount++)
                {
                    if (regexMatchCharList[regexCheckCharCount] == checkString[checkCount])
                    {
                        // Removes every occurrence of each matched character, so for "[0-9]" the
                        // text "1a1b" becomes "ab".
                        checkString = checkString.Remove(checkCount, 1);
                        // Stepping back re-checks the character that has shifted into the removed
                        // position.
                        checkCount--;
                    }
                }
            }

            // What is left is the disallowed characters in their original order, with duplicates
            // kept.
            return checkString;
        }

        /// <summary>
        /// 指定した文字列が正規表現に適合していない文字列を指定した文字に変換する
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        /// <returns>指定した文字列</returns>
        public string ConvertNotRegexString(string checkString, char convertChar)
        {
            if (string.IsNullOrEmpty(checkString) || string.IsNullOrEmpty(RegexString))
            {
                // Empty text or an empty pattern returns the input unchanged, including null.
                return checkString;
            }

            // Regexクラスをインスタンス化
            Regex regex = new Regex(RegexString, RegexOptions.CultureInvariant | RegexOptions.Singleline);

            // 指定された文字列で正規表現で指定した文字が含まれているか
            MatchCollection matchesCollect = regex.Matches(checkString);

            //含まれてもすべて正規表現に適合している場合は処理終了
            if (checkString.Length == matchesCollect.Count)
            {
                // If the text is all allowed characters it is returned unchanged; when there are
                // no matches, every character is replaced.
                return checkString;
            }

            // 照合した文字列のみを配列にする
            char[] regexMatchCharList = new char[matchesCollect.Count];
            int matchCount = 0;
            for (matchCount = 0; matchCount < matchesCollect.Count; matchCount++)
            {
                regexMatchCharList[matchCount] = matchesCollect[matchCount].Value[0];
            }
            // All matched characters are collected into one lookup string for the IndexOf test
            // below.
            string regexMatchString = new string(regexMatchCharList);

            // 正規表現と一致しない文字か
            for (int checkCount = 0; checkCount < checkString.Length; checkCount++)
            {
                // -1 means this character was never matched, so it is disallowed.
                if (-1 == regexMatchString.IndexOf(checkString[checkCount]))
                {
                    // Replace changes every occurrence at once; for example "[0-9]" with '_' turns
                    // "1a2a" into "1_2_".
                    checkString = checkString.Replace(checkString[checkCount], convertChar);
                }
            }

            return checkString;
        }

        /// <summary>
        /// 指定した文字列がラップ文字列かどうかを判断する
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        /// <returns></returns>
        public bool IsWrappedString(string checkString)
        {
            // Null or empty text never counts, and with the default empty WrappedCharacters
            // IndexOfAny finds nothing, so the check passes.
            if (String.IsNullOrEmpty(checkString))
            {
                return false;
            }

            // ラップ文字列が入っているかどうかを判断する
            return (0 <= checkString.IndexOfAny(WrappedCharacters));
        }

        /// <summary>
        /// 指定した文字列がサロゲートペアかどうかを判断する
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        public string GetSurrogatePairString(string checkString)
        {
            // Collects the text elements whose first char is a surrogate, each followed by a comma
            // and a space.
            StringBuilder sb = new StringBuilder();

            // Walks text elements (grapheme clusters) instead of single chars, so a surrogate pair
            // is tested as one unit.
            System.Globalization.TextElementEnumerator teEnum = System.Globalization.StringInfo.GetTextElementEnumerator(checkString);
            while(teEnum.MoveNext())
            {
                if(char.IsSurrogate(teEnum.GetTextElement(), 0))
                {
                    sb.AppendFormat("{0},{1}", teEnum.Current, " ");
                }
            }

            // Empty when no surrogate elements were found; CheckString treats any other value as a
            // failure.
            return sb.ToString();
        }

        /// <summary>
        /// 指定した文字列に改行コードが含まれていないかを判断する
        /// </summary>
        /// <param name="checkString">チェック対象文字列</param>
        public bool CheckInvalidCode(string checkString)
        {
            // CR LF は入力不可
            foreach(char ch in checkString)
            {
                // Any single CR (0x0D) or LF (0x0A) fails the check; an empty string passes.
                if(ch == 0x000D || ch == 0x000A)
                {
                    return false;
                }
            }

            return true;
        }

        #region メソッド:エラー処理定義

        /// <summary>
        /// ラップ文字列エラー時の処理
        /// </summary>
        protected virtual void WrappedStringErrorProc()
        {
            //リソース文字列 + ラップ文字
            ShowErrorToopTip(
                Properties.StringResources.SID_MASKED_TEXT_WRAPPED_ERROR_TITLE,
                WrappedString);

            //ラップ文字列エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }

        /// <summary>
        /// サロゲートペア検出時の処理
        /// </summary>
        protected virtual void SurrogatePairStringProc(string surrogatePairString)
        {
            //リソース文字列
            ShowErrorToopTip(
                string.Empty,
                Properties.StringResources.SID_MASKED_TEXT_SURROGATE_PAIR_ERROR);

            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }

        /// <summary>
        /// 改行コード検出時の処理
        /// </summary>
        protected virtual void InvalidCodeProc()
        {
            //リソース文字列
            ShowErrorToopTip(
                string.Empty,
                Properties.StringResources.SID_MASKED_TEXT_SURROGATE_PAIR_ERROR);

            //エラー処理終了後、テキスト全選択
            this.BeginInvoke(new MethodInvoker(TextAllSelect));
        }
        #endregion

        #region メソッド:ツールチップ
        /// <summary>
        /// エラーツールチップ表示
        /// </summary>
        /// <param name="messageText">メッセージテキスト</param>
        public void ShowErrorToopTip(string messageText)
        {
            // Public entry point that shows a message with no title.
            ShowErrorToopTip(string.Empty, messageText);
        }

        /// <summary>
        /// エラーツールチップ表示
        /// </summary>
        /// <param name="titleText">タイトルテキスト</param>
        /// <param name="messageText">メッセージテキスト</param>
        protected void ShowErrorToopTip(string titleText, string messageText)
        {
            // Adds an empty description, so nothing extra is appended.
            ShowErrorToopTip(titleText, messageText, string.Empty);
        }

        /// <summary>
        /// エラーツールチップ表示
        /// </summary>
        /// <param name="titleText">タイトルテキスト</param>
        /// <param name="messageText">メッセージテキスト</param>
        /// <param name="messageDescription">メッセージ詳細テキスト</param>
        protected void ShowErrorToopTip(string titleText, string messageText, string messageDescription)
        {
            // Only a titled tip gets the spacing and centering from SetMessagePosition.
            if(!string.IsNullOrEmpty(titleText))
            {
                // タイトル幅に合わせてメッセージ表示位置を調整
                messageText = SetMessagePosition(titleText, messageText);
            }

            if (!string.IsNullOrEmpty(messageDescription))
            {
                // The description follows the message after one blank line.
                messageText = messageText + Environment.NewLine + Environment.NewLine + messageDescription;
            }

            // 事前にツールチップ消去
            HideErrorToopTip();

            // An empty title gives a balloon with no title line.
            _toolTip.ToolTipTitle = titleText;
            // ツールチップ表示
            _toolTip.SetToolTip(this, messageText);
            // Shown at the centre of the control, in control coordinates, for 3000 ms; SetToolTip
            // above also registers the same text for hover.
            _toolTip.Show(messageText, this, Width / 2, Height / 2, TOOLTIP_SHOWTIME_ERROR);
            // Setting the flag after Show lets this popup through but stops the hover popup until
            // the next hide.
            _toopTipShowedFlag = true;
        }

        /// <summary>
        /// ツールチップ表示が上手くセンタリングされないのでメッセージテキストに付け足し表示
        /// </summary>
        /// <param name="titleText">タイトルテキスト</param>
        /// <param name="messageText">メッセージテキスト</param>
        private string SetMessagePosition(string titleText, string messageText)
        {
            // messageText must not be empty, because its first character is read here.
            StringBuilder displayText = new StringBuilder(messageText[0].ToString());

            int incrementCount = 1;
            for (; incrementCount < messageText.Length; incrementCount++)
            {
                // Puts a space between characters, so "ABC" becomes "A B C".
                displayText.AppendFormat("{0}{1}", ' ', messageText[incrementCount]);
            }

            // The control's Graphics and Font are used, so the widths match the control's own
            // text.
            Graphics graph = CreateGraphics();
            try
            {
                SizeF titleTextSize = graph.MeasureString(titleText, Font);
                SizeF messageTextSize = graph.MeasureString(displayText.ToString(), Font);
                SizeF spaseSize = graph.MeasureString(" ", Font);

                if (messageTextSize.Width < titleTextSize.Width)
                {
                    // Pads with spaces to about half the width difference, plus 1.5 before
                    // truncation; for example title 100, message 40 and space 4 give 60/8 + 1.5 =
                    // 9 spaces.
                    displayText.Insert(0, new string(' ', (int)((titleTextSize.Width - messageTextSize.Width) / (spaseSize.Width * 2) + 1.5f)));
                }
            }
            finally
            {
                // The Graphics is disposed even if a measurement throws.
                if (null != graph)
                {
                    graph.Dispose();
                }
            }

            // Returns the spaced text, padded only when the title was wider.
            return displayText.ToString();
        }

        /// <summary>
        /// エラーツールチップ消去
        /// </summary>
        protected void HideErrorToopTip()
        {
            // RemoveAll drops the hover text registered by SetToolTip, so the old error does not
            // come back on mouse-over.
            _toolTip.RemoveAll();
            _toolTip.Hide(this);
            // Clearing the flag lets the next ShowErrorToopTip popup appear.
            _toopTipShowedFlag = false;
        }
        #endregion

        #endregion
    }
}
