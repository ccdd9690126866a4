/*
 * Base for clickable markers: subclasses build the GraphicsPath that Draw fills in orange and
 * IsContains hit-tests, and Dispose frees both the brush and the path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.States {
  abstract class MarkerShape :IDisposable {
    private readonly Brush _shapeBrush = new SolidBrush(Color.Orange);
    protected GraphicsPath DrawArea;
    
    public abstract void ClickLeft();
    public void Draw(Graphics gdi) {
      if (DrawArea != null) {
        // The previous pixel offset mode is restored after filling, so other drawing on this
        // Graphics keeps its own setting.
        PixelOffsetMode oldmode = gdi.PixelOffsetMode;
        gdi.PixelOffsetMode = PixelOffsetMode.HighQuality;
        gdi.FillPath(_shapeBrush, DrawArea);
        gdi.PixelOffsetMode = oldmode;
      }
    }
    public bool IsContains(Point mousePoint) {
      if (DrawArea == null) return false;
      return DrawArea.IsVisible(mousePoint);
    }
    public virtual void Dispose() {
      if (_shapeBrush != null) _shapeBrush.Dispose();
      if (DrawArea != null) DrawArea.Dispose();
    }
  }
}
