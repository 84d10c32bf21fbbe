/*
 * A WPF panel whose content can be collapsed to its minimum size, expanded again with a short
 * animation, or resized by dragging its header, along the width for Left/Right docking and the
 * height for Top/Bottom. Header clicks toggle expansion, header drags resize, and with AutoHide a
 * pointer leaving the panel starts a one-second timer that collapses it while re-entry expands it
 * again. Expand and collapse share m_previousSize, the size to restore, and m_bContentVisible,
 * which the ContentWidth/ContentHeight coercion reads. OnApplyTemplate must run before any expand,
 * collapse or drag, since those use the content part it stores.
 */
namespace GuiClr.Controls;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using GuiClr.WpfBase;

/// <summary>
/// A panel which can hide its contents (resizable docking panel).
/// </summary>
[TemplatePart(Name = "PART_ContentContent", Type = typeof(ContentControl))]
[TemplatePart(Name = "PART_HeaderContent", Type = typeof(ContentControl))]
public class ResizablePanel : ResizablePanelContentControl
{
   #region Constructors
    static ResizablePanel()
    {
        // Both size overrides send each new ContentWidth or ContentHeight value through
        // AxisSizeCoerce_, with a flag telling it which axis the value belongs to.
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
           typeof(ResizablePanel), new FrameworkPropertyMetadata(typeof(ResizablePanel)));

        // Both content sizes are coerced per axis so that a collapsed panel and the parent-size
        // cap apply to every value set, whether it comes from a binding, a drag or an expand.
        ResizablePanelContentControl.ContentHeightProperty.OverrideMetadata(
           typeof(ResizablePanel), new FrameworkPropertyMetadata(double.NaN, null, (d, v) => AxisSizeCoerce_(d, v, false))
        );

