/*
 * Paints a highlight rectangle over an adorned element to mark where a drop can land. Brush and
 * pen come from resources looked up once in the constructor. The adorner is not hit-test visible,
 * so drag events reach the elements beneath.
 */
using Ardalis.GuardClauses;

using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;


namespace GuiClr.Controls
{
  public class DropTargetAdorner : Adorner
  {
    public DropTargetAdorner(UIElement adornee)
      : base(adornee)
    {
      m_brush = (Brush)TryFindResource("DropTargetBrush");
      m_pen = (Pen)TryFindResource("DropTargetPen");
      IsHitTestVisible = false;
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
      Guard.Against.Null(drawingContext);

      Rect newBounds = Bounds;

      // Rect.Empty, the default Bounds, means the whole rendered area of the adorner is
      // highlighted.
      if (newBounds.IsEmpty)
      {
        newBounds = new Rect(0, 0, RenderSize.Width, RenderSize.Height);
      }

      drawingContext.DrawRectangle(m_brush, m_pen, newBounds);
    }

    /// <summary>
    /// AffectsRender makes every change of Bounds redraw the highlight.
    /// </summary>
    public static readonly DependencyProperty BoundsProperty = DependencyProperty.Register(nameof(Bounds), typeof(Rect), typeof(DropTargetAdorner),
      new FrameworkPropertyMetadata(Rect.Empty, FrameworkPropertyMetadataOptions.AffectsRender));

    public Rect Bounds
    {
      get => (Rect)GetValue(BoundsProperty);
      set => SetValue(BoundsProperty, value);
    }

    private Pen m_pen;
    private Brush m_brush;
  }
}
