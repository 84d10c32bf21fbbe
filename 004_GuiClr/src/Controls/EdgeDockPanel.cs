/*
 * Lays children out in one horizontal row in three groups chosen by the attached Dock property:
 * near, center and far. Measuring hands out the available width to the near group first, then far,
 * then center, so the center group is the first to lose space. Arranging places near children from
 * the left edge and center children after them. Far children start right after the center group,
 * or earlier, cutting into the center's space, when needed to fit before the right edge. Every
 * child takes the full height.
 */
using Ardalis.GuardClauses;
using System;
using System.Windows.Controls;
using System.Windows;


namespace GuiClr.Controls
{
  public class EdgeDockPanel : Panel
  {
    public static void SetDock(UIElement element, EdgeAlignment value)
    {
      Guard.Against.Null(element);

      element.SetValue(DockProperty, value);
    }

    public static EdgeAlignment GetDock(UIElement element)
    {
      Guard.Against.Null(element);

      return (EdgeAlignment)element.GetValue(DockProperty);
    }

    /// <summary>
    /// Children without an explicit Dock belong to the center group.
    /// </summary>
    public static readonly DependencyProperty DockProperty =
      DependencyProperty.RegisterAttached("Dock", typeof(EdgeAlignment), typeof(EdgeDockPanel),
        new FrameworkPropertyMetadata(EdgeAlignment.center, FrameworkPropertyMetadataOptions.AffectsRender));

    private static void Measure_(UIElementCollection elements, EdgeAlignment dock, double height, double available, ref double used)
    {
      foreach (UIElement element in elements)
      {
        if (GetDock(element) == dock)
        {
          // Each child is offered whatever width earlier children left. With 300 available and
          // near 100, far 120 and center 150 wide, the center child is offered only 80. Once used
          // reaches available, later children are measured at zero size.
          if (used < available)
          {
            element.Measure(new Size(available - used, height));
            used = used + element.DesiredSize.Width;
          }
          else
          {
            element.Measure(new Size(0, 0));
          }
        }
      }
    }

    protected override Size MeasureOverride(Size availableSize)
    {
      double available = availableSize.Width;
      double used = 0;

      UIElementCollection elements = InternalChildren;
      Measure_(elements, EdgeAlignment.near, availableSize.Height, available, ref used);
      Measure_(elements, EdgeAlignment.far, availableSize.Height, available, ref used);
      Measure_(elements, EdgeAlignment.center, availableSize.Height, available, ref used);

      // used can exceed the available width when a child's desired size is larger than its offer,
      // hence the clamp.
      return new Size(Math.Min(used, availableSize.Width), availableSize.Height);
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
      double lNear = 0;
      double lCenter = 0;
      double lFar = 0;

      double width = finalSize.Width;

      foreach (UIElement element in InternalChildren)
      {
        switch (GetDock(element))
        {
          case EdgeAlignment.near:
            lNear = lNear + element.DesiredSize.Width;
            break;
          case EdgeAlignment.center:
            lCenter = lCenter + element.DesiredSize.Width;
            break;
          case EdgeAlignment.far:
            lFar = lFar + element.DesiredSize.Width;
            break;
          default:
            break;
        }
      }

      double nMin = 0;
      // Region limits: near ends at cMin, center runs from cMin to fMin, and far runs from fMin to
      // the right edge. With width 200, near 100, center 80 and far 60: cMin = 100 and fMin =
      // max(min(140, 180), 100) = 140. Center therefore gets 40 of its 80, and far gets 140 to
      // 200.
      double cMin = Math.Min(lNear, width);
      double fMin = Math.Max(Math.Min(width - lFar, lNear + lCenter), cMin);

      double nMax = width;
      double cMax = cMin;
      double fMax = fMin;

      // x, min and fMax act as running cursors for the near, center and far groups; Arrange_
      // advances them through ref.
      double x = nMin;
      double min = cMin;
      double max = fMin;

      double y = 0;
      double height = finalSize.Height;

      foreach (UIElement element in InternalChildren)
      {
        switch (GetDock(element))
        {
          case EdgeAlignment.near:
            Arrange_(element, ref x, cMin, y, height);
            break;
          case EdgeAlignment.center:
            Arrange_(element, ref min, max, y, height);
            break;
          case EdgeAlignment.far:
            Arrange_(element, ref fMax, nMax, y, height);
            break;
          default:
            break;
        }
      }

      return new Size(Math.Min(lNear + lCenter + lFar, width), height);
    }

    /// <summary>
    /// A cursor already past max yields a zero rectangle. Otherwise the child is clipped to the
    /// room left before max, placed at the cursor, and the cursor moves past it. A cursor exactly
    /// at max yields a zero-width child at that position.
    /// </summary>
    private static void Arrange_(UIElement element, ref double x, double max, double top, double height)
    {
      if (x > max)
      {
        element.Arrange(new Rect(0, 0, 0, 0));
        return;
      }

      double width = element.DesiredSize.Width;
      width = Math.Min(width, max - x);

      element.Arrange(new Rect(x, top, width, height));
      x += width;
    }
  }
}
