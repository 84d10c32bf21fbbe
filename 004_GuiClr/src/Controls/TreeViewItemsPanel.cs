/*
 * StackPanel for tree items that takes over bring-into-view requests and answers them with
 * vertical scrolling only. At initialization it finds the nearest ScrollContentPresenter ancestor
 * and that presenter's ScrollOwner. Each request compares the target's bounds with the visible
 * band. If the target lies outside the band, a vertical scroll is queued through the dispatcher.
 */
using GuiClr.Utils;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace GuiClr.Controls
{
    public class TreeViewItemsPanel : StackPanel, IDisposable
    {
        public TreeViewItemsPanel()
        {
            RequestBringIntoView += OnRequestBringIntoView_;
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // The predicate accepts any match, so the nearest ScrollContentPresenter is used. If
            // none is found, the handler returns early and requests get default handling.
            m_scrollContentPresenter = ControlOps.FindParent<ScrollContentPresenter>(this, delegate(ScrollContentPresenter C)
            {
                return true;
            });
            if (m_scrollContentPresenter != null)
                m_scrollViewer = m_scrollContentPresenter.ScrollOwner;
        }

        public void Dispose()
        {
            RequestBringIntoView -= OnRequestBringIntoView_;
        }

        private void OnRequestBringIntoView_(object sender, RequestBringIntoViewEventArgs e)
        {
            if (m_scrollContentPresenter == null)
                return;

            // Marked handled before the checks, so even requests that return early below get no
            // default scrolling.
            e.Handled = true;
            var targetElement = e.TargetObject as UIElement;
            if (targetElement == null || !targetElement.IsDescendantOf(this))
                return;

            var rectangle = targetElement.TransformToAncestor(this).TransformBounds(new Rect(targetElement.RenderSize));
            if (rectangle.Width == 0)
                return;

            // Example: a target whose top is at 120, above the current offset, scrolls to 117,
            // leaving a three-unit margin.
            if (rectangle.Top < m_scrollContentPresenter.VerticalOffset)
            {
                m_previousYOffset = rectangle.Top - mr_scrollOffsetAdjustment;
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(SetHorizontalScroll_));
                return;
            }

            // Bottom edge of the visible band. A viewport of 300 at offset 100 puts it at 400. A
            // target ending at 450 then scrolls to 450 - 300 + 3 = 153, leaving three units below
            // the target.
            double num = m_scrollContentPresenter.ViewportHeight + m_scrollContentPresenter.VerticalOffset;
            if (rectangle.Bottom > num)
            {
                m_previousYOffset = rectangle.Bottom - m_scrollContentPresenter.ViewportHeight + mr_scrollOffsetAdjustment;
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(SetHorizontalScroll_));
                return;
            }
            // The target is already fully visible, so the current offset is recorded and no scroll
            // is queued.
            m_previousYOffset = m_scrollContentPresenter.VerticalOffset;
        }

        /// <summary>
        /// Runs after the handler returns. It applies the stored vertical offset only when the
        /// ScrollViewer is not already at that offset.
        /// </summary>
        private void SetHorizontalScroll_()
        {
            if (m_scrollViewer != null && m_scrollViewer.VerticalOffset != m_previousYOffset)
                m_scrollViewer.ScrollToVerticalOffset(m_previousYOffset);
        }

        private void AnimatedScroll_(double y)
        {
            if (m_viewStart == y)
                return;

            DoubleAnimation animation = new DoubleAnimation(m_transform.Y, -y, new Duration(new TimeSpan(0, 0, 0, 0, 200)));
            animation.AccelerationRatio = 0.5;
            animation.DecelerationRatio = 0.5;
            m_transform.BeginAnimation(TranslateTransform.YProperty, animation);
            m_viewStart = y;
        }

        private TranslateTransform m_transform = new TranslateTransform();
        private double m_previousYOffset;
        private ScrollViewer m_scrollViewer;
        private ScrollContentPresenter m_scrollContentPresenter;
        private double m_viewStart;
        private const Double mr_scrollOffsetAdjustment = 3.0;
    }
}
