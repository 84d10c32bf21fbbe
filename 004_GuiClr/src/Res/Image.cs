/*
 * Markup extension that turns a key written in XAML into an ImageSource by calling
 * ResourceLoader.GetImageSource when the markup is loaded.
 */
using System;
using System.Windows.Markup;
using System.Windows.Media;

namespace GuiClr.Res;

[MarkupExtensionReturnType(typeof(ImageSource))]
public class Image : MarkupExtension
{
    public Image(string key)
    {
        m_key = key;
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return ResourceLoader.GetImageSource(m_key);
    }

    private string m_key;
}
