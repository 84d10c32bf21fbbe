using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls;

/// <summary>
/// Base of panels that lay their children out along one axis, chosen by Orientation (vertical by
/// default); a change re-measures the panel.
/// </summary>
public abstract class XYAxisOrientedPanel : Panel
{
    public static readonly DependencyProperty OrientationProperty =
        DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(XYAxisOrientedPanel),
            new FrameworkPropertyMetadata(Orientation.Vertical, FrameworkPropertyMetadataOptions.AffectsMeasure));

    public Orientation Orientation
    {
        get => (Orientation)GetValue(OrientationProperty);
        set => SetValue(OrientationProperty, value);
    }
}
