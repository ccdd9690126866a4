/*
 * Imitates a translucent panel in Windows Forms: when its background colour is not fully opaque,
 * it paints the parent's background and paint output, then each visible overlapping sibling, into
 * its own client area and fills that with the semi-transparent BackColor. Opacity, from 0 to 100,
 * sets the alpha of that colour. While the panel is visible inside a parent, sibling controls
 * lying entirely within its bounds are disabled. They are re-enabled, with focus restored, once
 * the panel is hidden or has no parent. Visibility, location and size changes drive that
 * recalculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// 透過表示をサポートしたパネルコントロール。
    /// </summary>
    public class TransParentPanel : Panel
    {
        //------------------------------------------------------------
        //  定数の定義
        //------------------------------------------------------------
        /// <summary>
        /// 透過せずに描画する必要があるかどうかの判断境界値
        /// </summary>
        private const int FULL_INTENSITY = 255;

        //------------------------------------------------------------
        //  メンバ変数の定義
        //------------------------------------------------------------
        /// <summary>
        /// コンポーネント。
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 透過度。
        /// </summary>
        private double _opacity;
        /// <summary>
        /// 背景を描画中かどうか。
        /// </summary>
        private bool _isOnDrwing;
        /// <summary>
        /// 親に元々フォーカスがあったコントロール
        /// </summary>
        private Control _parentFoucedCtl;

        /// <summary>
        /// Disable対応のコントロールリスト
        /// </summary>
        private List<Control> _disabledCtlList = new List<Control>();


        //------------------------------------------------------------
        //  behaviors
        //------------------------------------------------------------
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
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
        /// 必要なデザイナ変数です。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        //------------------------------------------------------------
        //  プロパティ
        //------------------------------------------------------------

        /// <summary>
        /// 背景色。
        /// </summary>
        public override Color BackColor
        {
            set
            {
                // The incoming alpha is discarded and replaced by one derived from Opacity: 50
                // gives 255 * 50 / 100 = 127.5, which Math.Round rounds to the even 128, while 40
                // gives 102. Since _opacity starts at 0, a colour set before Opacity is fully
                // transparent.
                base.BackColor = Color.FromArgb(
                    Convert.ToInt32(Math.Round(FULL_INTENSITY * _opacity / 100.0)),
                    value.R,
                    value.G,
                    value.B);
            }
        }

        /// <summary>
        /// 透過度を0-100%で指定します。
        /// </summary>
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // Out-of-range values are clamped, so 150 becomes 100, giving alpha 255 and normal
                // painting, and -5 becomes 0.
                if (value > 100.0)
                {
                    _opacity = 100.0;
                }
                else if (value < 0.0)
                {
                    _opacity = 0.0;
                }
                else
                {
                    _opacity = value;
                }

                // Assigning BackColor goes through the override above, which recomputes the alpha
                // from the clamped value while keeping the current red, green and blue.
                this.BackColor = Color.FromArgb(
                    Convert.ToInt32(Math.Round(FULL_INTENSITY * _opacity / 100.0)),
                    this.BackColor.R,
                    this.BackColor.G,
                    this.BackColor.B);
            }
        }

        //------------------------------------------------------------
        //  Publicメソッド
        //------------------------------------------------------------
        /// <summary>
        /// TransParentPanelのコンストラクタ。
        /// </summary>
        public TransParentPanel()
            : base()
        {
            InitializeComponent();

            // User painting with double buffering, and all painting done in WM_PAINT, let the
            // composite below be built off-screen and shown at once rather than appearing step by
            // step.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// 背景を描画します。
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A paint requested while the composite is being drawn, such as one triggered by
            // painting the parent or a sibling, returns immediately instead of recursing.
            if (_isOnDrwing)
            {
                return;
            }

            // A fully opaque colour needs no composite, so the standard background paint is used.
            if (BackColor.A == FULL_INTENSITY)
            {
                base.OnPaintBackground(e);
                return;
            }

            try
            {
                // The finally block clears this flag even if drawing throws, so later paints are
                // not skipped for good.
                _isOnDrwing = true;

                //親コントロールの描画
                DrawParentToGraphic(e.Graphics);

                //親コントロールの子コントロールの描画
                foreach (Control ctl in this.Parent.Controls)
                {
                    // Siblings are drawn after the parent so they appear over its background; only
                    // visible ones whose bounds intersect the panel are rendered.
                    if (ctl != this && ctl.Visible && this.Bounds.IntersectsWith(ctl.Bounds))
                    {
                        DrawControlToGraphics(ctl, e.Graphics);
                    }
                }

                // The translucent colour is filled last, over the copied parent and siblings,
                // which produces the see-through tint.
                DrawBackColor(e.Graphics);
            }
            finally
            {
                _isOnDrwing = false;
            }
        }

        /// <summary>
        /// Visible変更イベント。
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Each of these three events reruns the disable logic, because visibility, position
            // and size decide which siblings are covered.
            DisableBackgroundCtls();
        }
        /// <summary>
        /// 位置変更イベント。
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            DisableBackgroundCtls();
        }
        /// <summary>
        /// サイズ変更イベント。
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            DisableBackgroundCtls();
        }

        //------------------------------------------------------------
        //  Privateメソッド
        //------------------------------------------------------------
        /// <summary>
        /// コントロールを描画します。
        /// </summary>
        /// <param name="ctrl">対象のコントロール</param>
        /// <param name="g">対象のグラフィックス</param>
        private void DrawControlToGraphics(Control ctrl, Graphics g)
        {
            using (Bitmap bmp = new Bitmap(ctrl.Width, ctrl.Height,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                // The sibling is rendered at its own size into a 32-bit ARGB bitmap.
                ctrl.DrawToBitmap(bmp, new Rectangle(0, 0, ctrl.Width, ctrl.Height));
                Rectangle bmpRect = new Rectangle(ctrl.Location, ctrl.Size);

                // Converts the sibling's parent-relative position into this panel's client
                // coordinates by subtracting the panel's position plus half its border. With Left
                // 100, outer width 204 and client width 200, a sibling at X 150 is drawn at 150 -
                // (100 + 2) = 48.
                bmpRect.X -= this.Left + (this.Bounds.Width - this.ClientRectangle.Width) / 2;
                bmpRect.Y -= this.Top + (this.Bounds.Height - this.ClientRectangle.Height) / 2;

                g.DrawImage(bmp, bmpRect);
            }
        }

        /// <summary>
        /// 親コントロールを描画します。
        /// </summary>
        /// <param name="g">対象のグラフィックス</param>
        private void DrawParentToGraphic(Graphics g)
        {
            //親コントロールの描画結果をキャッシュ化しておくための、
            //親コントロールと同じサイズのオフスクリーン
            using (Bitmap bmp = new Bitmap(this.Parent.Width, this.Parent.Height,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                using (Graphics parentG = Graphics.FromImage(bmp))
                {
                    // Raising the parent's background and paint handlers against an off-screen
                    // graphics captures what the parent would show, without drawing to the screen.
                    using (PaintEventArgs pe = new PaintEventArgs(parentG, this.Parent.ClientRectangle))
                    {
                        /// 描画イベントのために、仮想的にイベント発行。
                        InvokePaintBackground(this.Parent, pe);//親の背景
                        InvokePaint(this.Parent, pe);//親の描画
                    }
                }

                //描画すべき背景の位置を計算し描画。
                Rectangle srcRect = new Rectangle(this.Location, ClientRectangle.Size);
                // The source rectangle starts at the panel's location shifted by half the border,
                // so Location (100, 50) with a 2-pixel border reads from (102, 52), the parent
                // area under the client rectangle.
                srcRect.X += (this.Bounds.Width - this.ClientRectangle.Width) / 2;
                srcRect.Y += (this.Bounds.Height - this.ClientRectangle.Height) / 2;

                g.DrawImage(bmp, this.ClientRectangle, srcRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 背景色を描画します。
        /// </summary>
        /// <param name="g">対象のグラフィックス</param>
        private void DrawBackColor(Graphics g)
        {
            using (SolidBrush bgBrush = new SolidBrush(BackColor))
            {
                g.FillRectangle(bgBrush, ClientRectangle);
            }
        }
        /// <summary>
        /// 後ろにあるContorolを無効にする。
        /// </summary>
        private void DisableBackgroundCtls()
        {
            // Covered siblings are handled only while the panel has a parent and is visible;
            // otherwise everything it disabled is given back.
            if (Parent != null && this.Visible)
            {
                //Parentのコントロールのうち、下にあるコントロールをDisable
                foreach (Control itCtl in Parent.Controls)
                {
                    //完全に包含されているのみDisable対象
                    if ((this.Bounds.Left <= itCtl.Bounds.Left) &&
                        (this.Bounds.Right >= itCtl.Right) &&
                        (this.Bounds.Top <= itCtl.Top) &&
                        (this.Bounds.Bottom >= itCtl.Bottom))
                    {
                        // Only siblings wholly inside the panel's bounds count, so one starting at
                        // X 90 under a panel starting at X 100 stays enabled. The panel itself,
                        // controls already disabled elsewhere and ones already tracked are
                        // skipped, so a control is re-enabled later only if this panel disabled
                        // it.
                        if (itCtl == this ||//自分自身は処理しない
                            !itCtl.Enabled ||//元々Disableのコントロールは触らない
                            _disabledCtlList.Contains(itCtl))//元々Disable待機中のものにもついても何もしない。
                        {
                            continue;
                        }

                        //Disable時には元々フォーカスがあった親コントロール上のコントロールを記憶
                        _parentFoucedCtl = GetFocusedControl(Parent);
                        // Focus is captured just before each disable, so the value kept comes from
                        // the last control disabled in this pass, and that control gets focus back
                        // when the panel hides.
                        itCtl.Enabled = false;
                        _disabledCtlList.Add(itCtl);
                    }
                    else
                    {
                        //元々Disableだったコントロールを再びEnableにする。
                        if (_disabledCtlList.Contains(itCtl))
                        {
                            // A tracked control that is no longer fully covered after a move or
                            // resize is enabled again and dropped from the list.
                            itCtl.Enabled = true;
                            _disabledCtlList.Remove(itCtl);
                        }
                    }
                }
            }
            else
            {
                //透過状態でなくなったので、DisabledしていたコントロールをすべてEnableにする。

                foreach (Control itCtl in _disabledCtlList)
                {
                    // Controls disposed while disabled are skipped rather than touched.
                    if (itCtl != null && !itCtl.IsDisposed && !itCtl.Disposing)
                    {
                        itCtl.Enabled = true;
                    }
                }
                // Emptying the list lets the next showing of the panel disable covered controls
                // afresh.
                _disabledCtlList.Clear();

                //元々フォーカスがあった親コントロール上のコントロールがあった場合はフォーカスを再び当てる。
                if (_parentFoucedCtl != null && !_parentFoucedCtl.IsDisposed && !_parentFoucedCtl.Disposing)
                {
                    // The remembered control is refocused only if it has not been disposed.
                    _parentFoucedCtl.Focus();
                }
            }
        }

        /// <summary>
        /// 指定したコントロール内にフォーカスを持つ子コントロールを取得する。
        /// </summary>
        /// <param name="control">検索を開始するコントロール</param>
        /// <returns>フォーカスを持つ子コントロール。</returns>
        private Control GetFocusedControl(Control control)
        {
            // Check if the current control is focused
            if (control.Focused)
            {
                // Depth-first search: a focused control is returned itself, and ContainsFocus
                // skips any subtree holding no focus, so null means nothing under the given
                // control has focus.
                return control;
            }

            // Iterate over all child controls
            if (control.ContainsFocus)
            {
                foreach (Control child in control.Controls)
                {
                    // Recursively call this function to check for grand-child controls
                    Control focusedChild = GetFocusedControl(child);

                    // The first focused descendant found ends the search and is passed back up
                    // through each recursive call.
                    if (focusedChild != null)
                    {
                        // A focused control has been found, return it
                        return focusedChild;
                    }
                }
            }

            // The passed control does not have focus, and has no children with focus
            return null;
        }
    }
}
