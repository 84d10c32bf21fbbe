/*
 * Draws a rectangle over the whole render area of the adorned element, with a brush and pen looked
 * up as resources when the adorner is built. It is excluded from hit testing, so pointer input
 * reaches the element beneath.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace GuiClr.App
{
    internal class DropTargetAdorner : Adorner
    {
        private Pen m_pen;
        private Brush m_brush;

        public DropTargetAdorner(UIElement adornee)
            : base(adornee)
        {
            m_brush = (Brush)TryFindResource("DropTargetBrush");
            m_pen = (Pen)TryFindResource("DropTargetPen");
            IsHitTestVisible = false;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var rect = new Rect(0, 0, RenderSize.Width, RenderSize.Height);
            drawingContext.DrawRectangle(m_brush, m_pen, rect);
        }
    }
}
