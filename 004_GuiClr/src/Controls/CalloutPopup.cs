/*
 * Shows a CalloutControl in a transparent popup and points its tail at a target given in screen
 * coordinates. Content, FillBrush, StrokeBrush and Padding are forwarded from the popup's own
 * dependency properties to the inner callout. When the popup opens, UpdateTarget_ works out the
 * target rectangle and picks the tail side with CalloutTail.Create. It then sets the callout's
 * margin to suit that side and hands the target to the callout. With ShowWithQueryCursor set, the
 * popup listens to QueryCursor on its placement target from opening to closing and repeats that
 * update on each event.
 */
using System;
using GuiClr.Utils;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Ardalis.GuardClauses;

namespace GuiClr.Controls;

using static Ardalis.GuardClauses.Guard;

/// <summary>
/// XAML child content goes to Content, which is forwarded to the inner callout.
/// </summary>
[ContentProperty("Content")]
public class CalloutPopup : Popup, IDisposable {
    public static readonly DependencyProperty ContentProperty =
        DependencyProperty.Register("Content", typeof(object), typeof(CalloutPopup),
            new UIPropertyMetadata(null, OnContentChanged_));

    public static readonly DependencyProperty FillBrushProperty =
        DependencyProperty.Register("FillBrush", typeof(Brush), typeof(CalloutPopup),
            new UIPropertyMetadata(null, OnFillBrushChanged_));

    /// <summary>
    /// The default of 5 matches the callout's own starting padding, so the two agree even before
    /// this callback first runs.
    /// </summary>
    public static readonly DependencyProperty PaddingProperty =
        DependencyProperty.Register("Padding", typeof(Thickness), typeof(CalloutPopup),
            new UIPropertyMetadata(new Thickness(5, 5, 5, 5), OnPaddingChanged_));

    public static readonly DependencyProperty ShowWithQueryCursorProperty =
        DependencyProperty.Register("ShowWithQueryCursor", typeof(bool), typeof(CalloutPopup),
            new PropertyMetadata(false));

    public static readonly DependencyProperty StrokeBrushProperty =
        DependencyProperty.Register("StrokeBrush", typeof(Brush), typeof(CalloutPopup),
            new UIPropertyMetadata(null, OnStrokeBrushChanged_));

    /// <summary>
    /// The callout and its grid are created once and last as long as the popup; the grid is the
    /// popup's only child.
    /// </summary>
    private readonly CalloutControl m_callout = new();
    private readonly Grid m_panel = new();
    private Rect m_customTargetRectangle = Rect.Empty;

    public CalloutPopup() {
        Child = m_panel;
        // A margin of TailSize leaves room inside the popup for a tail, which the callout draws up
        // to that distance outside its own bounds.
        m_callout.Margin = new Thickness(CalloutGeometry.TailSize);
        m_panel.Children.Add(m_callout);
        m_callout.UseLayoutRounding = true;
        m_callout.SnapsToDevicePixels = true;
        // Popup animations take effect only when AllowsTransparency is true; transparency also
        // keeps the area around the bubble clear.
        AllowsTransparency = true;
        PopupAnimation = PopupAnimation.Fade;
    }

