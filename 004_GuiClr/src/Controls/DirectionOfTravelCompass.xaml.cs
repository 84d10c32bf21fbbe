/*
 * Shows a rotatable arrow and lets the user set its direction by dragging on a canvas. Angle is
 * the single source of the direction: setting it, from code or from the mouse handlers, runs
 * UpdateAngle. UpdateAngle rotates the arrow, raises PropertyChanged and calls the DOTAngleChanged
 * delegate. Pressing the left button starts a rotate mode in which each mouse move recomputes the
 * angle from the pointer's position relative to the circle's centre. Releasing the button or
 * leaving the canvas ends it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Controls;


namespace GuiClr.Controls
{
  public delegate void DOTAngleChangedDelegate(double angle);

  public partial class DirectionOfTravelCompass : UserControl
  {
    public DirectionOfTravelCompass()
    {
      InitializeComponent();
    }

    public void UpdateAngle(double angle)
    {
      // The rotation is negated because WPF rotates clockwise for positive angles, while the angle
      // computed from the mouse grows counter-clockwise.
      xArrow.RenderTransform = new RotateTransform(-angle);
      OnPropertyChanged_(nameof(Angle));
      _dotAngleChanged?.Invoke(angle);
    }

    public static readonly DependencyProperty AngleProperty
      = DependencyProperty.Register(nameof(Angle), typeof(double), typeof(DirectionOfTravelCompass),
        new UIPropertyMetadata(0.0, AngleChangeCallback_));

    public double Angle
    {
      get { return (double)GetValue(AngleProperty); }
      set { SetValue(AngleProperty, value); }
    }

    /// <summary>
    /// Dependency property callbacks run only on a real change, so assigning the same angle again
    /// does not rotate or notify.
    /// </summary>
    private static void AngleChangeCallback_(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      DirectionOfTravelCompass instance = (DirectionOfTravelCompass)d;
      double newAngle = (double)e.NewValue;
      instance.UpdateAngle(newAngle);
    }

    private void OnPropertyChanged_(string propertyName)
    {
      var memberChanged = PropertyChanged;

      memberChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public DOTAngleChangedDelegate DOTAngleChanged
    {
      get { return _dotAngleChanged; }
      set { _dotAngleChanged = value; }
    }

    /// <summary>
    /// Set-only; the stored flag gates the mouse handlers. Setting true also makes the circle
    /// visible, while false leaves its visibility as it is.
    /// </summary>
    public bool IsEnabled
    {
      set
      {
        m_isEnabled = value;
        if (m_isEnabled)
        {
          ShowCircle = true;
        }
      }
    }

    public bool ShowCircle
    {
      set
      {
        xCircle.Visibility = value ? Visibility.Visible : Visibility.Hidden;
      }
    }

    private Point MousePoint
    {
      set
      {
        // The centre is taken as half the circle's size in canvas coordinates, that is, measured
        // from the canvas origin.
        double compassX = value.X - xCircle.ActualWidth / 2;
        double compassY = value.Y - xCircle.ActualHeight / 2;

        // A pointer exactly on the vertical line through the centre leaves the angle unchanged.
        if (compassX != 0.0)
        {
          // Screen Y grows downward, so negating Atan2 gives a counter-clockwise angle from the
          // positive X axis. An offset of (10, -10), up and to the right, gives -(-π/4) = π/4.
          double angle = -Math.Atan2(compassY, compassX);

          // Converts radians to degrees, so the example becomes 45.
          angle = angle * 57.2957795;

          Angle = angle;
        }
      }
    }

    private void OnLeftMouseButtonDown_(object sender, MouseEventArgs e)
    {
      if (m_isEnabled)
      {
        // The press also sets the angle immediately, so a click without dragging still points the
        // arrow at the pointer.
        m_rotateMode = true;

        MousePoint = e.GetPosition(xArrowCanvas);
      }
    }

    private void OnLeftMouseButtonUp_(object sender, MouseEventArgs e)
    {
      m_rotateMode = false;
    }

    private void OnMouseLeaveCanvas_(object sender, MouseEventArgs e)
    {
      m_rotateMode = false;
    }

    private void OnMouseMoveInCanvas_(object sender, MouseEventArgs e)
    {
      if (m_isEnabled && m_rotateMode)
      {
        MousePoint = e.GetPosition(xArrowCanvas);
      }
    }

    public Point RenderTransformOrigin
    {
      get { return xArrow.RenderTransformOrigin; }
      set { xArrow.RenderTransformOrigin = value; }
    }

    #region Private members

    private DOTAngleChangedDelegate _dotAngleChanged = null;

    /// <summary>
    /// Control enabled variable.
    /// </summary>
    private bool m_isEnabled = true;

    /// <summary>
    /// Mouse rotate mode.
    /// </summary>
    private bool m_rotateMode = false;

    #endregion Private members



  }
}
