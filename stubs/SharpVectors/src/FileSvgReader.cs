// Stand-in for SharpVectors' FileSvgReader (SharpVectors is not served by the package registry).
// Written from GuiClr's calls: it reads a plain SVG file or stream into a WPF DrawingGroup. It
// draws the basic shapes (path, rect, circle, ellipse, line, polyline, polygon) in nested groups
// with transforms, solid fills and strokes, and opacity; gradients, text, filters, clipping and
// references (use, url(#...)) are not drawn.
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using System.Xml.Linq;
using SharpVectors.Renderers.Wpf;

namespace SharpVectors.Converters;

/// <summary>
/// Parses the SVG as XML with DTDs ignored and no resolver, then walks the element tree once. It
/// carries an inherited Style_, which each element copies and overrides from its attributes and
/// style declarations. Groups become nested DrawingGroups, and shapes become GeometryDrawings with
/// a solid brush and pen. An element's transform, or an opacity below 1, wraps its drawing in one
/// more group. The root viewBox is mapped onto width and height last.
/// </summary>
public sealed class FileSvgReader
{
    public FileSvgReader(WpfDrawingSettings settings, bool withEvents)
    {
        m_settings = settings ?? new WpfDrawingSettings();
        m_bWithEvents = withEvents;
    }

    public DrawingGroup Read(string fileName)
    {
        using var stream = File.OpenRead(fileName);
        return Read(stream);
    }

    public DrawingGroup Read(Stream stream)
    {
        ArgumentNullException.ThrowIfNull(stream);
        var xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
        using var reader = XmlReader.Create(stream, xmlSettings);
        var root = XDocument.Load(reader).Root ?? throw new InvalidDataException("Empty SVG document.");
        if (root.Name.LocalName != "svg")
        {
            throw new InvalidDataException("The document is not SVG.");
        }

        var drawing = new DrawingGroup();
        var style = new Style_();
        ReadChildren_(root, drawing, style.Apply(root, this));
        drawing.Transform = RootTransform_(root);
        return drawing;
    }

    // ----- structure -------------------------------------------------------------------------

    private void ReadChildren_(XElement parent, DrawingGroup target, Style_ style)
    {
        foreach (var element in parent.Elements())
        {
            if (Attr_(element, "display") == "none") { continue; }
            var own = style.Apply(element, this);
            Drawing? drawing = element.Name.LocalName switch
            {
                "g" or "svg" or "a" or "switch" => Group_(element, own),
                _ => Shape_(element, own),
            };
            if (drawing is null) { continue; }

            var transform = Attr_(element, "transform");
            var opacity = Number_(Attr_(element, "opacity"), 1.0);
            if (transform is null && opacity >= 1.0)
            {
                target.Children.Add(drawing);
                continue;
            }
            var wrapper = new DrawingGroup { Opacity = opacity };
            if (transform is not null) { wrapper.Transform = Transform_(transform); }
            wrapper.Children.Add(drawing);
            target.Children.Add(wrapper);
        }
    }

    private DrawingGroup Group_(XElement element, Style_ style)
    {
        var group = new DrawingGroup();
        ReadChildren_(element, group, style);
        return group;
    }

    private Drawing? Shape_(XElement element, Style_ style)
    {
        var geometry = Geometry_(element, style);
        if (geometry is null || geometry.IsEmpty()) { return null; }

        var fill = style.Fill is { } f ? Brush_(f, style.FillOpacity) : null;
        var stroke = style.Stroke is { } s ? Brush_(s, style.StrokeOpacity) : null;
        // lines and open shapes have nothing to fill
        if (element.Name.LocalName == "line") { fill = null; }
        if (fill is null && stroke is null) { return null; }

        Pen? pen = null;
        if (stroke is not null && style.StrokeWidth > 0)
        {
            pen = new Pen(stroke, style.StrokeWidth)
            {
                StartLineCap = style.LineCap,
                EndLineCap = style.LineCap,
                LineJoin = style.LineJoin,
            };
        }
        return new GeometryDrawing(fill, pen, geometry);
    }

