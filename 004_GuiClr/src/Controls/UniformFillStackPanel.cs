/*
 * Panel that splits its length along Orientation into equal slices, one per non-collapsed child,
 * and stretches each child to fill its slice. Measure reports the sum of the children's sizes
 * along the axis and the largest size across it. Arrange ignores those desired sizes and gives out
 * equal slices.
 */
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls
{
    public class UniformFillStackPanel : XYAxisOrientedPanel
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            uint visibleChildCount = 0;
            foreach (UIElement child in InternalChildren)
            {
                if (child.Visibility != Visibility.Collapsed)
                    ++visibleChildCount;
            }
            Size AvailableItemSize = new Size();
            Size desiredSize = new Size();
            if (Orientation == System.Windows.Controls.Orientation.Vertical)
            {
                // Each child is offered an equal share along the axis and the full extent across
                // it. Collapsed children are still measured, but they report zero size and add
                // nothing.
                AvailableItemSize.Height = availableSize.Height / visibleChildCount;
                foreach (UIElement child in InternalChildren)
                {
                    child.Measure(new Size(availableSize.Width, AvailableItemSize.Height));
                    desiredSize.Width = System.Math.Max(child.DesiredSize.Width, desiredSize.Width);
                    desiredSize.Height += child.DesiredSize.Height;
                }
            }
            else
            {
                AvailableItemSize.Width = availableSize.Width / visibleChildCount;
                foreach (UIElement child in InternalChildren)
                {
                    child.Measure(new Size(AvailableItemSize.Width, availableSize.Height));
                    desiredSize.Height = System.Math.Max(child.DesiredSize.Height, desiredSize.Height);
                    desiredSize.Width += child.DesiredSize.Width;
                }
            }

            return (desiredSize);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            var useLayoutRounding = base.UseLayoutRounding;
            uint visibleChildCount = 0;
            foreach (UIElement child in InternalChildren)
            {
                if (child.Visibility != Visibility.Collapsed)
                    ++visibleChildCount;
            }
            System.Double currentAxis;
            if (Orientation == System.Windows.Controls.Orientation.Vertical)
            {
                currentAxis = finalSize.Height;
            }
            else
            {
                currentAxis = finalSize.Width;
            }
            int visibleIndex = 0;
            for (int i = 0; i < InternalChildren.Count; i++)
            {
                // Collapsed children are not arranged and do not advance visibleIndex.
                if (InternalChildren[i].Visibility == Visibility.Collapsed)
                    continue;

                System.Double EffectiveStart, EffectiveEnd;
                // Each boundary is worked out from the total length and the index, not by adding
                // up slice widths, so the last slice ends exactly at the full length. Width 100
                // with three visible children gives boundaries 0, 33.33, 66.67 and 100. With
                // layout rounding these become 0, 33, 67 and 100, giving widths of 33, 34 and 33
                // with no gaps.
                EffectiveStart = currentAxis * visibleIndex / visibleChildCount;
                EffectiveEnd = currentAxis * (visibleIndex + 1) / visibleChildCount;
                ++visibleIndex;

                if (useLayoutRounding)
                {
                    EffectiveStart = System.Math.Round(EffectiveStart);
                    EffectiveEnd = System.Math.Round(EffectiveEnd);
                }

                if (Orientation == System.Windows.Controls.Orientation.Vertical)
                {
                    InternalChildren[i].Arrange(new Rect(0, EffectiveStart, finalSize.Width, EffectiveEnd - EffectiveStart));
                }
                else
                {
                    InternalChildren[i].Arrange(new Rect(EffectiveStart, 0, EffectiveEnd - EffectiveStart, finalSize.Height));
                }
            }
            return (finalSize);
        }
    }
}
