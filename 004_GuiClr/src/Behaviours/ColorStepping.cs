/*
 * Attached colour properties that derive a control's Background and BorderBrush from a base colour
 * and two overlay colours. A change to BaseColor or ShaderMode is routed into the background
 * handler, which rewrites Background and then calls the border handler, so both brushes are
 * rebuilt. A change to BorderShader rebuilds only the border. The ShaderMode flags decide whether
 * each brush is overlaid on the base colour, set directly or forced to transparent. Colours are
 * mixed with BrushExtension.ApplyOverlay and turned into brushes by BrushExtension.GetOrAddBrush.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GuiClr.Markup;


namespace GuiClr.Behaviours
{
    public static class ColorStepping
    {
        public static readonly DependencyProperty BorderShaderProperty =
                DependencyProperty.RegisterAttached("BorderShader", typeof(Color), typeof(ColorStepping),
                                                    new UIPropertyMetadata(default(Color), OnBorderShaderPropertyChanged));

        /// <summary>
        /// A null element yields Transparent instead of throwing, and the other colour getters use
        /// the same fallback.
        /// </summary>
        public static Color GetBorderShader(DependencyObject obj) { return (obj?.GetValue(BorderShaderProperty) as Color?) ?? Colors.Transparent; }

        public static void SetBorderShader(DependencyObject obj, Color value) { obj?.SetValue(BorderShaderProperty, value); }

        /// <summary>
        /// When the Background flag is set, the border is shaded against the brush the background
        /// handler writes into Background, not against the raw base colour. If Background holds
        /// anything other than a SolidColorBrush, the base colour is used instead.
        /// </summary>
        private static void OnBorderShaderPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var mode = GetShaderMode(obj);
            if (mode.HasFlag(ShaderMode.Border))
            {
                Color baseColor;
                if (mode.HasFlag(ShaderMode.Background))
                {
                    if (obj.GetValue(Control.BackgroundProperty) is SolidColorBrush backgroundBrush)
                        baseColor = backgroundBrush.Color;
                    else
                        baseColor = GetBaseColor(obj);
                }
                else
                    baseColor = GetBaseColor(obj);

                var borderColor = BrushExtension.ApplyOverlay(baseColor, GetBorderShader(obj));
                obj.SetValue(Control.BorderBrushProperty, BrushExtension.GetOrAddBrush(borderColor));
                return;
            }

            // Without the Border flag the border is made transparent, whatever BorderShader holds.
            obj.SetValue(Control.BorderBrushProperty, BrushExtension.GetOrAddBrush(Colors.Transparent));
        }

        public static readonly DependencyProperty BaseColorProperty =
                DependencyProperty.RegisterAttached("BaseColor", typeof(Color), typeof(ColorStepping),
                                                    new UIPropertyMetadata(default(Color), OnBaseColorPropertyChanged));

        public static Color GetBaseColor(DependencyObject obj) { return (obj?.GetValue(BaseColorProperty) as Color?) ?? Colors.Transparent; }

        public static void SetBaseColor(DependencyObject obj, Color value) { obj?.SetValue(BaseColorProperty, value); }

        private static void OnBaseColorPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args) { OnBackgroundShaderPropertyChanged(obj, args); }

        public static readonly DependencyProperty BackgroundShaderProperty =
                DependencyProperty.RegisterAttached("BackgroundShader", typeof(Color), typeof(ColorStepping),
                                                    new UIPropertyMetadata(default(Color), OnBackgroundShaderPropertyChanged));

        public static Color GetBackgroundShader(DependencyObject obj) { return (obj?.GetValue(BackgroundShaderProperty) as Color?) ?? Colors.Transparent; }

        public static void SetBackgroundShader(DependencyObject obj, Color value) { obj?.SetValue(BackgroundShaderProperty, value); }

        /// <summary>
        /// Background is written before the border handler is called because that handler may read
        /// the new Background back as its base. Reversing the order would shade the border against
        /// the previous background.
        /// </summary>
        private static void OnBackgroundShaderPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var mode = GetShaderMode(obj);
            if (mode.HasFlag(ShaderMode.Background))
            {
                var baseColor = GetBaseColor(obj);
                var backColor = GetBackgroundShader(obj);
                var newBack = BrushExtension.ApplyOverlay(baseColor, backColor);
                obj.SetValue(Control.BackgroundProperty, BrushExtension.GetOrAddBrush(newBack));
            }
            else if (mode.HasFlag(ShaderMode.BackgroundBaseIsTransparent))
            {
                var backColor = GetBackgroundShader(obj);
                obj.SetValue(Control.BackgroundProperty, BrushExtension.GetOrAddBrush(backColor));
            }
            else
                obj.SetValue(Control.BackgroundProperty, BrushExtension.GetOrAddBrush(Colors.Transparent));

            OnBorderShaderPropertyChanged(obj, args);
        }

        /// <summary>
        /// The default is Both, which the getter also returns for a null element.
        /// </summary>
        public static readonly DependencyProperty ShaderModeProperty =
                DependencyProperty.RegisterAttached("ShaderMode", typeof(ShaderMode), typeof(ColorStepping),
                                                    new UIPropertyMetadata(ShaderMode.Both, OnShaderModePropertyChanged));

        public static ShaderMode GetShaderMode(DependencyObject obj) { return (obj?.GetValue(ShaderModeProperty) as ShaderMode?).GetValueOrDefault(ShaderMode.Both); }

        public static void SetShaderMode(DependencyObject obj, ShaderMode value) { obj?.SetValue(ShaderModeProperty, value); }

        /// <summary>
        /// A mode change can switch either brush on or off, so it reruns the full
        /// background-then-border update.
        /// </summary>
        private static void OnShaderModePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args) { OnBaseColorPropertyChanged(obj, args); }
    }
}
