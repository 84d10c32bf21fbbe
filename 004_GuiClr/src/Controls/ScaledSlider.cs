using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Ardalis.GuardClauses;
using GuiClr.Utils;

namespace GuiClr.Controls
{
  /// <summary>
  /// A slider that runs off a different value scale internally.
  /// </summary>
  public class ScaledSlider : Slider
  {
    /// <summary>
    /// The tracking value dependency property. This is the value shown on the UI, and during manual movement, it differs
    /// from <see cref="Slider.Value"/>.
    /// </summary>
    public static readonly DependencyProperty TrackingValueProperty = DependencyProperty.Register
        (
            "TrackingValue",
            typeof(double),
            typeof(ScaledSlider),
            new UIPropertyMetadata(0.0)
        );

    /// <summary>
    /// Identifies the <see cref="Percent"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty PercentProperty = DependencyProperty.Register
    (
        "Percent",
        typeof(double),
        typeof(ScaledSlider),
        new UIPropertyMetadata(0.0)
    );

    /// <summary>
    /// Identifies the <see cref="ScaledSlider.Scale"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScaleProperty = DependencyProperty.Register
    (
        "Scale",
        typeof(ISliderScale),
        typeof(ScaledSlider),
        new UIPropertyMetadata(null)
    );

    /// <summary>
    /// Identifies the <see cref="BackgroundChild"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty BackgroundChildProperty = DependencyProperty.Register
    (
        "BackgroundChild",
        typeof(UIElement),
        typeof(ScaledSlider),
        new UIPropertyMetadata(null)
    );

    /// <summary>
    /// Taken from the template's PART_Track. It is null if the template has none, and then thumb
    /// drags do not move the value.
    /// </summary>
    private Track m_track;

    static ScaledSlider()
    {
      // Makes the theme look up a style keyed to ScaledSlider instead of the plain Slider style.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(ScaledSlider), new FrameworkPropertyMetadata(typeof(ScaledSlider)));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ScaledSlider"/> class.
    /// </summary>
    public ScaledSlider()
    {
    }

    /// <summary>
    /// Gets or sets the tracking value of the control.
    /// </summary>
    public double TrackingValue
    {
      get { return (double)GetValue(TrackingValueProperty); }
      set { SetValue(TrackingValueProperty, value); }
    }

    /// <summary>
    /// Gets or sets the percent along the slider (from 0 to 1), regardless of minimum and maximum and the <see cref="Scale"/>.
    /// </summary>
    public double Percent
    {
      get { return (double)GetValue(PercentProperty); }
      set { SetValue(PercentProperty, value); }
    }

    /// <summary>
    /// Gets or sets the scale of the values along the slider.
    /// </summary>
    public ISliderScale Scale
    {
      get { return (ISliderScale)GetValue(ScaleProperty); }
      set { SetValue(ScaleProperty, value); }
    }

    /// <summary>
    /// Called when the <see cref="E:System.Windows.Controls.Primitives.Thumb.DragStarted" /> event is raised.
    /// </summary>
    /// <param name="e">The arguments.</param>
    protected override void OnThumbDragStarted(DragStartedEventArgs e)
    {
    }

    /// <summary>
    /// Called when the <see cref="E:System.Windows.Controls.Primitives.Thumb.DragDelta" /> event is raised.
    /// </summary>
    /// <param name="e">The arguments.</param>
    protected override void OnThumbDragDelta(DragDeltaEventArgs e)
    {
      Guard.Against.Null(e, nameof(e));
      // Drags work in percent space. The track's Value is set to Percent in UpdateTrackValue_, so
      // its distance conversion is added to Percent.
      var percent = Percent;
      if (m_track != null)
        percent += m_track.ValueFromDistance(e.HorizontalChange, e.VerticalChange);

      // Clip and calculate value.
      percent = Math.Max(Math.Min(percent, 1), 0);
      // Without a Scale the mapping is linear: Minimum 10, Maximum 50 and percent 0.25 give 20.
      var value = ToValue_(percent);

      // Snap and restore to UI.
      value = Snap_(value);
      // During a drag only TrackingValue and Percent change. Value itself is left alone until the
      // drag completes.
      UpdateTrackValue_(value);
    }

    /// <summary>
    /// Called when the <see cref="E:System.Windows.Controls.Primitives.Thumb.DragCompleted" /> event is raised.
    /// </summary>
    /// <param name="e">The arguments.</param>
    protected override void OnThumbDragCompleted(DragCompletedEventArgs e)
    {
      // Commits the dragged value. This raises OnValueChanged, which refreshes the display from
      // the committed value.
      SetCurrentValue(ValueProperty, TrackingValue);
    }

    /// <summary>
    /// Snaps the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>Snapped value.</returns>
    private double Snap_(double value)
    {
      if (Scale != null)
      {
        // The Scale decides snapping, given the current Minimum and Maximum.
        return Scale.Snap(value, Minimum, Maximum);
      }

      // No effect
      return value;
    }

    /// <summary>
    /// Calculates the value from the percentage.
    /// </summary>
    private double ToValue_(double percent)
    {
      var min = Minimum;
      var max = Maximum;
      double value = Scale == null ? (min + (max - min) * percent) : Scale.ToValue(percent, min, max);

      // Make sure that's within the valid range before setting.
      value = Math.Min(Math.Max(value, min), max);
      return value;
    }

    /// <summary>
    /// Calculates the percentage from the value.
    /// </summary>
    private double ToPercent_(double value)
    {
      var min = Minimum;
      var max = Maximum;
      var scale = Scale;
      // Linear inverse: value 20 with Minimum 10 and Maximum 50 gives 0.25. If Minimum equals
      // Maximum with no Scale, the result can be NaN, and clipping does not remove NaN.
      double percent = scale == null ? ((value - min) / (max - min)) : scale.ToPercent(value, min, max);

      // Make sure that's within the valid range before setting.
      percent = Math.Min(Math.Max(percent, 0), 1);
      return percent;
    }

    /// <summary>
    /// Called when the user presses the key corresponding to 
    /// <see cref="P:System.Windows.Controls.Primitives.RangeBase.SmallChange"/>.
    /// </summary>
    protected override void OnDecreaseSmall()
    {
      Jump_(false, false);
    }

    /// <summary>
    /// Called when the user presses the key corresponding to 
    /// <see cref="P:System.Windows.Controls.Primitives.RangeBase.LargeChange"/>.
    /// </summary>
    protected override void OnDecreaseLarge()
    {
      Jump_(true, false);
    }

    /// <summary>
    /// Called when the user presses the key corresponding to 
    /// <see cref="P:System.Windows.Controls.Primitives.RangeBase.SmallChange"/>.
    /// </summary>
    protected override void OnIncreaseSmall()
    {
      Jump_(false, true);
    }

    /// <summary>
    /// Called when the user presses the key corresponding to 
    /// <see cref="P:System.Windows.Controls.Primitives.RangeBase.LargeChange"/>.
    /// </summary>
    protected override void OnIncreaseLarge()
    {
      Jump_(true, true);
    }

    private void Jump_(bool bLarge, bool bIncrease)
    {
      var amount = bLarge ? LargeChange : SmallChange;
      if (!bIncrease)
        amount = -amount;

      // A Scale may step in its own terms. Without one, the step is a plain addition of
      // SmallChange or LargeChange.
      double value = Scale?.Jump(Value, amount, Minimum, Maximum) ?? Value + amount;

      // Snap and restore to UI.
      value = Snap_(value);
      // Unlike a drag, a key press changes Value immediately as well as the display.
      SetCurrentValue(ValueProperty, value);
      UpdateTrackValue_(value);
    }

    /// <summary>
    /// When overridden in a derived class, is invoked whenever application code or internal processes (such
    /// as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest
    /// terms, this means the method is called just before a UI element displays
    /// in an application. For more information, see Remarks.
    /// </summary>
    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // Get the track from the content.
      m_track = GetTemplateChild("PART_Track") as Track;

      // Update the display value.
      UpdateTrackValue_(Value);
    }