    private Geometry? Geometry_(XElement e, Style_ style)
    {
        double N(string name) => Number_(Attr_(e, name), 0.0);
        switch (e.Name.LocalName)
        {
            case "path":
                var data = Attr_(e, "d");
                if (string.IsNullOrWhiteSpace(data)) { return null; }
                try
                {
                    // WPF path markup follows SVG path data; F0/F1 set the fill rule (SVG's default is nonzero).
                    return Geometry.Parse((style.EvenOdd ? "F0 " : "F1 ") + data);
                }
                catch (FormatException)
                {
                    return null;
                }
            case "rect":
                var rx = N("rx");
                var ry = N("ry");
                if (rx == 0) { rx = ry; }
                if (ry == 0) { ry = rx; }
                return new RectangleGeometry(new Rect(N("x"), N("y"), Math.Max(0, N("width")), Math.Max(0, N("height"))), rx, ry);
            case "circle":
                return new EllipseGeometry(new Point(N("cx"), N("cy")), N("r"), N("r"));
            case "ellipse":
                return new EllipseGeometry(new Point(N("cx"), N("cy")), N("rx"), N("ry"));
            case "line":
                return new LineGeometry(new Point(N("x1"), N("y1")), new Point(N("x2"), N("y2")));
            case "polyline":
            case "polygon":
                var numbers = Numbers_(Attr_(e, "points"));
                if (numbers.Count < 4) { return null; }
                var figure = new PathFigure
                {
                    StartPoint = new Point(numbers[0], numbers[1]),
                    IsClosed = e.Name.LocalName == "polygon",
                };
                var points = new PointCollection();
                for (var i = 2; i + 1 < numbers.Count; i += 2)
                {
                    points.Add(new Point(numbers[i], numbers[i + 1]));
                }
                figure.Segments.Add(new PolyLineSegment(points, true));
                return new PathGeometry(new[] { figure }) { FillRule = style.EvenOdd ? FillRule.EvenOdd : FillRule.Nonzero };
            default:
                return null;
        }
    }

    /// <summary>
    /// Maps the viewBox onto the width and height of the root, when both are given.
    /// </summary>
    private Transform? RootTransform_(XElement root)
    {
        var viewBox = Numbers_(Attr_(root, "viewBox"));
        if (viewBox.Count != 4 || viewBox[2] <= 0 || viewBox[3] <= 0) { return null; }
        var width = Number_(Attr_(root, "width"), viewBox[2]);
        var height = Number_(Attr_(root, "height"), viewBox[3]);
        var matrix = Matrix.Identity;
        matrix.Translate(-viewBox[0], -viewBox[1]);
        // In this stub x and y are scaled separately and preserveAspectRatio is ignored, unlike
        // SVG's default of xMidYMid meet, which keeps the aspect ratio and centres the content.
        matrix.Scale(width / viewBox[2], height / viewBox[3]);
        return matrix.IsIdentity ? null : new MatrixTransform(matrix);
    }

    // ----- values ----------------------------------------------------------------------------

    private static string? Attr_(XElement element, string name)
    {
        return element.Attribute(name)?.Value.Trim();
    }

    private double Number_(string? text, double fallback)
    {
        if (string.IsNullOrWhiteSpace(text)) { return fallback; }
        text = text.Trim();
        // Only a px suffix is stripped here. Percentages and lengths in other units such as mm, pt
        // or em give the fallback, whereas the library resolves them.
        if (text.EndsWith("px", StringComparison.Ordinal)) { text = text[..^2]; }
        if (text.EndsWith('%')) { return fallback; }
        return double.TryParse(text, NumberStyles.Float, m_settings.CultureInfo, out var value) ? value : fallback;
    }

    private List<double> Numbers_(string? text)
    {
        var result = new List<double>();
        if (string.IsNullOrWhiteSpace(text)) { return result; }
        foreach (Match m in ms_number.Matches(text))
        {
            if (double.TryParse(m.Value, NumberStyles.Float, m_settings.CultureInfo, out var value))
            {
                result.Add(value);
            }
        }
        return result;
    }

    private Transform Transform_(string text)
    {
        var matrix = Matrix.Identity;
        foreach (Match m in ms_transform.Matches(text))
        {
            var a = Numbers_(m.Groups[2].Value);
            var step = Matrix.Identity;
            switch (m.Groups[1].Value)
            {
                case "matrix" when a.Count == 6:
                    step = new Matrix(a[0], a[1], a[2], a[3], a[4], a[5]);
                    break;
                case "translate" when a.Count >= 1:
                    step.Translate(a[0], a.Count > 1 ? a[1] : 0);
                    break;
                case "scale" when a.Count >= 1:
                    step.Scale(a[0], a.Count > 1 ? a[1] : a[0]);
                    break;
                case "rotate" when a.Count >= 1:
                    if (a.Count >= 3) { step.RotateAt(a[0], a[1], a[2]); } else { step.Rotate(a[0]); }
                    break;
                case "skewX" when a.Count == 1:
                    step.Skew(a[0], 0);
                    break;
                case "skewY" when a.Count == 1:
                    step.Skew(0, a[0]);
                    break;
            }
            // SVG lists apply right to left: the last one acts on the points first
            matrix = step * matrix;
        }
        return new MatrixTransform(matrix);
    }

