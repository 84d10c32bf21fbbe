/*
 * Draws a speech-bubble outline around arbitrary content, with an optional tail pointing at a
 * target rectangle outside the bubble. CalloutControl hosts one ContentPresenter as its only
 * visual child and sizes itself to that content. In OnRender it converts whichever target it
 * holds, local or screen, into its own coordinates. CalloutTail.Create decides which edge or
 * corner the tail leaves from and where along that edge. CalloutGeometry.Create then walks the
 * outline anticlockwise from the top-left, inserting the tail where it belongs. Setting either
 * target property clears the other, so only the latest one shapes the tail.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using Ardalis.GuardClauses;

namespace GuiClr.Controls;
using static Ardalis.GuardClauses.Guard;

/// <summary>
/// Content given as XAML child elements goes to the Content property, which forwards it to the
/// internal presenter.
/// </summary>
[ContentProperty("Content")]
public class CalloutControl : Thumb {
    public static readonly DependencyProperty ContentProperty =
        DependencyProperty.Register("Content", typeof(object), typeof(CalloutControl),
        new UIPropertyMetadata(null, OnContentChanged_));

    /// <summary>
    /// Both brushes start null and are only read in OnRender, so changing either just forces a
    /// redraw.
    /// </summary>
    public static readonly DependencyProperty FillBrushProperty =
        DependencyProperty.Register("FillBrush", typeof(Brush), typeof(CalloutControl),
        new UIPropertyMetadata(null, OnColourChanged_));

    public static readonly DependencyProperty StrokeBrushProperty =
        DependencyProperty.Register("StrokeBrush", typeof(Brush), typeof(CalloutControl),
        new UIPropertyMetadata(null, OnColourChanged_));

    /// <summary>
    /// Target in screen coordinates; OnRender converts it with PointFromScreen.
    /// </summary>
    public static readonly DependencyProperty ScreenTargetRectangleProperty =
        DependencyProperty.Register("ScreenTargetRectangle", typeof(Rect), typeof(CalloutControl),
        new UIPropertyMetadata(Rect.Empty, OnScreenTargetRectangleChanged_));

    /// <summary>
    /// Target in the parent element's coordinate space; OnRender translates it into this control's
    /// space.
    /// </summary>
    public static readonly DependencyProperty TargetRectangleProperty =
        DependencyProperty.Register("TargetRectangle", typeof(Rect), typeof(CalloutControl),
        new UIPropertyMetadata(Rect.Empty, OnTargetRectangleChanged_));

    /// <summary>
    /// The metadata default is zero thickness; the constructor replaces it.
    /// </summary>
    public static readonly DependencyProperty PaddingProperty =
        DependencyProperty.Register("Padding", typeof(Thickness), typeof(CalloutControl),
        new UIPropertyMetadata(new Thickness(), OnPaddingChanged_));

    /// <summary>
    /// Most recently built outline; it is cleared when a target changes and rebuilt on every
    /// render.
    /// </summary>
    private System.Windows.Media.Geometry m_callout;
    private ContentPresenter m_contentPresenter = new();
    /// <summary>
    /// Private copies of the two targets; at most one is non-empty, because each change callback
    /// empties the other.
    /// </summary>
    private Rect m_targetRect = Rect.Empty;
    private Rect m_screenTargetRect = Rect.Empty;

    public CalloutControl() {
        // The presenter must be registered as a visual child to be rendered and hit-tested;
        // VisualChildrenCount and GetVisualChild expose it.
        AddVisualChild(m_contentPresenter);

        // This value differs from the zero default, so OnPaddingChanged_ runs and gives the
        // presenter a 5-pixel margin.
        Padding = new Thickness(5.0);
    }

    public object Content {
        get => GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    private static void OnContentChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        // A null value returns early, so the presenter keeps whatever content it last had.
        if (e.NewValue == null) {
            return;
        }

        ((CalloutControl)obj).m_contentPresenter.Content = e.NewValue;
    }

    public Brush FillBrush {
        get => (Brush)GetValue(FillBrushProperty);
        set => SetValue(FillBrushProperty, value);
    }

    public Brush StrokeBrush {
        get => (Brush)GetValue(StrokeBrushProperty);
        set => SetValue(StrokeBrushProperty, value);
    }

    private static void OnColourChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        if (obj is CalloutControl c) {
            c.InvalidateVisual();
        }
    }

    public Rect ScreenTargetRectangle {
        get => (Rect)GetValue(ScreenTargetRectangleProperty);
        set => SetValue(ScreenTargetRectangleProperty, value);
    }

    /// <summary>
    /// Switching to a screen target drops the cached outline and any local target; the next render
    /// converts the new rectangle.
    /// </summary>
    private static void OnScreenTargetRectangleChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        var c = (CalloutControl)obj;
        c.m_callout = null;
        c.m_screenTargetRect = (Rect)e.NewValue;
        c.m_targetRect = Rect.Empty;
        c.InvalidateVisual();
    }

    public Rect TargetRectangle {
        get => (Rect)GetValue(TargetRectangleProperty);
        set => SetValue(TargetRectangleProperty, value);
    }

    /// <summary>
    /// Mirror of the screen-target callback: a local target replaces any screen target.
    /// </summary>
    private static void OnTargetRectangleChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        var c = (CalloutControl)obj;
        c.m_callout = null;
        c.m_screenTargetRect = Rect.Empty;
        c.m_targetRect = (Rect)e.NewValue;
        c.InvalidateVisual();
    }

    public Thickness Padding {
        get => (Thickness)GetValue(PaddingProperty);
        set => SetValue(PaddingProperty, value);
    }

    /// <summary>
    /// Padding is applied as the presenter's margin, so it changes the measured size and needs a
    /// new measure pass, not just a redraw.
    /// </summary>
    private static void OnPaddingChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        ((CalloutControl)obj).m_contentPresenter.Margin = (Thickness)e.NewValue;
        ((CalloutControl)obj).InvalidateMeasure();
    }

    /// <summary>
    /// There is exactly one child, matching GetVisualChild, which answers only index 0.
    /// </summary>
    protected override int VisualChildrenCount => 1;

    protected override Visual GetVisualChild(int index) {
        if (index != 0) {
            return null;
        }

        return m_contentPresenter;
    }

    /// <summary>
    /// Desired size is the content's desired size including the presenter's margin (Padding); the
    /// tail, drawn outside these bounds, is not included.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize) {
        m_contentPresenter.Measure(availableSize);
        return m_contentPresenter.DesiredSize;
    }

    protected override Size ArrangeOverride(Size finalSize) {
        // The presenter fills the whole arranged area; a redraw is requested because the outline
        // depends on RenderSize.
        m_contentPresenter.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
        InvalidateVisual();
        return finalSize;
    }

    protected override void OnRender(DrawingContext drawingContext) {
        // Throws ArgumentNullException when no drawing context is given.
        Against.Null(drawingContext);

        var targetRect = Rect.Empty;
        // A local target is translated from the parent's coordinate space into this control's,
        // keeping its size.
        if (Parent != null && Parent is System.Windows.UIElement element &&
            !m_targetRect.IsEmpty) {
            targetRect = new Rect(element.TranslatePoint(
                m_targetRect.TopLeft, this), m_targetRect.Size);
        }

        // A screen target, when set, overrides the local one; PointFromScreen needs the control to
        // be connected to a presentation source, hence the check.
        if (PresentationSource.FromVisual(this) != null &&
            !m_screenTargetRect.IsEmpty) {
            targetRect = new Rect(PointFromScreen(m_screenTargetRect.TopLeft),
                m_screenTargetRect.Size);
        }

        // The bubble body always fills the full render area, with its origin at the top-left.
        var bounds = new Rect(new System.Windows.Point(0, 0), RenderSize);

        // With an empty target the tail side is None, and the result is a plain rounded rectangle
        // drawn with a 1-pixel stroke.
        m_callout = CalloutGeometry.Create(targetRect, bounds);
        drawingContext.DrawGeometry(FillBrush, new Pen(StrokeBrush, 1.0), m_callout);

        base.OnRender(drawingContext);
    }
}



/// <summary>
/// Where a tail attaches: the side or corner, plus X and Y centre positions along the horizontal
/// and vertical edges, relative to the top-left of bounds.
/// </summary>
public struct CalloutTail {
    public static CalloutTail Create(Rect target, Rect bounds, bool bEnforceTailSize) {
        var result = new CalloutTail {
            Side = CalloutTailSide.None,
            X = null,
            Y = null
        };

        // With either rectangle empty, the result is Side None and both positions null.
        if (target.IsEmpty || bounds.IsEmpty) {
            return result;
        }

        // Shifts both rectangles so that bounds starts at the origin; target must move first,
        // while bounds still holds its original corner.
        target.Offset(-bounds.Left, -bounds.Top);
        bounds.Offset(-bounds.Left, -bounds.Top);

        var cornerRadius = CalloutGeometry.CornerRadius;
        // Half a tail (7.5) is the closest the tail's centre may come to the end of the straight
        // part of an edge.
        var tailSize = CalloutGeometry.TailSize / 2.0;
        var bodyRect = bounds;
        // The body's edges are inset by the corner radius so the tail stays off the rounded
        // corners.
        bodyRect.Inflate(-cornerRadius, -cornerRadius);

        // X is the middle of the overlap between the target's horizontal span and the body span
        // inset by half a tail. Example: bounds 100x50, target at (40,-30) sized 20x10: bodyRect
        // is (3,3,94,44), tailLeft = max(10.5,40) = 40 and tailRight = min(89.5,60) = 60, so X =
        // 50.
        double tailLeft = Math.Max(bodyRect.Left + tailSize, target.Left);
        double tailRight = Math.Min(bodyRect.Right - tailSize, target.Right);
        result.X = tailLeft + (tailRight - tailLeft) / 2.0;

        // Same rule vertically: in the example tailTop = max(10.5,-30) = 10.5 and tailBottom =
        // min(39.5,-20) = -20, giving Y = -4.75, which a Top tail never reads.
        double tailTop = Math.Max(bodyRect.Top + tailSize, target.Top);
        double tailBottom = Math.Min(bodyRect.Bottom - tailSize, target.Bottom);
        result.Y = tailTop + (tailBottom - tailTop) / 2.0;

        // When enforced, the target's centre must lie at least half a tail (7.5) beyond an edge
        // before a tail is chosen; otherwise being on or past the edge is enough.
        double tailSizeAdjust = bEnforceTailSize ? tailSize : 0.0;

        // Decisions use the target's centre: in the example p = (50,-25), which is beyond -7.5
        // vertically and between the side edges, so Side becomes Top.
        var p = new System.Windows.Point(target.Left + target.Width / 2.0, target.Top + target.Height / 2.0);
        if (target != Rect.Empty) {
            // Above and below are tested first, so a centre beyond both a horizontal and a
            // vertical edge selects a corner. Left and Right apply only when the centre is
            // vertically within range. A centre inside the bounds leaves Side as None.
            if (p.Y <= -tailSizeAdjust && result.X != null) {
                if (p.X <= -tailSizeAdjust) {
                    result.Side = CalloutTailSide.TopLeft;
                } else if (p.X >= bounds.Width + tailSizeAdjust) {
                    result.Side = CalloutTailSide.TopRight;
                } else {
                    result.Side = CalloutTailSide.Top;
                }
            } else if (p.Y >= bounds.Height + tailSizeAdjust && result.X != null) {
                if (p.X <= -tailSizeAdjust) {
                    result.Side = CalloutTailSide.BottomLeft;
                } else if (p.X >= bounds.Width + tailSizeAdjust) {
                    result.Side = CalloutTailSide.BottomRight;
                } else {
                    result.Side = CalloutTailSide.Bottom;
                }
            } else if (p.X <= -tailSizeAdjust && result.Y != null) {
                result.Side = CalloutTailSide.Left;
            } else if (p.X >= bounds.Width + tailSizeAdjust && result.Y != null) {
                result.Side = CalloutTailSide.Right;
            }
        }

        return result;
    }

    public CalloutTailSide Side { get; set; }

    /// <summary>
    /// After Create, X and Y are null only when it returned early for an empty rectangle.
    /// </summary>
    public double? X { get; set; }

    public double? Y { get; set; }
}


/// <summary>
/// Builds the bubble outline as one closed PathFigure in the coordinates of bounds; tails reach up
/// to TailSize outside bounds.
/// </summary>
public static class CalloutGeometry {
    private const double k_tailSize = 15.0;
    private const double k_halfTailSize = 7.5;
    /// <summary>
    /// Radius of the body's rounded corners.
    /// </summary>
    private const double k_cornerRadius = 3.0;
    /// <summary>
    /// Distance from each corner to where a corner tail's two base points sit on the edges.
    /// </summary>
    private const double k_cornerTailRectRadius = 15.0;
    /// <summary>
    /// Half the base width of a side tail, and how far a corner tail's tip reaches diagonally
    /// beyond the corner.
    /// </summary>
    private const double k_cornerTailSize = 7.5;

    public static System.Windows.Media.Geometry Create(Rect target, Rect bounds) {
        double cornerRadius = k_cornerRadius;

        var cornerSize = new Size(cornerRadius, cornerRadius);
        var figure = new PathFigure();
        var bodyRect = bounds;
        // bodyRect marks where each corner arc starts and ends.
        bodyRect.Inflate(-cornerRadius, -cornerRadius);
        var cornerRect = bounds;
        // cornerRect marks where a corner tail meets the edges, 15 in from each corner.
        cornerRect.Inflate(-k_cornerTailRectRadius, -k_cornerTailRectRadius);

        // Enforced tail size: the target's centre must be at least 7.5 beyond an edge for a tail
        // to appear.
        var tail = CalloutTail.Create(target, bounds, true);

        // Top left
        if (tail.Side == CalloutTailSide.TopLeft) {
            // Corner tail: start 15 right of the corner, spike out to 7.5 beyond both edges, then
            // return 15 below the corner. With bounds (0,0,100,50) the points are (15,0),
            // (-7.5,-7.5), (0,15).
            figure.StartPoint = new System.Windows.Point(cornerRect.Left, bounds.Top);
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left - k_cornerTailSize, bounds.Top - k_cornerTailSize), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left, cornerRect.Top), true));
        } else {
            // Plain corner: start where the top edge meets the arc and curve down onto the left
            // edge.
            figure.StartPoint = new System.Windows.Point(bodyRect.Left, bounds.Top);
            figure.Segments.Add(new ArcSegment(
                new System.Windows.Point(bounds.Left, bodyRect.Top), cornerSize, 90, false, SweepDirection.Counterclockwise,
                true));
        }

        // The path runs downward along the left edge, so the tail goes from Y-7.5 to a tip 15 left
        // of the edge at Y, then to Y+7.5.
        if (tail.Side == CalloutTailSide.Left) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left, tail.Y.Value - k_cornerTailSize), true));
            figure.Segments.Add(new LineSegment(new System.Windows.Point(bounds.Left - k_tailSize, tail.Y.Value),
                true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left, tail.Y.Value + k_cornerTailSize), true));
        }

        // Bottom left
        if (tail.Side == CalloutTailSide.BottomLeft) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left, cornerRect.Bottom), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left - k_cornerTailSize, bounds.Bottom + k_cornerTailSize), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(cornerRect.Left, bounds.Bottom), true));
        } else {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Left, bodyRect.Bottom), true));
            figure.Segments.Add(new ArcSegment(
                new System.Windows.Point(bodyRect.Left, bounds.Bottom), cornerSize, 90, false, SweepDirection.Counterclockwise,
                true));
        }

        // The bottom edge is walked rightward, so the tail runs from X-7.5 to a tip 15 below the
        // edge, then to X+7.5.
        if (tail.Side == CalloutTailSide.Bottom) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(tail.X.Value - k_cornerTailSize, bounds.Bottom), true));
            figure.Segments.Add(new LineSegment(new System.Windows.Point(tail.X.Value, bounds.Bottom + k_tailSize),
                true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(tail.X.Value + k_cornerTailSize, bounds.Bottom), true));
        }

        // Bottom right
        if (tail.Side == CalloutTailSide.BottomRight) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(cornerRect.Right, bounds.Bottom), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right + k_cornerTailSize, bounds.Bottom + k_cornerTailSize), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right, cornerRect.Bottom), true));
        } else {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bodyRect.Right, bounds.Bottom), true));
            figure.Segments.Add(new ArcSegment(
                new System.Windows.Point(bounds.Right, bodyRect.Bottom), cornerSize, 90, false, SweepDirection.Counterclockwise,
                true));
        }

        // The right edge is walked upward, so the tail's lower base point (Y+7.5) comes first.
        if (tail.Side == CalloutTailSide.Right) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right, tail.Y.Value + k_cornerTailSize), true));
            figure.Segments.Add(new LineSegment(new System.Windows.Point(bounds.Right + k_tailSize, tail.Y.Value),
                true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right, tail.Y.Value - k_cornerTailSize), true));
        }

        // Top right
        if (tail.Side == CalloutTailSide.TopRight) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right, cornerRect.Top), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right + k_cornerTailSize, bounds.Top - k_cornerTailSize), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(cornerRect.Right, bounds.Top), true));
        } else {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(bounds.Right, bodyRect.Top), true));
            figure.Segments.Add(new ArcSegment(
                new System.Windows.Point(bodyRect.Right, bounds.Top), cornerSize, 90, false, SweepDirection.Counterclockwise,
                true));
        }

        // The top edge is walked leftward, so X+7.5 comes before X-7.5; with X = 50 the points are
        // (57.5,0), (50,-15), (42.5,0).
        if (tail.Side == CalloutTailSide.Top) {
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(tail.X.Value + k_cornerTailSize, bounds.Top), true));
            figure.Segments.Add(new LineSegment(new System.Windows.Point(tail.X.Value, bounds.Top - k_tailSize), true));
            figure.Segments.Add(new LineSegment(
                new System.Windows.Point(tail.X.Value - k_cornerTailSize, bounds.Top), true));
        }

        // Segue to the top left to make the geometry a filled area.
        if (tail.Side == CalloutTailSide.TopLeft) {
            // Closes back to the start point, which differs when there is a top-left corner tail.
            figure.Segments.Add(new LineSegment(new System.Windows.Point(cornerRect.Left, bounds.Top), true));
        } else {
            figure.Segments.Add(new LineSegment(new System.Windows.Point(bodyRect.Left, bounds.Top), true));
        }

        var g = new PathGeometry();
        g.Figures.Add(figure);
        return g;
    }

    /// <summary>
    /// Exposed so callers can reserve room for tails drawn outside bounds; CalloutPopup uses it for
    /// margins.
    /// </summary>
    public static double TailSize => k_tailSize;

    public static double CornerRadius => k_cornerRadius;
}
