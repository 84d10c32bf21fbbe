/*
 * A Freezable data object describes a window's chrome: caption height, border thickness, corner
 * radius, a hit-test element name and a full-screen flag. It raises a plain event when the
 * full-screen flag changes. WindowBehaviours.WindowChrome hands it to
 * WindowChromeInstance.BindChrome.
 */
using System.Windows;

namespace GuiClr.Behaviours
{
    public class WindowChrome : Freezable
    {
        /// <summary>
        /// Replaces the zero metadata defaults of caption height and border with the current system
        /// values, so a new instance matches the system caption size.
        /// </summary>
        public WindowChrome()
        {
            CaptionHeight = SystemParameters.CaptionHeight;
            BorderThickness = new Thickness(SystemParameters.BorderWidth);
        }

        public static readonly DependencyProperty CaptionHeightProperty =
            DependencyProperty.Register("CaptionHeight", typeof(double), typeof(WindowChrome),
                                        new UIPropertyMetadata(0.0));

        public double CaptionHeight { get { return (double)GetValue(CaptionHeightProperty); } set { SetValue(CaptionHeightProperty, value); } }


        public static readonly DependencyProperty BorderThicknessProperty =
            DependencyProperty.Register("BorderThickness", typeof(Thickness), typeof(WindowChrome),
                                        new UIPropertyMetadata(new Thickness()));

        public Thickness BorderThickness { get { return (Thickness)GetValue(BorderThicknessProperty); } set { SetValue(BorderThicknessProperty, value); } }

        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(double), typeof(WindowChrome),
                                        new UIPropertyMetadata(0.0));

        public double CornerRadius { get { return (double)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }

        public static readonly DependencyProperty HitTestElementNameProperty =
            DependencyProperty.Register("HitTestElementName", typeof(string), typeof(WindowChrome),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// Holds only a name; this class does nothing with it beyond storing it.
        /// </summary>
        public string HitTestElementName { get { return (string)GetValue(HitTestElementNameProperty); } set { SetValue(HitTestElementNameProperty, value); } }

        public static readonly DependencyProperty IsFullScreenProperty =
            DependencyProperty.Register("IsFullScreen", typeof(bool), typeof(WindowChrome),
                                        new PropertyMetadata(false, OnFullScreenChanged_));
                                        
        /// <summary>
        /// Any change of IsFullScreen raises FullScreenChanged with no arguments. Listeners read
        /// IsFullScreen themselves to learn the new state.
        /// </summary>
        private static void OnFullScreenChanged_(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var wc = dependencyObject as WindowChrome;
            if (wc is null) { return; }
            if (wc.FullScreenChanged is not null)
            {
                wc.FullScreenChanged();
            }
        }

        public bool IsFullScreen { get { return (bool)GetValue(IsFullScreenProperty); } set { SetValue(IsFullScreenProperty, value); } }
        public event VoidHandler? FullScreenChanged;

        /// <summary>
        /// Freezable cloning calls this to create the empty instance that the copied values are
        /// written into.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new WindowChrome();
        }
    }
}
