/*
 * Draws one input signal as a round lamp, green when InputSignal is true and gray when false. The
 * property repaints only when the value changes, and OnPaint fits the largest centered circle into
 * the client area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.IoSetting.Controls
{
    /// <summary>
    /// 入力信号のON/OFFをランプで表示するコントロール
    /// </summary>
    public class InputMonitor : Control
    {
        /// <summary>ON時のランプ色</summary>
        private static readonly Color LAMP_ON = Color.FromArgb(0, 200, 0);

        /// <summary>OFF時のランプ色</summary>
        private static readonly Color LAMP_OFF = Color.FromArgb(90, 90, 90);

        /// <summary>入力信号の状態</summary>
        private bool _inputSignal;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InputMonitor()
        {
            // The I/O form gives every monitor a transparent back color.
            SetStyle(ControlStyles.SupportsTransparentBackColor
                   | ControlStyles.ResizeRedraw
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer
                   | ControlStyles.UserPaint, true);
            // The lamp is not selectable, so clicking it does not move focus away from other
            // controls.
            SetStyle(ControlStyles.Selectable, false);
        }

        /// <summary>
        /// 入力信号の状態(true=ON)。変わったときだけ再描画します。
        /// </summary>
        [DefaultValue(false)]
        public bool InputSignal
        {
            get { return _inputSignal; }
            set
            {
                // Equal values return early, so polling the same state again and again causes no
                // repaint.
                if (_inputSignal == value) return;
                _inputSignal = value;
                Invalidate();
            }
        }

        /// <summary>
        /// ランプを描画します。
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The one-pixel cut keeps the outline's right and bottom edges inside the client area;
            // for example, 20x30 gives size 19 drawn at (0,5).
            int size = System.Math.Min(ClientSize.Width, ClientSize.Height) - 1;
            // A zero or negative size, as with a collapsed control, draws nothing beyond the base
            // painting.
            if (size <= 0) return;

            var lamp = new Rectangle((ClientSize.Width - size) / 2, (ClientSize.Height - size) / 2, size, size);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var brush = new SolidBrush(_inputSignal ? LAMP_ON : LAMP_OFF))
            {
                e.Graphics.FillEllipse(brush, lamp);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, lamp);
        }
    }
}
