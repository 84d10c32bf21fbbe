/*
 * Draws the assigned MultiPen across the element's full render area. Because of AffectsRender,
 * setting a new MultiPen triggers a redraw.
 */
using System.Windows;
using System.Windows.Media;
using GuiClr.Primitives;

namespace GuiClr.Controls;

public class MultiPenControl : FrameworkElement
{
    public MultiPenControl()
    {
    }

    // Using a DependencyProperty as the backing store for MultiPen.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty MultiPenProperty =
        DependencyProperty.Register("MultiPen", typeof(MultiPen), typeof(MultiPenControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

    public MultiPen? MultiPen
    {
        get => (MultiPen)GetValue(MultiPenProperty);
        set => SetValue(MultiPenProperty, value);
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
        base.OnRender(drawingContext);
        var multiPen = MultiPen;
        // The rect starts at the origin. A 100 by 20 element, for example, draws into
        // Rect(0,0,100,20). A null pen draws nothing.
        multiPen?.Draw(drawingContext, new Rect(RenderSize));
    }
}
