/*
 * Builds an IPv4 input control from a TextBox that holds four borderless numeric boxes laid over a
 * white label. KeyPress lets only digits and backspace into a box, and moves focus forward after
 * three digits or on a dot. PreviewKeyDown moves the caret between boxes with the arrow keys and
 * backspace. When a box loses focus, its Validated handler clamps the text through
 * ValidValueCheck. Each box's TextChanged raises the public ValueChanged event and moves focus on
 * at three characters. EnabledChanged keeps the control and its backing label the same colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Controls
{
    /// <summary>
    /// Ip Addressクラスです。
    /// </summary>
    public partial class IpAddressTextBox : System.Windows.Forms.TextBox
    {
        #region [ Code Analysis ]
        /// <summary>
        /// 文字列を分割します。
        /// Code Analysisの警告を回避
        /// </summary>
        private const char SPLIT_CHAR = '.';
        /// <summary>
        /// アドレスの最小値
        /// Code Analysisの警告を回避
        /// </summary>
        private const int MIN_VALUE = 0;
        /// <summary>
        /// アドレスの最小値(文字列)
        /// Code Analysisの警告を回避
        /// </summary>
        private const string MIN_STRING = "0";
        /// <summary>
        /// アドレスの最大値
        /// Code Analysisの警告を回避
        /// </summary>
        private const int MAX_VALUE = 255;
        /// <summary>
        /// アドレスの最大値(文字列)
        /// Code Analysisの警告を回避
        /// </summary>
        private const string MAX_STRING = "255";
        /// <summary>
        /// 区切り数
        /// Code Analysisの警告を回避
        /// </summary>
        private const int SEGMENT_NUMBER = 4;
        /// <summary>
        /// 入力制御:0
        /// Code Analysisの警告を回避
        /// </summary>
        private const char VALID_CHAR_ZERO = '0';
        /// <summary>
        /// 入力制御:9
        /// Code Analysisの警告を回避
        /// </summary>
        private const char VALID_CHAR_NINE = '9';
        /// <summary>
        /// 入力制御バックスペース
        /// Code Analysisの警告を回避
        /// </summary>
        private const char VALID_CHAR_BACKSPACE = '\b';
        /// <summary>
        /// カーソル位置が0
        /// Code Analysisの警告を回避
        /// </summary>
        private const int CURSOR_POSI_ZERO = 0;
        /// <summary>
        /// 目標文字数
        /// Code Analysisの警告を回避
        /// </summary>
        private const int MAX_IP_LENGTH = 3;
        #endregion

        /// <summary>
        /// 必要なデザイナ変数。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 背景部分を白で塗りつぶすためのラベル
        /// </summary>
        private System.Windows.Forms.Label lblBackWhite;
        /// <summary>
        /// 最初の枠
        /// </summary>
        private AsNumberMaskedTextBox txtFirst;
        /// <summary>
        /// 2番目の枠
        /// </summary>
        private AsNumberMaskedTextBox txtSecond;
        /// <summary>
        /// 3番目の枠
        /// </summary>
        private AsNumberMaskedTextBox txtThird;
        /// <summary>
        /// 最後の枠
        /// </summary>
        private AsNumberMaskedTextBox txtFourth;

        #region 破棄処理
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal still runs after the designer container is released, even when
            // disposing is false.
            base.Dispose(disposing);
        }
        #endregion

        #region 初期化処理
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            lblBackWhite = new System.Windows.Forms.Label();
            txtFirst = new AsNumberMaskedTextBox();
            txtSecond = new AsNumberMaskedTextBox();
            txtThird = new AsNumberMaskedTextBox();
            txtFourth = new AsNumberMaskedTextBox();
            SuspendLayout();
            // 
            // lblBackWhite
            // 
            lblBackWhite.BackColor = System.Drawing.Color.White;
            lblBackWhite.Location = new System.Drawing.Point(1, 1);
            lblBackWhite.Name = "lblBackWhite";
            lblBackWhite.Size = new System.Drawing.Size(98, 15);
            lblBackWhite.TabIndex = 1;
            // 
            // txtFirst
            // 
            txtFirst.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtFirst.ImeMode = System.Windows.Forms.ImeMode.Off;
            txtFirst.Location = new System.Drawing.Point(1, 2);
            txtFirst.MaxLength = 3;
            txtFirst.Name = "txtFirst";
            txtFirst.Size = new System.Drawing.Size(25, 12);
            txtFirst.TabIndex = 2;
            txtFirst.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtFirst.TextChanged += this.txtFirst_TextChanged;
            txtFirst.PreviewKeyDown += this.txtFirst_PreviewKeyDown;
            txtFirst.Validated += this.txtFirst_Validated;
            txtFirst.KeyPress += this.txt_KeyPress;
            // 
            // txtSecond
            // 
            txtSecond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtSecond.ImeMode = System.Windows.Forms.ImeMode.Off;
            txtSecond.Location = new System.Drawing.Point(26, 2);
            txtSecond.MaxLength = 3;
            txtSecond.Name = "txtSecond";
            txtSecond.Size = new System.Drawing.Size(25, 12);
            txtSecond.TabIndex = 3;
            txtSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtSecond.TextChanged += this.txtSecond_TextChanged;
            txtSecond.PreviewKeyDown += this.txtSecond_PreviewKeyDown;
            txtSecond.Validated += this.txtSecond_Validated;
            txtSecond.KeyPress += this.txt_KeyPress;
            // 
            // txtThird
            // 
            txtThird.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtThird.ImeMode = System.Windows.Forms.ImeMode.Off;
            txtThird.Location = new System.Drawing.Point(51, 2);
            txtThird.MaxLength = 3;
            txtThird.Name = "txtThird";
            txtThird.Size = new System.Drawing.Size(25, 12);
            txtThird.TabIndex = 4;
            txtThird.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtThird.TextChanged += this.txtThird_TextChanged;
            txtThird.PreviewKeyDown += this.txtThird_PreviewKeyDown;
            txtThird.Validated += this.txtThird_Validated;
            txtThird.KeyPress += this.txt_KeyPress;
            // 
            // txtFourth
            // 
            txtFourth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtFourth.ImeMode = System.Windows.Forms.ImeMode.Off;
            txtFourth.Location = new System.Drawing.Point(76, 2);
            txtFourth.MaxLength = 3;
            txtFourth.Name = "txtFourth";
            txtFourth.Size = new System.Drawing.Size(25, 12);
            txtFourth.TabIndex = 5;
            txtFourth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtFourth.TextChanged += this.txtFourth_TextChanged;
            txtFourth.PreviewKeyDown += this.txtFourth_PreviewKeyDown;
            txtFourth.Validated += this.txtFourth_Validated;
            txtFourth.KeyPress += this.txt_KeyPress;
            // 
            // IpAddressTextBox
            // 
            BackColor = System.Drawing.Color.White;
            Controls.Add(txtFourth);
            Controls.Add(txtThird);
            Controls.Add(txtSecond);
            Controls.Add(txtFirst);
            Controls.Add(lblBackWhite);
            Size = new System.Drawing.Size(102, 19);
            EnabledChanged += this.IpAddressTextBox_EnabledChanged;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region アクション
        /// <summary>
        /// 入力値が変更されたときに発生します。
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("アクション")]
        [System.ComponentModel.Description("入力値が変更されたときに発生します。")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// 入力値変更イベント
        /// </summary>
        private void NotifyValueChanged()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null call.
            EventHandler handler = ValueChanged;
            // Fires once for every box whose text changes, including changes made from code.
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// validatedイベントを考慮した値チェック
        /// </summary>
        private void txtFirst_Validated(object sender, EventArgs e)
        {
            // Runs when the box loses focus, or when txt_KeyPress calls it directly, and replaces
            // the text with its clamped form, e.g. "300" becomes "255". The new text raises
            // TextChanged again.
            txtFirst.Text = ValidValueCheck(txtFirst.Text);
        }

        /// <summary>
        /// validatedイベントを考慮した値チェック
        /// </summary>
        private void txtSecond_Validated(object sender, EventArgs e)
        {
            // Same clamp for the second octet.
            txtSecond.Text = ValidValueCheck(txtSecond.Text);
        }

        /// <summary>
        /// validatedイベントを考慮した値チェック
        /// </summary>
        private void txtThird_Validated(object sender, EventArgs e)
        {
            // Same clamp for the third octet.
            txtThird.Text = ValidValueCheck(txtThird.Text);
        }

        /// <summary>
        /// validatedイベントを考慮した値チェック
        /// </summary>
        private void txtFourth_Validated(object sender, EventArgs e)
        {
            // Same clamp for the last octet. It has no next box to jump to.
            txtFourth.Text = ValidValueCheck(txtFourth.Text);
        }

        /// <summary>
        /// キー押下
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 入力制約
            if (VALID_CHAR_ZERO > e.KeyChar || VALID_CHAR_NINE < e.KeyChar)
            {
                // Every key outside '0' to '9' except backspace is swallowed, including '.'. A dot
                // is never typed into a box, yet it still drives the focus move further down.
                if (VALID_CHAR_BACKSPACE != e.KeyChar)
                {
                    // Setting Handled stops the character from being inserted into the box.
                    e.Handled = true;
                }
            }

            // The four boxes share this handler, so sender tells which box got the key. If sender
            // is not a TextBox, only the filtering above applies.
            var thisTextBox = sender as TextBox;
            if (thisTextBox == null)
            {
                return;
            }

            // アクティブな枠が3桁なら移動
            if (VALID_CHAR_ZERO <= e.KeyChar && e.KeyChar <= VALID_CHAR_NINE)
            {
                // KeyPress runs before the character is inserted. SelectionStart equal to 3 means
                // the caret already sits after three characters: with "192" and the caret at the
                // end, typing '1' validates the first box and moves focus to the second.
                if (thisTextBox.Name == txtFirst.Name &&
                    MAX_IP_LENGTH == txtFirst.SelectionStart)
                {
                    // 既に3桁入力されているので、チェック
                    txtFirst_Validated(null, EventArgs.Empty);
                    // 移動
                    txtSecond.Focus();
                }
                else if (thisTextBox.Name == txtSecond.Name &&
                         MAX_IP_LENGTH == txtSecond.SelectionStart)
                {
                    // The second and third boxes move on without the explicit Validated call used
                    // for the first box.
                    txtThird.Focus();
                }
                else if (thisTextBox.Name == txtThird.Name &&
                         MAX_IP_LENGTH == txtThird.SelectionStart)
                {
                    txtFourth.Focus();
                }
            }

            // アクティブな枠がblankかつ入力値が「.」の際、移動
            if (e.KeyChar == SPLIT_CHAR && string.IsNullOrEmpty(thisTextBox.SelectedText) &&
                !string.IsNullOrEmpty(thisTextBox.Text))
            {
                // A dot moves focus only when nothing is selected and the box already has text.
                // "19" followed by '.' goes to the next box; '.' in an empty box leaves focus
                // where it is. A dot in the fourth box does nothing.
                if (thisTextBox.Equals(txtFirst))
                {
                    txtSecond.Focus();
                }
                else if (thisTextBox.Equals(txtSecond))
                {
                    txtThird.Focus();
                }
                else if (thisTextBox.Equals(txtThird))
                {
                    txtFourth.Focus();
                }
            }
        }

        #region PreviewKeyDown(前後の移動制御)

        /// <summary>
        /// PreviewKeyDownイベント:txtFirst
        /// </summary>
        private void txtFirst_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // →キー
                case Keys.Right:
                    // Right at the end of the text jumps to the second box with the caret at its
                    // start. The first box has no Left handling, since nothing comes before it.
                    if (txtFirst.Text.Length == txtFirst.SelectionStart)
                    {
                        FocusPreviewKeyDown(txtSecond, Keys.Right);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// PreviewKeyDownイベント:txtSecond
        /// </summary>
        private void txtSecond_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // ←キー,BsSpaceキー
                case Keys.Back:
                case Keys.Left:
                    // Back or Left with the caret at position 0 and no selection goes to the
                    // previous box. Backspace is passed on as Keys.Left, so the caret lands after
                    // the previous box's last digit.
                    if (CURSOR_POSI_ZERO == txtSecond.SelectionStart &&
                        string.IsNullOrEmpty(txtSecond.SelectedText))
                    {
                        FocusPreviewKeyDown(txtFirst, Keys.Left);
                    }
                    break;
                // ↑キー
                case Keys.Up:
                    // Up is listed but does nothing.
                    break;
                // →キー
                case Keys.Right:
                    // Right at the end of the second box's text moves to the start of the third
                    // box.
                    if (txtSecond.Text.Length == txtSecond.SelectionStart)
                    {
                        FocusPreviewKeyDown(txtThird, Keys.Right);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// PreviewKeyDownイベント:txtThird
        /// </summary>
        private void txtThird_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // ←キー,BsSpaceキー
                case Keys.Back:
                case Keys.Left:
                    // Same rule as for the second box, stepping back into the second box.
                    if (CURSOR_POSI_ZERO == txtThird.SelectionStart &&
                        string.IsNullOrEmpty(txtThird.SelectedText))
                    {
                        FocusPreviewKeyDown(txtSecond, Keys.Left);
                    }
                    break;
                // ↑キー
                case Keys.Up:
                    break;
                // →キー
                case Keys.Right:
                    // Right at the end of the third box's text moves to the start of the fourth
                    // box.
                    if (txtThird.Text.Length == txtThird.SelectionStart)
                    {
                        FocusPreviewKeyDown(txtFourth, Keys.Right);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// PreviewKeyDownイベント:txtFourth
        /// </summary>
        private void txtFourth_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                // ←キー,BsSpaceキー
                case Keys.Back:
                case Keys.Left:
                    // The fourth box only steps backwards; Right there stays inside the box.
                    if (CURSOR_POSI_ZERO == txtFourth.SelectionStart &&
                        string.IsNullOrEmpty(txtFourth.SelectedText))
                    {
                        FocusPreviewKeyDown(txtThird, Keys.Left);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// フォーカス時の入力制御
        /// </summary>
        /// <param name="targetTextBox">対象のTextBox</param>
        /// <param name="keys">キー</param>
        private void FocusPreviewKeyDown(TextBox targetTextBox, Keys keys)
        {
            // 移動先の枠
            targetTextBox.Focus();
            // Code Analysis対応
            targetTextBox.SelectionLength = 0;
            // SelectionLength was set to 0 just above, so the caret is placed as a single point.
            // Right places it at index 0, Left after the last character ("192" gives 3), and any
            // other key leaves it where Focus put it.
            switch (keys)
            {
                case Keys.Right: // →キー
                    targetTextBox.SelectionStart = 0;
                    break;
                case Keys.Left: // ←キー
                    targetTextBox.SelectionStart = targetTextBox.TextLength;
                    break;
                case Keys.Up:  // ↑キー  
                default:
                    break;
            }
        }
        #endregion PreviewKeyDown(前後の移動制御)

        /// <summary>
        /// TextChangedイベント:txtFirst
        /// </summary>
        private void txtFirst_TextChanged(object sender, EventArgs e)
        {
            // 外部にイベント通知
            NotifyValueChanged();

            // 移動先の枠
            if (txtFirst.Text.Length >= MAX_IP_LENGTH)
            {
                // This runs for changes made from code as well, so SetTextSplitPoint writing "192"
                // into this box also moves focus to the second box.
                txtSecond.Focus();
            }           
        }

        /// <summary>
        /// TextChangedイベント:txtSecond
        /// </summary>
        private void txtSecond_TextChanged(object sender, EventArgs e)
        {
            // 外部にイベント通知
            NotifyValueChanged();

            // 移動先の枠
            if (txtSecond.Text.Length >= MAX_IP_LENGTH)
            {
                // At three or more characters, focus moves to the third box.
                txtThird.Focus();
            }
        }

        /// <summary>
        /// TextChangedイベント:txtThird
        /// </summary>
        private void txtThird_TextChanged(object sender, EventArgs e)
        {
            // 外部にイベント通知
            NotifyValueChanged();
            
            // 移動先の枠
            if (txtThird.Text.Length >= MAX_IP_LENGTH)
            {
                // At three or more characters, focus moves to the fourth box.
                txtFourth.Focus();
            }
        }

        /// <summary>
        /// TextChangedイベント:txtFourth
        /// </summary>
        private void txtFourth_TextChanged(object sender, EventArgs e)
        {
            // 外部にイベント通知
            NotifyValueChanged();
        }

        /// <summary>
        /// EnabledChangedイベント:バックカラーの更新
        /// </summary>
        private void IpAddressTextBox_EnabledChanged(object sender, EventArgs e)
        {
            // The label fills the inside of the control (98x15 at 1,1 within 102x19), so both
            // colours have to change together, or a white patch stays on a disabled control.
            if (Enabled)
            {
                BackColor = Color.White;
                lblBackWhite.BackColor = Color.White;
            }
            else
            {
                // When disabled, both surfaces take the system control colour.
                BackColor = SystemColors.Control;
                lblBackWhite.BackColor = SystemColors.Control;
            }
        }
        #endregion
    }
}