        ResizablePanelContentControl.ContentWidthProperty.OverrideMetadata(
           typeof(ResizablePanel), new FrameworkPropertyMetadata(double.NaN, null, (d, v) => AxisSizeCoerce_(d, v, true))
        );
    }

    public ResizablePanel()
    {
        // The timer is only started by OnMouseLeave_ and stopped by its own tick or by re-entry,
        // so it fires at most once per leave.
        m_collapseTimer.Tick += OnCollapseTimerElapsed_;
        m_collapseTimer.Interval = TimeSpan.FromSeconds(1);

        // Both content sizes default to NaN, and ExpandControl_ treats a NaN or zero
        // m_previousSize as a request to expand to m_expandFromZeroSize.
        if (VerticalResize)
            m_previousSize = ContentWidth;
        else
            m_previousSize = ContentHeight;
    }

    /// <summary>
    /// The resizing axis goes to ContentSizeCoerce_; the other axis is only capped. Until a first
    /// measure fills m_parentMeasure the value passes through unchanged; after it, a parent height
    /// of 500 caps a horizontal-axis height at LimitTo_NoNan with bound 400.
    /// </summary>
    private static object AxisSizeCoerce_(DependencyObject d, object basevalue, bool isWidth)
    {
        ResizablePanel panel = (ResizablePanel)d;

        // The resizing axis goes through ContentSizeCoerce_; the other axis is only capped by the
        // matching parent size.
        if (panel.VerticalResize == isWidth)
            return ContentSizeCoerce_(d, basevalue);

        double val = (double)basevalue;
        if (panel.m_parentMeasure == new Size(0, 0))
            return val;

        return val.LimitTo_NoNan((isWidth ? panel.m_parentMeasure.Width : panel.m_parentMeasure.Height) * k_maxSizeFactor);
    }

    /// <summary>
    /// While collapsed, any requested size is kept in m_previousSize so the next expand restores
    /// it, and the content's minimum is applied instead; while expanded, the value is capped at 0.8
    /// of the parent size once a measure exists.
    /// </summary>
    private static object ContentSizeCoerce_(DependencyObject d, object basevalue)
    {
        double val = (double)basevalue;
        ResizablePanel panel = (ResizablePanel)d;

        if (panel.IsCollapsed)
        {
            panel.m_previousSize = val;
            return panel.VerticalResize ? panel.m_contentControl.MinWidth : panel.m_contentControl.MinHeight;
        }

        if (panel.m_parentMeasure == new Size(0, 0))
            return val;

        if (panel.VerticalResize)
            return val.LimitTo_NoNan(panel.m_parentMeasure.Width * k_maxSizeFactor);

        return val.LimitTo_NoNan(panel.m_parentMeasure.Height * k_maxSizeFactor);
    }

    protected override void
      OnContentChanged(object oldContent, object newContent)
    {
        base.OnContentChanged(oldContent, newContent);
        // The SizeChanged subscription follows the content so only the current content reports
        // size changes.
        if (oldContent is FrameworkElement oldControl)
            oldControl.SizeChanged -= OnContentSizeChanged_;

        if (newContent is FrameworkElement newControl)
            newControl.SizeChanged += OnContentSizeChanged_;
    }

    /// <summary>
    /// While expanded, a content control that grows past the content's own MaxWidth or MaxHeight
    /// pulls ContentWidth or ContentHeight back to the content's new size, per axis.
    /// </summary>
    private void OnContentSizeChanged_(object sender, SizeChangedEventArgs e)
    {
        if (!m_bContentVisible)
            return;

        if (sender is FrameworkElement fe && (fe.MaxWidth < m_contentControl.ActualWidth))
            SetCurrentValue(ResizablePanelContentControl.ContentWidthProperty, e.NewSize.Width);

        if (sender is FrameworkElement fe2 && (fe2.MaxHeight < m_contentControl.ActualHeight))
            SetCurrentValue(ResizablePanelContentControl.ContentHeightProperty, e.NewSize.Height);
    }
   #endregion

   #region Public Properties
    public ResizablePanelDocking ContentDocking
    {
        get => m_docking;

        set
        {
            m_docking = value;
            // The header is always docked opposite the content, e.g. Left gives content Dock.Left
            // and header Dock.Right. The docking also decides VerticalResize and so which axis the
            // coercion and drag code treat as resizable.
            switch (m_docking)
            {
                case ResizablePanelDocking.Left: // docking with content's left side -- for this we must pop right
                    SetCurrentValue(ResizablePanelContentControl.ContentDockProperty,
                       System.Windows.Controls.Dock.Left);
                    SetCurrentValue(ResizablePanelContentControl.HeaderDockProperty,
                       System.Windows.Controls.Dock.Right);
                    break;
                case ResizablePanelDocking.Right: // docking with content's right side -- for this we must pop left
                    SetCurrentValue(ResizablePanelContentControl.ContentDockProperty,
                       System.Windows.Controls.Dock.Right);
                    SetCurrentValue(ResizablePanelContentControl.HeaderDockProperty,
                       System.Windows.Controls.Dock.Left);
                    break;
                case ResizablePanelDocking.Bottom:
                    SetCurrentValue(ResizablePanelContentControl.ContentDockProperty,
                       System.Windows.Controls.Dock.Bottom);
                    SetCurrentValue(ResizablePanelContentControl.HeaderDockProperty,
                       System.Windows.Controls.Dock.Top);
                    break;
                case ResizablePanelDocking.Top:
                    SetCurrentValue(ResizablePanelContentControl.ContentDockProperty,
                       System.Windows.Controls.Dock.Top);

                    SetCurrentValue(ResizablePanelContentControl.HeaderDockProperty,
                       System.Windows.Controls.Dock.Bottom);
                    break;
            }
        }
    }

    /// <summary>
    /// Toggles whether the control can be collapsed by the user.
    /// </summary>
    /// <value><c>true</c> if this instance can collapse; otherwise, <c>false</c>.</value>
    /// <b>Remarks:</b>
    /// When this control is collapsed, the title becomes a button which will expand the control as long
    /// as the mouse is hovered over the button.<p/>
    /// The control can be expanded only when the title button is clicked or the Expanded property is <code>true</code>.<p/>
    /// It is recommended that you use the Expanded property to change the collapsed state.
    public bool
      CanCollapse
    {
        get => m_bCanCollapse;

        set => m_bCanCollapse = value;
    }

    /// <summary>
    /// If <c>true</c>, will automatically collapse control when the mouse exits the control.
    /// </summary>
    public bool
      AutoHide
    {
        get => m_bAutoHide;

        set => m_bAutoHide = value;
    }

    public bool
      IsExpanded => m_bContentVisible;

    /// <summary>
    /// Returns the opposite of the "Expanded" property.
    /// </summary>
    public bool
      IsCollapsed => !m_bContentVisible;

    /// <summary>
    /// Gets or sets ShowContentOnLoad.
    /// </summary>
    public bool
      ShowContentOnLoad
    {
        get => m_bShowOnLoad;

        // m_bShowOnLoad defaults to false, so unless this is set the panel collapses when its
        // template is applied, provided CanCollapse is true.
        set
        {
            m_bShowOnLoad = value;
        }
    }

   #region Private Properties
    /// <summary>
    /// Reference to the timer used to automatically collapse the control
    /// </summary>
    readonly private DispatcherTimer
      m_collapseTimer = new();

    /// <summary>
    /// The size that the content will expand to when Expanded property is <c>true</c>.
    /// </summary>
    readonly private double
      m_expandFromZeroSize = 100;

    /// <summary>
    /// Read by the collapse timer and the mouse-enter handler; with it false, leaving the panel
    /// never collapses it.
    /// </summary>
    bool m_bAutoHide = true;
    bool m_bCanCollapse = true;
    /// <summary>
    /// Starts true; ContentSizeCoerce_ reads it through IsCollapsed, so when it flips relative to a
    /// size write matters.
    /// </summary>
    bool m_bContentVisible = true;
   #endregion
   #endregion

   #region Private Methods
    private void OnCollapseTimerElapsed_(object sender, EventArgs e)
    {
        // Stopping first makes the timer single-shot; the collapse is skipped if AutoHide was
        // turned off or the panel was already collapsed meanwhile.
        m_collapseTimer.Stop();

        if (m_bAutoHide && m_bContentVisible)
            CollapseControl_();
    }

   #region Overrides
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        if (Template.FindName("PART_ContentContent", this) is ContentControl contentControl)
        {
            m_contentControl = contentControl;
            // Panel-level handlers are attached only when the content part exists, because the
            // hover and drag logic all act on m_contentControl.
            MouseEnter += OnMouseEnter_;
            MouseLeave += OnMouseLeave_;
            PreviewMouseMove += OnPreviewMouseMove_;
            PreviewMouseRightButtonDown += OnPreviewMouseRightButtonDown_;
        }
        if (Template.FindName("PART_HeaderContent", this) is ContentControl headerControl)
        {
            m_headerControl = headerControl;

            // Setup event handlers
            headerControl.MouseLeftButtonUp += OnHeaderMouseButtonUp_;
            headerControl.MouseLeftButtonDown += OnHeaderMouseButtonDown_;
            headerControl.MouseLeave += OnHeaderControlMouseLeave_;
            headerControl.MouseEnter += OnHeaderControlMouseEnter_;
            headerControl.PreviewMouseMove += OnHeaderMouseMove_;
        }

        if (!m_bShowOnLoad && CanCollapse)
            CollapseControl_();
    }

    private void OnMouseEnter_(object sender, MouseEventArgs args)
    {
        // Re-entry re-expands an auto-hidden panel and cancels a pending collapse, so leaving and
        // returning within one second keeps it open.
        if (m_bAutoHide && !m_bContentVisible)
            ExpandControl_();

        if (m_collapseTimer.IsEnabled)
            m_collapseTimer.Stop();
    }

    private void OnMouseLeave_(object sender, MouseEventArgs args)
    {
        // After a right-button press inside the panel, the next leave only clears the flag and
        // does not start the collapse timer.
        if (m_bUserRightClicked)
        {
            m_bUserRightClicked = false;
            return;
        }

        m_collapseTimer.Start();
    }
    /// <summary>
    /// True for Left/Right docking, where the width is the resizable axis; false for Top/Bottom,
    /// where it is the height.
    /// </summary>
    private bool VerticalResize => m_docking == ResizablePanelDocking.Left || m_docking == ResizablePanelDocking.Right;

    public void Expand() => ExpandControl_();

    public void Collapse() => CollapseControl_();

    /// <summary>
    /// Unlike a header click, this toggles even when CanCollapse is false.
    /// </summary>
    public void ToggleExpansion()
    {
        if (IsExpanded)
            Collapse();
        else
            Expand();
    }

    private void ExpandControl_()
    {
        // Fallback target when no earlier size is known: with MaxContentWidth 300 it is min(100,
        // 300) = 100, with MaxContentWidth 60 it is 60.
        if (Double.IsNaN(m_previousSize) || m_previousSize == 0)
        {
            if (VerticalResize)
                m_previousSize = Math.Min(m_expandFromZeroSize, MaxContentWidth);
            else
                m_previousSize = Math.Min(m_expandFromZeroSize, MaxContentHeight);
        }

        // FillBehavior.Stop drops the animated value when the 200 ms run ends, so the lasting size
        // is the one written to ContentWidth or ContentHeight below.
        DoubleAnimation animation = new DoubleAnimation
        {
            From = VerticalResize ? m_contentControl.ActualWidth : m_contentControl.ActualHeight,
            To = m_previousSize,
            Duration = new Duration(TimeSpan.FromMilliseconds(200)),
            AccelerationRatio = 0.3,
            DecelerationRatio = 0.3,
            FillBehavior = FillBehavior.Stop
        };

        m_contentControl.BeginAnimation((VerticalResize ? FrameworkElement.WidthProperty : FrameworkElement.HeightProperty), animation);

        // The flag must be set before the size is written; otherwise ContentSizeCoerce_ would
        // still see a collapsed panel, return the minimum and overwrite m_previousSize.
        m_bContentVisible = true;
        if (VerticalResize)
        {
            SetCurrentValue(ResizablePanelContentControl.ContentWidthProperty, m_previousSize);
            // The non-resizing axis goes back to NaN, clearing the size that a drag wrote to it.
            SetCurrentValue(ResizablePanelContentControl.ContentHeightProperty, Double.NaN);
        }
        else
        {
            SetCurrentValue(ResizablePanelContentControl.ContentHeightProperty, m_previousSize);
            SetCurrentValue(ResizablePanelContentControl.ContentWidthProperty, Double.NaN);
        }

        UpdateContentVisibility_();
    }

    private void CollapseControl_()
    {
        // The current actual size is saved before shrinking so the next ExpandControl_ restores
        // it.
        if (VerticalResize)
            m_previousSize = m_contentControl.ActualWidth;
        else
            m_previousSize = m_contentControl.ActualHeight;

        DoubleAnimation animation = new DoubleAnimation
        {
            From = VerticalResize ? m_contentControl.ActualWidth : m_contentControl.ActualHeight,
            To = VerticalResize ? m_contentControl.MinWidth : m_contentControl.MinHeight,
            Duration = new Duration(TimeSpan.FromMilliseconds(200)),
            AccelerationRatio = 0.3,
            DecelerationRatio = 0.3,
            FillBehavior = FillBehavior.Stop
        };

        m_contentControl.BeginAnimation((VerticalResize ? FrameworkElement.WidthProperty : FrameworkElement.HeightProperty), animation);

        // The size is written while m_bContentVisible is still true, so ContentSizeCoerce_ only
        // caps it and does not replace m_previousSize with the minimum.
        if (VerticalResize)
            SetCurrentValue(ResizablePanelContentControl.ContentWidthProperty, m_contentControl.MinWidth);
        else
            SetCurrentValue(ResizablePanelContentControl.ContentHeightProperty, m_contentControl.MinHeight);

        m_bContentVisible = false;

        UpdateContentVisibility_();
    }

    #region Mouse handlers (painstakingly painful)
    /// <summary>
    /// A press followed by a move with the left button down counts as a drag and only ends the
    /// resize; a press and release without movement is a click that toggles, if CanCollapse allows
    /// it.
    /// </summary>
    private void OnHeaderMouseButtonUp_(object sender, MouseEventArgs args)
    {
        // Release mouse capture
        if (m_bIsResizing)
        {
            Mouse.Capture(null);
            m_bIsResizing = false;
        }
        else
        {
            // Toggle expanded/collapse
            if (CanCollapse)
            {
                if (m_bContentVisible)
                    CollapseControl_();
                else
                    ExpandControl_();
            }
        }
    }

    private void OnHeaderMouseMove_(object sender, MouseEventArgs e)
    {
        // Any movement with the left button held turns the press into a drag, so even a slight
        // motion suppresses the click toggle.
        if (e.LeftButton == MouseButtonState.Pressed)
            m_bIsResizing = true;
    }

    private void OnHeaderMouseButtonDown_(object sender, MouseButtonEventArgs e)
    {
        // The offset folds the starting size into the mouse position. For Left docking, width 200
        // pressed at x 500 gives 300, and a move to x 550 gives 550 - 300 = 250. For Right docking
        // the same press gives 700, and a move to x 450 gives 700 - 450 = 250.
        double dockOffsetSign = 1;
        if (m_docking == ResizablePanelDocking.Left || m_docking == ResizablePanelDocking.Top)
            dockOffsetSign = -1;

        // Save offset between origin of header to mouse position
        if (VerticalResize)
            m_headerMouseOffset = e.GetPosition(null).X + m_contentControl.ActualWidth * dockOffsetSign;
        else
            m_headerMouseOffset = e.GetPosition(null).Y + m_contentControl.ActualHeight * dockOffsetSign;
    }

    private bool m_bUserRightClicked;

    /// <summary>
    /// Marks only that a right press happened; OnMouseLeave_ consumes the flag.
    /// </summary>
    private void OnPreviewMouseRightButtonDown_(object sender, MouseButtonEventArgs e)
    {
        m_bUserRightClicked = true;
    }

    /// <summary>
    /// Registered on the whole panel, so moves keep arriving while the header holds capture. The
    /// new size is the pointer position minus the stored offset, sign-flipped for Right or Bottom
    /// docking, then clamped between the min and max content size.
    /// </summary>
    private void OnPreviewMouseMove_(object sender, MouseEventArgs e)
    {
        if (m_bIsResizing && e.LeftButton == MouseButtonState.Pressed)
        {
            // Capture mouse movement so that panel resizes even if mouse outside header bounds
            Mouse.Capture(m_headerControl);

            Point pt = e.GetPosition(null);

            //
            // Resize if mouse captured
            //

            if (VerticalResize)
            {
                double pt_x = 0;
                if (m_docking == ResizablePanelDocking.Left)
                    pt_x = pt.X - m_headerMouseOffset;
                else
                    pt_x = -(pt.X - m_headerMouseOffset);

                pt_x = pt_x.LimitTo(MinContentWidth, MaxContentWidth);

                // A negative size after clamping collapses the panel; zero is stored as a size but
                // marks the content hidden.
                if (pt_x < 0)
                    CollapseControl_();
                else
                {
                    SetCurrentValue(ResizablePanelContentControl.ContentWidthProperty, pt_x);
                    // The other axis is set to its maximum so the panel spans its docking edge
                    // while being dragged.
                    SetCurrentValue(ResizablePanelContentControl.ContentHeightProperty, MaxContentHeight);
                }

                // The flag changes after the size is written, so the first drag step out of a
                // collapsed state is still coerced to the minimum and only kept in m_previousSize;
                // the next move applies normally.
                if (pt_x > 0)
                    m_bContentVisible = true;
                else
                    m_bContentVisible = false;

            }
            else
            {
                double pt_y = 0;
                if (m_docking == ResizablePanelDocking.Top)
                    pt_y = (pt.Y - m_headerMouseOffset);
                else
                    pt_y = -(pt.Y - m_headerMouseOffset);

                pt_y = pt_y.LimitTo(MinContentHeight, MaxContentHeight);

                if (pt_y < 0)
                    CollapseControl_();
                else
                {
                    SetCurrentValue(ResizablePanelContentControl.ContentHeightProperty, pt_y);
                    SetCurrentValue(ResizablePanelContentControl.ContentWidthProperty, MaxContentWidth);
                }

                if (pt_y > 0)
                    m_bContentVisible = true;
                else
                    m_bContentVisible = false;
            }

            UpdateContentVisibility_();
        }

    #endregion
    }

    /// <summary>
    /// The null check covers a template without the content part.
    /// </summary>
    private void UpdateContentVisibility_()
    {
        if (m_contentControl != null)
            m_contentControl.Visibility = m_bContentVisible ? Visibility.Visible : Visibility.Collapsed;
    }

    private void OnHeaderControlMouseLeave_(object sender, MouseEventArgs e) => Mouse.OverrideCursor = null;

    private void OnHeaderControlMouseEnter_(object sender, MouseEventArgs e)
    {
        // The resize cursor shows only when min and max differ on the resizing axis; with both
        // unset as NaN they still compare unequal, so the cursor appears.
        if (VerticalResize == true && MinContentWidth != MaxContentWidth)
            Mouse.OverrideCursor = Cursors.SizeWE;
        else if (VerticalResize == false && MinContentHeight != MaxContentHeight)
            Mouse.OverrideCursor = Cursors.SizeNS;
    }
    #endregion
   #endregion

   #region Private Fields
    /// <summary>
    /// Left unassigned until ContentDocking is set, so VerticalResize reflects the enum's default
    /// value before then.
    /// </summary>
    private ResizablePanelDocking m_docking;
    /// <summary>
    /// Mouse position minus or plus the starting content size, taken on header press and used by
    /// each drag move.
    /// </summary>
    private double  m_headerMouseOffset;
    /// <summary>
    /// Size to restore on expand: written by collapse, by coercion while collapsed and at
    /// construction; NaN or 0 means use the fallback size.
    /// </summary>
    private double  m_previousSize;
    /// <summary>
    /// Set by a header move with the left button down, cleared on header button-up, and required by
    /// OnPreviewMouseMove_ before it resizes.
    /// </summary>
    private bool    m_bIsResizing;
    private bool    m_bShowOnLoad;

    private System.Windows.Controls.ContentControl m_contentControl;
    private System.Windows.Controls.ContentControl m_headerControl;
   #endregion
}
