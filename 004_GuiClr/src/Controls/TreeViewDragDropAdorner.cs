/*
 * Draws a horizontal insertion line along the top or bottom edge of an adorned tree item, with
 * small triangular tips at both ends, to show where a dragged item would be dropped. The
 * constructors fix the edge, indentation level, scroll offset and maximum width. The public offset
 * and brush properties redraw immediately when changed. OnRender computes the line's start from
 * indentation and offsets, and its end from the width and scroll offset.
 */
using Ardalis.GuardClauses;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;


namespace GuiClr.Controls
{
  public class TreeViewDragDropAdorner : Adorner
  {
    private double m_indentationOffset = 20.0;

    public TreeViewDragDropAdorner(UIElement adornedElement, bool bAbove)
      : base(adornedElement)
    {
      // m_colorBrush is already set here by its field initializer, since initializers run before
      // the constructor body; once frozen, the brush cannot be changed.
      if (m_colorBrush.CanFreeze)
      {
        m_colorBrush.Freeze();
      }

      // Line thickness is 2, and the same pen outlines the end triangles.
      m_pen = new Pen(m_colorBrush, 2);
      m_bDrawAbove = bAbove;
      // Not hit-testable and not a drop target, so drag events fall through to the tree beneath.
      IsHitTestVisible = false;
      AllowDrop = false;
    }

    /// <summary>
    /// Without this constructor m_scrolloffset and m_indentLevel stay 0 and m_maxWidth stays NaN,
    /// so the line spans the element's desired width.
    /// </summary>
    public TreeViewDragDropAdorner(UIElement adornedElement, bool bAbove, int indentLevel, double scrolloffset, double maxWidth)
      : this(adornedElement, bAbove)
    {
      m_indentLevel = indentLevel;
      m_maxWidth = maxWidth;
      m_scrolloffset = scrolloffset;
    }

    public double HorizontalOffset
    {
      get => m_horizontalOffset;
      set
      {
        m_horizontalOffset = value;
        InvalidateVisual();
      }
    }

    public double IndentationOffset
    {
      get { return m_indentationOffset; }
      set
      {
        m_indentationOffset = value;
        InvalidateVisual();
      }
    }

    public Brush DrawingBrush
    {
      get => m_colorBrush;
      set
      {
        m_colorBrush = value;
        // The pen captures the brush, so it is rebuilt here; unlike in the constructor, the new
        // brush is not frozen.
        m_pen = new Pen(m_colorBrush, 2);
        InvalidateVisual();
      }
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
      Guard.Against.Null(drawingContext);

      if (AdornedElement == null)
      {
        return;
      }

      // NaN marks an unset width: the first render replaces it with the element's desired width,
      // and that value is kept for later renders.
      if (double.IsNaN(m_maxWidth))
      {
        m_maxWidth = AdornedElement.DesiredSize.Width;
      }

      Rect adornedElementRect = new(AdornedElement.DesiredSize);
      Point startPoint;
      Point endPoint;
      if (m_bDrawAbove)
      {
        startPoint = adornedElementRect.TopLeft;
        endPoint = adornedElementRect.TopLeft;
        endPoint.X += m_maxWidth + m_scrolloffset;
      }
      else
      {
        startPoint = adornedElementRect.BottomLeft;
        endPoint = adornedElementRect.BottomLeft;
        endPoint.X += m_maxWidth + m_scrolloffset;
      }

      // Start x adds the larger of the indentation and the scroll offset, then the larger of
      // HorizontalOffset and the scroll offset. Level 2, offset 20, scroll 30 and HorizontalOffset
      // 0 give 40 + 30 = 70.
      startPoint.X += Math.Max(m_indentLevel * m_indentationOffset, m_scrolloffset);
      startPoint.X += Math.Max(m_horizontalOffset, m_scrolloffset);

      drawingContext.DrawLine(m_pen, startPoint, endPoint);

      // Half of 5, so each tip spans 5 units vertically and 2.5 horizontally.
      double adornerTipHeight = 5.0 / 2;
      var leftTriangle = new StreamGeometry();

      using (var geometryContext = leftTriangle.Open())
      {
        // The triangle at the start points right: from 2.5 above the start, to 2.5 to its right,
        // to 2.5 below, closed and filled.
        geometryContext.BeginFigure(new Point(startPoint.X, startPoint.Y - adornerTipHeight), true, true);
        var points = new PointCollection
        {
          new Point(startPoint.X + adornerTipHeight, startPoint.Y),
          new Point(startPoint.X, startPoint.Y + adornerTipHeight)
        };
        geometryContext.PolyLineTo(points, true, true);
      }

      drawingContext.DrawGeometry(m_colorBrush, m_pen, leftTriangle);

      {
        var leftTriangle2 = new StreamGeometry();
        using (var geometryContext = leftTriangle2.Open())
        {
          // Mirror triangle at the end of the line, pointing left.
          geometryContext.BeginFigure(new Point(endPoint.X, endPoint.Y - adornerTipHeight), true, true);
          var points = new PointCollection
          {
            new Point(endPoint.X - adornerTipHeight, endPoint.Y),
            new Point(endPoint.X, endPoint.Y + adornerTipHeight)
          };
          geometryContext.PolyLineTo(points, true, true);
        }

        drawingContext.DrawGeometry(m_colorBrush, m_pen, leftTriangle2);
      }
    }

    private Pen m_pen;

    private double m_indentLevel;

    /// <summary>
    /// Resolved from application resources when an instance is created. FindResource throws if the
    /// key is missing, and the cast requires a SolidColorBrush.
    /// </summary>
    private Brush m_colorBrush = (SolidColorBrush)Application.Current.FindResource("TreeView_DragDropPreviewLine_Normal_Foreground");

    private double m_horizontalOffset;

    private const double mk_adornerTipHeight = 5.0;

    private double m_maxWidth = double.NaN;

    private readonly double m_scrolloffset;

    private readonly bool m_bDrawAbove = true;
  }
}
