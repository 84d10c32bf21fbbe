/*
 * Applies a compiled pixel shader, loaded once and shared by all instances. The element's
 * rendering is the input sampler, and the Desaturation amount goes to shader constant register 0.
 * Coercion rejects values outside 0 to 1.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Reflection;

namespace GuiClr.Effects;

public class DesaturateEffect : ShaderEffect
{
    //----------------------------------------------------------------------
    public static readonly DependencyProperty InputProperty = ShaderEffect.RegisterPixelShaderSamplerProperty("Input", typeof(DesaturateEffect), 0);

    //----------------------------------------------------------------------
    public static readonly DependencyProperty DesaturationProperty = DependencyProperty.Register("Desaturation", typeof(double), typeof(DesaturateEffect), new UIPropertyMetadata(0.0, PixelShaderConstantCallback(0), new CoerceValueCallback(CoerceDesaturation_)));

    //----------------------------------------------------------------------
    private static PixelShader ms_shader;

    //----------------------------------------------------------------------
    static DesaturateEffect()
    {
        // A static constructor runs once per type, so every instance points at the same
        // PixelShader. The pack URI names the compiled .fxo in this assembly's Effects folder,
        // which must be built in as a resource.
        ms_shader = new PixelShader();
        string assemblyName = Assembly.GetAssembly(typeof(DesaturateEffect)).GetName().Name;
        ms_shader.UriSource = new Uri("pack://application:,,,/" + assemblyName + ";component/Effects/DesaturateEffect.fxo");
    }

    //----------------------------------------------------------------------
    public DesaturateEffect()
    {
        PixelShader = ms_shader;

        // Property callbacks fire only on changes, so these calls push the initial sampler and the
        // default 0.0 to the shader.
        UpdateShaderValue(InputProperty);
        UpdateShaderValue(DesaturationProperty);
    }

    //----------------------------------------------------------------------
    public Brush Input
    {
        get {
            return ((Brush)(GetValue(InputProperty)));
        }
        set {
            SetValue(InputProperty, value);
        }
    }

    //----------------------------------------------------------------------
    public double Desaturation
    {
        get {
            return ((double)(GetValue(DesaturationProperty)));
        }
        set {
            SetValue(DesaturationProperty, value);
        }
    }

    //----------------------------------------------------------------------
    private static object CoerceDesaturation_(DependencyObject d, object value)
    {
        var sender = (DesaturateEffect)d;
        double newValue = (double)value;
        // An out-of-range value keeps the value the property already had. With Desaturation at
        // 0.4, setting 1.5 leaves 0.4, while setting 0.7 gives 0.7.
        if (newValue < 0.0 || newValue > 1.0) {
            return sender.Desaturation;
        }

        return newValue;
    }
}
