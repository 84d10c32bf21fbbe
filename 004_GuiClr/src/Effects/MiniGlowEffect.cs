/*
 * Applies a compiled pixel shader that receives an element's width, height and a colour, and may
 * draw 3 units beyond the element's bounds. It can be used directly, or by setting the attached
 * MiniGlowColour on a FrameworkElement. That builds an effect sized to the element, applies it
 * while the element is loaded, and keeps its size in step through SizeChanged. The shader is
 * created once, frozen and shared.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Reflection;
using Ardalis.GuardClauses;

namespace GuiClr.Effects;

public class MiniGlowEffect : ShaderEffect
{
    public static readonly DependencyProperty InputProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(MiniGlowEffect), 0);

    public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(MiniGlowEffect),
            new UIPropertyMetadata(1.0, PixelShaderConstantCallback(0)));

    public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(double), typeof(MiniGlowEffect),
            new UIPropertyMetadata(1.0, PixelShaderConstantCallback(1)));

    public static readonly DependencyProperty ColourProperty = DependencyProperty.Register("Colour", typeof(System.Windows.Media.Color), typeof(MiniGlowEffect),
            new UIPropertyMetadata(System.Windows.Media.Colors.White, PixelShaderConstantCallback(2)));

    /// <summary>
    /// The change callback does all the work for this attached property, so setting it is what
    /// applies the effect.
    /// </summary>
    public static readonly DependencyProperty MiniGlowColourProperty = DependencyProperty.RegisterAttached("MiniGlowColour", typeof(System.Windows.Media.Color), typeof(MiniGlowEffect), 
        new UIPropertyMetadata(OnMiniGlowColourChanged_));

    /// <summary>
    /// Padding added on every side so the shader's output can extend past the element's bounds.
    /// </summary>
    private const double k_glowSize = 3.0;
    private static PixelShader? ms_shader;

    public MiniGlowEffect()
    {
        // Created lazily by the first instance and frozen so that one shader can be shared.
        if (ms_shader == null) {
            ms_shader = new PixelShader();
            string assemblyName = Assembly.GetAssembly(typeof(MiniGlowEffect)).GetName().Name;
            ms_shader.UriSource = new Uri("pack://application:,,,/" + assemblyName + ";component/Effects/MiniGlowEffect.fxo");
            ms_shader.Freeze();
        }

        PixelShader = ms_shader;

        PaddingLeft = k_glowSize;
        PaddingTop = k_glowSize;
        PaddingRight = k_glowSize;
        PaddingBottom = k_glowSize;

        // Pushes the initial values, since the constant callbacks only fire on later changes.
        UpdateShaderValue(InputProperty);
        UpdateShaderValue(WidthProperty);
        UpdateShaderValue(HeightProperty);
        UpdateShaderValue(ColourProperty);
    }

    public Brush Input
    {
        get {
            return ((Brush)(GetValue(InputProperty)));
        }
        set {
            SetValue(InputProperty, value);
        }
    }

    public double Width
    {
        get {
            return ((double)(GetValue(WidthProperty)));
        }
        set {
            SetValue(WidthProperty, value);
        }
    }

    public double Height
    {
        get {
            return ((double)(GetValue(HeightProperty)));
        }
        set {
            SetValue(HeightProperty, value);
        }
    }

    public System.Windows.Media.Color Colour
    {
        get {
            return ((System.Windows.Media.Color)(GetValue(ColourProperty)));
        }
        set {
            SetValue(ColourProperty, value);
        }
    }

    public static System.Windows.Media.Color GetMiniGlowColour(DependencyObject obj)
    {
        Guard.Against.Null(obj);
        return (System.Windows.Media.Color)(obj.GetValue(MiniGlowColourProperty));
    }
    
    public static void SetMiniGlowColour(DependencyObject obj, System.Windows.Media.Color value)
    {
        Guard.Against.Null(obj);
        obj.SetValue(MiniGlowColourProperty, value);
    }

    private static void OnMiniGlowColourChanged_(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
        // Only a FrameworkElement whose new value is a Color is handled; anything else is ignored.
        if (!(o is FrameworkElement element && e.NewValue is System.Windows.Media.Color newColour)) {
            return;
        }

        // ActualWidth and ActualHeight are 0 before layout; the SizeChanged handler below corrects
        // them later.
        var miniGlow = new MiniGlowEffect() {
            Colour = newColour,
            Width = element.ActualWidth,
            Height = element.ActualHeight,
        };

        //----------------
        if (element.IsLoaded) {
            // An element that is already loaded won't raise Loaded again until it reloads, so the
            // effect is applied now.
            element.Effect = miniGlow;
        }

        element.Loaded += (obj, args) => {
            // Restores the shared shader that the Unloaded handler cleared, so a reloaded element
            // gets the effect back.
            miniGlow.PixelShader = ms_shader;
            element.Effect = miniGlow;
        };

        element.Unloaded += (obj, args) => {
            miniGlow.PixelShader = null;
            element.Effect = null;
        };

        //----------------
        element.SizeChanged += (obj, args) => {
            // Keeps the shader's width and height constants equal to the element's new render
            // size.
            miniGlow.Width = args.NewSize.Width;
            miniGlow.Height = args.NewSize.Height;
        };
    }
}
