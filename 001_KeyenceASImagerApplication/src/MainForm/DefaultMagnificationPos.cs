/*
 * Holds one default layout for the main window: a zoom rate, a form size and a splitter position.
 * The zoom rate is fixed at construction. The size and splitter position can be changed
 * afterwards, either as a whole or one coordinate at a time.
 */
using System.Drawing;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;


namespace Keyence.AS.ImagerApplication.MainForm
{
    /// <summary>
    /// デフォルトの拡大率、フォームサイズ、スプリッタ距離を取得します。
    /// </summary>
    public class DefaultMagnificationPos
    {
        #region メンバ変数

        /// <summary>
        /// Readonly, so the zoom rate of an instance never changes after construction; only the
        /// size and splitter values have setters.
        /// </summary>
        private readonly teZOOM_RATE _zoomRate;
        Size _formSize;
        Point _splitViewDistance;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 拡大率、フォームサイズ、スプリッタ距離をセットするコンストラクタです。
        /// </summary>
        /// <param name="zoomRate">拡大率</param>
        /// <param name="formSize">フォームサイズ</param>
        /// <param name="splitViewVertDistance">スプリッタ距離(X座標)</param>
        /// <param name="splitViewHorzDistance">スプリッタ距離(Y座標)</param>
        public DefaultMagnificationPos(teZOOM_RATE zoomRate, Size formSize, int splitViewVertDistance, int splitViewHorzDistance)
        {
            this._zoomRate = zoomRate;
            this._formSize = formSize;
            // The vertical splitter distance becomes X and the horizontal one Y; for example,
            // arguments 300 and 200 give SplitViewDistanceX 300 and SplitViewDistanceY 200.
            this._splitViewDistance = new System.Drawing.Point(splitViewVertDistance,splitViewHorzDistance);
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 拡大率を取得します。
        /// </summary>
        public teZOOM_RATE ZoomRate
        {
            get { return _zoomRate;}
        }

        /// <summary>
        /// フォームサイズを取得・設定します。
        /// </summary>
        public Size FormSize
        {
            get { return _formSize; }
            set { _formSize = value; }
        }

        /// <summary>
        /// フォームのWidthを取得・設定します。
        /// </summary>
        public int FormSizeWidth
        {
            get { return _formSize.Width; }
            // Size is a struct, and this writes into the field itself, so the new width also shows
            // in FormSize; the height setter and the two splitter coordinate setters work the same
            // way.
            set { _formSize.Width = value; }
        }

        /// <summary>
        /// フォームのHeightを取得・設定します。
        /// </summary>
        public int FormSizeHeight
        {
            get { return _formSize.Height; }
            set { _formSize.Height = value; }
        }

        /// <summary>
        /// スプリッタ距離を取得・設定します。
        /// </summary>
        public Point SplitViewDistance
        {
            get { return _splitViewDistance; }
            set { _splitViewDistance = value; }
        }

        /// <summary>
        /// スプリッタ距離(X座標)を取得・設定します。
        /// </summary>
        public int SplitViewDistanceX
        {
            get { return _splitViewDistance.X; }
            set { _splitViewDistance.X = value; }
        }

        /// <summary>
        /// スプリッタ距離(Y座標)を取得・設定します。
        /// </summary>
        public int SplitViewDistanceY
        {
            get { return _splitViewDistance.Y; }
            set { _splitViewDistance.Y = value; }
        }
        #endregion
    }
}
