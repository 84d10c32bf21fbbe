using System;
using System.Globalization;
using System.Windows.Data;

namespace IxvaTro.InstallationManager.Converters
{
    // Set the value to default if a value was not provided.
    public class ValueOrDefaultConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only null is replaced, with the ConverterParameter as the fallback, so an empty
            // value passes through unchanged.
            return value ?? parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
