/*
 * Holds the value side of a four-box IPv4 entry control. Each octet sits in its own text box
 * (txtFirst to txtFourth), and the text of those boxes is the only state. SetTextSplitPoint loads
 * a dotted string into the boxes. IsEmpty, IsFilled and the GetText* methods read the boxes back,
 * and ValidValueCheck clamps one box's text for the Validated handlers in the other part of the
 * class. Writing a box's Text here fires that box's TextChanged handler, which raises ValueChanged
 * and can move focus.
 */
using System;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Controls
{
    /// <summary>
    /// Ip Addressクラスです。
    /// </summary>
    public partial class IpAddressTextBox
    {
        #region コンストラクタ/プロパティ
        /// <summary>
        /// コンストラクタ:IpAddressTextBox
        /// </summary>
        public IpAddressTextBox()
        {
            // Builds the four inner boxes and the white backing label before anything reads them,
            // so this must run first.
            InitializeComponent();
            // The outer TextBox is taken out of the tab order; Tab reaches the inner boxes through
            // their TabIndex values 2 to 5.
            TabStop = false;
        }

        /// <summary>
        /// プロパティ:IsEmpty
        /// </summary>
        public bool IsEmpty
        {
            // True only when all four boxes are empty. A half-filled address such as "10", "", "",
            // "" makes both IsEmpty and IsFilled false.
            get
            {
                // 全項目に値がない場合
                foreach (string val in GetStringValues())
                {
                    if (val != string.Empty)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// プロパティ:IsFilled
        /// </summary>
        public bool IsFilled
        {
            // True only when no box is empty. The text is not checked as a number, so "abc" in a
            // box still counts as filled.
            get
            {
                // 値がない項目がある場合
                foreach (string val in GetStringValues())
                {
                    if (val == string.Empty)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        #endregion

        #region プログラミングメソッド

        /// <summary>
        /// コントロールの値を文字配列で取得
        /// </summary>
        /// <returns>取得した値の配列</returns>
        private string[] GetStringValues()
        {
            // Order matches the address from left to right, which the foreach loops in IsEmpty and
            // IsFilled rely on.
            return new[] { txtFirst.Text, txtSecond.Text, txtThird.Text, txtFourth.Text };
        }

        /// <summary>
        /// IPアドレスを表示
        /// </summary>
        /// <param name="addr">設定文字列</param>
        public void SetTextSplitPoint(string addr)
        {
            // 一般的なIPv4の「x(3).x(3).x(3).x(3)」形式
            string[] split = addr.Split(SPLIT_CHAR);

            // アドレスが4つでない場合、0.0.0.0を設定
            if (SEGMENT_NUMBER != split.Length)
            {
                // A string that does not split into exactly four parts puts "0" in every box, so
                // "192.168.1" shows 0.0.0.0.
                SetStringZero();
            }
            else
            {
                short dummy;
                // 正常な数値でない場合、空を設定
                foreach (string val in split)
                {
                    // Each part only has to parse as a short, so "300" or "-1" pass this check and
                    // are shown as typed; "a.b.c.d" empties all four boxes instead.
                    if (!short.TryParse(val, out dummy))
                    {
                        SetStringEmpty();
                        return;
                    }
                }
                // 0.0.0.0. ～ 255.255.255.255以外は空に設定しない

                txtFirst.Text = split[0];
                // Each assignment fires that box's TextChanged handler, so ValueChanged is raised
                // once per box. A three-character part such as "192" also moves focus to the next
                // box.
                txtSecond.Text = split[1];
                txtThird.Text = split[2];
                txtFourth.Text = split[3];
                Invalidate();
            }
        }

        /// <summary>
        /// 表示されているIPアドレスの取得
        /// </summary>
        /// <returns>string　取得値</returns>
        public string GetTextString()
        {
            // Every box must hold an integer, because int.Parse throws a FormatException on empty
            // text; IsFilled can be checked first. Element 0 of BitConverter.GetBytes is the
            // low-order byte on a little-endian machine, so 0 to 255 come back unchanged.
            byte[] firstByte = BitConverter.GetBytes(int.Parse(txtFirst.Text));
            byte[] secondByte = BitConverter.GetBytes(int.Parse(txtSecond.Text));
            byte[] thirdByte = BitConverter.GetBytes(int.Parse(txtThird.Text));
            byte[] fourthByte = BitConverter.GetBytes(int.Parse(txtFourth.Text));
            byte[] retn = new[] { firstByte[0], secondByte[0], thirdByte[0], fourthByte[0] };
            string retnStr = string.Empty;
            foreach (byte i in retn)
            {
                if (retnStr != string.Empty)
                {
                    retnStr += ".";
                }
                retnStr += Convert.ToString(i);
            }
            return retnStr;
        }

        /// <summary>
        /// 表示されているIPアドレスの取得
        /// </summary>
        /// <returns>byte[] 入力値のbyte配列×4</returns>
        public byte[] GetTextByte()
        {
            // Same parsing and byte choice as GetTextString, returned as a 4-byte array in box
            // order.
            byte[] firstByte = BitConverter.GetBytes(int.Parse(txtFirst.Text));
            byte[] secondByte = BitConverter.GetBytes(int.Parse(txtSecond.Text));
            byte[] thirdByte = BitConverter.GetBytes(int.Parse(txtThird.Text));
            byte[] fourthByte = BitConverter.GetBytes(int.Parse(txtFourth.Text));
            byte[] retn = new[] { firstByte[0], secondByte[0], thirdByte[0], fourthByte[0] };
            return retn;
        }

        /// <summary>
        /// 表示されているIPアドレスの取得:XXX.---.---.---
        /// </summary>
        /// <returns>byte（int）入力値のbyte(int)</returns>
        public byte GetTextByteFirst()
        {
            // The single-octet getters below use the same int.Parse and element-0 rule, one box
            // each.
            byte[] firstByte = BitConverter.GetBytes(int.Parse(txtFirst.Text));
            return firstByte[0];
        }

        /// <summary>
        /// 表示されているIPアドレスの取得:---.XXX.---.---
        /// </summary>
        /// <returns>byte（int）入力値のbyte(int)</returns>
        public byte GetTextByteSecond()
        {
            byte[] firstByte = BitConverter.GetBytes(int.Parse(txtSecond.Text));
            return firstByte[0];
        }

        /// <summary>
        /// 表示されているIPアドレスの取得:---.---.XXX.---
        /// </summary>
        /// <returns>byte（int）入力値のbyte(int)</returns>
        public byte GetTextByteThird()
        {
            byte[] firstByte = BitConverter.GetBytes(int.Parse(txtThird.Text));
            return firstByte[0];
        }

        /// <summary>
        /// 表示されているIPアドレスの取得:---.---.---.XXX
        /// </summary>
        /// <returns>byte（int）入力値のbyte(int)</returns>
        public byte GetTextByteFourth()
        {
            byte[] firstByte = BitConverter.GetBytes(int.Parse(txtFourth.Text));
            return firstByte[0];
        }

        /// <summary>
        /// コントロールの表示文字列を空で設定
        /// </summary>
        public void SetStringEmpty()
        {
            // 各枠に関して、文字列を空で設定
            txtFirst.Text = string.Empty;
            // Empty text makes IsEmpty true. Each assignment raises ValueChanged through the box's
            // TextChanged handler.
            txtSecond.Text = string.Empty;
            txtThird.Text = string.Empty;
            txtFourth.Text = string.Empty;
        }

        /// <summary>
        /// コントロールの表示文字列を"0"で設定
        /// </summary>
        private void SetStringZero()
        {
            // 各枠に関して、文字列を"0"で設定
            txtFirst.Text = MIN_STRING;
            // Fills every box with MIN_STRING. SetTextSplitPoint uses it when the input does not
            // have four parts.
            txtSecond.Text = MIN_STRING;
            txtThird.Text = MIN_STRING;
            txtFourth.Text = MIN_STRING;
        }

        /// <summary>
        /// ValidateExpressionDone後には入っていなかった処理
        /// 表示用のValidチェック再現
        /// </summary>
        /// <param name="str">チェック前の文字列</param>
        /// <returns>処理後文字列</returns>
        private string ValidValueCheck(string str)
        {
            // 空文字の場合は終了
            if (str == string.Empty)
            {
                // An empty box stays empty, so leaving a blank box does not turn it into "0".
                return string.Empty;
            }

            int valueForCheck;

            // 数値でない場合、先頭の0にセット
            if (!int.TryParse(str, out valueForCheck))
            {
                // Text that is not an int is replaced with "0".
                return MIN_STRING;
            }

            // 最小値以下の場合は、最小値にセット
            if (valueForCheck < MIN_VALUE)
            {
                return MIN_STRING;
            }

            // 最大値以上の場合は、最大値にセット
            if (MAX_VALUE < valueForCheck)
            {
                // Values above 255 are clamped, e.g. "999" becomes "255".
                return MAX_STRING;
            }

            // Writes the number back in its plain form, so "007" becomes "7".
            return valueForCheck.ToString();
        }

        /// <summary>
        /// SetTextSplitPointの再現
        /// </summary>
        /// <returns>結果</returns>
        private string GetTextSplitPoint()
        {
            // Joins the raw box texts without parsing, so an empty second box gives "1..3.4".
            return string.Format("{0}.{1}.{2}.{3}",
                txtFirst.Text,
                txtSecond.Text,
                txtThird.Text,
                txtFourth.Text);
        }

        #endregion
    }
}