    /// <summary>
    /// Called when <see cref="P:System.Windows.Controls.Primitives.RangeBase.Value"/> changes.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    protected override void OnValueChanged(double oldValue, double newValue)
    {
      base.OnValueChanged(oldValue, newValue);
      // Changes made while the control is still loading are skipped. OnInitialized does the first
      // sync once Minimum, Maximum and Scale are set.
      if (!IsInitialized)
        return;

      // Update the display value.
      UpdateTrackValue_(newValue);
    }

    /// <summary>
    /// Called when <see cref="P:System.Windows.Controls.Primitives.RangeBase.Minimum"/> changes.
    /// </summary>
    /// <param name="oldMinimum">The old minimum.</param>
    /// <param name="newMinimum">The new minimum.</param>
    protected override void OnMinimumChanged(double oldMinimum, double newMinimum)
    {
      base.OnMinimumChanged(oldMinimum, newMinimum);

      // Update the display value.
      if (IsInitialized)
      {
        UpdateTrackValue_(Value);
      }
    }

    /// <summary>
    /// Called when <see cref="P:System.Windows.Controls.Primitives.RangeBase.Maximum"/> changes.
    /// </summary>
    /// <param name="oldMaximum">The old maximum.</param>
    /// <param name="newMaximum">The new maximum.</param>
    protected override void OnMaximumChanged(double oldMaximum, double newMaximum)
    {
      base.OnMaximumChanged(oldMaximum, newMaximum);

      // Update the display value.
      if (IsInitialized)
      {
        UpdateTrackValue_(Value);
      }
    }

    /// <summary>
    /// Raises the <see cref="E:System.Windows.FrameworkElement.Initialized"/> event. This method is invoked whenever <see cref="P:System.Windows.FrameworkElement.IsInitialized"/> is set to true internally.
    /// </summary>
    /// <param name="e">The <see cref="T:System.Windows.RoutedEventArgs"/> that contains the event data.</param>
    protected override void OnInitialized(EventArgs e)
    {
      base.OnInitialized(e);
      // First sync of TrackingValue, Percent and the track position with Value.
      UpdateTrackValue_(Value);
    }

    /// <summary>
    /// Updates the tracked value.
    /// </summary>
    /// <param name="value">The value.</param>
    protected virtual void UpdateTrackValue_(double value)
    {
      double percent = ToPercent_(value);

      // TrackingValue is updated even when the percent cannot be computed.
      SetCurrentValue(TrackingValueProperty, value);

      // On NaN, the previous Percent and track position are kept rather than moving the thumb to
      // an undefined spot.
      if (!double.IsNaN(percent))
      {
        SetCurrentValue(PercentProperty, percent);
        if (m_track != null)
          m_track.Value = percent;
      }
    }

    /// <summary>
    /// Gets or sets a custom child to show on the background, such as a ticking mark or
    /// image.
    /// </summary>
    public UIElement BackgroundChild
    {
      get { return (UIElement)GetValue(BackgroundChildProperty); }
      set { SetValue(BackgroundChildProperty, value); }
    }
  }
}
