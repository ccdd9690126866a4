/*
 * Draws a panel with rounded corners. It overrides CreateGraphicPath to build an outline from the
 * client area, inset by half the border width. The size of each corner arc comes from Curvature.
 * Setting Curvature to a different value calls RacalcRegion and then Invalidate; setting the same
 * value does nothing.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls {
    /// <summary>
    /// 丸角パネルコントロールクラス
    /// </summary>
    [Description("丸角パネルコントロールクラス")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [DesignTimeVisible(true)]
    [Designer("System.Windows.Forms.Design.ScrollableControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class AsRoundPanel : AsFiguredPanel {

        #region 表示プロパティ
        /// <summary>
        /// カーブ率デフォルト値
        /// </summary>
        public const int DEF_CURVATURE = 10;

        /// <summary>
        /// ベース/角度 - 0度
        /// </summary>
        public const int ANGLE_DEGREE_0 = 0;
        /// <summary>
        /// ベース/角度 - 90度
        /// </summary>
        public const int ANGLE_DEGREE_90 = 90;
        /// <summary>
        /// ベース/角度 - 180度
        /// </summary>
        public const int ANGLE_DEGREE_180 = 180;
        /// <summary>
        /// ベース/角度 - 270度
        /// </summary>
        public const int ANGLE_DEGREE_270 = 270;


        /// <summary>
        /// カーブ率
        /// </summary>
        private int _curvature = DEF_CURVATURE;

        /// <summary>
        /// コントロール境界線の丸角半径を取得または設定します。
        /// </summary>
        [Category("表示")]
        [Description("コントロール境界線の丸角半径を取得または設定します。")]
        [DefaultValue(DEF_CURVATURE)]
        public int Curvature {
            get { return _curvature; }
            set {
                // Equal values return early, which avoids a region recalculation and a repaint.
                if (value != _curvature) {
                    _curvature = value;

                    // RacalcRegion runs before Invalidate, so the repaint is requested only after
                    // the region has been recalculated with the new curvature.
                    RacalcRegion();
                    Invalidate();
                }
            }
        }
        #endregion


        #region 継承メソッド
        /// <summary>
        /// 図形情報取得
        /// </summary>
        /// <returns>丸角図形情報</returns>
        protected override GraphicsPath CreateGraphicPath()
        {
            RectangleF r = (RectangleF) ClientRectangle;
            // ClientRectangle starts at (0,0), so X and Y end up at half the border width. With
            // BorderWidth 4, the rectangle starts at (2,2) and the next lines make it 4 narrower
            // and 4 shorter. A line of that width centred on the path then fits inside the client
            // area.
            r.X += r.X + BorderWidth / 2f;
            r.Y += r.Y + BorderWidth / 2f;
            r.Width -= BorderWidth;
            r.Height -= BorderWidth;

            // Curvature is the size of the box around each corner ellipse, not its radius. With
            // Curvature 10 on a 96x36 rectangle, each corner is a 10x10 quarter ellipse. If
            // Curvature is 0 or less, or wider than the rectangle, the full width is used instead,
            // which turns the outline into an ellipse.
            float width = (Curvature <= 0 || r.Width < Curvature ? r.Width : Curvature);
            float height = (Curvature <= 0 || r.Height < Curvature ? r.Height : Curvature);

            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            // The arcs run clockwise, starting at the top-right corner at 270°, and each sweeps
            // 90°. GraphicsPath joins consecutive arcs with straight lines, and CloseFigure joins
            // the last arc back to the first, which draws the four straight edges.
            path.AddArc(r.Right - width, r.Top, width, height, 270f, 90f);
            path.AddArc(r.Right - width, r.Bottom - height, width, height, 0f, 90f);
            path.AddArc(r.Left, r.Bottom - height, width, height, 90f, 90f);
            path.AddArc(r.Left, r.Top, width, height, 180f, 90f);
            path.CloseFigure();

            return path;
        }
        #endregion
    }
}
