/*
 * Applies a compiled pixel shader to an element, feeding it a sampled input brush and two
 * constants. The constructor loads the shader bytecode from this assembly and pushes each
 * property's current value into it. After that, the metadata callbacks declared at the bottom keep
 * each shader register in step with its dependency property.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace GuiClr.Effects;

public class ColourizeEffect : ShaderEffect
{ 
    public ColourizeEffect()
    {
        PixelShader = new PixelShader();

        // The pack URI is built from the assembly's short name, so the .fxo must be compiled into
        // this assembly as a resource under Effects/.
        var shaderName = Assembly.GetAssembly(typeof(ColourizeEffect)).GetName().Name;
        PixelShader.UriSource = new Uri(@"pack://application:,,,/" + shaderName + @";component/Effects/ColourizeEffect.fxo");
        // Freezing makes the PixelShader read-only once its source is set.
        PixelShader.Freeze();

        // Without these calls the shader would not receive the defaults (transparent colour,
        // amount 1.0) until a property first changed.
        UpdateShaderValue(InputProperty);
        UpdateShaderValue(ColourProperty);
        UpdateShaderValue(AmountProperty);
    }

    public Brush Input
    {
        get => (Brush)GetValue(InputProperty);
        set => SetValue(InputProperty, value);
    }

    public Color Colour
    {
        get => (Color)GetValue(ColourProperty);
        set => SetValue(ColourProperty, value);
    }

    public double Amount
    {
        get => (double)GetValue(AmountProperty);
        set => SetValue(AmountProperty, value);
    }

    /// <summary>
    /// Input is sampler register 0, Colour is constant register c0 and Amount is c1, and these
    /// indices must match the registers declared in the shader.
    /// </summary>
    public static readonly DependencyProperty InputProperty =
        RegisterPixelShaderSamplerProperty("Input", typeof(ColourizeEffect), 0);
    public static readonly DependencyProperty ColourProperty =
        DependencyProperty.Register("Colour", typeof(Color), typeof(ColourizeEffect),
        new UIPropertyMetadata(Colors.Transparent, PixelShaderConstantCallback(0)));
    public static readonly DependencyProperty AmountProperty =
        DependencyProperty.Register("Amount", typeof(double), typeof(ColourizeEffect),
            new UIPropertyMetadata(1.0, PixelShaderConstantCallback(1)));
}
