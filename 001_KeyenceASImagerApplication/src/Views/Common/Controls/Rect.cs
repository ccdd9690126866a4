using System.Drawing;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// Drawing rectangle held by its four edges. The edges are inclusive: Rect(0, 0, 9, 4) covers
    /// 10 x 5 pixels. It is a class, so a Rect returned by a property can be changed in place
    /// (Offset, Left -= 1, ...), and two Rects compare equal when their edges are equal.
    /// </summary>
    public class Rect
    {
        /// <summary>左端</summary>
        public int Left { get; set; }

        /// <summary>上端</summary>
        public int Top { get; set; }

        /// <summary>右端 (含む)</summary>
        public int Right { get; set; }

        /// <summary>下端 (含む)</summary>
        public int Bottom { get; set; }

        /// <summary>
        /// 幅. Setting it moves the right edge and keeps the left edge.
        /// </summary>
        public int Width
        {
            get { return Right - Left + 1; }
            set { Right = Left + value - 1; }
        }

        /// <summary>
        /// 高さ. Setting it moves the bottom edge and keeps the top edge.
        /// </summary>
        public int Height
        {
            get { return Bottom - Top + 1; }
            set { Bottom = Top + value - 1; }
        }

        /// <summary>サイズ</summary>
        public Size Size
        {
            get { return new Size(Width, Height); }
        }

        /// <summary>中心点</summary>
        public Point Center
        {
            get { return new Point((Left + Right) / 2, (Top + Bottom) / 2); }
        }

        /// <summary>同じ範囲の System.Drawing.Rectangle</summary>
        public Rectangle Rectangle
        {
            get { return new Rectangle(Left, Top, Width, Height); }
        }

        /// <summary>
        /// 空の矩形 (幅・高さ 0)
        /// </summary>
        public Rect() : this(0, 0, -1, -1) { }

        /// <summary>
        /// 4辺から作成
        /// </summary>
        public Rect(int left, int top, int right, int bottom)
        {
            SetRect(left, top, right, bottom);
        }

        /// <summary>
        /// Rectangle から作成
        /// </summary>
        public Rect(Rectangle rectangle)
        {
            SetRect(rectangle);
        }

        /// <summary>
        /// 左上位置とサイズから作成
        /// </summary>
        public Rect(Point location, Size size) : this(new Rectangle(location, size)) { }

        /// <summary>
        /// 複製
        /// </summary>
        public Rect(Rect rect) : this(rect.Left, rect.Top, rect.Right, rect.Bottom) { }

        /// <summary>
        /// 4辺を設定
        /// </summary>
        public void SetRect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        /// <summary>
        /// Rectangle の範囲を設定
        /// </summary>
        public void SetRect(Rectangle rectangle)
        {
            SetRect(rectangle.Left, rectangle.Top, rectangle.Right - 1, rectangle.Bottom - 1);
        }

        /// <summary>
        /// 点が矩形内 (辺を含む) にあるか
        /// </summary>
        public bool PtInRect(Point point)
        {
            return Left <= point.X && point.X <= Right && Top <= point.Y && point.Y <= Bottom;
        }

        /// <summary>
        /// 矩形を移動する
        /// </summary>
        public void Offset(Point offset)
        {
            SetRect(Left + offset.X, Top + offset.Y, Right + offset.X, Bottom + offset.Y);
        }

        /// <summary>
        /// When the two rectangles overlap, this becomes the smallest rectangle holding both and
        /// true is returned; otherwise this becomes empty and false is returned.
        /// </summary>
        public bool UnionRect(Rect rect1, Rect rect2)
        {
            bool overlap = rect1.Left <= rect2.Right && rect2.Left <= rect1.Right
                        && rect1.Top <= rect2.Bottom && rect2.Top <= rect1.Bottom;
            if (overlap)
            {
                SetRect(System.Math.Min(rect1.Left, rect2.Left), System.Math.Min(rect1.Top, rect2.Top),
                        System.Math.Max(rect1.Right, rect2.Right), System.Math.Max(rect1.Bottom, rect2.Bottom));
            }
            else
            {
                SetRect(0, 0, -1, -1);
            }
            return overlap;
        }

        public override bool Equals(object obj)
        {
            Rect rect = obj as Rect;
            return !ReferenceEquals(rect, null)
                && Left == rect.Left && Top == rect.Top && Right == rect.Right && Bottom == rect.Bottom;
        }

        public override int GetHashCode()
        {
            return ((Left * 31 + Top) * 31 + Right) * 31 + Bottom;
        }

        public static bool operator ==(Rect rect1, Rect rect2)
        {
            return ReferenceEquals(rect1, null) ? ReferenceEquals(rect2, null) : rect1.Equals(rect2);
        }

        public static bool operator !=(Rect rect1, Rect rect2)
        {
            return !(rect1 == rect2);
        }
    }
}
