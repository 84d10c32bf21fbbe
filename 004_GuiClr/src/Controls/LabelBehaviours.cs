/*
 * Adds an attached Digits property that gives a Label a minimum width wide enough for that many
 * '0' characters in the label's current font, plus its left and right padding. Setting Digits
 * measures the text once. It also attaches a PropertyChangeNotifier, so the width is measured
 * again whenever the padding, any font property or the flow direction changes.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Ardalis.GuardClauses;

namespace GuiClr.Controls
{
    public static class LabelBehaviours
    {
        public static int GetDigits(DependencyObject obj)
        {
            Guard.Against.Null(obj, nameof(obj));
            return (int)obj.GetValue(DigitsProperty);
        }

        public static void SetDigits(DependencyObject obj, int value)
        {
            Guard.Against.Null(obj, nameof(obj));
            obj.SetValue(DigitsProperty, value);
        }

        public static readonly DependencyProperty DigitsProperty =
            DependencyProperty.RegisterAttached(
                "Digits",
                typeof(int),
                typeof(LabelBehaviours),
                new UIPropertyMetadata(1, OnDigitsChanged_));

        /// <summary>
        /// Targets that are not a Label are ignored. This callback runs only when Digits changes,
        /// so a label that keeps the default of 1 gets no MinWidth from here.
        /// </summary>
        private static void OnDigitsChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (!(obj is Label) || e.NewValue is not int)
            {
                return;
            }
            var label = (Label) obj;
            var notifier = new PropertyChangeNotifier(label);
            notifier.AddProperty(Control.PaddingProperty);
            notifier.AddProperty(Control.FontFamilyProperty);
            notifier.AddProperty(Control.FontStyleProperty);
            notifier.AddProperty(Control.FontWeightProperty);
            notifier.AddProperty(Control.FontStretchProperty);
            notifier.AddProperty(Control.FontSizeProperty);
            notifier.AddProperty(FrameworkElement.FlowDirectionProperty);
            notifier.ValueChanged += (sender, args) => 
            {
                var changedLabel = (sender as PropertyChangeNotifier)?.PropertySource as Label;
                if (changedLabel != null)
                {
                    RecalcWidth_(changedLabel);
                }
            };
            RecalcWidth_(label);
        }

        /// <summary>
        /// For Digits 3, the string "000" is measured, and MinWidth becomes its width plus
        /// Padding.Left and Padding.Right. Digits 0 measures an empty string, which leaves just the
        /// padding, and a negative count makes the string constructor throw. The brush does not
        /// affect the measured width.
        /// </summary>
        private static void RecalcWidth_(Label label)
        {
            var typeface = new Typeface(
                label.FontFamily,
                label.FontStyle,
                label.FontWeight,
                label.FontStretch);

            var formattedText = new FormattedText(
                new string('0', LabelBehaviours.GetDigits(label)),
                CultureInfo.CurrentCulture,
                label.FlowDirection,
                typeface,
                label.FontSize,
                Brushes.Black);

            label.MinWidth = formattedText.Width +
                label.Padding.Left +
                label.Padding.Right;
        }
    }
}
