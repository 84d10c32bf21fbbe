/*
 * Maps a bound string to a WPF Visibility: visible when it is non-empty and, if a converter
 * parameter is given, exactly equal to it; Inverted swaps the two outcomes.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IxvaTro.UniversalInstaller.Common.Converters;

public class StringToVisibilityConverter : IValueConverter
{
    public bool Inverted { get; set; }

    public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var valueString = (string)value;
        var parameterString = (string)parameter;
        
        Visibility visibilityWhenEmpty = Visibility.Collapsed;
        Visibility visibilityWhenNotEmpty = Visibility.Visible;
        if (Inverted)
        {
            visibilityWhenEmpty = Visibility.Visible;
            visibilityWhenNotEmpty = Visibility.Collapsed;
        }

        // A null value also lands here, since casting null to string succeeds.
        if (string.IsNullOrEmpty(valueString)) return visibilityWhenEmpty;

        // Example: value "Done" with parameter "done" differs ordinally, so the empty-case result
        // (Collapsed, or Visible when Inverted) is returned.
        if (!string.IsNullOrEmpty(parameterString) && !valueString.Equals(parameterString, StringComparison.Ordinal))
            return visibilityWhenEmpty;

        return visibilityWhenNotEmpty;
    }

    public object? ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
