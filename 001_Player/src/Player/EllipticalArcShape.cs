using System.Windows.Media;

namespace System.Windows.Shapes {
    /// <summary>
    /// An arc of the ellipse that fits the shape's bounds, as the CustomSpinner draws its
    /// progress. The arc starts at the top and runs clockwise over half the ellipse.
    /// </summary>
    public class EllipticalArcShape : Shape {

        protected override Geometry DefiningGeometry {
            get {
                // The stroke is centred on the outline, so the radii leave room for half of it.
                double inset = StrokeThickness / 2;
                double radiusX = Math.Max(0, RenderSize.Width / 2 - inset);
                double radiusY = Math.Max(0, RenderSize.Height / 2 - inset);
                Point center = new Point(RenderSize.Width / 2, RenderSize.Height / 2);

                StreamGeometry geometry = new StreamGeometry();
                using (StreamGeometryContext context = geometry.Open()) {
                    context.BeginFigure(new Point(center.X, center.Y - radiusY), false, false);
                    context.ArcTo(new Point(center.X, center.Y + radiusY), new Size(radiusX, radiusY), 0, false, SweepDirection.Clockwise, true, false);
                }
                geometry.Freeze();
                return geometry;
            }
        }
    }
}
