using System.Windows;
using System.Windows.Media;

namespace GuiClr.Drawing;

/// <summary>
/// Scaling and recolouring of vector drawings (as loaded from SVG). The drawing passed in must not
/// be frozen; frozen parts inside it are replaced by modifiable copies.
/// </summary>
public static class VectorDrawingOps
{
    /// <summary>
    /// Sets the drawing's transform so that its content fills (0, 0, width, height). An empty
    /// drawing or a size that is not positive leaves it unchanged.
    /// </summary>
    public static void ScaleVectorDrawing(this DrawingGroup drawing, float width, float height)
    {
        ArgumentNullException.ThrowIfNull(drawing);
        if (!(width > 0) || !(height > 0) || float.IsInfinity(width) || float.IsInfinity(height)) { return; }

        var previous = drawing.Transform;
        drawing.Transform = null;
        var bounds = drawing.Bounds;
        if (bounds.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0)
        {
            drawing.Transform = previous;
            return;
        }

        var matrix = Matrix.Identity;
        matrix.Translate(-bounds.X, -bounds.Y);
        matrix.Scale(width / bounds.Width, height / bounds.Height);
        drawing.Transform = new MatrixTransform(matrix);
    }

    /// <summary>
    /// Paints everything drawn in colour <paramref name="from"/> in colour <paramref name="to"/>.
    /// </summary>
    public static void ColorizeVectorDrawing(this DrawingGroup drawing, Color to, Color from)
    {
        drawing.ReplaceVectorColors(new Dictionary<Color, Color> { [from] = to });
    }

    /// <summary>
    /// Replaces each solid fill, stroke and text colour found as a key of <paramref name="map"/>
    /// by its value. Every colour is looked up once, so swapping two colours works.
    /// </summary>
    public static void ReplaceVectorColors(this DrawingGroup drawing, IDictionary<Color, Color> map)
    {
        ArgumentNullException.ThrowIfNull(drawing);
        ArgumentNullException.ThrowIfNull(map);
        if (map.Count == 0) { return; }

        var children = drawing.Children;
        for (var i = 0; i < children.Count; ++i)
        {
            var child = children[i];
            if (child.IsFrozen)
            {
                child = child.Clone();
                children[i] = child;
            }

            switch (child)
            {
                case DrawingGroup group:
                    group.ReplaceVectorColors(map);
                    break;
                case GeometryDrawing geometry:
                    geometry.Brush = Replace_(geometry.Brush, map);
                    if (geometry.Pen is { } pen && Replace_(pen.Brush, map) is var penBrush && !ReferenceEquals(penBrush, pen.Brush))
                    {
                        var newPen = pen.IsFrozen ? pen.Clone() : pen;
                        newPen.Brush = penBrush;
                        geometry.Pen = newPen;
                    }
                    break;
                case GlyphRunDrawing glyphs:
                    glyphs.ForegroundBrush = Replace_(glyphs.ForegroundBrush, map);
                    break;
            }
        }
    }

    private static Brush Replace_(Brush brush, IDictionary<Color, Color> map)
    {
        if (brush is SolidColorBrush solid && map.TryGetValue(solid.Color, out var colour))
        {
            return new SolidColorBrush(colour) { Opacity = solid.Opacity };
        }
        return brush;
    }
}