    private static void OnContentChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        ((CalloutPopup)obj).m_callout.Content = e.NewValue;
    }

    private static void OnFillBrushChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        // A null brush is not forwarded, so the callout keeps its previous fill; stroke behaves
        // the same way.
        if (obj is CalloutPopup c && e.NewValue is Brush fill) {
            c.m_callout.FillBrush = fill;
        }
    }

    private static void OnPaddingChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        ((CalloutPopup)obj).m_callout.Padding = (Thickness)e.NewValue;
    }

    private static void OnStrokeBrushChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
        if (obj is CalloutPopup c && e.NewValue is Brush stroke) {
            c.m_callout.StrokeBrush = stroke;
        }
    }

    public object Content {
        get => GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    /// <summary>
    /// This is a plain field, not a dependency property, so a change takes effect only at the next
    /// UpdateTarget_. It must be in screen coordinates, because it is passed to
    /// ScreenTargetRectangle unchanged.
    /// </summary>
    public Rect CustomTargetRectangle {
        get => m_customTargetRectangle;
        set => m_customTargetRectangle = value;
    }

    public Brush FillBrush {
        get => (Brush)GetValue(FillBrushProperty);
        set => SetValue(FillBrushProperty, value);
    }

    public Thickness Padding {
        get => (Thickness)GetValue(PaddingProperty);
        set => SetValue(PaddingProperty, value);
    }

    /**
     * Whether to update the callout target each time the query cursor event
     * is raised on the placement target, instead of once when the popup opens.
     */
    public bool ShowWithQueryCursor {
        get => (bool)GetValue(ShowWithQueryCursorProperty);
        set => SetValue(ShowWithQueryCursorProperty, value);
    }

    public Brush StrokeBrush {
        get => (Brush)GetValue(StrokeBrushProperty);
        set => SetValue(StrokeBrushProperty, value);
    }

    protected override void OnClosed(EventArgs e) {
        // Detaches the handler that OnOpened attached in query-cursor mode.
        if (ShowWithQueryCursor) {
            if (PlacementTarget is { } t)
                t.QueryCursor -= OnQueryCursor_;
        }

        base.OnClosed(e);
    }

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
        Against.Null(e);

        // A double click is marked handled and not passed on; single clicks keep the base
        // behaviour.
        if (e.ClickCount == 2) {
            e.Handled = true;
        } else {
            base.OnMouseLeftButtonDown(e);
        }
    }

    protected override void OnOpened(EventArgs e) {
        // In query-cursor mode, updates come from the placement target's QueryCursor events until
        // the popup closes.
        if (ShowWithQueryCursor) {
            if (PlacementTarget is { } t)
                t.QueryCursor += OnQueryCursor_;
        }

        base.OnOpened(e);

        // If show with query cursor is not enabled, then update the target now.
        if (!ShowWithQueryCursor) {
            UpdateTarget_();
        }
    }

    protected void UpdateTarget_() {
        // PointToScreen below requires the callout to be connected to a presentation source.
        if (PresentationSource.FromVisual(m_callout) == null) {
            // Layout is not ready yet.
            return;
        }

        var targetRect = Rect.Empty;
        // Target priority: the custom rectangle first, then the placement rectangle mapped to the
        // screen through the parent, then the whole placement target.
        if (!CustomTargetRectangle.IsEmpty) {
            targetRect = CustomTargetRectangle;
        } else if (Parent != null && Parent is System.Windows.UIElement && !PlacementRectangle.IsEmpty) {
            var ele = Parent as System.Windows.UIElement;
            // Both corners are mapped separately, so the rectangle spans the screen positions of
            // the placement rectangle's top-left and bottom-right.
            targetRect = new Rect(ele.PointToScreen(PlacementRectangle.TopLeft), ele.PointToScreen(PlacementRectangle.BottomRight));
        } else {
            // In this branch the target stays empty for this pass, so the side is None and no tail
            // is drawn until a later update.
            if (ShowWithQueryCursor) {
                // Force another cursor query processing
                HorizontalOffset += 0.1;
                HorizontalOffset -= 0.1;
            } else if (PlacementTarget != null) {
                targetRect = new Rect(PlacementTarget.PointToScreen(new System.Windows.Point(0, 0)), PlacementTarget.RenderSize);
            }
        }

        // Measure if the current size is not valid
        if (m_panel.DesiredSize.IsEmpty || m_panel.DesiredSize.Width == 0 || m_panel.DesiredSize.Height == 0) {
            // Infinite space lets the panel report its natural size.
            m_panel.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
        }

        // Find callout geometry rect
        var renderRect = new Rect(m_callout.PointToScreen(new System.Windows.Point(0, 0)), m_callout.DesiredSize);

        // Compute tail location
        var tail = CalloutTail.Create(targetRect, renderRect, false);

        // Adjust padding to point to the element
        Thickness padding;
        // The tail is chosen without enforced size, so any target whose centre is on or past an
        // edge gets a tail. Top/Bottom gives margins of 8 left and right and 15 top and bottom;
        // Left/Right gives 15 left and right, 1 top and 15 bottom; otherwise the margin is 15 all
        // round.
        switch (tail.Side) {
            case CalloutTailSide.Top:
            case CalloutTailSide.Bottom:
                padding = new Thickness(CalloutGeometry.TailSize - 7, CalloutGeometry.TailSize, CalloutGeometry.TailSize - 7, CalloutGeometry.TailSize);
                break;
            case CalloutTailSide.Left:
            case CalloutTailSide.Right:
                padding = new Thickness(CalloutGeometry.TailSize, CalloutGeometry.TailSize - 14, CalloutGeometry.TailSize, CalloutGeometry.TailSize);
                break;
            default:
                padding = new Thickness(CalloutGeometry.TailSize);
                break;
        }

        // The margin is applied and layout is run at once, so the callout's position reflects it
        // before the target is assigned.
        m_callout.Margin = padding;
        UpdateLayout();

        // Set target rectangle after offset has been refreshed
        m_callout.ScreenTargetRectangle = targetRect;
    }

    private void OnQueryCursor_(object sender, QueryCursorEventArgs e) {
        // Recomputes the target on every cursor query raised by the placement target.
        UpdateTarget_();
    }

    /// <summary>
    /// Clears the callout's effect and passes the callout, the panel and any element content to
    /// ControlOps.DisposeChildren; the popup itself is not closed here.
    /// </summary>
    public void Dispose() {
        if (m_callout != null) {
            m_callout.Effect = null;
            ControlOps.DisposeChildren(m_callout);
        }

        if (m_panel != null) {
            ControlOps.DisposeChildren(m_panel);
        }

        if (Content is FrameworkElement f) {
            ControlOps.DisposeChildren(f);
        }
    }
}
