/*
 * Orange circular marker of fixed 8-pixel size centred on a point; its hit area is rebuilt when
 * the marker is created and on each left click.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.States {
  class MarkerCircle : MarkerShape {
    protected const int SHAPE_SIZE = 8;
    public PointF CenterPoint       { get; set; }
    public uint FocusPosition { get; set; }

    public MarkerCircle(PointF drawPoint, uint position) {
      CenterPoint = drawPoint;
      FocusPosition = position;
      SetDrawArea();
    }

    private void SetDrawArea() {
      if (DrawArea != null) DrawArea.Dispose();
      DrawArea = new GraphicsPath();
      // Adding 0.5 before the int cast rounds the top-left corner: a centre of (10.3, 20.7) gives
      // (6.8, 17.2), so the circle is 8×8 at (6, 17).
      DrawArea.AddEllipse(new Rectangle(
        (int)(CenterPoint.X - SHAPE_SIZE/2f + 0.5f),
        (int)(CenterPoint.Y - SHAPE_SIZE/2f + 0.5f),
        SHAPE_SIZE, SHAPE_SIZE));
    }
    public override void ClickLeft() {
      SetDrawArea();
    }
  }
}
