namespace GuiClr.Controls;

using System;
using System.Windows;
using System.Windows.Controls;
using GuiClr.WpfBase;

/// <summary>
/// Derived class used to create the ResizablePanel control
/// </summary>
public class ResizablePanelContentControl : HeaderedContentControl
{
   #region Public Properties
   /// <summary>
   /// Placement of the control's content
   /// </summary>
    public int ContentDock
    {
        // The value is stored as Dock and exposed as int, so callers pass the numeric value of a
        // Dock member.
        get => (int)(Dock)GetValue(ContentDockProperty);

        set => SetValue(ContentDockProperty, (Dock)value);
    }

   /// <summary>
    /// Placement of the control's header
   /// </summary>
    public int HeaderDock
    {
        get => (int)(Dock)GetValue(HeaderDockProperty);

        set => SetValue(HeaderDockProperty, (Dock)value);
    }

   /// <summary>
   /// Width of the control's content, used for left or right docking
   /// </summary>
    public double ContentWidth
    {
        get => (double)GetValue(ContentWidthProperty);

        set => SetValue(ContentWidthProperty, value);
    }

   /// <summary>
   /// Height of the control's content, used for top or bottom docking
   /// </summary>
    public double ContentHeight
    {
        get => (double)GetValue(ContentHeightProperty);

        set => SetValue(ContentHeightProperty, value);
    }

   /// <summary>
   /// Minimum width the control's content can resize to, only used if content is docked left or right
   /// </summary>
    public double MinContentWidth
    {
        get => (double)GetValue(MinContentWidthProperty);

        set => SetValue(MinContentWidthProperty, value);
    }

   /// <summary>
   /// Maximum width the control's content can resize to, only used if content is docked left or right
   /// </summary>
    public double MaxContentWidth
    {
        get => (double)GetValue(MaxContentWidthProperty);

        set => SetValue(MaxContentWidthProperty, value);
    }

    private static object CoerceMaxContentWidthProperty_(DependencyObject dependencyObject, object baseValue)
    {
        double val = (double)baseValue;
        // The maximum is capped at 80% of the last measured parent size, so a parent 500 high
        // limits MaxContentHeight to 400. Before the first measure the parent size is zero.
        double maxVal = ((ResizablePanelContentControl)dependencyObject).m_parentMeasure.Width * k_maxSizeFactor;
        return val.LimitTo(maxVal);
    }

   /// <summary>
   /// Minimum height the control's content can resize to, only used if content is docked top or bottom
   /// </summary>
    public double MinContentHeight
    {
        get => (double)GetValue(MinContentHeightProperty);

        set => SetValue(MinContentHeightProperty, value);
    }

   /// <summary>
   /// Maximum height the control's content can resize to, only used if content is docked top or bottom
   /// </summary>
    public double MaxContentHeight
    {
        get => (double)GetValue(MaxContentHeightProperty);

        set => SetValue(MaxContentHeightProperty, value);
    }

    private static object CoerceMaxContentHeightProperty_(DependencyObject dependencyObject, object baseValue)
    {
        double val = (double)baseValue;
        double maxVal = ((ResizablePanelContentControl)dependencyObject).m_parentMeasure.Height * k_maxSizeFactor;
        return val.LimitTo(maxVal);
    }
   #endregion

   #region Protected Properties
    /// <summary>
    /// Maximum size we allow compared to parent
    /// </summary>
    protected const double k_maxSizeFactor = 0.8;

    /// <summary>
    /// This holds the constraint from the last measure pass that differed from the one before. Both
    /// maximum coercions and the content size coercion read it.
    /// </summary>
    protected Size m_parentMeasure;
    #endregion

   #region Dependency Properties
    public static readonly DependencyProperty ContentDockProperty =
        DependencyProperty.Register("ContentDock", typeof(Dock), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Dock.Left));

    public static readonly DependencyProperty HeaderDockProperty =
        DependencyProperty.Register("HeaderDock", typeof(Dock), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Dock.Right));

    public static readonly DependencyProperty ContentWidthProperty =
        DependencyProperty.Register("ContentWidth", typeof(double), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Double.NaN));

    public static readonly DependencyProperty ContentHeightProperty =
        DependencyProperty.Register("ContentHeight", typeof(double), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Double.NaN));

    public static readonly DependencyProperty MinContentWidthProperty =
        DependencyProperty.Register("MinContentWidth", typeof(double), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Double.NaN));

    public static readonly DependencyProperty MaxContentWidthProperty =
      DependencyProperty.Register("MaxContentWidth", typeof(double), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Double.NaN, null, CoerceMaxContentWidthProperty_));

    public static readonly DependencyProperty MinContentHeightProperty =
      DependencyProperty.Register("MinContentHeight", typeof(double), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Double.NaN));

    public static readonly DependencyProperty MaxContentHeightProperty =
      DependencyProperty.Register("MaxContentHeight", typeof(double), typeof(ResizablePanelContentControl),
                             new PropertyMetadata(Double.NaN, null, CoerceMaxContentHeightProperty_));
   #endregion

    protected override Size MeasureOverride(Size constraint)
    {
        // The maximums are recomputed only when the available size actually changes, which avoids
        // work and property churn on every layout pass.
        if (constraint  != Size.Empty &&
            constraint  != m_parentMeasure)
        {
            bool bInvalMaxHeight = !(constraint.Height == m_parentMeasure.Height);
            bool bInvalMaxWidth = !(constraint.Width == m_parentMeasure.Width);

            m_parentMeasure = constraint;

            if (bInvalMaxHeight)
            {
                // Invalidating the maximum makes WPF re-run its coercion against the new parent
                // size.
                InvalidateProperty(MaxContentHeightProperty);

                /*And now ContentHeight may also needs recalculation*/
                SetCurrentValue(ContentHeightProperty, GetValue(ContentHeightProperty));
            }
            if (bInvalMaxWidth)
            {
                InvalidateProperty(MaxContentWidthProperty);

                /*And now ContentWidth may also needs recalculation*/
                SetCurrentValue(ContentWidthProperty, GetValue(ContentWidthProperty));
            }
        }

        return base.MeasureOverride(constraint);
    }
}
