/*
 * A TrackBar subclass that adds a pair of 16×16 minus/plus buttons beside the bar, makes Up/Down
 * keys step by SmallChange clamped to Minimum/Maximum, and can hold back ValueChanged while the
 * mouse drags the slider. The buttons are built in InitializeComponent but only attached to the
 * parent in OnCreateControl, and their enabled state is recomputed on each value change and each
 * Enabled assignment. With SkipValueChangedOnSliding on, OnMouseDown clears a pending flag,
 * OnValueChanged records changes without raising them while the button is down, and
 * OnMouseCaptureChanged raises the event once capture ends if a change was recorded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    public sealed class TransparentTrackBar : TrackBar
    {
        #region コンポーネント

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both buttons end up in the parent's Controls, not this control's, so their positions are
        /// in parent coordinates.
        /// </summary>
        private AsButton btnMinus;
        private AsButton btnPlus;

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
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMinus = new AsButton();
            this.btnPlus = new AsButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = Color.Transparent;
            this.btnMinus.FlatAppearance.BorderSize = 0;
            this.btnMinus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnMinus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
            this.btnMinus.FlatStyle = FlatStyle.Flat;
            this.btnMinus.AutoRepeat = true;
            this.btnMinus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_n;
            this.btnMinus.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_o;
            this.btnMinus.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_n;
            this.btnMinus.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Minus_d;
            this.btnMinus.Location = new System.Drawing.Point(0, 0);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(16, 16);
            this.btnMinus.TabIndex = 2;
            this.btnMinus.TextHoverColor = System.Drawing.Color.Empty;
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Visible = false;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = Color.Transparent;
            this.btnPlus.FlatAppearance.BorderSize = 0;
            this.btnPlus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnPlus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.NavajoWhite;
            this.btnPlus.FlatStyle = FlatStyle.Flat;
            this.btnPlus.AutoRepeat = true;
            this.btnPlus.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_n;
            this.btnPlus.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_o;
            this.btnPlus.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_n;
            this.btnPlus.ImagePressed = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Plus_d;
            this.btnPlus.Location = new System.Drawing.Point(0, 0);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(16, 16);
            this.btnPlus.TabIndex = 2;
            this.btnPlus.TextHoverColor = System.Drawing.Color.Empty;
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Visible = false;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Steps down by one SmallChange, clamped at Minimum.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            this.PrevSmallValue();
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            this.NextSmallValue();
        }

        #region プロパティ

        [Description("微調整ボタン表示")]
        [Category("表示")]
        [DefaultValue(false)]
        [Browsable(true)]
        [Localizable(false)]
        public bool ShowTuningButton
        {
            get
            {
                return _showTuningButton;
            }
            set
            {
                // Returns early when the value is unchanged, so visibility is not reassigned.
                if (value == _showTuningButton)
                {
                    return;
                }
                _showTuningButton = value;
                // Only visibility is set here; whether each button can be clicked is decided by
                // AdjustButtonVisibleSet.
                if (value)
                {
                    btnPlus.Visible = true;
                    btnMinus.Visible = true;
                }
                else
                {
                    btnPlus.Visible = false;
                    btnMinus.Visible = false;
                }
            }
        }

        [Description("コントロール有効かどうかを示す")]
        [Category("動作")]
        [DefaultValue(true)]
        [Browsable(true)]
        [Localizable(false)]
        public new bool Enabled
        {

            get { return base.Enabled; }
            set
            {
                // Because this property hides the base one with new, code that sets Enabled
                // through a TrackBar or Control reference skips this setter and the buttons are
                // not refreshed.
                base.Enabled = value;
                this.AdjustButtonVisibleSet();
            }
        }

        [Description("スライダ途中にValueChangedを無視するかどうかを示す。")]
        [Category("動作")]
        [DefaultValue(false)]
        [Browsable(true)]
        [Localizable(false)]
        public bool SkipValueChangedOnSliding
        {
            get;
            set;
        }

        #endregion

        #region フィールド

        private bool _showTuningButton;
        /// <summary>
        /// Set between mouse-down and capture loss, and only while SkipValueChangedOnSliding is
        /// true.
        /// </summary>
        private bool _isMouseDown;
        /// <summary>
        /// Records that at least one value change was withheld during the current press.
        /// </summary>
        private bool _isValueChanged;

        #region 定数

        /// <summary>
        /// Pixel offset added to Top so the buttons sit lower than the bar's top edge.
        /// </summary>
        private const int TOP_AJUASTMENT = 3;

        #endregion

        #endregion

        #region オーバーライドメソッド

        protected override void OnValueChanged(EventArgs e)
        {
            // The buttons are refreshed before the skip check, so they follow the value even while
            // the event is withheld.
            this.AdjustButtonVisibleSet();
            if (this.SkipValueChangedOnSliding)
            {
                _isValueChanged = true;
                // For example, dragging from 10 to 15 sets the flag on each step but raises
                // nothing until capture ends.
                if (_isMouseDown == false)
                {
                    base.OnValueChanged(e);
                }
            }
            else
            {
                base.OnValueChanged(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.SkipValueChangedOnSliding)
            {
                // Reset here so that only changes made during this press are reported at release.
                _isMouseDown = true;
                _isValueChanged = false;
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            if (this.SkipValueChangedOnSliding)
            {
                _isMouseDown = false;
                //マウスダウン中イベント出ないように抑制しているので、
                //マウスアップ時に出す。
                if (_isValueChanged)
                {
                    // Raises a single ValueChanged for the whole drag, carrying the capture
                    // event's arguments.
                    base.OnValueChanged(e);
                }
            }

            base.OnMouseCaptureChanged(e);
        }

        #endregion

        #region 生成関連

        /// <summary>
        /// インスタンス生成
        /// </summary>
        public TransparentTrackBar()
        {
            // 透明色指定対応
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The buttons must exist before anything runs that uses them, such as
            // ShowTuningButton, Enabled or OnValueChanged.
            this.InitializeComponent();

            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <param name="container">ContainerControl</param>
        public TransparentTrackBar(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #endregion

        #region Windowsメッセージ処理

        /// <summary>
        /// Windowsメッセージの処理
        /// </summary>
        /// <param name="m">[in,out]Message</param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0014: // WM_ERASEBKGND
                    // The message is answered with 0 without calling base, so the default
                    // background erase does not run.
                    m.Result = new IntPtr(0);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        #endregion

        #region 微調整・キー入力処理

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Without a parent the buttons are never added, so they cannot appear.
            if (this.Parent != null)
            {
                this.SuspendLayout();

                // 微調整ボタン
                this.btnMinus.Location = new Point(this.Left - this.btnPlus.Width, this.Top + TOP_AJUASTMENT);
                // The minus button is placed one button width left of this control; both buttons
                // are 16 wide, so using btnPlus.Width gives the same result.
                this.Parent.Controls.Add(this.btnMinus);

                this.btnPlus.Location = new Point(this.Right, this.Top + TOP_AJUASTMENT);
                this.Parent.Controls.Add(this.btnPlus);

                AdjustButtonVisibleSet();

                this.ResumeLayout();
            }
        }

        /// <summary>
        /// 方向キー入力時のイベント
        /// </summary>
        /// <param name="msg">押されたキー</param>
        /// <param name="keyData">押されたキー</param>
        /// <returns>処理されたらTrue</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking off the modifier bits means Shift+Up or Ctrl+Down are handled the same as
            // plain Up or Down.
            Keys kd = keyData & Keys.KeyCode;

            switch (kd)
            {
                // 方向キーが押されていたら処理
                case Keys.Up:
                    // Returning true consumes the key, so the base TrackBar handling does not also
                    // move the value.
                    NextSmallValue();
                    return true;

                case Keys.Down:
                    PrevSmallValue();
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void NextSmallValue()
        {
            // Example: Value 98, SmallChange 5, Maximum 100 gives 103, which is over the maximum,
            // so Value becomes 100.
            if (Value + this.SmallChange <= Maximum)
            {
                Value = Value + this.SmallChange;
            }
            else
            {
                Value = Maximum;
            }
        }

        private void PrevSmallValue()
        {
            // Example: Minimum 0, Value 3, SmallChange 5 gives -2, which is below the minimum, so
            // Value becomes 0.
            if (Minimum <= Value - this.SmallChange)
            {
                Value = Value - this.SmallChange;
            }
            else
            {
                Value = Minimum;
            }
        }

        private void AdjustButtonVisibleSet()
        {
            // A button is disabled when the value is at the bound it moves toward, or when this
            // control is disabled.
            btnMinus.Enabled = (this.Minimum < this.Value) && this.Enabled;
            btnPlus.Enabled = (this.Value < this.Maximum) && this.Enabled;
        }
        #endregion
    }
}
