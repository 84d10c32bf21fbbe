using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace GuiClr.Markup
{
    /// <summary>
    /// Markupextension that can be used in XAML to paint brushes in a one pass situation.
    /// </summary>
    public class BrushExtension : MarkupExtension
    {
        public enum OutputMode
        {
            Brush,
            Color
        }

        /// <summary>
        /// Brushes are shared across every XAML use and are never evicted. They are not frozen
        /// here, so changing one changes it everywhere it is used.
        /// </summary>
        static readonly ConcurrentDictionary<Color, SolidColorBrush> BrushCache =
            new ConcurrentDictionary<Color, SolidColorBrush>();

        /// <summary>
        /// Create Brush extension
        /// </summary>
        public BrushExtension()
        {
        }

        public BrushExtension(object color)
        {
            Color = color;
        }

        /// <summary>
        /// Result of the provide value is either a brush or color
        /// </summary>
        public object Color { get; set; }

        /// <summary>
        /// Optional overlay: the rendered brush is a one pass overlay of the brush & shading.
        /// The actual overlay may end up being something different based on shading opacity, however.
        /// </summary>
        public object Shader { get; set; }

        /// <summary>
        /// Determines output of ProvideValue: appropriate Color or appropriate Brush
        /// </summary>
        public OutputMode Output { get; set; }

        /// <summary>
        /// Anything other than a SolidColorBrush or a Color, including strings and other brush
        /// types, resolves to transparent.
        /// </summary>
        static Color ResolveColorBinding(object input, IServiceProvider serviceProvider)
        {
            if (input is SolidColorBrush) return ((SolidColorBrush)input).Color;
            if (input is Color) return (Color)input;
            return Colors.Transparent;
        }

        /// <summary>
        /// Convert the input colors to a new brush or color. Keep a cache of brushes so they can be re-used
        /// for maximum efficiency.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var brushColor = ResolveColorBinding(Color, serviceProvider);

            if (Shader != null)
            {
                var shaderColor = ResolveColorBinding(Shader, serviceProvider);

                // apply the shader as if it were an overlay, possibly with opacity
                brushColor = ApplyOverlay(brushColor, shaderColor);
            }

            if (Output == OutputMode.Color) // caller wants a Color not a brush
                return brushColor;

            // Lookup or add brush to cache.
            var brush = GetOrAddBrush(brushColor);
            return brush;
        }

        internal static Brush GetOrAddBrush(Color brushColor)
        {
            // GetOrAdd may call the factory more than once under contention, but only one brush is
            // stored per colour.
            return BrushCache.GetOrAdd(brushColor, c => new SolidColorBrush(c));
        }

        static byte OverlayChannel(byte input, byte overlay, double weight)
        {
            // Adding 0.5 before the byte cast rounds to nearest instead of truncating. The weight
            // is kept within 0 to 1 so the value stays within 0 to 255 before the cast.
            weight = double.IsNaN(weight) ? 1 : Math.Max(0, Math.Min(1, weight));
            return (byte)(input * (1 - weight) + overlay * weight + 0.5);
        }

        /// <summary>
        /// (a + b - a*b/255, a*(1-tb) + b*tb, a*(1-tg) + b*tg, a*(1-tr) + b*tr)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="inputOverlay"></param>
        /// <returns></returns>
        public static Color ApplyOverlay(Color input, Color inputOverlay)
        {
            // The weight is the ratio of the overlay's alpha to the input's alpha. For example,
            // overlay alpha 64 on input alpha 255 gives a weight of about 0.25. An input alpha of
            // 0 gives Infinity or NaN.
            var percent = (double)inputOverlay.A / input.A;

            return System.Windows.Media.Color.FromArgb(
                (byte)(input.A + inputOverlay.A - input.A * inputOverlay.A / 255),
                OverlayChannel(input.R, inputOverlay.R, percent),
                OverlayChannel(input.G, inputOverlay.G, percent),
                OverlayChannel(input.B, inputOverlay.B, percent)
            );
        }
    } // class BrushExtension
}
