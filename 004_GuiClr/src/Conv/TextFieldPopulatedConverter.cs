/*
 * Picks a visibility from two bound values, the current text and the placeholder text. The result
 * is Visible only when the current value is non-null, has a non-empty string form and does not
 * equal the placeholder. Every other case gives Hidden, including fewer than two values, and
 * ConvertBack returns null.
 */
using Ardalis.GuardClauses;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv
{
    [ValueConversion(typeof(string), typeof(Visibility))]
    public class TextFieldPopulatedConverter : SingletonMultiConverter<TextFieldPopulatedConverter>, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A null values array throws, while a short one only gives Hidden below.
            Guard.Against.Null(values);

            if (values.Length < 2)
            {
                return Visibility.Hidden;
            }

            bool bValuesMatch = false;
            object currentValue = values[0];
            object placeholderText = values[1];
            if (placeholderText != null)
            {
                // Equals uses the current value's own type, so two strings compare ordinally. A
                // null placeholder never counts as a match.
                if (currentValue != null && currentValue.Equals(placeholderText))
                {
                    bValuesMatch= true;
                }
            }

            if (currentValue != null && currentValue.ToString().Length > 0 && !bValuesMatch)
            {
                return Visibility.Visible;
            }

            return Visibility.Hidden;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
