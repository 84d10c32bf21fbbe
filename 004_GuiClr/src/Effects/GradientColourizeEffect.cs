/*
 * Drives a compiled pixel shader with the element's rendering as input, plus four corner colours
 * and an Amount. Each of these is a dependency property tied to a shader register. Each instance
 * loads its own PixelShader from the .fxo resource in this assembly's Effects folder. Changing a
 * property updates its register through PixelShaderConstantCallback, and the constructor pushes
 * all values once so the defaults reach the shader.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace GuiClr.Effects;

public class GradientColourizeEffect : ShaderEffect
{
    public GradientColourizeEffect()
    {
        // A new PixelShader is created for each instance rather than shared. The pack URI needs
        // the .fxo compiled into this assembly as a resource.
        var pixelShader = new PixelShader();
        string assemblyName = Assembly.GetAssembly(typeof(GradientColourizeEffect)).GetName().Name;
        pixelShader.UriSource = new System.Uri("pack://application:,,,/" + assemblyName + ";component/Effects/GradientColourizeEffect.fxo");
        PixelShader = pixelShader;

        // The static property fields below are initialized before any instance exists, so these
        // calls see registered properties. They push the sampler and the defaults (black corners,
        // Amount 1.0), which no change callback would send.
        UpdateShaderValue(InputProperty);
        UpdateShaderValue(TopLeftProperty);
        UpdateShaderValue(TopRightProperty);
        UpdateShaderValue(BottomLeftProperty);
        UpdateShaderValue(BottomRightProperty);
        UpdateShaderValue(AmountProperty);
    }

    #region Input (Brush)

    /// <summary>
    /// Sampler register 0 holds the element's own rendered pixels when the effect is applied.
    /// </summary>
    public static readonly DependencyProperty InputProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(GradientColourizeEffect), 0);

    public Brush Input
    {
        get { return (Brush)GetValue(InputProperty); }
        set { SetValue(InputProperty, value); }
    }
    #endregion

    #region TopLeft (Color)

    /// <summary>
    /// The corner colours occupy constant registers 0 to 3, in the order top left, top right,
    /// bottom left, bottom right. These indices must match the register declarations in the shader.
    /// </summary>
    public static readonly DependencyProperty TopLeftProperty =
        DependencyProperty.Register("TopLeft", typeof(System.Windows.Media.Color), typeof(GradientColourizeEffect),
                new UIPropertyMetadata(System.Windows.Media.Colors.Black, PixelShaderConstantCallback(0)));

    public System.Windows.Media.Color TopLeft
    {
        get { return (System.Windows.Media.Color)GetValue(TopLeftProperty); }
        set { SetValue(TopLeftProperty, value); }
    }
    #endregion TopLeft

    #region TopRight (Color)

    public static readonly DependencyProperty TopRightProperty =
        DependencyProperty.Register("TopRight", typeof(System.Windows.Media.Color), typeof(GradientColourizeEffect),
                new UIPropertyMetadata(System.Windows.Media.Colors.Black, PixelShaderConstantCallback(1)));

    public System.Windows.Media.Color TopRight
    {
        get { return (System.Windows.Media.Color)GetValue(TopRightProperty); }
        set { SetValue(TopRightProperty, value); }
    }
    #endregion TopRight

    #region BottomLeft (Color)

    public static readonly DependencyProperty BottomLeftProperty =
        DependencyProperty.Register("BottomLeft", typeof(System.Windows.Media.Color), typeof(GradientColourizeEffect),
                new UIPropertyMetadata(System.Windows.Media.Colors.Black, PixelShaderConstantCallback(2)));

    public System.Windows.Media.Color BottomLeft
    {
        get { return (System.Windows.Media.Color)GetValue(BottomLeftProperty); }
        set { SetValue(BottomLeftProperty, value); }
    }
    #endregion

    #region BottomRight (Color)

    public static readonly DependencyProperty BottomRightProperty =
        DependencyProperty.Register("BottomRight", typeof(System.Windows.Media.Color), typeof(GradientColourizeEffect),
                new UIPropertyMetadata(System.Windows.Media.Colors.Black, PixelShaderConstantCallback(3)));

    public System.Windows.Media.Color BottomRight
    {
        get { return (System.Windows.Media.Color)GetValue(BottomRightProperty); }
        set { SetValue(BottomRightProperty, value); }
    }
    #endregion

    #region Amount (Float)

    /// <summary>
    /// Register 4, default 1.0. It is passed to the shader as a float, and its range is not
    /// coerced.
    /// </summary>
    public static readonly DependencyProperty AmountProperty =
        DependencyProperty.Register("Amount", typeof(double), typeof(GradientColourizeEffect),
                new UIPropertyMetadata(1.0, PixelShaderConstantCallback(4)));

    public double Amount
    {
        get { return (double)GetValue(AmountProperty); }
        set { SetValue(AmountProperty, value); }
    }
    #endregion
}
