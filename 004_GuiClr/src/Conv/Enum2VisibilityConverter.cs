/*
 * Shows an element only while a bound enum value equals the member named by the converter
 * parameter: Visible on a match, Collapsed otherwise, with no reverse conversion.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

public class Enum2VisibilityConverter : SingletonConverter<Enum2VisibilityConverter>, System.Windows.Data.IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        Guard.Against.Null(value);

        long intVal, paramVal;
        if (value.GetType().IsEnum && System.Enum.GetUnderlyingType(value.GetType()) == typeof(long))
        {
            intVal = (long)value;
            paramVal = (long)System.Enum.Parse(value.GetType(), parameter as string);
        }
        else
        {
            intVal = (int)value;
            paramVal = (int)System.Enum.Parse(value.GetType(), parameter as string);
        }

        // For example, value State.Busy (2) with parameter "Busy" compares 2 == 2 and yields
        // Visible; a null parameter makes Enum.Parse throw.
        return (intVal == paramVal ? Visibility.Visible : Visibility.Collapsed);
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return null;
    }
}
