using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using Ardalis.GuardClauses;
using GuiClr.Res;
using GuiClr.Utils;
using Cursors = GuiClr.Res.Cursors;

namespace GuiClr.Controls
{
  /// <summary>
  /// A frame that can be resized by clicking and dragging.
  /// </summary>
  [ContentProperty("Content")]
  public class ResizingFrame : FrameworkElement
  {
    /// <summary>
    /// Identifies the <see cref="Roi"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty RoiProperty
        = DependencyProperty.Register("Roi", typeof(Rect), typeof(ResizingFrame),
            new FrameworkPropertyMetadata(new Rect(0, 0, 1, 1), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.AffectsArrange, OnRoiChanged_));

    /// <summary>
    /// Identifies the <see cref="TrackingRoi"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty TrackingRoiProperty
        = DependencyProperty.Register("TrackingRoi", typeof(Rect), typeof(ResizingFrame),
            new FrameworkPropertyMetadata(new Rect(0, 0, 1, 1), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.AffectsArrange));

    /// <summary>
    /// Gets or sets the region of interest.
    /// </summary>
    public Rect Roi
    {
      get { return (Rect)GetValue(RoiProperty); }
      set { SetValue(RoiProperty, value); }
    }

    /// <summary>
    /// Any change to Roi, whether from a binding, code or the end of a drag, is copied into
    /// TrackingRoi so the frame jumps to the committed region.
    /// </summary>
    private static void OnRoiChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
      var ctrl = obj as ResizingFrame;
      if (ctrl == null || !(e.NewValue is Rect))
        return;

      // SetCurrentValue keeps an existing binding on TrackingRoi instead of replacing it with a
      // local value.
      ctrl.SetCurrentValue(TrackingRoiProperty, (Rect)e.NewValue);
    }

    // The currently tracked region of interest.
    /// <summary>
    /// Gets or sets the tracking region of interest. The tracking ROI changes as the
    /// user drags a frame edge or corner around. It remains identical to <see cref="Roi"/>
    /// during normal operation.
    /// </summary>
    public Rect TrackingRoi
    {
      get { return (Rect)GetValue(TrackingRoiProperty); }
      set { SetValue(TrackingRoiProperty, value); }
    }

    /// <summary>
    /// Gets or sets the content of the control.
    /// </summary>
    public object Content
    {
      get { return m_content; }
      set
      {
        if (m_content == value)
          return;

        if (m_content != null)
          RemoveLogicalChild(m_content);

        m_content = value;

        if (m_content != null)
          AddLogicalChild(m_content);

        m_contentPresenter.Content = m_content;
        InvalidateMeasure();
      }
    }

    protected override Size MeasureOverride(Size availableSize)
    {
      if (double.IsInfinity(availableSize.Width) || double.IsInfinity(availableSize.Height))
      {
        // Cannot handle being wrapped in a ScrollViewer, so give some
        // arbitrary values.
        return new Size(0, 0);
      }

      // The control claims all the space offered, because both rectangles are stretched to
      // whatever size it is given.
      return availableSize;
    }

    protected override Size ArrangeOverride(Size arrangeBounds)
    {
      // Content follows the committed Roi while the green frame follows TrackingRoi, so during a
      // drag only the frame moves and the content stays put until the button is released.
      m_contentPresenter.Arrange(GeometryOps.Denormalize(Roi, arrangeBounds));
      m_frame.Arrange(GeometryOps.Denormalize(TrackingRoi, arrangeBounds));
      return arrangeBounds;
    }

