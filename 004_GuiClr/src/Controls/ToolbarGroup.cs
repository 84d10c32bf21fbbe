/*
 * ItemsControl that styles its item containers by their position among the visible ones. The
 * first, middle, last or only visible container gets the matching Style. Each container is
 * registered once, when it is prepared, and gets the group's ButtonPadding and a visibility
 * handler. Preparing a container and any later visibility change both rerun UpdateStyles_, which
 * rescans every generated container in item order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls
{
    public class ToolbarGroup : ItemsControl
    {
        public ToolbarGroup()
        {
        }

        public Style FirstElementStyle
        {
            get { return (Style)GetValue(FirstElementStyleProperty); }
            set { SetValue(FirstElementStyleProperty, value); }
        }

        public Style MiddleElementStyle
        {
            get { return (Style)GetValue(MiddleElementStyleProperty); }
            set { SetValue(MiddleElementStyleProperty, value); }
        }

        public Style LastElementStyle
        {
            get { return (Style)GetValue(LastElementStyleProperty); }
            set { SetValue(LastElementStyleProperty, value); }
        }

        public Style OnlyElementStyle
        {
            get { return (Style)GetValue(OnlyElementStyleProperty); }
            set { SetValue(OnlyElementStyleProperty, value); }
        }

        public Thickness ButtonPadding
        {
            get { return (Thickness)GetValue(ButtonPaddingProperty); }
            set { SetValue(ButtonPaddingProperty, value); }
        }

        /// <summary>
        /// Skips a container that is not a FrameworkElement, whose item is no longer in Items, or
        /// that was prepared before. The HashSet check keeps a reused container from getting a
        /// second IsVisibleChanged handler.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            if (!(element is FrameworkElement))
                return;

            var newElement = element as FrameworkElement;
            if (Items.IndexOf(item) < 0)
                return;

            if (m_elements.Contains(newElement))
                return;

            m_elements.Add(newElement);

            newElement.IsVisibleChanged += OnIsVisibleChanged_;

            // Padding is copied here once. ButtonPadding has no change callback, so a later change
            // does not reach containers already prepared.
            if (element is Control)
                ((Control)element).Padding = ButtonPadding;

            UpdateStyles_();
        }

        private void OnIsVisibleChanged_(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateStyles_();
        }

        /// <summary>
        /// Containers not yet generated come back null and are skipped, and so are invisible ones.
        /// IsVisible is also false when the group itself is hidden, which leaves nothing to
        /// restyle. Four visible containers get First, Middle, Middle, Last; hiding the fourth
        /// gives First, Middle, Last; a single one gets OnlyElementStyle. Hidden containers keep
        /// the Style they last had. Each assignment replaces any Style set on the container
        /// elsewhere.
        /// </summary>
        private void UpdateStyles_()
        {
            List<FrameworkElement> visibleElements = new List<FrameworkElement>();

            for (int ii = 0; ii < Items.Count; ii++)
            {
                DependencyObject containerObject = ItemContainerGenerator.ContainerFromIndex(ii);
                if (containerObject != null && containerObject is FrameworkElement)
                {
                    FrameworkElement element = containerObject as FrameworkElement;
                    if (element.IsVisible)
                        visibleElements.Add(element);
                }
            }

            for (int jj = 0; jj < visibleElements.Count; jj++)
            {
                FrameworkElement element = visibleElements[jj];
                if (visibleElements.Count == 1)
                    element.Style = OnlyElementStyle;
                else
                {
                    if (jj == 0)
                        element.Style = FirstElementStyle;
                    else if (jj == visibleElements.Count - 1)
                        element.Style = LastElementStyle;
                    else
                        element.Style = MiddleElementStyle;
                }
            }
        }

        public static readonly DependencyProperty FirstElementStyleProperty;
        public static readonly DependencyProperty MiddleElementStyleProperty;
        public static readonly DependencyProperty LastElementStyleProperty;
        public static readonly DependencyProperty OnlyElementStyleProperty;
        public static readonly DependencyProperty ButtonPaddingProperty;

        static ToolbarGroup()
        {
            FirstElementStyleProperty = DependencyProperty.Register(nameof(FirstElementStyle), typeof(Style), typeof(ToolbarGroup), new UIPropertyMetadata(null));

            MiddleElementStyleProperty = DependencyProperty.Register(nameof(MiddleElementStyle), typeof(Style), typeof(ToolbarGroup), new UIPropertyMetadata(null));

            LastElementStyleProperty = DependencyProperty.Register(nameof(LastElementStyle), typeof(Style), typeof(ToolbarGroup), new UIPropertyMetadata(null));

            OnlyElementStyleProperty = DependencyProperty.Register(nameof(OnlyElementStyle), typeof(Style), typeof(ToolbarGroup), new UIPropertyMetadata(null));

            // ButtonPadding defaults to a zero Thickness and the four styles default to null.
            // Assigning a null Style leaves a container on its default style.
            ButtonPaddingProperty = DependencyProperty.Register(nameof(ButtonPadding), typeof(Thickness), typeof(ToolbarGroup), new UIPropertyMetadata(new System.Windows.Thickness()));

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolbarGroup), new FrameworkPropertyMetadata(typeof(ToolbarGroup)));
        }

        /// <summary>
        /// Containers that already have their padding and a visibility handler.
        /// </summary>
        private HashSet<FrameworkElement> m_elements = new HashSet<FrameworkElement>();
    }
}
