/*
 * Converts between TimeSpan values and display text or plain numbers. TimeSpanConverter formats a
 * TimeSpan for display, choosing the format from the converter parameter and from whether the span
 * reaches a whole day. NumberToTimeSpanConverter turns an integer count into a TimeSpan in the
 * unit named by the parameter, and turns it back. Neither converter parses text back into a
 * TimeSpan.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv
{
    [ValueConversion(typeof(System.TimeSpan), typeof(String))]
    public class TimeSpanConverter : SingletonConverter<TimeSpanConverter>, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var param = parameter as string;
            // The long format is the default; a "short" parameter, matched without regard to case,
            // selects the short one.
            string localizationString = "TimeSpanConverterLongString";
            if (param != null && string.Equals(param, "short", StringComparison.OrdinalIgnoreCase))
            {
                localizationString = "TimeSpanConverterShortString";
            }

            if (value is System.TimeSpan)
            {
                var ts = (TimeSpan)value;
                // The "seconds" form shows total seconds rounded to a whole number with at least
                // two digits: 5.4 s gives "05" and 125 s gives "125".
                if (param != null && string.Equals(param, "seconds", StringComparison.OrdinalIgnoreCase))
                    return ts.TotalSeconds.ToString("00");
                
                // The "milliseconds" form shows only the minutes, seconds and milliseconds
                // components, so hours and days are dropped: 1 h 2 min 3.004 s gives "02:03.004".
                if (param != null && string.Equals(param, "milliseconds", StringComparison.OrdinalIgnoreCase))
                    return ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00") + "." + ts.Milliseconds.ToString("000");

                // Spans of one day or more use a day format that gets days, hours, minutes and
                // seconds as arguments 0 to 3. Shorter spans pass hours, minutes and seconds as
                // arguments 0 to 2.
                if (ts.Days >= 1)
                {
                    localizationString = param != null &&
                        string.Equals(param, "short", StringComparison.OrdinalIgnoreCase)
                            ? "TimeSpanConverterDayShortString"
                            : "TimeSpanConverterDayLongString";

                    return
                        string.Format(
                            EagleClr.Localization.GetString(localizationString),
                            ts.Days,
                            ts.Hours,
                            ts.Minutes,
                            ts.Seconds);
                }

                return
                    string.Format(
                        EagleClr.Localization.GetString(localizationString),
                        ts.Hours,
                        ts.Minutes,
                        ts.Seconds);
            }

            // Any value other than a TimeSpan gives null.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class NumberToTimeSpanConverter : SingletonConverter<NumberToTimeSpanConverter>, IValueConverter
    {
        /// <summary>
        /// Unit codes for the parameter, matched case-sensitively; a missing or empty parameter
        /// means seconds in both directions.
        /// </summary>
        private const string k_milliSecond = "ms";
        private const string k_second = "s";
        private const string k_minute = "m";
        private const string k_hour = "h";
        private const string k_day = "d";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var param = parameter as string;
            // Convert.ToInt32 turns null into 0, rounds a fractional midpoint to even (2.5 gives
            // 2), and throws for values it cannot convert.
            int num = System.Convert.ToInt32(value);

            if (string.IsNullOrEmpty(param))
                param = k_second;

            TimeSpan ts;
            // The count fills the matching TimeSpan field and TimeSpan normalises it: 90 with "m"
            // gives 01:30:00. An unknown unit gives a zero span.
            switch (param)
            {
                case k_milliSecond:
                    ts = new TimeSpan(0, 0, 0, 0, num);
                    break;
                case k_second:
                    ts = new TimeSpan(0, 0, 0, num);
                    break;
                case k_minute:
                    ts = new TimeSpan(0, 0, num, 0);
                    break;
                case k_hour:
                    ts = new TimeSpan(0, num, 0, 0);
                    break;
                case k_day:
                    ts = new TimeSpan(num, 0, 0, 0);
                    break;
                default:
                    ts = new TimeSpan();
                    break;
            }

            return ts;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var param = parameter as string;
            // The value must be a TimeSpan; anything else fails the cast.
            TimeSpan ts = (TimeSpan)value;

            if (string.IsNullOrEmpty(param))
                param = k_second;

            double ret = 0;
            switch (param)
            {
                case k_milliSecond:
                    ret = ts.TotalMilliseconds;
                    break;
                case k_second:
                    ret = ts.TotalSeconds;
                    break;
                case k_minute:
                    ret = ts.TotalMinutes;
                    break;
                case k_hour:
                    ret = ts.TotalHours;
                    break;
                case k_day:
                    ret = ts.TotalDays;
                    break;
                default:
                    break;
            }

            // The total in the chosen unit is truncated toward zero: 90 seconds read back in
            // minutes is 1.5 and returns 1. An unknown unit returns 0.
            return (int)ret;
        }
    }
}
