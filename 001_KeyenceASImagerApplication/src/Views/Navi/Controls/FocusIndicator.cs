using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// ピント評価値の表示。現在値をバーで、これまでの最大値（ピーク）を線で示す。
    /// FocusValueMax follows the highest Value set since it was last cleared; setting it to 0
    /// restarts the peak from the next value.
    /// </summary>
    public class FocusIndicator : Control
    {
        private int _value;
        private int _focusValueMax;

        /// <summary>ピント評価値</summary>
        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (_focusValueMax < value) _focusValueMax = value;
                Invalidate();
            }
        }

        /// <summary>ピント評価値のピーク</summary>
        public int FocusValueMax
        {
            get { return _focusValueMax; }
            set
            {
                _focusValueMax = value;
                Invalidate();
            }
        }

        public FocusIndicator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(Brushes.Black, frame);
            e.Graphics.DrawRectangle(Pens.Gray, frame);

            int min = LogicCtrl.FOCUS_EVALUATION_VALUE_MIN;
            int max = LogicCtrl.FOCUS_EVALUATION_VALUE_MAX;
            if (max <= min) return;

            // Values are placed on the evaluation range of the sensor and clipped to the frame.
            Func<int, int> toX = v => 1 + (Width - 2) * (Math.Min(Math.Max(v, min), max) - min) / (max - min);

            e.Graphics.FillRectangle(Enabled ? Brushes.LimeGreen : Brushes.DimGray, 1, 1, toX(_value) - 1, Height - 2);
            int peakX = toX(_focusValueMax);
            e.Graphics.DrawLine(Enabled ? Pens.Red : Pens.Gray, peakX, 1, peakX, Height - 2);
        }
    }
}