    /// <summary>
    /// Invoked whenever an unhandled <see cref="E:System.Windows.Input.Mouse.MouseMove"/> routed event reaches this element in its route. 
    /// </summary>
    /// <param name="e">The event data for the event.</param>
    protected override void OnMouseMove(MouseEventArgs e)
    {
      Guard.Against.Null(e, nameof(e));
      base.OnMouseMove(e);

      var pos = e.GetPosition(this);
      // Both rectangles are kept as fractions of the control's size (the default is 0,0,1,1), so
      // the pointer is converted into the same space.
      var normed = pos.Normalize(RenderSize);

      var roi = TrackingRoi;
      // With the mouse captured, the pointer can leave the control; clipping keeps any dragged
      // edge inside 0..1.
      normed.X = normed.X.ClipToUnit();
      normed.Y = normed.Y.ClipToUnit();

      // If we're not being dragged, simply set the cursor.
      if (m_dragEdge == FramePart.None)
      {
        // Hover testing uses the pixel position, not the normalized one, because the edge bands
        // are measured in pixels.
        var edge = GetEdge_(pos);
        if (edge != m_mouseEdge)
        {
          m_mouseEdge = edge;
          UpdateCursor_();
        }

        return;
      }

      // If we're here, we're being dragged, so adjust the tracking ROI.
      if (m_dragEdge == FramePart.Left || m_dragEdge == FramePart.TopLeft || m_dragEdge == FramePart.BottomLeft)
        roi = roi.SetLeft(Math.Min(normed.X, roi.Right)); // Don't let left go past right

      if (m_dragEdge == FramePart.Top || m_dragEdge == FramePart.TopLeft || m_dragEdge == FramePart.TopRight)
        roi = roi.SetTop(Math.Min(normed.Y, roi.Bottom)); // Don't let top got past bottom

      if (m_dragEdge == FramePart.Right || m_dragEdge == FramePart.TopRight || m_dragEdge == FramePart.BottomRight)
        roi = roi.SetRight(Math.Max(normed.X, roi.Left)); // Don't let right go before left

      if (m_dragEdge == FramePart.Bottom || m_dragEdge == FramePart.BottomLeft || m_dragEdge == FramePart.BottomRight)
        roi = roi.SetBottom(Math.Max(normed.Y, roi.Top)); // Don't let bottom go above top

      // A centre drag moves the rectangle without resizing it. The offset keeps the grabbed point
      // under the pointer, and the clip keeps the whole rectangle inside the control.
      if (m_dragEdge == FramePart.Center)
      {
        // For example, grabbing at X 0.5 with roi.X 0.3 stores an offset of 0.2. Moving to 0.9
        // with width 0.4 gives 0.7, which is clipped to 0.6 so the right edge stays at 1.
        roi.X = (normed.X - m_mouseDownOffset.Width).Clip(0, 1 - roi.Width);
        roi.Y = (normed.Y - m_mouseDownOffset.Height).Clip(0, 1 - roi.Height);
      }

      // Only TrackingRoi changes while dragging. Roi, and anything bound to it, gets a single
      // update on button up.
      SetCurrentValue(TrackingRoiProperty, roi);
    }

    /// <summary>
    /// Determines which part of the roi rectangle the point is on.
    /// </summary>
    /// <param name="point">The point.</param>
    /// <returns><see cref="FramePart.None"/> if the point is outside the frame.</returns>
    private FramePart GetEdge_(Point point)
    {
      // Hit zones are taken from the committed Roi, not from TrackingRoi.
      var bounds = GeometryOps.Denormalize(Roi, RenderSize);
      if (!bounds.Contains(point))
        return FramePart.None;

      // Each band reaches k_edgeSize pixels inward from its edge. On a frame narrower or shorter
      // than twice that, the bands overlap, and left beats right and top beats bottom because of
      // the order of the checks below.
      var atLeft = point.X < bounds.Left + k_edgeSize;
      var atTop = point.Y < bounds.Top + k_edgeSize;
      var atRight = point.X > bounds.Right - k_edgeSize;
      var atBottom = point.Y > bounds.Bottom - k_edgeSize;

      // Top/bottom have a stronger meaning; corners are considered part of
      // the top/bottom, so check first.
      if (atTop)
      {
        if (atLeft) return FramePart.TopLeft;
        if (atRight) return FramePart.TopRight;
        return FramePart.Top;
      }

      if (atBottom)
      {
        if (atLeft) return FramePart.BottomLeft;
        if (atRight) return FramePart.BottomRight;
        return FramePart.Bottom;
      }

      if (atLeft) return FramePart.Left;
      if (atRight) return FramePart.Right;
      return FramePart.Center;
    }

    /// <summary>
    /// Updates the cursor.
    /// </summary>
    private void UpdateCursor_()
    {
      // While the whole frame is being moved, the grip cursor takes priority over whatever the
      // pointer hovers.
      if (m_dragEdge == FramePart.Center)
      {
        Cursor = ResourceCache.GetCursor(Cursors.HandGrip);
        return;
      }

      switch (m_mouseEdge)
      {
        case FramePart.Top:
        case FramePart.Bottom:
          Cursor = System.Windows.Input.Cursors.SizeNS;
          return;

        case FramePart.Right:
        case FramePart.Left:
          Cursor = System.Windows.Input.Cursors.SizeWE;
          return;

        case FramePart.TopLeft:
        case FramePart.BottomRight:
          Cursor = System.Windows.Input.Cursors.SizeNWSE;
          return;

        case FramePart.TopRight:
        case FramePart.BottomLeft:
          Cursor = System.Windows.Input.Cursors.SizeNESW;
          return;

        case FramePart.Center:
          Cursor = ResourceCache.GetCursor(Cursors.Hand);
          return;

        // FramePart.None lands here. A null Cursor lets the parent's cursor show.
        default:
          Cursor = null;
          return;
      }
    }

    #region Mouse Buttons

