using System.Drawing;
using System.Drawing.Imaging;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 文字列のイメージリソースを提供
    /// </summary>
    public static class StringImageSupplier
    {
        /// <summary>デフォルトの横サイズ</summary>
        private const int IMAGE_WIDTH = 128;

        /// <summary>デフォルトの縦サイズ</summary>
        private const int IMAGE_HEIGHT = 96;

        /// <summary>デフォルトのフォントサイズ</summary>
        private const int FONT_SIZE = 10;

        /// <summary>デフォルトのフォント色</summary>
        private static readonly Color FONT_COLOR = Color.White;

        #region Public Method

        /// <summary>
        /// 文字列から、文字列が書かれた画像を作る
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>文字列が書かれた画像</returns>
        public static Image CreateStringImage(string text)
        {
            // Uses the default 128 x 96 size.
            return CreateStringImage(text, new Size(IMAGE_WIDTH, IMAGE_HEIGHT));
        }

        /// <summary>
        /// 文字列から、文字列が書かれた画像を作る
        /// </summary>
        /// <param name="text">文字列</param>
        /// <param name="size">画像サイズ</param>
        /// <returns>文字列が書かれた画像</returns>
        public static Image CreateStringImage(string text, Size size)
        {
            // The caller owns the returned bitmap and must dispose it; only the Graphics, Font and
            // Brush are released here. The 24bpp RGB format has no alpha channel; Mono's GDI+ cannot
            // draw on a 16bpp RGB565 bitmap.
            Bitmap image = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
            using (Graphics gr = Graphics.FromImage(image))
            using (Font font = new Font(FontManager.CultureFont.FontFamily, FONT_SIZE))
            using (Brush brush = new SolidBrush(FONT_COLOR))
            {
                // Clearing to black gives the white text its contrast; a new bitmap is not
                // guaranteed to start black.
                gr.Clear(Color.Black);
                // Centres the text by its measured size, e.g. 128 wide and 40 measured gives x =
                // 44. Text larger than the image gives a negative offset and is clipped on both
                // sides.
                gr.DrawString(
                    text,
                    font,
                    brush,
                    (size.Width - gr.MeasureString(text, font).Width) / 2,
                    (size.Height - gr.MeasureString(text, font).Height) / 2);
            }

            return image;
        }

        #endregion Public Method
    }
}
