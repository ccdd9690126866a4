/*
 * Panel that clips itself to a shape supplied by the overridable CreateGraphicPath and can draw a
 * border along that shape. RacalcRegion rebuilds the path and the matching Region whenever the
 * panel is resized or BorderWidth changes. OnPaint then assigns that Region to the control and,
 * when the border color is not Transparent, draws the path with an inset, antialiased pen. Until
 * RacalcRegion has produced a region, painting falls back to the plain panel. Subclasses override
 * CreateGraphicPath to give the shape, because the base path is empty.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
namespace Keyence.AS.ImagerApplication.Views.Common.Controls {
    /// <summary>
    /// カスタム描画パネルコントロールクラス
    /// </summary>
    [Description("カスタム描画パネルコントロールクラス")]
    [Designer("System.Windows.Forms.Design.ScrollableControlDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [DesignTimeVisible(true), ComVisible(true)]
    public class AsFiguredPanel:AsDoubleBufferedPanel {

        #region constant definition

        /// <summary>
        /// 境界線の幅デフォルト値
        /// </summary>
        public const int DEF_BORDER_WIDTH = 1;
        #endregion

        #region Public property

        /// <summary>
        /// Used as the pen width in OnPaint and also triggers a region rebuild when it changes, so
        /// a new width affects both the outline and the clip.
        /// </summary>
        private int _borderWidth = DEF_BORDER_WIDTH;
        /// <summary>
        /// コントロールの境界線の幅を取得または設定します。
        /// </summary>
        [Description("コントロールの境界線の幅を取得または設定します。")]
        [DefaultValue(DEF_BORDER_WIDTH)]
        [Category("表示")]
        public int BorderWidth {
            get { return _borderWidth; }
            set {
                // Assigning the same value skips the rebuild and repaint, so redundant assignments
                // cost nothing.
                if (value != _borderWidth) {
                    _borderWidth = value;
                    //再計算
                    RacalcRegion();
                    //再描画
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Transparent turns off border drawing in OnPaint, and the designer default attribute
        /// matches it.
        /// </summary>
        private Color _borderColor = Color.Transparent;
        /// <summary>
        /// コントロールの境界線色を取得または設定します。
        /// </summary>
        [Description("コントロールの境界線色を取得または設定します。")]
        [DefaultValue(typeof(Color), "Transparent")]
        [Category("表示")]
        public Color BorderColor {
            get { return _borderColor; }
            set {
                // Color changes only repaint; the shape does not depend on the color, so the
                // region is not rebuilt.
                if (value != _borderColor) {
                    _borderColor = value;
                    //再描画
                    Invalidate();
                }
            }
        }
        #endregion

        #region private field
        /// <summary>
        /// 図形情報
        /// </summary>
        private GraphicsPath _graphicsPath = null;
        /// <summary>
        /// パネル領域
        /// </summary>
        private Region _regionPanel = null;
        #endregion

        #region protected method

        /// <summary>
        /// 描画時
        /// </summary>
        /// <param name="pe"> イベント引数 </param>
        protected override void OnPaint(PaintEventArgs pe) {

            // _regionPanel stays null until RacalcRegion has run, for example before the first
            // resize, and then the panel paints without a clip or border.
            if (_regionPanel != null) {
                //領域を設定する
                this.Region = _regionPanel;

                //自身の描画
                base.OnPaint(pe);

                //外枠の描画
                if (Color.Transparent != _borderColor) {

                    // The Inset alignment keeps the stroke inside the path, so the region clip,
                    // which follows the same path, does not cut half of it away; a width of 4
                    // draws all 4 pixels inside.
                    using (Pen pen = new Pen(_borderColor, _borderWidth)) {
                        //幅の内側に描画
                        pen.Alignment = PenAlignment.Inset;

                        //アンチエイリアス有効
                        SmoothingMode oldMode = pe.Graphics.SmoothingMode;
                        // The previous smoothing mode is saved and put back afterward because the
                        // Graphics object is shared with the rest of this paint pass.
                        pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                        pe.Graphics.DrawPath(pen, _graphicsPath);

                        pe.Graphics.SmoothingMode = oldMode;
                    }
                }
            }
            else {
                //外枠なし
                base.OnPaint(pe);
            }
        }

        /// <summary>
        /// サイズ変更時
        /// </summary>
        /// <param name="e"> イベント引数 </param>
        protected override void OnResize(System.EventArgs e) {
            // The base handler runs first so Resize subscribers see the event before the shape is
            // rebuilt for the new size.
            base.OnResize(e);

            RacalcRegion();
        }

        /// <summary>
        /// 領域の再計算を行う
        /// </summary>
        protected void RacalcRegion() {

            // The old path is disposed before it is replaced, so repeated resizes do not keep old
            // GDI+ objects alive.
            if (_graphicsPath != null) {
                _graphicsPath.Dispose();
            }
            _graphicsPath = CreateGraphicPath();
            // The region is replaced only when the new path is not null, so a null from an
            // override keeps the previous region.
            if (_graphicsPath != null) {

                if (_regionPanel != null) {
                    _regionPanel.Dispose();
                }
                _regionPanel = new Region(_graphicsPath);
            }
        }

        #endregion

        #region Public method

        /// <summary>
        /// インスタンスを解放する
        /// </summary>
        /// <param name="disposing">マネージリソースの解放フラグ</param>
        protected override void Dispose(bool disposing) {
            // Only the path is released here, and only on an explicit dispose; during finalization
            // managed objects are left alone.
            if (disposing && _graphicsPath != null) {
                _graphicsPath.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 描画領域を生成する
        /// </summary>
        /// <returns> 描画範囲を示す GraphicsPath </returns>
        protected virtual GraphicsPath CreateGraphicPath() {
            // The default path has no figures; subclasses return the outline they want in client
            // coordinates.
            return new GraphicsPath();
        }

        #endregion
    }
}
