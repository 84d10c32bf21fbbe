/*
 * Markup extension that resolves a key written in XAML to a DrawingGroup from the application's
 * resources, through ResourceLoader's cached lookup, and gives null when no Application is
 * running.
 */
using System;
using System.Windows.Markup;
using System.Windows.Media;

namespace GuiClr.Res;

[MarkupExtensionReturnType(typeof(DrawingGroup))]
public class VectorDrawing : MarkupExtension
{
    public VectorDrawing(string key)
    {
        m_key = key;
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return ResourceLoader.GetDrawingGroup(m_key);
    }

    private string m_key;
}
