/*
 * Converts a nanosecond count to a whole number of hours, minutes, seconds or milliseconds named
 * by the parameter, and converts a value in that unit back to nanoseconds. The unit name is
 * matched case-insensitively; an unknown unit or an unparsable value gives 0.
 */
using System.Globalization;
using System.Windows.Data;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

[ValueConversion(typeof (int), typeof (int))]
public class NanosecondsToTimeUnitConverter : SingletonConverter<NanosecondsToTimeUnitConverter>, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        Guard.Against.Null(value, nameof (value));
        Guard.Against.Null(parameter, nameof (parameter));

        string unit = parameter.ToString();
        int duration = 0;

        // The value goes through ToString() and double.TryParse with the current culture, so an
        // int, a long or a numeric string all work.
        if (string.IsNullOrEmpty(unit) || !double.TryParse(value.ToString(), out var nanoseconds))
        {
            return duration;
        }

        // TimeSpan.FromSeconds throws OverflowException when the span exceeds TimeSpan's range.
        var span = TimeSpan.FromSeconds(nanoseconds / 1e9);

        unit = unit.ToLower();
        switch (unit)
        {
            case "hours":
                // Math.Round rounds halves to even: 90,000,000,000 ns is 1.5 minutes and gives 2,
                // while 150,000,000,000 ns is 2.5 minutes and also gives 2.
                duration = (int) (Math.Round(span.TotalHours));
                break;
            case "minutes":
                duration = (int) (Math.Round(span.TotalMinutes));
                break;
            case "seconds":
                duration = (int) (Math.Round((span.TotalSeconds)));
                break;
            case "milliseconds":
                duration = (int) (Math.Round((span.TotalMilliseconds)));
                break;
            default:
                return duration;
        }

        return duration;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        Guard.Against.Null(value, nameof (value));
        Guard.Against.Null(parameter, nameof (parameter));

        string unit = parameter.ToString();
        int duration = 0;

        if (string.IsNullOrEmpty(unit) || !double.TryParse(value.ToString(), out var innerValue))
        {
            return duration;
        }

        unit = unit.ToLower();

        TimeSpan span;
        switch (unit)
        {
            case "hours":
                span = TimeSpan.FromHours(innerValue);
                break;
            case "minutes":
                span = TimeSpan.FromMinutes(innerValue);
                break;
            case "seconds":
                span = TimeSpan.FromSeconds(innerValue);
                break;
            case "milliseconds":
                span = TimeSpan.FromMilliseconds(innerValue);
                break;
            default:
                return duration;
        }

        // Returns nanoseconds as a double, while the early exits return int 0: "1.5" with
        // "minutes" gives 90 seconds, that is 9e10.
        return span.TotalSeconds * 1e9;
    }
}