    private static Color? Colour_(string? text)
    {
        if (string.IsNullOrWhiteSpace(text) || text == "none" || text == "transparent" || text.StartsWith("url(", StringComparison.Ordinal))
        {
            return null;
        }
        var rgb = ms_rgb.Match(text);
        if (rgb.Success)
        {
            static byte C(string v) => v.EndsWith('%')
                ? (byte)Math.Clamp(double.Parse(v[..^1], CultureInfo.InvariantCulture) * 2.55, 0, 255)
                : (byte)Math.Clamp(double.Parse(v, CultureInfo.InvariantCulture), 0, 255);
            return Color.FromRgb(C(rgb.Groups[1].Value), C(rgb.Groups[2].Value), C(rgb.Groups[3].Value));
        }
        if (text.Length == 4 && text[0] == '#')
        {
            // #rgb is short for #rrggbb
            text = new string(new[] { '#', text[1], text[1], text[2], text[2], text[3], text[3] });
        }
        try
        {
            return ColorConverter.ConvertFromString(text) as Color?;
        }
        catch (FormatException)
        {
            return null;
        }
    }

    private static Brush Brush_(Color colour, double opacity)
    {
        var brush = new SolidColorBrush(colour) { Opacity = Math.Clamp(opacity, 0, 1) };
        brush.Freeze();
        return brush;
    }

    // ----- inherited presentation attributes -------------------------------------------------

    private sealed class Style_
    {
        public Color? Fill = Colors.Black;
        public Color? Stroke;
        public double StrokeWidth = 1.0;
        public double FillOpacity = 1.0;
        public double StrokeOpacity = 1.0;
        public bool EvenOdd;
        public PenLineCap LineCap = PenLineCap.Flat;
        public PenLineJoin LineJoin = PenLineJoin.Miter;

        /// <summary>
        /// This style with the element's own attributes and style="" declarations laid over it.
        /// </summary>
        public Style_ Apply(XElement element, FileSvgReader reader)
        {
            var result = (Style_)MemberwiseClone();
            foreach (var attribute in element.Attributes())
            {
                result.Set_(attribute.Name.LocalName, attribute.Value.Trim(), reader);
            }
            // Only the inline style attribute is read, so style elements, classes and selectors
            // have no effect in this stub, though the library applies CSS stylesheets.
            var css = element.Attribute("style")?.Value;
            if (css is not null)
            {
                foreach (var declaration in css.Split(';', StringSplitOptions.RemoveEmptyEntries))
                {
                    var parts = declaration.Split(':', 2);
                    if (parts.Length == 2) { result.Set_(parts[0].Trim(), parts[1].Trim(), reader); }
                }
            }
            return result;
        }

        private void Set_(string name, string value, FileSvgReader reader)
        {
            switch (name)
            {
                case "fill": Fill = Colour_(value); break;
                case "stroke": Stroke = Colour_(value); break;
                case "stroke-width": StrokeWidth = reader.Number_(value, StrokeWidth); break;
                case "fill-opacity": FillOpacity = reader.Number_(value, FillOpacity); break;
                case "stroke-opacity": StrokeOpacity = reader.Number_(value, StrokeOpacity); break;
                case "fill-rule": EvenOdd = value == "evenodd"; break;
                case "stroke-linecap":
                    LineCap = value switch { "round" => PenLineCap.Round, "square" => PenLineCap.Square, _ => PenLineCap.Flat };
                    break;
                case "stroke-linejoin":
                    LineJoin = value switch { "round" => PenLineJoin.Round, "bevel" => PenLineJoin.Bevel, _ => PenLineJoin.Miter };
                    break;
            }
        }
    }

    private static readonly Regex ms_number = new(@"[-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?", RegexOptions.Compiled);
    private static readonly Regex ms_transform = new(@"(matrix|translate|scale|rotate|skewX|skewY)\s*\(([^)]*)\)", RegexOptions.Compiled);
    private static readonly Regex ms_rgb = new(@"^rgb\(\s*([\d.]+%?)\s*,\s*([\d.]+%?)\s*,\s*([\d.]+%?)\s*\)$", RegexOptions.Compiled);

    private readonly WpfDrawingSettings m_settings;
    // Kept for the caller's choice; this reader raises no events either way.
    private readonly bool m_bWithEvents;
}
