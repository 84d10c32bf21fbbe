using System.Windows;

namespace GuiClr.Controls {
    /// <summary>
    /// Stretches every child over the panel's full arranged rectangle, stacked on top of one
    /// another. It asks for no size, so its size comes only from its parent.
    /// </summary>
    public class FitToBoundsPanel : System.Windows.Controls.Panel {

        protected override Size MeasureOverride(Size availableSize) {
            //We don't want to measure too large a size for our children, so just say we always want nothing.
            return new Size(0.0, 0.0);
        }

        protected override Size ArrangeOverride(Size finalSize) {
            //See how big we actually are to be
            var rectWrapping = new Rect(0.0, 0.0, finalSize.Width, finalSize.Height);
            foreach( UIElement child in InternalChildren ) {
                // Children are measured here because MeasureOverride never measures them.
                child.Measure(finalSize);
                child.Arrange(rectWrapping);
            }
            return finalSize;   //We use the size they've given us
        }
    }
}
