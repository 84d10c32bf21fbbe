/*
 * A one-way WPF multi-binding converter that formats speed, bytes downloaded so far, file size and
 * a seconds count into one localized sentence. It uses the largest whole time unit that fits.
 */
using IxvaTro.InstallationManager.Helpers;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace IxvaTro.InstallationManager.Converters
{
    public class DownloadStatsToStringMultiConverter : IMultiValueConverter
    {        
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {            
            // Fewer than four values, or any binding that is still unresolved, leaves the current
            // text as it is.
            if (values == null || values.Length < 4 || values.Any(v => v == DependencyProperty.UnsetValue))
            {
                return Binding.DoNothing;
            }

            // The unboxing casts need values 0 to 2 to be boxed longs and value 3 to be a boxed
            // int. Any other type throws InvalidCastException.
            var downloadSpeed = BytesToStringConverterHelper.ConvertBytesToString((long)values[0], true);
            var downloadedSoFar = BytesToStringConverterHelper.ConvertBytesToString((long)values[1], false);
            var fileSize = BytesToStringConverterHelper.ConvertBytesToString((long)values[2], false);
            var totalSeconds = TimeSpan.FromSeconds((int)values[3]);

            // Zero or negative seconds give an empty string, not a sentence.
            if (totalSeconds.TotalSeconds <= 0)
            {
                return string.Empty;
            }

            // For example, 45 gives the plural seconds format with 45, and exactly 1 picks the
            // singular format.
            if (totalSeconds.TotalSeconds < 60)
            {
                return string.Format(culture, totalSeconds.Seconds == 1 ? Localization.Resources.DownloadInfoSecondFormatString : Localization.Resources.DownloadInfoSecondsFormatString,
                                     downloadSpeed, downloadedSoFar, fileSize, totalSeconds.Seconds);
            }

            // 125 seconds is about 2.08 total minutes, so Minutes is 2 and the leftover 5 seconds
            // are dropped, not rounded.
            if (totalSeconds.TotalMinutes < 60)
            {
                return string.Format(culture, totalSeconds.Minutes == 1 ? Localization.Resources.DownloadInfoMinuteFormatString : Localization.Resources.DownloadInfoMinutesFormatString,
                                     downloadSpeed, downloadedSoFar, fileSize, totalSeconds.Minutes);
            }

            // 7200 seconds gives Hours 2. Anything up to 86399 seconds stays in this branch.
            if (totalSeconds.TotalHours < 24)
            {
                return string.Format(culture, totalSeconds.Hours == 1 ? Localization.Resources.DownloadInfoHourFormatString : Localization.Resources.DownloadInfoHoursFormatString,
                                     downloadSpeed, downloadedSoFar, fileSize, totalSeconds.Hours);
            }

            // 90000 seconds is 1 day and 1 hour, so Days is 1, the singular format is used and the
            // extra hour is dropped.
            return string.Format(culture, totalSeconds.Days == 1 ? Localization.Resources.DownloadInfoDayFormatString : Localization.Resources.DownloadInfoDaysFormatString,
                                 downloadSpeed, downloadedSoFar, fileSize, totalSeconds.Days);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
