/*
 * A transparent panel that draws distance labels along a focus track bar. InitializeScale reads
 * the shooting conditions and picks one of three fixed label tables by focus distance type, or
 * none when autofocus is off or the type is unknown. OnPaint then draws each label of the chosen
 * table centred at its ratio of the usable width. Until InitializeScale has set a table, nothing
 * beyond the base panel is drawn.
 */
using System.Windows.Forms;
using System.Drawing;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    public class AutoFocusScale : TransParentPanel
    {
        /// <summary>
        /// One label: its centre as a fraction of the measured width, and the number shown.
        /// </summary>
        private struct AutoFocusScaleInfo
        {
            /// <summary>
            /// 格盘长度中心值比率
            /// </summary>
            public double CenterRaito;

            /// <summary>
            /// 拍摄距离值
            /// </summary>
            public int Value;
        }

        /// <summary>
        /// 滑动条偏移值
        /// </summary>
        private const int FOCUS_TRACK_BAR_OFFSET = 8;

        /// <summary>
        /// 拍摄距离比较参数(测量范围:宽度)
        /// </summary>
        private const double MONITOR_FOCUS_WIDTH = 202.0;

        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_NORMAL50 = 31.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_NORMAL100 = 97.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_NORMAL200 = 140.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_NORMAL500 = 179.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_LONG300 = 42.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_LONG500 = 107.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_LONG900 = 147.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_LONG2000 = 181.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_SHORT50 = 52.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_SHORT75 = 104.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_SHORT100 = 148.0;
        /// <summary>
        /// 拍摄距离比较参数(测量范围:中心位置)
        /// </summary>
        private const double MONITOR_FOCUS_POSITION_SHORT150 = 190.0;

        /// <summary>
        /// 标准格盘设定
        /// </summary>
        private static readonly AutoFocusScaleInfo[] NORMAL_SCALE = new AutoFocusScaleInfo[]
        {
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_NORMAL50 / MONITOR_FOCUS_WIDTH, Value = 50 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_NORMAL100 / MONITOR_FOCUS_WIDTH, Value = 100 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_NORMAL200 / MONITOR_FOCUS_WIDTH, Value = 200 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_NORMAL500 / MONITOR_FOCUS_WIDTH, Value = 500 }
        };

        /// <summary>
        /// 长格盘设定
        /// </summary>
        private static readonly AutoFocusScaleInfo[] LONG_SCALE = new AutoFocusScaleInfo[]
        {
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_LONG300 / MONITOR_FOCUS_WIDTH, Value = 300 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_LONG500 / MONITOR_FOCUS_WIDTH, Value = 500 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_LONG900 / MONITOR_FOCUS_WIDTH, Value = 900 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_LONG2000 / MONITOR_FOCUS_WIDTH, Value = 2000 }
        };

        /// <summary>
        /// 短格盘设定
        /// </summary>
        private static readonly AutoFocusScaleInfo[] SHORT_SCALE = new AutoFocusScaleInfo[]
        {
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_SHORT50 / MONITOR_FOCUS_WIDTH, Value = 50 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_SHORT75 / MONITOR_FOCUS_WIDTH, Value = 75 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_SHORT100 / MONITOR_FOCUS_WIDTH, Value = 100 },
            new AutoFocusScaleInfo { CenterRaito = MONITOR_FOCUS_POSITION_SHORT150 / MONITOR_FOCUS_WIDTH, Value = 150 }
        };

        /// <summary>
        /// Points at one of the shared static tables or is null; null means OnPaint draws no
        /// labels.
        /// </summary>
        private AutoFocusScaleInfo[] _currentScale = null;

        /// <summary>
        /// 描画要求イベントハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base panel paints first so the labels land on top of it.
            base.OnPaint(e);

            if (null == _currentScale)
            {
                // No table selected means nothing to draw.
                return;
            }

            // A new font is built on each paint and disposed when the labels are done.
            using (Font dispFont = new Font("Microsoft Sans Serif", 9))
            {
                foreach (AutoFocusScaleInfo scaleItem in _currentScale)
                {
                    // Maps the ratio onto the width minus 8 pixels at each end; e.g. a width of
                    // 218 leaves 202, so the normal-range 100 label (97/202) centres at 8 + 202 ×
                    // 97/202 = 105.
                    double offsetValue = ((double)FOCUS_TRACK_BAR_OFFSET + (double)(this.Width - FOCUS_TRACK_BAR_OFFSET * 2) * scaleItem.CenterRaito);
                    // Half the measured text width is subtracted so the text is centred on that
                    // point rather than starting there.
                    double displayX = offsetValue - (e.Graphics.MeasureString(scaleItem.Value.ToString(), dispFont).Width / 2);

                    // Gray when the control is disabled, black otherwise; x is truncated to int
                    // and y is always 0.
                    e.Graphics.DrawString(scaleItem.Value.ToString(), dispFont, Enabled ? Brushes.Black : Brushes.Gray, (int)displayX, 0);
                }
            }
        }

        /// <summary>
        /// メモリ(拍摄距离)の初期化を実施
        /// </summary>
        public void InitializeScale()
        {
            ShootingConditionAccessor acc = new ShootingConditionAccessor();
            // Loads the shooting conditions before reading the autofocus flag and distance type.
            acc.Load();

            // Without autofocus the scale is cleared, so no labels are drawn.
            if (true == acc.GetAutoFocus())
            {
                switch (acc.GetFocusDistanceType())
                {
                    case teFOCUS_DISTANCE.FOCUS_DISTANCE_NORMAL_RANGE:
                        _currentScale = NORMAL_SCALE;
                        break;
                    case teFOCUS_DISTANCE.FOCUS_DISTANCE_LONG_RANGE:
                        _currentScale = LONG_SCALE;
                        break;
                    case teFOCUS_DISTANCE.FOCUS_DISTANCE_SHORT_RANGE:
                        _currentScale = SHORT_SCALE;
                        break;
                    default:
                        // An unknown distance type also clears the scale rather than keeping the
                        // previous one.
                        _currentScale = null;
                        break;
                }
            }
            else
            {
                _currentScale = null;
            }
        }
    }
}
