/*
 * Turns a ButtonStyle into the application resource whose key is "Button" plus the style's name,
 * for use in WPF bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IxvaTro.UniversalInstaller.Common.Buttons;

public class ButtonStyleConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is ButtonStyle buttonStyle)
        {
            // Example: Primary looks up "ButtonPrimary"; TryFindResource returns null when no
            // resource has that key, as does any non-ButtonStyle value.
            var resourceKey = $"Button{buttonStyle}";
            return Application.Current.TryFindResource(resourceKey);
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
