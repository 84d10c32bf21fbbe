/*
 * Hosts a single FrameworkElement as the adorner's only visual child, sized to match the adorned
 * element. The Child setter detaches any previous element before attaching the new one, so
 * VisualChildrenCount stays at zero or one. Layout measures the child to the adorned element's
 * actual size and arranges it across the whole adorner.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;


namespace GuiClr.Controls
{
  public class ControlAdorner : Adorner
  {
    public ControlAdorner(UIElement adornedElement)
      : base(adornedElement)
    { }

    private FrameworkElement m_child = null;

    protected override int VisualChildrenCount
    {
      get { return m_child != null ? 1 : 0; }
    }

    /// <summary>
    /// Only index 0 is valid, matching the at-most-one child reported by VisualChildrenCount.
    /// </summary>
    protected override Visual GetVisualChild(int index)
    {
      if (index != 0)
      {
        throw new ArgumentOutOfRangeException();
      }
      else
      {
        return m_child;
      }
    }

    public FrameworkElement Child
    {
      get { return m_child; }
      set
      {
        if (m_child != null)
        {
          RemoveVisualChild(m_child);
        }

        m_child = value;

        if (m_child != null)
        {
          AddVisualChild(m_child);
        }
      }
    }

    protected override Size MeasureOverride(Size constraint)
    {
      // A FrameworkElement supplies its ActualWidth and ActualHeight from its last layout; any
      // other UIElement falls back to its DesiredSize.
      Size actualSize = AdornedElement is FrameworkElement
        ? new Size(((FrameworkElement)AdornedElement).ActualWidth, ((FrameworkElement)AdornedElement).ActualHeight)
        : AdornedElement.DesiredSize;

      m_child.Measure(actualSize);

      return actualSize;
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
      m_child.Arrange(new Rect(new Point(0, 0), finalSize));
      return finalSize;
    }
  }
}
