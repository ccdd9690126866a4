/*
 * A flow layout panel that paints double-buffered and, after each scroll, mouse-wheel turn or drag
 * query, checks whether the children in view still sit edge to edge, forcing a relayout if they do
 * not. GetViewAreaControls estimates a rows-by-columns grid of visible children from the first
 * child's size plus margin, the display and client rectangles, and the current scroll offsets.
 * AdjustScrollView compares neighbouring edges along the first row and first column of that grid.
 * The estimate assumes every child has the first child's size and margin. The bool result tells a
 * caller whether positions moved and it should scroll again.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ダブルバッファ描画フローレイアウトパネルクラス
    /// </summary>
    [DesignerAttribute("System.Windows.Forms.Design.FlowLayoutPanelDesigner, "
        + "System.Design, Version=2.0.0.0, Culture=neutral, "
        + "PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignTimeVisible(true)]
    [DescriptionAttribute("ダブルバッファ描画フローレイアウトパネルクラス")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class AsFlowLayoutPanel : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary>
        /// The alignment check runs after the base handler in each of these three overrides, and
        /// its result is ignored here.
        /// </summary>
        protected override void OnScroll(System.Windows.Forms.ScrollEventArgs se)
        {
            base.OnScroll(se);
            AdjustScrollView();
        }

        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs me)
        {
            base.OnMouseWheel(me);
            AdjustScrollView();
        }

        protected override void OnQueryContinueDrag(System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            base.OnQueryContinueDrag(e);
            AdjustScrollView();
        }

        /// <summary>
        /// 標準のコンストラクタ
        /// </summary>
        public AsFlowLayoutPanel() : base()
        {
            // ResizeRedraw repaints the whole control on resize, AllPaintingInWmPaint skips the
            // separate background erase, and DoubleBuffer paints off-screen; together they cut
            // flicker while thumbnails scroll.
            SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw
                | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint
                | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// スクロール追従補正処理
        /// </summary>
        /// <returns>再スクロールが必要か</returns>
        protected virtual bool AdjustScrollView()
        {
            // Returns true only when a misalignment was found and PerformLayout was called. It
            // returns false for fewer than two children, a null or empty grid, or neighbours that
            // already touch.
            System.Windows.Forms.Control[,] views;
            int viewCmuX;
            int viewCmuY;

            // 2つ未満の場合は補正しない
            if (Controls.Count < 2)
            {
                // With zero or one child there is no neighbouring pair to compare.
                return false;
            }

            // 可視範囲にかかってるサムネイルのコントロールを取得
            views = GetViewAreaControls();

            if (null != views)
            {
                // 横列方向か縦列方向か？
                viewCmuX = views.GetLength(1);
                // The grid is indexed [row, column], so dimension 1 is the column count and
                // dimension 0 the row count.
                viewCmuY = views.GetLength(0);

                // The checks below scan only row 0 left to right, then only column 0 top to
                // bottom. A pair is aligned when the first child's right (or bottom) edge plus its
                // margin equals the next child's left (or top) edge minus its margin. For example,
                // Right 100 with right margin 5 needs the next Left to be 110 when its left margin
                // is 5. The first mismatch relayouts and returns true, and null cells are skipped.
                if (0 == viewCmuX || 0 == viewCmuY)
                {
                    return false;
                }

                // 横列方向
                for (int i = 0; i < (viewCmuX - 1); i++)
                {
                    // nullがないかチェック
                    if (((null != views[0, i]) && (null != views[0, i + 1])))
                    {
                        // 正しく線形しているかチェック
                        if ((views[0, i].Right + views[0, i].Margin.Right) != (views[0, i + 1].Left - views[0, i + 1].Margin.Left))
                        {
                            // 線形していてなければ補正
                            PerformLayout();
                            // 再スクロールフラグ
                            return true;
                        }
                    }
                }

                // 縦列方向
                for (int j = 0; j < (viewCmuY - 1); j++)
                {
                    // nullがないかチェック
                    if (((null != views[j, 0]) && (null != views[j + 1, 0])))
                    {
                        // 正しく線形しているかチェック
                        if ((views[j, 0].Bottom + views[j, 0].Margin.Bottom) != (views[j + 1, 0].Top - views[j + 1, 0].Margin.Top))
                        {
                            // 線形していてなければ補正
                            PerformLayout();
                            // 再スクロールフラグ
                            return true;
                        }
                    }
                }

            }
            // Reached when every compared pair touches or no grid was built.
            return false;
        }

        /// <summary>
        /// 可視範囲にかかってるサムネイルのコントロールを取得
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Forms.Control[,] GetViewAreaControls()
        {
            // Returns null with no children and a 1×1 grid holding the only child with one.
            // Otherwise it assumes children are placed row by row, dispCmu.Width per row, each the
            // size of Controls[0] plus margin.
            Size cSize;                                     // サイズ
            System.Windows.Forms.Control[,] views = null;   // ビュー可視範囲のコントロール
            Size dispCmu;                                   // 実際は何列まであるか
            Size viewCmu;                                   // 可視範囲に何列あるか

            switch (Controls.Count)
            {
                case 1:
                    views = new System.Windows.Forms.Control[1, 1];
                    views[0, 0] = Controls[0];
                    break;
                case 0:
                    break;
                default:
                    // サイズを取得
                    cSize = new Size(
                        Controls[0].Width + Controls[0].Margin.Horizontal,
                        Controls[0].Height + Controls[0].Margin.Vertical);

                    // 全体のサイズを列数に直す
                    dispCmu = new Size(
                        DisplayRectangle.Width/ cSize.Width,
                        DisplayRectangle.Height / cSize.Height);

                    // ビュー可視範囲を列数に直す
                    viewCmu = new Size(
                        ClientRectangle.Width / cSize.Width,
                        ClientRectangle.Height / cSize.Height);

                    // Clamped to at least one cell each way, so a client area smaller than one
                    // thumbnail still yields a grid.
                    viewCmu.Width = viewCmu.Width < 1 ? 1 : viewCmu.Width;
                    viewCmu.Height = viewCmu.Height < 1 ? 1 : viewCmu.Height;

                    // 横列方式
                    if (((!WrapContents) && (System.Windows.Forms.FlowDirection.LeftToRight == FlowDirection)) || (WrapContents && (System.Windows.Forms.FlowDirection.TopDown == FlowDirection)))
                    {
                        // 1列以下なら1以上と計算されるため無理やりはめ込む
                        if (DisplayRectangle.Width % cSize.Width != 0)
                        {
                            // Column rounding applies to non-wrapping LeftToRight or wrapping
                            // TopDown. A partial trailing cell counts as a column: display width
                            // 250 with cell width 110 gives 2, remainder 30, so 3.
                            dispCmu.Width += 1;
                        }
                        if (ClientRectangle.Width % cSize.Width != 0)
                        {
                            // The same rounding is applied to the visible client width.
                            viewCmu.Width += 1;
                        }
                        // スクロールした場合は多く計算されてしまうため見直す
                        if (HorizontalScroll.Value % cSize.Width != 0)
                        {
                            // An offset that is not a multiple of the cell width makes the
                            // viewport straddle one more column. With offset 55, cell 110 and
                            // client 220, parts of three columns show.
                            viewCmu.Width += 1;
                        }
                    }

                    // 縦列方式
                    if ((WrapContents && (System.Windows.Forms.FlowDirection.LeftToRight == FlowDirection)) || ((!WrapContents) && (System.Windows.Forms.FlowDirection.TopDown == FlowDirection)))
                    {
                        // 1列以下なら1以上と計算されるため無理やりはめ込む
                        if (DisplayRectangle.Height % cSize.Height != 0)
                        {
                            // Row rounding applies to wrapping LeftToRight or non-wrapping
                            // TopDown, the same way as the column rounding above.
                            dispCmu.Height += 1;
                        }
                        if (ClientRectangle.Height % cSize.Height != 0)
                        {
                            viewCmu.Height += 1;
                        }
                        // スクロールした場合は多く計算されてしまうため見直す
                        if (VerticalScroll.Value % cSize.Height != 0)
                        {
                            // Same straddle correction for a vertical offset that cuts through a
                            // row.
                            viewCmu.Height += 1;
                        }
                    }

                    // Cells stay null where no child maps to them.
                    views = new System.Windows.Forms.Control[viewCmu.Height, viewCmu.Width];

                    // Row j starts at child index (first visible row + j) × columns per row. With
                    // vertical offset 230, cell height 115, 4 columns and j = 1, that is (2 + 1) ×
                    // 4 = 12.
                    for (int j = 0; j < viewCmu.Height; j++)
                    {
                        // 掴んでいるコントロールの位置
                        int controllerIndex = (VerticalScroll.Value / cSize.Height + j) * dispCmu.Width;

                        // Column i adds the first visible column taken from the horizontal offset.
                        // Indices at or past Controls.Count are left null, so a partly filled last
                        // row gives null cells.
                        for (int i = 0; i < viewCmu.Width; i++)
                        {
                            // 現在行が何列目か
                            int temp = HorizontalScroll.Value / cSize.Width + i;

                            // 範囲外にデータが入り込まないか判定(安全策)
                            if (controllerIndex + temp < Controls.Count)
                            {
                                // 可視範囲コントロールに格納
                                views[j, i] = Controls[controllerIndex + temp];
                            }
                        }
                    }
                    break;
            }
            return views;
        }
    }
}
