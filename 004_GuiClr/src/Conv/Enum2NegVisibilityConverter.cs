/*
 * Maps an enum value to Collapsed when it equals the member named by the converter parameter, and
 * to Visible otherwise. This is the inverse of Enum2VisibilityConverter, and it is one-way.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

public class Enum2NegVisibilityConverter : SingletonConverter<Enum2NegVisibilityConverter>, System.Windows.Data.IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        Guard.Against.Null(value);

        long valueBits, parameterBits;
        // Long-backed enums are unboxed as long; every other value is unboxed as int, so the enum
        // must be int-backed there.
        if (value.GetType().IsEnum && System.Enum.GetUnderlyingType(value.GetType()) == typeof(long))
        {
            valueBits = (long)value;
            parameterBits = (long)System.Enum.Parse(value.GetType(), parameter as string);
        }
        else
        {
            valueBits = (int)value;
            parameterBits = (int)System.Enum.Parse(value.GetType(), parameter as string);
        }

        return (valueBits == parameterBits ? Visibility.Collapsed : Visibility.Visible);
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Returns null because there is no reverse mapping from a visibility.
        return null;
    }
}
