/*
 * Maps how truthy a value is to a Visibility. The parameter picks the hidden state and whether the
 * test is inverted, and ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class VisibilityConverter : SingletonConverter<VisibilityConverter>, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var param = parameter as string;
            // Parameters match exactly and case-sensitively; any other parameter, or none, gives
            // Collapsed with no inversion. Example: false with "HiddenInverse" is inverted to true
            // and gives Visible.
            var visibility = param == "Hidden" || param == "HiddenInverse" ? Visibility.Hidden : Visibility.Collapsed;
            var inverse = param == "Inverse" || param == "HiddenInverse";

            var isTrue = IsTrue(value);
            if (inverse)
                isTrue = !isTrue;

            return isTrue
                ? Visibility.Visible : visibility;
        }

        /// <summary>
        /// Bools give their own value, strings are true when they hold a non-whitespace character,
        /// arrays when non-empty, and anything else when non-null. The bool check comes first so
        /// that a boxed false stays false.
        /// </summary>
        private static bool IsTrue(object value)
        {
            if (value is bool)
                return (bool)value;

            var s = value as string;
            if (s != null)
                return !string.IsNullOrWhiteSpace(s);

            if (value is Array)
                return ((Array)value).Length > 0;

            return value != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
