/*
 * Rounds the shared RatioConverter's result to a whole number in both directions: the result is
 * turned into text, parsed as a double and rounded. If the text does not parse, 0 is returned.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv
{
    [ValueConversion(typeof(int), typeof(int))]
    public class IntegerRatioConverter : SingletonConverter<IntegerRatioConverter>, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double doubleValue;
            if (!double.TryParse(SingletonConverter<RatioConverter>.Instance.Convert(value, targetType, parameter, culture).ToString(), out doubleValue))
            {
                return 0;
            }

            // Math.Round rounds midpoints to even by default, so 2.5 gives 2 and 3.5 gives 4.
            return (int)Math.Round(doubleValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double doubleValue;
            if (!double.TryParse(SingletonConverter<RatioConverter>.Instance.ConvertBack(value, targetType, parameter, culture).ToString(), out doubleValue))
            {
                return 0;
            }

            return (int)Math.Round(doubleValue);
        }
    }
}
