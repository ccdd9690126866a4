/*
 * A ToolStrip renderer that changes only how the text of disabled items is drawn. Enabled items go
 * straight to the base renderer. Disabled items are drawn with TextRenderer in one fixed gray,
 * using the item's font, rectangle and format flags. Vertical text is drawn into an off-screen
 * bitmap with width and height swapped, rotated 90 or 270 degrees, and then drawn into the item's
 * text rectangle. All other rendering is inherited unchanged.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Controls
{
    /// <summary>
    /// VSA情報編集エリアでContextMenuを利用する場合の表示を正常化するためのクラス
    /// </summary>
    internal class ToolStripProfessionalRendererSim : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// 無効時の文字色
        /// </summary>
        private static readonly Color DISABLE_TEXT_COLOR = Color.FromArgb(172, 168, 153);
        
        /// <summary>
        /// 無効時のテキストを無効時の文字色で描画する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Enabled items keep the base renderer's look, including its colors.
            if (e.Item.Enabled)
            {
                base.OnRenderItemText(e);
                return;
            }

            // 無効時の文字色でTextを描画する
            Graphics g = e.Graphics;
            // The font, text, rectangle and flags are taken from the event, so the layout matches
            // what the base would use.
            Font font = e.TextFont;
            string text = e.Text;
            Rectangle rt = e.TextRectangle;
            TextFormatFlags flags = e.TextFormat;
            //縦書き(Vertical90/Vertical270)の場合は回転して描画し、
            //それ以外は横書きなのでそのまま描画する
            if (e.TextDirection != ToolStripTextDirection.Horizontal && rt.Width > 0 && rt.Height > 0)
            {
                // 回転描画時の処理
                Size flipSize = FlipSize(rt.Size);
                // The bitmap has the item rectangle's size with width and height swapped, so a
                // 20×80 rectangle gives an 80×20 bitmap where the text can be laid out
                // horizontally.
                using (Bitmap textBitmap = new Bitmap(flipSize.Width, flipSize.Height, PixelFormat.Format32bppPArgb))
                using (Graphics textGraphics = Graphics.FromImage(textBitmap))
                {
                    //アンチエイリアスでレンダリングさせないと描画の出来栄えが落ちる
                    textGraphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                    //描画先のグラフィックスをビットマップのグラフィックスに設定して再度テキストだけ通常描画
                    TextRenderer.DrawText(textGraphics, text, font, new Rectangle(Point.Empty, flipSize), DISABLE_TEXT_COLOR, flags);
                    // Vertical90 turns the bitmap 90 degrees and any other vertical direction
                    // turns it 270 degrees, which brings it back to the rectangle's shape.
                    textBitmap.RotateFlip(e.TextDirection == ToolStripTextDirection.Vertical90 ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
                    // After rotation the bitmap has the same size as rt, so it is drawn into the
                    // item's text area without distortion.
                    g.DrawImage(textBitmap, rt);
                }
            }
            else
            {
                // Horizontal text, and vertical text with an empty rectangle, is drawn directly in
                // the disabled color.
                TextRenderer.DrawText(g, text, font, rt, DISABLE_TEXT_COLOR, flags);
            }
            return;
        }

        #region コンストラクタ
        /// <summary>
        /// Uses the base renderer's default color table.
        /// </summary>
        public ToolStripProfessionalRendererSim() : base()
        {
        }

        /// <summary>
        /// Passes the given color table to the base; only disabled text ignores it.
        /// </summary>
        public ToolStripProfessionalRendererSim(ProfessionalColorTable professionalColorTable) : base(professionalColorTable)
        {
        }

        #endregion

        #region ユーティリティメソッド
        /// <summary>
        /// 回転用に幅と高さを入れ替える
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        private static Size FlipSize(Size size)
        {
            // Size is a struct, so this swaps a copy and the caller's value is unchanged; for
            // example 20×80 becomes 80×20.
            int width = size.Width;
            size.Width = size.Height;
            size.Height = width;

            return size;
        }

        #endregion
    }
}
