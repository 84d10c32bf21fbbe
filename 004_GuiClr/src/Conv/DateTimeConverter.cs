/*
 * Formats a DateTime as text for one-way display. The parameter may be a DateTimeConversion member
 * or its name, and DayAndTime is the default.
 */
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv;

[ValueConversion(typeof (System.DateTime), typeof (string))]
public class DateTimeConverter : SingletonConverter<DateTimeConverter>, IValueConverter
{
    private enum DateTimeConversion
    {
        TimeOnly,
        DateTimeForLog,
        DayAndTime,
        TimeWithSeconds,
        FullDateTimeWithSeconds,
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var type = DateTimeConversion.DayAndTime;

        if (parameter is string)
        {
            try
            {
                // Enum.Parse matches names case-sensitively; an unknown or empty name throws, and
                // the catch keeps DayAndTime.
                type = (DateTimeConversion) Enum.Parse(typeof (DateTimeConversion), parameter as string);
            }
            catch (Exception)
            {
            }
        }
        else if (parameter is DateTimeConversion)
        {
            type = (DateTimeConversion) parameter;
        }

        if (value is System.DateTime)
        {
            System.DateTime date = (System.DateTime) value;
            return DateTimeToString_(date, type);
        }

        // Anything but a DateTime, including null, gives null.
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }

    private static string DateTimeToString_(System.DateTime date, DateTimeConversion type)
    {
        // The text comes from DateTime.ToString(), so it follows the current thread culture, not
        // the culture argument passed to Convert.
        return date.ToString();
    }
}
