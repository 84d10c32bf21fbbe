// Stand-in for SharpVectors' WpfDrawingSettings (SharpVectors is not served by the package
// registry). Written from GuiClr's calls; it carries the culture used to read numbers.
using System.Globalization;

namespace SharpVectors.Renderers.Wpf;

/// <summary>
/// Settings for turning SVG into WPF drawings.
/// </summary>
public sealed class WpfDrawingSettings
{
    /// <summary>Culture used to read numbers in SVG attributes; SVG uses invariant notation.</summary>
    public CultureInfo CultureInfo { get; set; } = CultureInfo.InvariantCulture;
}
