/*
 * A ContentControl that adds the string properties Header and InfoTooltip for a template or style
 * to bind to. It has no behaviour of its own, and both properties default to null.
 */
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls;

public class PanelWithHeader : ContentControl
{
    public PanelWithHeader()
    {
    }

    public string Header
    {
        get => (string)GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }        
    
    public string InfoTooltip
    {
        get => (string)GetValue(InfoTooltipProperty);
        set => SetValue(InfoTooltipProperty, value);
    }

    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
        "Header", typeof(string), typeof(PanelWithHeader), new PropertyMetadata());
    
    public static readonly DependencyProperty InfoTooltipProperty = DependencyProperty.Register(
        "InfoTooltip", typeof(string), typeof(PanelWithHeader), new PropertyMetadata());
}
