/*
 * A one-way WPF converter that turns a long byte count into text through the shared helper, with
 * UseSpeedFormat choosing the speed form.
 */
using IxvaTro.InstallationManager.Helpers;
using System;
using System.Globalization;
using System.Windows.Data;

namespace IxvaTro.InstallationManager.Converters
{
    internal class BytesToStringConverter : IValueConverter
    {
        public bool UseSpeedFormat { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a boxed long, including an int or null, returns
            // Binding.DoNothing, which leaves the target unchanged.
            if (value is long bytes)
            {
                return BytesToStringConverterHelper.ConvertBytesToString(bytes, UseSpeedFormat);
            }

            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