    /// <summary>
    /// Handles the MouseLeftButtonDown event of the ResizingFrame control.
    /// </summary>
    /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
      Guard.Against.Null(e, nameof(e));
      base.OnMouseLeftButtonDown(e);
      // The part comes from the last mouse move, not from this click's position, so a click with
      // no prior move over the frame starts no drag.
      if (m_mouseEdge != FramePart.None)
      {
        // Mouse down over an edge
        m_dragEdge = m_mouseEdge;
        var normed = e.GetPosition(this).Normalize(RenderSize);
        var roi = Roi;
        // The pointer's offset from the Roi's top-left corner is used only by centre drags.
        m_mouseDownOffset = new Size(normed.X - roi.X, normed.Y - roi.Y);
        UpdateCursor_();
        // Capture keeps move and button-up events arriving when the pointer leaves the control
        // mid-drag.
        CaptureMouse();
      }
    }

    /// <summary>
    /// Invoked when an unhandled <see cref="E:System.Windows.Input.Mouse.MouseLeftButtonUp"/> routed event reaches an element in
    /// its route that is derived from this class. Implement this method to add class
    /// handling for this event.
    /// </summary>
    /// <param name="e">The event data for the event.</param>
    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      base.OnMouseLeftButtonUp(e);
      if (m_dragEdge != FramePart.None)
      {
        // The drag state is cleared before the cursor update, so the cursor goes back to the hover
        // shape instead of the grip.
        m_dragEdge = FramePart.None;
        ReleaseMouseCapture();
        UpdateCursor_();

        // Set the current Roi value.
        SetCurrentValue(RoiProperty, TrackingRoi);
      }
    }
    #endregion

    /// <summary>
    /// Implements the basic test for hit testing (determining if a point is within
    /// the bounds of this element), and represents the result of the hit test.
    /// </summary>
    /// <param name="hitTestParameters">Hit test parameters that represent the constructed point that encapsulates
    /// X, Y coordinates relative to this element.</param>
    /// <returns>The result of the hit test.</returns>
    protected override HitTestResult HitTestCore(
        PointHitTestParameters hitTestParameters)
    {
      Guard.Against.Null(hitTestParameters, nameof(hitTestParameters));
      // Every tested point counts as a hit on this element itself. Together with the
      // hit-test-invisible children, this routes all mouse input to the handlers above.
      return new PointHitTestResult(this, hitTestParameters.HitPoint);
    }

    /// <summary>
    /// Get the number of visible children.
    /// </summary>
    protected override int VisualChildrenCount
    {
      get { return m_visuals.Count; }
    }

    /// <summary>
    /// Get the child at the specified index. 
    /// </summary>
    /// <param name="index">Index.</param>
    /// <returns>Result.</returns>
    protected override Visual GetVisualChild(int index)
    {
      // Index 0 is the content presenter and index 1 is the frame, in the order they were added in
      // the constructor.
      return m_visuals[index];
    }

    /// <summary>
    /// Get the logical children.
    /// </summary>
    protected override IEnumerator LogicalChildren
    {
      get
      {
        if (m_content != null)
          return new[] { m_content }.GetEnumerator();

        return null;
      }
    }

    /// <summary>
    /// Identifies the frame edge mouse is over.
    /// </summary>
    private enum FramePart
    {
      /// <summary>
      /// Not part of the frame.
      /// </summary>
      None,

      /// <summary>
      /// Top/Left corner.
      /// </summary>
      TopLeft,

      /// <summary>
      /// The top edge of the frame.
      /// </summary>
      Top,

      /// <summary>
      /// The Top/Right corner.
      /// </summary>
      TopRight,

      /// <summary>
      /// The right edge.
      /// </summary>
      Right,

      /// <summary>
      /// Bottom right corner.
      /// </summary>
      BottomRight,

      /// <summary>
      /// The bottom edge of the frame.
      /// </summary>
      Bottom,

      /// <summary>
      /// The bottom left corner.
      /// </summary>
      BottomLeft,

      /// <summary>
      /// The left edge.
      /// </summary>
      Left,

      /// <summary>
      /// The center.
      /// </summary>
      Center
    };

    /// <summary>
    /// The mouse edge.
    /// </summary>
    private FramePart m_mouseEdge = FramePart.None;

    /// <summary>
    /// The selected edge.
    /// </summary>
    private FramePart m_dragEdge = FramePart.None;

    //Width of frame edge in screen points.
    private const int k_edgeSize = 10;

    /// <summary>
    /// Normalized distance from the Roi's top-left corner to the pointer at mouse down.
    /// </summary>
    private Size m_mouseDownOffset;
    private readonly Rectangle m_frame = new Rectangle();
    private object m_content;
    private readonly ContentPresenter m_contentPresenter = new ContentPresenter();
    private readonly VisualCollection m_visuals;

    /// <summary>
    /// Initializes a new instance of the <see cref="ResizingFrame"/> class.
    /// </summary>
    public ResizingFrame()
    {
      // Passing this as the parent makes both elements visual children of the control.
      m_visuals = new VisualCollection(this);
      m_frame.Stroke = Brushes.LawnGreen;
      m_frame.StrokeThickness = 3;
      // Neither child takes hit tests, so clicks on the content still reach this control's drag
      // handling.
      m_frame.IsHitTestVisible = false;
      m_contentPresenter.IsHitTestVisible = false;

      // Add the content first, so it is below the frame
      m_visuals.Add(m_contentPresenter);
      m_visuals.Add(m_frame);
    }
  }
}
