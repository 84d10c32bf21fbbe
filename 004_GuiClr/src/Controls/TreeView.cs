/*
 * TreeView that keeps horizontal scrolling at the left edge when the selection changes. If the
 * template's ScrollViewer was at offset 0, or is missing, before the base handles the change, a
 * reset to 0 is queued on the dispatcher. The reset then runs after any scrolling the new
 * selection caused.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace GuiClr.Controls
{
    public class TreeView : System.Windows.Controls.TreeView
    {
        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            bool bHorizontallyScrolled = ((m_scrollViewer == null) ? 0.0 : m_scrollViewer.HorizontalOffset) == 0.0;
            base.OnSelectedItemChanged(e);

            if (bHorizontallyScrolled)
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(ResetHorizontalScroll_));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            m_scrollViewer = GetTemplateChild("ScrollViewer") as ScrollViewer;
        }

        private void ResetHorizontalScroll_()
        {
            if (m_scrollViewer != null)
                m_scrollViewer.ScrollToHorizontalOffset(0);
        }

        private ScrollViewer m_scrollViewer;
    }
}
