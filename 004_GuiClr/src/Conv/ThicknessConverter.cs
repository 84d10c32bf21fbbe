/*
 * Builds a Thickness from a number. The converter parameter "Left", "Top", "Right" or "Bottom"
 * puts the number on that one side, and any other parameter or none puts it on all four sides.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv
{
    [ValueConversion(typeof(double), typeof(Thickness))]
    public class ThicknessConverter : SingletonConverter<ThicknessConverter>, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string direction = parameter as string;
            double val = 0.0;
            // Null or unparseable values give 0. The text is parsed with the current culture, not
            // the culture argument.
            if (value != null)
                double.TryParse(value.ToString(), out val);

            // Side names match case-sensitively: 5 with "Top" gives Thickness(0, 5, 0, 0), and 5
            // with "top" gives 5 on every side.
            switch (direction)
            {
                case "Left":
                    return new Thickness(val, 0, 0, 0);

                case "Top":
                    return new Thickness(0, val, 0, 0);

                case "Right":
                    return new Thickness(0, 0, val, 0);

                case "Bottom":
                    return new Thickness(0, 0, 0, val);

                default:
                    return new Thickness(val);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
