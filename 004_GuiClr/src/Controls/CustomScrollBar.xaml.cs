/*
 * Adds styling hooks to the standard scroll bar and scroll viewer: two brush properties on
 * CustomScrollBar and a Style property on CustomScrollViewer. Both classes only declare dependency
 * properties, with no defaults and no change callbacks. Their values therefore take effect only
 * through templates or styles that bind to them.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace GuiClr.Controls
{
  public class CustomScrollBar : ScrollBar
  {
    /// <summary>
    /// Typed as SolidColorBrush, so gradient or image brushes cannot be assigned.
    /// </summary>
    public static readonly DependencyProperty ThumbBackgroundBrushProperty =
      DependencyProperty.Register(nameof(ThumbBackgroundBrush), typeof(SolidColorBrush), typeof(CustomScrollBar),
        new UIPropertyMetadata());

    public SolidColorBrush ThumbBackgroundBrush
    {
      get => (SolidColorBrush)GetValue(ThumbBackgroundBrushProperty);
      set => SetValue(ThumbBackgroundBrushProperty, value);
    }

    public static readonly DependencyProperty MainBackgroundBrushProperty =
      DependencyProperty.Register(nameof(MainBackgroundBrush), typeof(SolidColorBrush), typeof(CustomScrollBar),
        new UIPropertyMetadata());

    public SolidColorBrush MainBackgroundBrush
    {
      get => (SolidColorBrush)GetValue(MainBackgroundBrushProperty);
      set => SetValue(MainBackgroundBrushProperty, value);
    }
  }

  public class CustomScrollViewer : ScrollViewer
  {
    /// <summary>
    /// Holds a Style value that nothing in this class reads, so any effect comes from a template or
    /// style that binds to it.
    /// </summary>
    public static readonly DependencyProperty ScrollBarStyleProperty =
      DependencyProperty.Register(nameof(ScrollBarStyle), typeof(Style), typeof(ScrollViewer),
        new UIPropertyMetadata());

    public Style ScrollBarStyle
    {
      get => (Style)GetValue(ScrollBarStyleProperty);
      set => SetValue(ScrollBarStyleProperty, value);
    }
  }
}
