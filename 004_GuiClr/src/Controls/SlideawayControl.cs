using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace GuiClr.Controls
{
  /// <summary>
  /// A custom content control that can be hidden horizontally or vertically. Defaults to open.
  /// </summary>
  [TemplateVisualState(Name = "Opened", GroupName = "C")]
  [TemplateVisualState(Name = "ClosedVert", GroupName = "C")]
  [TemplateVisualState(Name = "ClosedHoriz", GroupName = "C")]
  public class SlideawayControl : ContentControl
  {
    /// <summary>
    /// Checks if the panel is open.
    /// </summary>
    public static readonly DependencyProperty IsOpenedProperty;

    static SlideawayControl()
    {
      // Defaults to open. Toggling it remeasures both this control and its parent, so surrounding
      // layout reflows when the panel collapses.
      IsOpenedProperty = DependencyProperty.Register
      (
          nameof(IsOpened),
          typeof(bool),
          typeof(SlideawayControl),
          new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsParentMeasure, IsOpenedPropertyChanged_)
      );

      DefaultStyleKeyProperty.OverrideMetadata(typeof(SlideawayControl), new FrameworkPropertyMetadata(typeof(SlideawayControl)));
      // Shares XYAxisOrientedPanel's Orientation property, which the Orientation accessor and the
      // change callback read.
      XYAxisOrientedPanel.OrientationProperty.AddOwner(typeof(SlideawayControl));
    }

    /// <summary>
    /// Gets or sets the orientation.
    /// </summary>
    public Orientation Orientation
    {
      get { return (Orientation)GetValue(XYAxisOrientedPanel.OrientationProperty); }
      set { SetValue(XYAxisOrientedPanel.OrientationProperty, value); }
    }

    /// <summary>
    /// Gets or sets whether the control is open.
    /// </summary>
    public bool IsOpened
    {
      get { return (bool)GetValue(IsOpenedProperty); }
      set { SetValue(IsOpenedProperty, value); }
    }

    /// <summary>
    /// Applies the visual state for the current IsOpened value once the template exists.
    /// </summary>
    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      IsOpenedPropertyChanged_(this, new DependencyPropertyChangedEventArgs(IsOpenedProperty, !IsOpened, IsOpened));
    }

    private static void IsOpenedPropertyChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
      // The closed state is chosen only when IsOpened changes or the template is applied. A later Orientation change while
      // closed does not switch between ClosedHoriz and ClosedVert. Any orientation other than
      // Horizontal uses ClosedVert.
      if ((bool)e.NewValue)
      {
        VisualStateManager.GoToState((FrameworkElement)obj, "Opened", true);
      }
      else
      {
        // Select based on the orientation.
        if ((Orientation)obj.GetValue(XYAxisOrientedPanel.OrientationProperty) == Orientation.Horizontal)
          VisualStateManager.GoToState((FrameworkElement)obj, "ClosedHoriz", true);
        else
          VisualStateManager.GoToState((FrameworkElement)obj, "ClosedVert", true);
      }
    }
  }
}
